/*
 * Extension methods on byte arrays: they read leading bytes as numbers in machine byte order,
 * slice and join arrays, decode them as UTF-8 or hex, deserialize XML, JSON or SharpSerializer
 * data, and encrypt or decrypt. The crypto methods build on each other. AesEncrypt puts a fresh
 * random 16-byte IV in front of the AES output, and AesDecrypt splits it off again.
 * AesRsaEncryptCombined makes a random 32-byte AES key, RSA-encrypts it and writes [4-byte
 * length][RSA blob][IV + AES data]. AesRsaDecryptCombined takes that layout apart with SubArray in
 * the same order.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Linq;

using Framework.Serialize;

namespace Framework.Extension
{
    internal static class ArrayExtension
    {
        /// <summary>
        /// BitConverter reads the first 8 bytes in the platform's byte order and throws if the
        /// array is shorter.
        /// </summary>
        public static double ToDouble( this byte[] a_Array )
            => BitConverter.ToDouble(a_Array, 0 );

        public static Int64 ToInt64( this byte[] a_Array )
            => BitConverter.ToInt64( a_Array, 0 );

        /// <summary>
        /// Reads 4 bytes as Int32, and the value is widened to the Int64 return type with its sign
        /// kept; e.g. FF FF FF FF gives -1.
        /// </summary>
        public static Int64 ToInt32( this byte[] a_Array )
            => BitConverter.ToInt32(a_Array, 0 );

        /// <summary>
        /// Reads 2 bytes as Int16 and widens them the same way, so FF FF gives -1.
        /// </summary>
        public static Int64 ToInt16( this byte[] a_Array )
            => BitConverter.ToInt16(a_Array, 0 );

        /// <summary>
        /// An empty array throws IndexOutOfRangeException.
        /// </summary>
        public static byte ToByte( this byte[] a_Array )
            => a_Array[0];

        public static Boolean IsNotNullOrEmpty( this byte[] a_Array )
            => !a_Array.IsNullOrEmpty();

        /// <summary>
        /// A null array counts as empty, so IsNotNullOrEmpty is false for both null and zero-length
        /// arrays.
        /// </summary>
        public static Boolean IsNullOrEmpty( this byte[] a_Array ) => a_Array == null
            ? true
            : a_Array.Length == 0;

        /// <summary>
        /// a_Count is a byte count, and the result holds a_Count / 2 shorts in machine byte order;
        /// e.g. 6 bytes give 3 shorts. With an odd count such as 5, the target has room for only 4
        /// bytes, so BlockCopy throws.
        /// </summary>
        public static short[] ToShortArray( this byte[] a_Array, Int32 a_Count )
        {
            var l_Array = new short[a_Count / 2];
            Buffer.BlockCopy( a_Array,0,l_Array,0,a_Count );
            return l_Array;
        }

        public static Byte[] Append( this byte[] a_FirstArray, Byte[] a_SecondArray )
        {
            // Neither array may be null. The result's length is the sum of both; e.g. 4 + 256
            // gives 260, with the second array starting at offset 4.
            var l_ReturnArray = new Byte[a_FirstArray.Length + a_SecondArray.Length];

            Buffer.BlockCopy( a_FirstArray,0,l_ReturnArray,0,a_FirstArray.Length );
            Buffer.BlockCopy( a_SecondArray, 0, l_ReturnArray, a_FirstArray.Length, a_SecondArray.Length );

            return l_ReturnArray;
        }

        public static Byte[] SubArray( this byte[] a_SourceArray, Int32 a_SourceArrayIndex )
        {
            if ( a_SourceArray == null )
                return null;

            // Index 0 returns the source instance itself, not a copy, so writes to the result
            // change the source.
            if( a_SourceArrayIndex == 0 )
                return a_SourceArray;

            // For a 10-byte source, index 4 gives a new 6-byte array, index 10 gives null and
            // index 11 throws.
            if ( a_SourceArray.Length < a_SourceArrayIndex )
                throw new Exception( "SubArray error - because length of source array is " + a_SourceArray.Length + " bytes and index is " + a_SourceArrayIndex + "!" );

            if( a_SourceArray.Length == a_SourceArrayIndex )
                return null;

            var l_ReturnArray = new Byte[a_SourceArray.Length - a_SourceArrayIndex];

            Buffer.BlockCopy( a_SourceArray, a_SourceArrayIndex, l_ReturnArray, 0, l_ReturnArray.Length );

            return l_ReturnArray;
        }

        public static Byte[] SubArray( this byte[] a_SourceArray, Int32 a_SourceArrayIndex, Int32 a_Length )
        {
            if ( a_SourceArray == null )
                return null;

            // Asking for the whole array returns the same instance; any other range gets a copy.
            if( a_SourceArrayIndex == 0 && a_SourceArray.Length == a_Length )
                return a_SourceArray;

            // For a 20-byte source, index 4 with length 16 passes, while index 5 with length 16
            // needs 21 bytes and throws.
            if( a_SourceArray.Length < a_SourceArrayIndex + a_Length )
                throw new Exception( "SubArray error - because length of source array is " + a_SourceArray.Length + " bytes and index is " + a_SourceArrayIndex + " and length is " + a_Length + "!" );

            var l_ReturnArray = new Byte[a_Length];

            Buffer.BlockCopy( a_SourceArray, a_SourceArrayIndex, l_ReturnArray, 0, l_ReturnArray.Length );

            return l_ReturnArray;
        }

        public static T DeserializeXml<T>( this byte[] a_Bytes )
        {
            // Decodes the bytes as UTF-8 and passes the string to the string overload, which does
            // the actual parsing.
            var l_XmlString = a_Bytes.ToStringUtf8();
            return l_XmlString.DeserializeXml<T>();
        }

        public static object DeserializeXml( this byte[] a_Bytes, Type a_Type )
        {
            var l_XmlString = a_Bytes.ToStringUtf8();
            return l_XmlString.DeserializeXml( a_Type );
        }

        public static object DeserializeJson( this byte[] a_Bytes, Type a_Type )
        {
            // The MemoryStream wraps the caller's array and is disposed once ReadObject returns,
            // so the result does not depend on the stream.
            using ( var l_Stream = new MemoryStream( a_Bytes ) )
            {
                DataContractJsonSerializer l_Serializer = new DataContractJsonSerializer( a_Type );
                return l_Serializer.ReadObject( l_Stream );
            }
        }

        public static T DeserializeJson<T>( this byte[] a_Bytes )
        {
            using ( var l_Stream = new MemoryStream( a_Bytes ) )
            {
                DataContractJsonSerializer l_Serializer = new DataContractJsonSerializer( typeof(T) );
                return (T)l_Serializer.ReadObject( l_Stream );
            }
        }

        public static object DeserializeBinary( this byte[] a_Bytes )
        {
            // A null array gives null without creating a serializer.
            if ( a_Bytes != null )
            {
                using ( var l_Stream = new MemoryStream( a_Bytes ) )
                {
                    var l_Serializer = new SharpSerializer(true);
                    return l_Serializer.Deserialize(l_Stream );
                }
            }
            else
                return null;
        }

        public static T DeserializeBinary<T>( this byte[] a_Bytes )
        {
            if ( a_Bytes != null )
            {
                using ( var l_Stream = new MemoryStream( a_Bytes ) )
                {
                    var l_Serializer = new SharpSerializer(true);
                    object l_Object =  l_Serializer.Deserialize(l_Stream );
                    // The cast throws if the deserialized object is not a T.
                    return (T) l_Object;
                }
            }
            else
                return default(T);
        }

        /// <summary>
        /// The whole array is decoded, and a null array throws when Length is read.
        /// </summary>
        public static String ToStringUtf8( this byte[] a_Bytes ) => Encoding.UTF8.GetString( a_Bytes, 0, a_Bytes.Length );
        public static String ToStringUtf8( this byte[] a_Bytes, Int32 a_Offset, Int32 a_Count ) => Encoding.UTF8.GetString( a_Bytes, a_Offset, a_Count );

        public static String ToHexString( this byte[] a_Bytes, String a_Delimiter )
        {
            // The capacity is set up front to n × (2 + delimiter length), which is a little above
            // the final size because no delimiter follows the last byte.
            var l_StringBuilder = new StringBuilder( a_Bytes.Length * ( 2 + a_Delimiter.Length ) );
            foreach ( var l_Byte in a_Bytes )
            {
                // The builder is empty only before the first byte, so the delimiter appears only
                // between bytes; e.g. {0x0A, 0xFF} with ":" gives "0a:ff" (lowercase, two digits
                // each).
                if ( l_StringBuilder.Length > 0 )
                    l_StringBuilder.Append( a_Delimiter );
                l_StringBuilder.AppendFormat( "{0:x2}", l_Byte );
            }
            return l_StringBuilder.ToString();
        }

        public static String ToHexString( this byte[] a_Bytes, String a_Delimiter, Int32 a_Offset, Int32 a_ByteCount )
        {
            var l_StringBuilder = new StringBuilder( a_ByteCount * ( 2 + a_Delimiter.Length ) );
            // Covers indexes a_Offset through a_Offset + a_ByteCount − 1, and a range past the
            // array throws.
            for ( var i = a_Offset; i < a_Offset + a_ByteCount; i++ )
            {
                var l_Byte = a_Bytes[i];
                if ( l_StringBuilder.Length > 0 )
                    l_StringBuilder.Append( a_Delimiter );
                l_StringBuilder.AppendFormat( "{0:x2}", l_Byte );
            }
            return l_StringBuilder.ToString();
        }

        public static byte[] RsaEncryptWithPublicCapiKey( this byte[] a_Bytes, String a_PublicKey )
        {
            var l_RsaCsp = new RSACryptoServiceProvider();
            // A key starting with <RSAKeyValue> is parsed as XML, and anything else is treated as
            // a Base64 CSP blob; invalid Base64 throws FormatException.
            if ( a_PublicKey.StartsWith( "<RSAKeyValue>" ) )
                l_RsaCsp.FromXmlString( a_PublicKey );
            else
            {
                var l_KeyBytes = Convert.FromBase64String( a_PublicKey );
                l_RsaCsp.ImportCspBlob( l_KeyBytes );
            }

            // false selects PKCS#1 v1.5 padding, so the input must be at least 11 bytes shorter
            // than the key modulus, and RsaDecryptWithPrivateCapiKey must use the same padding.
            return l_RsaCsp.Encrypt( a_Bytes, false );
        }

        public static byte[] RsaDecryptWithPrivateCapiKey( this byte[] a_Bytes, String a_PrivateKey )
        {
            var l_RsaCsp = new RSACryptoServiceProvider();
            if ( a_PrivateKey.StartsWith( "<RSAKeyValue>" ) )
                l_RsaCsp.FromXmlString( a_PrivateKey );
            else
            {
                var l_KeyBytes = Convert.FromBase64String( a_PrivateKey );
                l_RsaCsp.ImportCspBlob( l_KeyBytes );
            }

            // The key must include its private parts, and decryption uses the same PKCS#1 v1.5
            // padding that the encrypt method applies.
            return l_RsaCsp.Decrypt( a_Bytes, false );
        }

        /// <summary>
        /// Just call bytes2encrypt.AesEncrypt( key ) and resulting array contains first 16 bytes IV and remaining bytes encrypted data.
        /// </summary>
        /// <param name="a_Bytes2Encrypt"></param>
        /// <param name="a_Key"></param>
        /// <returns></returns>
        public static byte[] AesEncrypt( this byte[] a_Bytes2Encrypt, byte[] a_Key )
        {
            // Every call draws a new IV, so encrypting the same data with the same key gives
            // different output each time.
            var l_AesIvBytes = NumberExtension.GetRandomBytes( 16 );

            var l_AesManaged = new AesManaged();
            // AesManaged defaults to CBC with PKCS7 padding, and the key must be 16, 24 or 32
            // bytes long.
            var l_Encryptor = l_AesManaged.CreateEncryptor( a_Key, l_AesIvBytes );

            using ( var memoryStream = new MemoryStream() )
            {
                // The IV is written to the MemoryStream before the CryptoStream wraps it, so the
                // IV stays plain at offsets 0–15.
                StreamExtension.WriteArray( memoryStream, l_AesIvBytes );
                using ( var cryptoStream =
                    new CryptoStream( memoryStream, l_Encryptor,
                        CryptoStreamMode.Write ) )
                {
                    // Disposing the CryptoStream writes the final padded block. With 20 input
                    // bytes the result is 16 + 32 = 48 bytes, and empty input still yields one
                    // 16-byte padding block.
                    StreamExtension.WriteArray( cryptoStream, a_Bytes2Encrypt );
                }

                // ToArray still works after the CryptoStream has closed the MemoryStream.
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Just call bytes2decrypt.AesDecrypt( key ) and ensure that first 16 bytes are the IV and remaining bytes are encrypted data.
        /// </summary>
        /// <param name="a_Bytes2Decrypt"></param>
        /// <param name="a_Key"></param>
        /// <returns></returns>
        public static byte[] AesDecrypt( this byte[] a_Bytes2Decrypt, byte[] a_Key )
        {
            // Input shorter than 16 bytes makes SubArray throw before any decryption.
            var l_AesIvBytes = ArrayExtension.SubArray( a_Bytes2Decrypt, 0, 16 );

            var l_AesManaged = new AesManaged();
            var l_Decryptor = l_AesManaged.CreateDecryptor( a_Key, l_AesIvBytes );

            using ( var l_MemoryStream = new MemoryStream() )
            {
                using ( var l_CryptoStream =
                    new CryptoStream( l_MemoryStream, l_Decryptor, CryptoStreamMode.Write ) )
                {
                    // Only the bytes after the IV go through the decryptor, and disposing the
                    // stream strips the padding before ToArray.
                    l_CryptoStream.Write( a_Bytes2Decrypt, 16, a_Bytes2Decrypt.Length - 16 );
                }

                return l_MemoryStream.ToArray();
            }
        }

        /// <summary>
        /// First 4 bytes is the RsaEncryptedDataLength Int32
        /// Next bytes is encrypted AES 32 byte key and all remaining bytes are AES encrypted data.
        /// </summary>
        /// <param name="a_Data2Encrypt"></param>
        /// <param name="a_PublicCapiKey"></param>
        /// <returns></returns>
        public static byte[] AesRsaEncryptCombined( this byte[] a_Data2Encrypt, string a_PublicCapiKey )
        {
            // create 32 bytes AES key
            var l_AesKeyBytes = NumberExtension.GetRandomBytes( 32 );

            // RSA encrypt AES key
            var l_RsaEncryptedBytes = l_AesKeyBytes.RsaEncryptWithPublicCapiKey( a_PublicCapiKey );

            // AES encrypt data (attention: first 16 bytes are IV bytes!)
            var l_AesEncryptedBytes = a_Data2Encrypt.AesEncrypt( l_AesKeyBytes );

            // length of RSA encrypted data
            var l_RsaLengthBytes = BitConverter.GetBytes( l_RsaEncryptedBytes.Length );

            // Final array append it all together.
            var l_ResultCombined = l_RsaLengthBytes.Append( l_RsaEncryptedBytes ).Append( l_AesEncryptedBytes );
            // With a 2048-bit key the RSA blob is 256 bytes, so 100 bytes of data give 4 + 256 +
            // (16 + 112) = 388 bytes. The length prefix is in machine byte order.
            return l_ResultCombined;
        }

        /// <summary>
        /// Decrypts data that was encrypted with AesRsaEncryptCombined which means first 4 bytes is the RsaEncryptedDataLength Int32, 
        /// next bytes is encrypted AES 32 byte key and all remaining bytes are AES encrypted data with 16 byte IV at the beginning !
        /// </summary>
        /// <param name="a_Data2Decrypt"></param>
        /// <param name="a_PrivateCapiKey"></param>
        /// <returns></returns>
        public static byte[] AesRsaDecryptCombined( this byte[] a_Data2Decrypt, string a_PrivateCapiKey )
        {
            // The parsing order mirrors AesRsaEncryptCombined, so the two must change together.
            var l_RsaLengthBytes = ArrayExtension.SubArray( a_Data2Decrypt, 0, 4 );
            var l_RsaLength = BitConverter.ToInt32( l_RsaLengthBytes, 0 );
            // The stored length sets both the size of the RSA blob and where the AES part starts.
            var l_RsaEncryptedBytes = ArrayExtension.SubArray( a_Data2Decrypt, 4, l_RsaLength );
            // The rest starts with the 16-byte IV that AesDecrypt expects.
            var l_AesEncryptedBytes = ArrayExtension.SubArray( a_Data2Decrypt, 4 + l_RsaLength );

            // The AES key has to be recovered first, because AesDecrypt needs it to build the
            // decryptor.
            var l_AesKeyBytes = l_RsaEncryptedBytes.RsaDecryptWithPrivateCapiKey( a_PrivateCapiKey );
            return l_AesEncryptedBytes.AesDecrypt( l_AesKeyBytes );
        }
    }
}
