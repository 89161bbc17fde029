using System;

namespace Framework.Serialize.Core
{
    /// <summary>
    /// A serialized property: its name and the type of its value.
    /// </summary>
    internal abstract class Property
    {
        public string Name { get; set; }
        public Type Type { get; set; }
    }
}
