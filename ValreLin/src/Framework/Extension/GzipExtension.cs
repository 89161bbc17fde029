using System;
using System.IO;

using ICSharpCode.SharpZipLib.GZip;

namespace Framework.Extension
{
    /// <summary>
    /// Gzip compression and decompression of byte arrays and UTF-8 strings, using SharpZipLib.
    /// </summary>
    internal static class GzipExtension
    {
        /// <summary>
        /// Gzips an uncompressed byte array.
        /// </summary>
        /// <param name="a_ArrayUncompressed"></param>
        /// <returns></returns>
        public static Byte[] GzipCompress( this byte[] a_ArrayUncompressed )
        {
            using ( var l_OutputStream = new MemoryStream() )
            {
                using ( var l_InputStream = new MemoryStream( a_ArrayUncompressed ) )
                {
                    // Disposing the gzip stream writes the gzip trailer. The result is read only
                    // after this block, or the output is incomplete.
                    using ( var l_GzipStream = new GZipOutputStream( l_OutputStream ) )
                    {
                        // Empty or null input writes no data, leaving only the gzip header and
                        // trailer.
                        l_GzipStream.WriteArray( a_ArrayUncompressed );
                    }
                }

                return l_OutputStream.ToArray();
            }
        }

        /// <summary>
        /// Gzip Uncompresses a gzipped byte array.
        /// </summary>
        /// <param name="a_ArrayCompressed"></param>
        /// <returns></returns>
        public static byte[] GzipDecompress( this byte[] a_ArrayCompressed )
        {
            using ( var l_OutputStream = new MemoryStream() )
            {
                using ( var l_InputStream = new MemoryStream( a_ArrayCompressed ) )
                {
                    using ( var l_GzipStream = new GZipInputStream( l_InputStream ) )
                    {
                        // Reading the whole gzip stream also checks its CRC, so corrupt input
                        // throws here.
                        l_GzipStream.CopyTo( l_OutputStream );
                    }
                }

                return l_OutputStream.ToArray();
            }
        }

        /// <summary>
        /// Gzips an uncompressed string.
        /// </summary>
        /// <param name="a_StringUncompressed"></param>
        /// <returns></returns>
        public static byte[] GzipCompressString( this string a_StringUncompressed )
            => a_StringUncompressed.ToBytesUtf8().GzipCompress();

        /// <summary>
        /// Gzip Uncompresses a gzipped byte array to a string.
        /// </summary>
        /// <param name="a_BytesCompressed"></param>
        /// <returns></returns>
        public static string GzipDecompressString( this byte[] a_BytesCompressed )
            => a_BytesCompressed.GzipDecompress().ToStringUtf8();
    }
}
