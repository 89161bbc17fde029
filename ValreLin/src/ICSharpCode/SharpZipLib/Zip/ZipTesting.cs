using System.IO;
using System.Security.Cryptography;

namespace ICSharpCode.SharpZipLib.Zip
{
    /// <summary>
    /// Diagnostic tools for checking Zip integrity.
    /// </summary>
    static internal class ZipTesting
    {
        /// <summary>
        /// Test an archive for integrity/validity.
        /// </summary>
        /// <param name="data">data representing the zip file in memory</param>
        /// <returns>True if all tests pass, false otherwise</returns>
        static public bool TestArchive(byte[] data)
        {
            // Passing null means the archive is tested without a password; only entries that need
            // none can be read.
            return TestArchive(data, null);
        }

        /// <summary>
        /// Test an archive for integrity/validity.
        /// </summary>
        /// <param name="data">data representing the zip file in memory</param>
        /// <param name="password">The password to use</param>        
        /// <returns>True if all tests pass, false otherwise</returns>
        static public bool TestArchive(byte[] data, string password)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                // The ZipFile reads the central directory from the stream when it is built, so the
                // data must be a complete archive; disposing both wrappers releases the stream
                // that was wrapped around the caller's array.
                using (ZipFile zf = new ZipFile(ms))
                {
                    // Unfortunately, since the Zip entries are in a memstream, we can't use partial
                    // because the paths don't make sense.  We must test them all.
                    zf.Password = password;
                    // Passing true asks for a full test of every entry's data, not only the
                    // headers.
                    return (zf.TestArchive(true));
                }
            }
        }

    }
}
