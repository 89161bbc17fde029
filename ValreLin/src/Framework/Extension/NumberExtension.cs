using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Framework.Extension
{
    /// <summary>
    /// Conversions of numbers to times and sizes, and generation of random bytes, numbers and
    /// strings.
    /// </summary>
    internal static class NumberExtension
    {
        /// <summary>
        /// Converts an Int64 of ticks to a TimeSpan.
        /// </summary>
        /// <param name="a_Ticks"></param>
        /// <returns></returns>  
        public static TimeSpan TicksToTimeSpan( this Int64 a_Ticks )
            => new TimeSpan( a_Ticks );

        /// <summary>
        /// Converts an Int64 of ticks to a DateTime.
        /// </summary>
        /// <param name="a_Ticks"></param>
        /// <returns></returns>  
        public static DateTime TicksToDateTimeLocal( this Int64 a_Ticks )
            => new DateTime( a_Ticks, DateTimeKind.Local );

        /// <summary>
        /// Converts an Int64 of ticks to a DateTime.
        /// </summary>
        /// <param name="a_Ticks"></param>
        /// <returns></returns>  
        public static DateTime TicksToDateTimeUtc( this Int64 a_Ticks )
            => new DateTime( a_Ticks, DateTimeKind.Utc );

        /// <summary>
        /// Converts an Int64 Bytes to Mb.
        /// </summary>
        /// <param name="a_Bytes"></param>
        /// <returns></returns>  
        public static Double ToMb( this Int64 a_Bytes )
            => a_Bytes / ( 1024.0 * 1024 );

        /// <summary>
        /// Converts an int32 Bytes to Mb.
        /// </summary>
        /// <param name="a_Bytes"></param>
        /// <returns></returns>  
        public static Double ToMb( this Int32 a_Bytes )
            => a_Bytes / ( 1024.0 * 1024 );

        /// <summary>
        /// A null count gives 0 MB instead of throwing.
        /// </summary>
        public static Double ToMb( this Int32? a_Bytes ) => a_Bytes == null
            ? 0
            : a_Bytes.Value / ( 1024.0 * 1024 );

        /// <summary>
        /// Returns an array of random bytes.
        /// </summary>
        /// <param name="a_ByteCount"></param>
        /// <returns></returns>  
        public static byte[] GetRandomBytes( this Int32 a_ByteCount )
        {
            var l_ReturnArray = new byte[a_ByteCount];
            // Uses the cryptographic generator; AES keys and IVs elsewhere depend on this.
            new RNGCryptoServiceProvider().GetBytes( l_ReturnArray );
            return l_ReturnArray;
        }

        /// <summary>
        /// Returns an array of random bytes without any zero byte.
        /// </summary>
        /// <param name="a_ByteCount"></param>
        /// <returns></returns>  
        public static byte[] GetRandomBytesWithoutZero( this Int32 a_ByteCount )
        {
            var l_ReturnArray = new byte[a_ByteCount];
            new RNGCryptoServiceProvider().GetBytes( l_ReturnArray );

            // Each zero byte is replaced by a fixed value, so the output is no longer uniformly
            // random.
            for( var i = 0 ; i < l_ReturnArray.Length ; i++ )
                if( l_ReturnArray[i] == 0 )
                    l_ReturnArray[i] = 42;

            return l_ReturnArray;
        }

        /// <summary>
        /// Returns a random number between 0 and RandomMax.
        /// </summary>
        /// <param name="a_RandomMax"></param>
        /// <returns></returns>  
        public static Int32 Random( this Int32 a_RandomMax ) => (Int32)( GetSeededRandom().NextDouble() * ( (Double)a_RandomMax ) + 0.4999 );

        /// <summary>
        /// Returns a random number between 0 and RandomMax.
        /// </summary>
        /// <param name="a_RandomMax"></param>
        /// <returns></returns>  
        public static Int64 Random( this Int64 a_RandomMax ) => (Int64)( GetSeededRandom().NextDouble() * ( (Double)a_RandomMax ) + 0.4999 );

        /// <summary>
        /// Returns a random number between 0 and RandomMax.
        /// </summary>
        /// <param name="a_RandomMax"></param>
        /// <returns></returns>  
        public static UInt32 Random( this UInt32 a_RandomMax ) => (UInt32)( GetSeededRandom().NextDouble() * ( (Double)a_RandomMax ) + 0.4999 );

        /// <summary>
        /// Returns a random number between 0 and RandomMax.
        /// </summary>
        /// <param name="a_RandomMax"></param>
        /// <returns></returns>  
        public static UInt64 Random( this UInt64 a_RandomMax ) => (UInt64)( GetSeededRandom().NextDouble() * ( (Double)a_RandomMax ) + 0.4999 );

        /// <summary>
        /// Generates  a random number in form of a string 
        /// e.g. 284959340180
        /// </summary>
        /// <param name="a_RandomNumDigits">Number of random number digits.</param>
        /// <returns></returns>  
        public static String RandomNumberString( this Int32 a_RandomNumDigits )
        {
            var l_StringBuilder = new StringBuilder();

            var l_Random = GetSeededRandom();

            // Each pass adds the digits of one random Int64; the loop continues until there are
            // enough digits, then the text is cut to length. Leading characters may still contain
            // a zero.
            do l_StringBuilder.Append( ( (Int64)( l_Random.NextDouble() * ( (Double)Int64.MaxValue ) + 0.4999 ) ).ToString( CultureInfo.InvariantCulture ) );
            while ( l_StringBuilder.Length < a_RandomNumDigits );

            return l_StringBuilder.ToString().Substring( 0, a_RandomNumDigits );
        }

        /// <summary>
        /// Generates  a random string letter with all the letters being uppercase 
        /// e.g. "GJUZTHDXEM"
        /// </summary>
        /// <param name="a_RandomNumLetters">Number of random letters.</param>
        /// <returns></returns>  
        public static String RandomLetterString( this Int32 a_RandomNumLetters )
        {
            var l_StringBuilder = new StringBuilder();

            var l_Random = GetSeededRandom();

            for ( var i = 0 ; i < a_RandomNumLetters ; i++ )
            {
                // Next has an exclusive upper bound, so 65 to 90 gives the letters A to Z.
                var l_Letter = (Char)l_Random.Next( 65, 91 );
                l_StringBuilder.Append( l_Letter );
            }

            return l_StringBuilder.ToString();
        }

        /// <summary>
        /// Generates  a random string consisting of numbers and letters with all the letters being uppercase. 
        /// e.g. "7766S68XZ7Z9G9D"
        /// </summary>
        /// <param name="a_RandomNumCharacters">Number of random numbers and letters.</param>
        /// <returns></returns>  
        public static String RandomNumberLetterString( this Int32 a_RandomNumCharacters )
        {
            var l_StringBuilder = new StringBuilder();

            var l_Random = GetSeededRandom();

            for ( var i = 0 ; i < a_RandomNumCharacters ; i++ )
            {
                // A coin flip between a letter and a digit, so digits are much more frequent per
                // symbol than any single letter.
                var l_RandomInt = l_Random.Next( 0, 2 );

                if ( l_RandomInt == 1 )
                {
                    var l_Letter = (Char)l_Random.Next( 65, 91 );
                    l_StringBuilder.Append( l_Letter );
                }
                else
                {
                    // 48 to 57 gives the characters 0 to 9.
                    var l_Number = (Char)l_Random.Next( 48, 58 );
                    l_StringBuilder.Append( l_Number );   
                }
            }

            return l_StringBuilder.ToString();
        }

        /// <summary>
        /// The seed comes from the clock's ticks, so calls close together in time can share a seed
        /// and repeat their sequence. Do not use this for keys or secrets.
        /// </summary>
        private static Random GetSeededRandom()
        {
            var l_Seed = (Int32)( DateTime.Now.Ticks & 0x7FFFFFFF );
            return new Random( l_Seed );
        }
    }
}
