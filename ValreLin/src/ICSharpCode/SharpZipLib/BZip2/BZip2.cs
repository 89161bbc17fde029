using System;
using System.IO;
using ICSharpCode.SharpZipLib.Core;

namespace ICSharpCode.SharpZipLib.BZip2
{
    /// <summary>
    /// An example class to demonstrate compression and decompression of BZip2 streams.
    /// </summary>
    static class BZip2
    {
        #region Decompress

        /// <summary>
        /// Decompress the <paramref name="inStream">input</paramref> writing 
        /// uncompressed data to the <paramref name="outStream">output stream</paramref>
        /// </summary>
        /// <param name="inStream">The readable stream containing data to decompress.</param>
        /// <param name="outStream">The output stream to receive the decompressed data.</param>
        /// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
        public static void Decompress(Stream inStream, Stream outStream, bool isStreamOwner)
        {
            // Checked before anything is opened, so a null stream leaves the other stream
            // untouched.
            if (inStream == null || outStream == null) {
                throw new Exception("Null Stream");
            }

            try {
                using (BZip2InputStream bzipInput = new BZip2InputStream(inStream)) {
                    bzipInput.IsStreamOwner = isStreamOwner;
                    // Copies through a 4096-byte buffer until the input is exhausted.
                    StreamUtils.Copy(bzipInput, outStream, new byte[4096]);
                }
            } finally {
                // Runs even when decompression throws, so an owned output stream is still closed
                // on failure.
                if (isStreamOwner) {
                    // inStream is closed by the BZip2InputStream if stream owner
                    outStream.Close();
                }
            }
        }
        #endregion

        #region Compress

        /// <summary>
        /// Compress the <paramref name="inStream">input stream</paramref> sending 
        /// result data to <paramref name="outStream">output stream</paramref>
        /// </summary>
        /// <param name="inStream">The readable stream to compress.</param>
        /// <param name="outStream">The output stream to receive the compressed data.</param>
        /// <param name="isStreamOwner">Both streams are closed on completion if true.</param>
        /// <param name="level">Block size acts as compression level (1 to 9) with 1 giving
        /// the lowest compression and 9 the highest.</param>
        public static void Compress(Stream inStream, Stream outStream, bool isStreamOwner, int level)
        {
            if (inStream == null || outStream == null) {
                throw new Exception("Null Stream");
            }

            try {
                // The level is passed to the output stream as the block size; disposing it at the
                // end of the using block writes the remaining compressed data.
                using (BZip2OutputStream bzipOutput = new BZip2OutputStream(outStream, level)) {
                    bzipOutput.IsStreamOwner = isStreamOwner;
                    StreamUtils.Copy(inStream, bzipOutput, new byte[4096]);
                }
            } finally {
                // Runs even on failure; the input stream is closed here because the compressor
                // only owns the output.
                if (isStreamOwner) {
                    // outStream is closed by the BZip2OutputStream if stream owner
                    inStream.Close();
                }
            }
        }

    }
    #endregion
}
