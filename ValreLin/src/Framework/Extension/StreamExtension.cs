using System;
using System.IO;
using System.Linq;

namespace Framework.Extension
{
    /// <summary>
    /// Stream helpers for reading, writing and deserializing whole streams.
    /// </summary>
    internal static class StreamExtension
    {
        public static T DeserializeJson<T>( this Stream a_Stream )
            => a_Stream.ToArray().DeserializeJson<T>();

        public static T DeserializeXml<T>( this Stream a_Stream )
            => a_Stream.ToArray().DeserializeXml<T>();

        /// <summary>
        /// Reads the given stream up to the end, returning the data as a byte
        /// array.
        /// </summary>
        /// <param name="stream">The stream to read</param>
        /// <param name="initialLength">The initial buffer length</param>
        public static byte[] ReadToEnd( this Stream stream, int initialLength = 32768 )
        {
            if( stream == null )
                throw new Exception( "Stream object expected!" );

            // If we've been passed an unhelpful initial length, just
            // use 32K.

            if( initialLength < 1 )
                initialLength = 32768;

            // Seekable streams are read from the start regardless of their current position.
            if( stream.CanSeek )
                stream.Seek( 0, SeekOrigin.Begin );

            var buffer = new byte[initialLength];
            int read = 0;
            int chunk;

            while( ( chunk = stream.Read( buffer, read, buffer.Length - read ) ) > 0 )
            {
                read += chunk;

                // If we've reached the end of our buffer, check to see if there's
                // any more information

                if( read == buffer.Length )
                {
                    // A full buffer may mean the exact end, so one byte is probed before the
                    // buffer is doubled. Example: with 32768 bytes exactly, the buffer is returned
                    // with no copy.
                    int nextByte = stream.ReadByte();

                    // End of stream? If so, we're done

                    if( nextByte == -1 )
                        return buffer;

                    // Nope. Resize the buffer, put in the byte we've just
                    // read, and continue

                    var newBuffer = new byte[buffer.Length * 2];
                    Array.Copy( buffer, newBuffer, buffer.Length );
                    newBuffer[read] = (byte)nextByte;
                    buffer = newBuffer;
                    read++;
                }
            }

            // Buffer is now too big. Shrink it.
            var ret = new byte[read];
            Array.Copy( buffer, ret, read );
            return ret;
        }

        public static void WriteToEnd( this Stream stream, byte[]content )
        {
            // This disposes the caller's stream, so it cannot be used afterwards.
            using( stream )
                stream.Write( content, 0, content.Length );
        }

        public static byte[] ToArray( this Stream a_Stream )
        {
            if( a_Stream == null )
                return null;

            if( a_Stream.CanSeek )
            {
                a_Stream.Seek( 0, SeekOrigin.Begin );

                // An empty seekable stream falls through to ReadToEnd, giving an empty array.
                if( a_Stream.Length > 0 )
                {
                    var l_Array = new byte[a_Stream.Length];
                    // A single Read may return fewer bytes than the stream length.
                    a_Stream.Read( l_Array, 0, l_Array.Length );
                    return l_Array;
                }
            }

            return a_Stream.ReadToEnd();
        }

        public static void WriteArray( this Stream a_Stream, byte[] a_Bytes )
        {
            // Null or empty input writes nothing, without throwing.
            if( a_Stream == null || a_Bytes == null || !a_Bytes.Any() )
                return;
            a_Stream.Write( a_Bytes, 0, a_Bytes.Count() );
        }

        public static string ToStringUtf8( this Stream a_Stream )
            => a_Stream == null
                   ? null
                   : a_Stream.ToArray().ToStringUtf8();
    }
}
