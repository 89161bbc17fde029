/*
 * Extension methods on any object: they serialize it to SharpSerializer binary, DataContract JSON
 * or XmlSerializer XML, convert null and DBNull values, throw on guard conditions, and persist
 * objects as JSON in the user's isolated storage. SaveToIsolatedStorage writes the UTF-8 bytes of
 * SerializeJson. LoadFromIsolatedStorage reads them back and deserializes them to the runtime type
 * of the object it is called on, so that object serves only as a type template and is never filled
 * in.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Serialization;

using Framework.Serialize;

namespace Framework.Extension
{
    internal static class ObjectExtension
    {
        /// <summary>
        /// Serializes any object to a byte[] array.
        /// </summary>
        /// <param name="a_Object"></param>
        /// <returns></returns>
        public static byte[] SerializeBinary( this Object a_Object )
        {
            byte[] l_ReturnBytes;

            // A null object gives null rather than an empty array.
            if ( a_Object != null )
            {
                using ( var l_Stream = new MemoryStream() )
                {

                    // The serializer uses binary settings in Burst mode for every call.
                    var l_Serializer = new SharpSerializer( new SharpSerializerBinarySettings( BinarySerializationMode.Burst ) );
                    l_Serializer.Serialize( a_Object, l_Stream );
                    l_ReturnBytes = l_Stream.ToArray();
                }
            }
            else
                return null;

            return l_ReturnBytes;

        }

        /// <summary>
        /// Serializes any class to a json string.
        /// </summary>
        /// <param name="a_Object"></param>
        /// <returns></returns>
        public static String SerializeJson( this Object a_Object )
        {
            String l_ReturnString;

            if ( a_Object != null )
            {
                // The runtime type picks the data contract, so a subclass passed through a
                // base-type reference is serialized with its own members.
                var l_Serializer = new DataContractJsonSerializer( a_Object.GetType() );
                using ( var l_Stream = new MemoryStream() )
                {
                    l_Serializer.WriteObject( l_Stream, a_Object );
                    // The stream's ToStringUtf8 seeks back to the start before reading, so the
                    // whole document written above is decoded.
                    l_ReturnString = l_Stream.ToStringUtf8();
                }
            }
            else
                return null;

            return l_ReturnString;
        }

        /// <summary>
        /// Serializes any class to a XML string.
        /// </summary>
        /// <param name="a_Object2Serialize"></param>
        /// <returns></returns>
        public static string SerializeXml( this Object a_Object2Serialize )
        {
            // Null gives an empty string, while SerializeBinary and SerializeJson give null.
            if ( a_Object2Serialize == null )
                return string.Empty;

            var l_StringBuilder = new StringBuilder();

            // StringWriter reports UTF-16, so the XML declaration written into the builder says
            // encoding="utf-16".
            using ( var l_StringWriter = new StringWriter( l_StringBuilder ) )
            {
                var l_Serializer = new XmlSerializer( a_Object2Serialize.GetType() );
                l_Serializer.Serialize( l_StringWriter, a_Object2Serialize );
            }

            return l_StringBuilder.ToString();
        }

        public static Boolean IsNull( this Object a_Object ) => a_Object == null;
        public static Boolean IsNotNull( this Object a_Object ) => !( a_Object == null );

        public static string ToStringIfNotNullElseEmpty( this Object a_Object ) => a_Object == null ? string.Empty : a_Object.ToString();

        public static string ToStringIfNotNull( this Object a_Object ) => a_Object == null ? null : a_Object.ToString();

        public static Boolean HasElements( this Object a_Object )
        {
            if ( a_Object != null )
            {
                // Only ICollection counts: a List with 3 items gives true, while a string or a
                // lazy IEnumerable gives false.
                var l_Collection = ( a_Object as System.Collections.ICollection );
                if ( l_Collection != null && l_Collection.Count > 0 )
                    return true;
            }

            return false;
        }
        

        public static string GetValueIfNotNullElseEmpty( this Object a_Object )
        {
            if ( a_Object != null )
            {
                // Only public properties are searched, and the name must be exactly "Value".
                var l_Props = a_Object.GetType().GetProperties();

                foreach ( var l_Propertyinfo in l_Props )
                {
                    if ( l_Propertyinfo.Name == "Value" )
                    {
                        // The cast throws if the property holds a non-string value.
                        var l_Value = (string)l_Propertyinfo.GetValue( a_Object, null );
                        if ( l_Value != null )
                            return l_Value;
                        // The search stops at the first property named Value, so a null value
                        // gives an empty string.
                        break;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// DBNull is mapped to null and every other value passes through unchanged.
        /// </summary>
        public static Object ToNullIfDbNull( this Object a_Object ) => a_Object == null
            ? null
            : a_Object is DBNull
                  ? null
                  : a_Object;

        /// <summary>
        /// The return type stays object, so only null and DBNull become ""; other values keep their
        /// type.
        /// </summary>
        public static Object ToEmptyStringIfDbNull( this Object a_Object ) => a_Object == null
            ? string.Empty
            : a_Object is DBNull
                  ? string.Empty
                  : a_Object;

        public static Object ThrowExceptionIfNull( this Object a_Object, String a_ExceptionMessage )
        {
            if ( a_Object == null )
                throw new Exception( a_ExceptionMessage );

            // Returns the same object so calls can be chained, and the caller casts it back.
            return a_Object;
        }

        public static void ThrowExceptionIfNot( this Boolean a_IsTrue, String a_ExceptionMessage )
        {
            if ( !a_IsTrue )
                throw new Exception( a_ExceptionMessage );
        }

        public static void ThrowExceptionIf( this Boolean a_IsTrue, String a_ExceptionMessage )
        {
            if ( a_IsTrue )
                throw new Exception( a_ExceptionMessage );
        }

        public static void SaveToIsolatedStorage( this Object a_Object, String a_FileName )
        {
            var l_Json = a_Object.SerializeJson();
            var l_Store = IsolatedStorageFile.GetUserStoreForApplication();
            // FileMode.Create truncates an existing file, so the new JSON fully replaces the old
            // content.
            using ( var l_Stream = new IsolatedStorageFileStream( a_FileName, FileMode.Create, l_Store ) )
            {
                var l_Bytes = l_Json.ToBytesUtf8();
                l_Stream.WriteArray( l_Bytes );
            }
        }

        public static Object LoadFromIsolatedStorage( this Object a_Object, String a_FileName )
        {
            var l_Store = IsolatedStorageFile.GetUserStoreForApplication();
            // A missing file gives null, so the caller can tell it apart from stored data.
            if ( !l_Store.FileExists( a_FileName ) )
                return null;

            using ( var l_Stream = new IsolatedStorageFileStream( a_FileName, FileMode.Open, l_Store ) )
            {
                // ToArray seeks to the start and reads the full length before the JSON is parsed.
                var l_Bytes = ( l_Stream.ToArray() );
                return l_Bytes.DeserializeJson( a_Object.GetType() );
            }
        }
    }
}
