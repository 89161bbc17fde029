/*
 * Short extension methods over strings. Each one either forwards to a framework call or adds one
 * null or whitespace rule. JSON deserialization goes through UTF-8 bytes to the byte-array
 * overload, while XML is read straight from the text.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Framework.Extension
{
    /// <summary>
    /// String helpers: null and empty checks, UTF-8 bytes and the string forms of the
    /// deserializers.
    /// </summary>
    internal static class StringExtension
    {
        public static byte[] ToBytesUtf8( this string a_String ) => Encoding.UTF8.GetBytes( a_String );

        public static Boolean IsNullOrEmpty( this string a_String ) => string.IsNullOrEmpty( a_String );

        public static Boolean IsNotNullOrEmpty( this string a_String ) => !string.IsNullOrEmpty( a_String );

        /// <summary>
        /// This differs from IsNullOrEmpty on whitespace: "  " gives true here.
        /// </summary>
        public static Boolean IsNullOrEmptyWithTrim( this string a_String ) => a_String == null || a_String.Trim().Length == 0;

        public static string ToEmptyIfNull( this string a_String ) => a_String ?? string.Empty;

        /// <summary>
        /// "dir" with "/" gives "dir/", while "dir/" stays unchanged. EndsWith compares using the
        /// current culture, and a null string throws.
        /// </summary>
        public static string AppendIfNotEndsWith( this string a_String, string a_Append )
            => a_String.EndsWith( a_Append ) ? a_String : a_String + a_Append;

        /// <summary>
        /// This throws a plain Exception carrying the given message, for both null and "".
        /// </summary>
        public static void ThrowExceptionIfNullOrEmpty( this string a_String, String a_ExceptionMessage )
        {
            if ( string.IsNullOrEmpty( a_String ) )
                throw new Exception( a_ExceptionMessage );
        }

        /// <summary>
        /// The text becomes UTF-8 bytes before the byte-array DeserializeJson reads it.
        /// </summary>
        public static T DeserializeJson<T>( this string a_Json ) => a_Json.ToBytesUtf8().DeserializeJson<T>();

        public static T DeserializeXml<T>( this string a_Xml ) => (T)a_Xml.DeserializeXml( typeof(T) );

        /// <summary>
        /// A new XmlSerializer for a_Type is built on every call.
        /// </summary>
        public static object DeserializeXml( this string a_Xml, Type a_Type )
        {
            using ( var l_StringReader = new StringReader( a_Xml ) )
            {
                return new XmlSerializer( a_Type ).Deserialize( l_StringReader );
            }
        }
    }
}
