using System;
using System.IO;
using System.IO.IsolatedStorage;

using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;

namespace Framework.Extension
{
    /// <summary>
    /// Zip compression, extraction and compressed isolated-storage persistence, using SharpZipLib.
    /// </summary>
    internal static class SharpZipExtension
    {
        /// <summary>
        /// Compresses a UTF8 string with ZIP LZ77 or Deflate.
        /// </summary>
        /// <param name="a_String">The string to be compressed.</param>
        /// <param name="a_Password">If a password is provided the file is encrypted.</param>
        /// <returns></returns>
        public static byte[] ZipCompress( this string a_String, string a_Password = null )
            => a_String.ToBytesUtf8().ZipCompress( a_Password );

        /// <summary>
        /// Compresses a byte array with ZIP LZ77 or Deflate.
        /// </summary>
        /// <param name="a_Bytes">The array of bytes to be compressed.</param>
        /// <param name="a_Name">The name of the file to be created within the zip.</param>
        /// <param name="a_Password">If a password is provided the file is encrypted.</param>
        /// <returns></returns>
        public static byte[] Zip( this byte []a_Bytes, string a_Name, string a_Password )
        {
            using( var l_MemStream = new MemoryStream() )
            {
                using( var l_ZipOutputStream = new ZipOutputStream( l_MemStream ) )
                {
                    // The password must be set before PutNextEntry so the entry is encrypted.
                    if( a_Password.IsNotNullOrEmpty() )
                        l_ZipOutputStream.Password = a_Password;

                    var l_ZipEntry = new ZipEntry( ZipEntry.CleanName( a_Name ) );
                    l_ZipOutputStream.PutNextEntry( l_ZipEntry );
                    l_ZipOutputStream.Write( a_Bytes, 0, a_Bytes.Length ); 
                    l_ZipOutputStream.CloseEntry();
                    // Finish writes the central directory; without it the archive cannot be read.
                    l_ZipOutputStream.Finish();
                }

                return l_MemStream.ToArray();
            }
        }

        /// <summary>
        /// Reads the first entry to its end, so it also works when the sizes follow the data in a
        /// data descriptor. An empty archive gives null.
        /// </summary>
        public static byte[] UnZipFirstFile( this byte[] a_Bytes, string a_Password )
        {
            using( MemoryStream l_MemStream = new MemoryStream( a_Bytes ) )
            {
                using( ZipInputStream l_ZipInputStream = new ZipInputStream( l_MemStream ) )
                {
                    if( a_Password.IsNotNullOrEmpty() )
                        l_ZipInputStream.Password = a_Password;
                    ZipEntry l_ZipEntry = l_ZipInputStream.GetNextEntry();
                    return l_ZipEntry == null ? null : l_ZipInputStream.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Extracts the first file of a zipped byte array.
        /// </summary>
        /// <param name="a_ZippedBytes">The zipped bytes.</param>
        /// <param name="a_Password">The encrypted zipped password.</param>
        /// <returns></returns>
        public static byte[] ZipExtractFirst( this byte[] a_ZippedBytes, string a_Password = null )
        {
            using ( var l_MemStream = new MemoryStream( a_ZippedBytes ) )
            {
                return l_MemStream.ZipExtractFirst( a_Password );
            }
        }

        /// <summary>
        /// Compresses a byte array and returns a compressed byte[]. Optionally encrypts the byte[] by the password.
        /// </summary>
        /// <param name="a_Bytes">The array of bytes to be compressed.</param>
        /// <param name="a_Password">If a password is provided the file is encrypted.</param>
        /// <returns></returns>
        public static byte[] ZipCompress( this byte[] a_Bytes, string a_Password = null )
        {
            using ( var l_MemoryStream = new MemoryStream() )
            {
                var l_Crc32 = new Crc32();

                using ( ZipOutputStream l_ZipOutputStream = new ZipOutputStream( l_MemoryStream ) )
                {
                    // Set before PutNextEntry so this entry is encrypted.
                    if ( !string.IsNullOrEmpty( a_Password ) )
                        l_ZipOutputStream.Password = a_Password;

                    l_Crc32.Reset();
                    // The CRC is worked out in advance so the entry header has it without a later
                    // patch.
                    l_Crc32.Update( a_Bytes );

                    var l_ZipEntry = new ZipEntry( "dat" ) { DateTime = DateTime.Now, Crc = l_Crc32.Value };

                    l_ZipOutputStream.PutNextEntry( l_ZipEntry );

                    l_ZipOutputStream.Write( a_Bytes, 0, a_Bytes.Length );

                    l_ZipOutputStream.Finish();

                    // Closing also closes the memory stream; ToArray still works after
                    // MemoryStream is closed.
                    l_ZipOutputStream.IsStreamOwner = true;
                    l_ZipOutputStream.Close();
                }

                return l_MemoryStream.ToArray();
            }
        }

        public static T DeserializeJsonUncompress<T>( this byte[] a_Bytes, string a_Password = null )
        {
            var l_Bytes = a_Bytes.UnZipFirstFile( a_Password );

            return l_Bytes.DeserializeJson<T>();
        }

        /// <summary>
        /// Extracts the first file of a zipped stream.
        /// </summary>
        /// <param name="a_Stream">The zipped stream.</param>
        /// <param name="a_Password">The encrypted zipped password.</param>
        /// <returns></returns>
        public static byte[] ZipExtractFirst( this Stream a_Stream, string a_Password = null )
        {
            byte[] l_Bytes = null;

            if ( a_Stream == null )
                return null;

            // Rewound so ZipFile can read the central directory from offset 0.
            if ( a_Stream.CanSeek )
                a_Stream.Seek( 0, SeekOrigin.Begin );

            var l_ZipFile = new ZipFile( a_Stream );

            if ( !string.IsNullOrEmpty( a_Password ) )
                l_ZipFile.Password = a_Password;


            // Only the first entry is used; an empty archive gives null.
            foreach (ZipEntry l_Entry in l_ZipFile)
            {
                var l_Stream2 = l_ZipFile.GetInputStream(l_Entry);
                l_Bytes = l_Stream2.ReadToEnd();
                break;
            }

            return l_Bytes;
        }

        /// <summary>
        /// Output has one entry named "dat" and is read back by UnZipFirstFile or ZipExtractFirst,
        /// not by GzipDecompress.
        /// </summary>
        public static byte[] SerializeJsonAndCompress(this object a_Object, string a_Password )
        {
            if ( a_Object != null )
            {
                var l_ObjString = a_Object.SerializeJson();
                return l_ObjString.ZipCompress( a_Password );
            }

            return null;
        }

        public static object LoadFromIsolatedStorageCompressed( this object a_Object, string a_FileName, string a_Password = null )
        {
            var l_Store = IsolatedStorageFile.GetUserStoreForApplication();

            if ( !l_Store.FileExists( a_FileName ) )
                return null;

            using ( var l_Stream = new IsolatedStorageFileStream( a_FileName, FileMode.Open, l_Store ) )
            {
                var l_Bytes = ( l_Stream.ToArray() );
                var l_Uncompressed = l_Bytes.UnZipFirstFile( a_Password );
                return l_Uncompressed.DeserializeJson( a_Object.GetType() );
            }
        }

        /// <summary>
        /// Serializes an object, compresses it and then saves it to the application's isolated storage.
        /// </summary>
        /// <param name="a_Object"></param>
        /// <param name="a_FileName">The full path like "MyFolder/MyFile.dat"</param>
        /// <param name="a_Password"></param>
        public static void SaveToIsolatedStorageCompressed( this object a_Object, string a_FileName, string a_Password = null )
        {
            var l_Json = a_Object.SerializeJson();
            var l_Store = IsolatedStorageFile.GetUserStoreForApplication();

            // Deleted first because OpenOrCreate does not truncate; otherwise a shorter archive
            // would keep old trailing bytes.
            if ( l_Store.FileExists( a_FileName ) )
                l_Store.DeleteFile( a_FileName );

            using ( var l_Stream = new IsolatedStorageFileStream( a_FileName, FileMode.OpenOrCreate, l_Store ) )
            {
                var l_Bytes = l_Json.ToBytesUtf8();
                // The single entry is named "1". LoadFromIsolatedStorageCompressed reads whatever
                // entry comes first, so the name does not matter on load.
                var l_Compressed = l_Bytes.Zip("1", a_Password );
                l_Stream.WriteArray( l_Compressed );
            }
        }
    }
}
