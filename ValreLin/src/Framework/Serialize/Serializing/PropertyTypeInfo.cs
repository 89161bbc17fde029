/*
 * Pairs a property with its expected property type and its value type. The two-argument
 * constructor stores its type argument as ExpectedPropertyType and takes ValueType from the
 * property's own Type. The three-argument constructor sets both types explicitly. Both
 * constructors copy Name from the property.
 */
using System;
using Framework.Serialize.Core;

namespace Framework.Serialize.Serializing
{
    internal sealed class PropertyTypeInfo<TProperty> where TProperty : Property
    {
        public PropertyTypeInfo(TProperty property, Type valueType)
        {
            Property = property;
            ExpectedPropertyType = valueType;

            ValueType = property.Type;
            Name = property.Name;
        }

        public PropertyTypeInfo(TProperty property, Type expectedPropertyType, Type valueType)
        {
            Property = property;
            ExpectedPropertyType = expectedPropertyType;
            ValueType = valueType;
            Name = property.Name;
        }

        public Type ExpectedPropertyType { get; set; }
        public Type ValueType { get; set; }
        public string Name { get; set; }
        public TProperty Property { get; set; }
    }
}
