/*
 * Sends raw audio to the MP3 conversion service one block per request and hands back the service's
 * answer to the last request. Start resets all state and posts the first block. The completion
 * handler for each post then adds that block's length to _Sent, reports progress, and either posts
 * the next block or finishes. Every post carries the same conversion id. An instance therefore
 * runs one conversion at a time, because a second Start overwrites the fields the pending
 * callbacks read.
 */
using System;
using Framework.Internet;
using Framework.Wp;

namespace Framework.Audio
{
    /// <summary>
    /// Has raw audio (16-bit mono PCM) converted to MP3 by the conversion service: the data is
    /// posted in blocks under one conversion id, the last post gets the MP3 back. Progress is the
    /// share of the data sent (percent).
    /// </summary>
    public class RawAudio2Mp3ServiceClient
    {
        /// <summary>
        /// A 96000-byte recording goes out as two posts of 65536 and 30464 bytes.
        /// </summary>
        private const int c_BlockSize = 64 * 1024;

        /// <summary>
        /// The getter is read again for every block, so each post uses the current setting.
        /// </summary>
        private string WebAdressRawAudio2Mp3 { get { return AppSettingsBase.GetOrSetDefault<string>("WebAdressRawAudio2Mp3", "http://s1.cloudcall.example/RawAudio2Mp3", default(VersionDependency)); } }

        private byte[] _RawData;
        private int _SampleRate;
        private int _Sent;
        private string _ConversionId;
        private Action<byte[], bool, string, string> _Completed;
        private Action<double> _Progress;

        public void Start(byte[] a_RawData, int a_SampleRate, Action<byte[], bool, string, string> a_Completed, Action<double> a_Progress)
        {
            _RawData = a_RawData;
            _SampleRate = a_SampleRate;
            _Completed = a_Completed;
            _Progress = a_Progress;
            _Sent = 0;
            // The "N" format gives 32 hex digits with no hyphens, so the id fits in the query
            // string.
            _ConversionId = Guid.NewGuid().ToString("N");
            PostNextBlock();
        }

        private void PostNextBlock()
        {
            // Empty data gives a length of 0 and a last flag already true, so a single empty post
            // with last=1 is sent and its answer completes the conversion.
            int l_Length = Math.Min(c_BlockSize, _RawData.Length - _Sent);
            bool l_Last = _Sent + l_Length >= _RawData.Length;
            var l_HttpClient = new HttpClient
            {
                WebAdress = WebAdressRawAudio2Mp3 + "?id=" + _ConversionId + "&rate=" + _SampleRate + "&last=" + (l_Last ? "1" : "0"),
                NoDispatch = true,
                Context = l_Length,
            };
            l_HttpClient.DownloadCompleted += HttpClientOnDownloadCompleted;
            l_HttpClient.BinaryResultPostBegin(_RawData, _Sent, l_Length);
        }

        private void HttpClientOnDownloadCompleted(object a_Sender, DownloadCompletedEventArgs a_E)
        {
            // On failure _Sent stays where it was and no further block is posted; the caller gets
            // null data plus the error texts.
            if (!a_E.Success)
            {
                _Completed(null, false, a_E.ErrorMessage, a_E.ErrorResponseText);
                return;
            }

            _Sent += (int)((HttpClient)a_Sender).Context;
            // After the first of two blocks of 96000 bytes, this reports 100 * 65536 / 96000,
            // about 68.27.
            _Progress(_RawData.Length == 0 ? 100.0 : 100.0 * _Sent / _RawData.Length);
            if (_Sent < _RawData.Length)
            {
                PostNextBlock();
                return;
            }
            // Only the answer to the last post is passed on as the MP3; the bodies of earlier
            // answers are dropped.
            _Completed(a_E.BinaryResult, true, null, null);
        }
    }
}
