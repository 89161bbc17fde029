/*
 * Writes an object's assembly-qualified type name to a stream, followed by the object as binary
 * XML. Deserialize reads the two parts back in the same order and uses the name to choose the
 * contract type. Both directions leave the caller's stream open.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Framework.Serialize
{
    /// <summary>
    /// Serializes an object to a stream and back, keeping its type: the type name is written
    /// first, then the object as binary XML of the data contract serializer.
    /// </summary>
    internal sealed class SharpSerializer
    {
        public SharpSerializer( bool a_Binary )
            : this( new SharpSerializerBinarySettings( BinarySerializationMode.SizeOptimized ) )
        {
        }

        public SharpSerializer( SharpSerializerBinarySettings a_Settings )
        {
            Settings = a_Settings;
        }

        public SharpSerializerBinarySettings Settings { get; private set; }

        public void Serialize( object a_Object, Stream a_Stream )
        {
            var l_Type = a_Object.GetType();
            var l_TypeWriter = new BinaryWriter( a_Stream );
            l_TypeWriter.Write( l_Type.AssemblyQualifiedName );
            // Flush pushes the type name into the stream ahead of the XML. The BinaryWriter is not
            // disposed, because disposing it would close a_Stream.
            l_TypeWriter.Flush();

            // The final false means this writer does not own the stream, so disposing it leaves
            // a_Stream open.
            using ( var l_Writer = XmlDictionaryWriter.CreateBinaryWriter( a_Stream, null, null, false ) )
            {
                new DataContractSerializer( l_Type ).WriteObject( l_Writer, a_Object );
            }
        }

        public object Deserialize( Stream a_Stream )
        {
            // The name is read as the BinaryWriter wrote it, length first. With throwOnError true,
            // a type that cannot be loaded throws rather than giving null.
            var l_Type = Type.GetType( new BinaryReader( a_Stream ).ReadString(), true );

            // Max quotas lift the reader's size limits, so large objects can be read.
            using ( var l_Reader = XmlDictionaryReader.CreateBinaryReader( a_Stream, XmlDictionaryReaderQuotas.Max ) )
            {
                return new DataContractSerializer( l_Type ).ReadObject( l_Reader );
            }
        }
    }
}
