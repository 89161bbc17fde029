// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Net.WebClient as the
// phone has it, doing real HTTP with HttpClient underneath. As on the phone, every event is raised
// on the UI thread (through the dispatcher), a read is buffered whole before OpenReadCompleted,
// and one WebClient runs one request at a time. These types shadow .NET's System.Net.WebClient
// (warning CS0436 inside this project); the app's build drops .NET's System.Net.WebClient.dll.
using System.ComponentModel;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PhoneStandIn;

namespace System.Net
{
    public delegate void DownloadProgressChangedEventHandler(object sender, DownloadProgressChangedEventArgs e);
    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs e);
    public delegate void OpenWriteCompletedEventHandler(object sender, OpenWriteCompletedEventArgs e);
    public delegate void UploadProgressChangedEventHandler(object sender, UploadProgressChangedEventArgs e);
    public delegate void UploadStringCompletedEventHandler(object sender, UploadStringCompletedEventArgs e);
    public delegate void WriteStreamClosedEventHandler(object sender, WriteStreamClosedEventArgs e);

    public class DownloadProgressChangedEventArgs : ProgressChangedEventArgs
    {
        internal DownloadProgressChangedEventArgs(long bytesReceived, long totalBytesToReceive, object userState)
            : base(totalBytesToReceive > 0 ? (int)(bytesReceived * 100 / totalBytesToReceive) : 0, userState)
        {
            BytesReceived = bytesReceived;
            TotalBytesToReceive = totalBytesToReceive;
        }

        public long BytesReceived { get; private set; }
        /// <summary>-1 when the server did not say.</summary>
        public long TotalBytesToReceive { get; private set; }
    }

    public class UploadProgressChangedEventArgs : ProgressChangedEventArgs
    {
        internal UploadProgressChangedEventArgs(long bytesReceived, long totalBytesToReceive, long bytesSent, long totalBytesToSend, object userState)
            : base(Percent(bytesReceived, totalBytesToReceive, bytesSent, totalBytesToSend), userState)
        {
            BytesReceived = bytesReceived;
            TotalBytesToReceive = totalBytesToReceive;
            BytesSent = bytesSent;
            TotalBytesToSend = totalBytesToSend;
        }

        public long BytesReceived { get; private set; }
        public long TotalBytesToReceive { get; private set; }
        public long BytesSent { get; private set; }
        public long TotalBytesToSend { get; private set; }

        // Sending is the first half, receiving the answer the second.
        private static int Percent(long received, long toReceive, long sent, long toSend)
        {
            int send = toSend > 0 ? (int)(sent * 50 / toSend) : 50;
            int receive = toReceive > 0 ? (int)(received * 50 / toReceive) : (received > 0 ? 50 : 0);
            return send + receive;
        }
    }

    public class OpenReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly Stream _Result;
        internal OpenReadCompletedEventArgs(Stream result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState) { _Result = result; }

        /// <summary>The whole response; throws when the read failed or was cancelled.</summary>
        public Stream Result { get { RaiseExceptionIfNecessary(); return _Result; } }
    }

    public class OpenWriteCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly Stream _Result;
        internal OpenWriteCompletedEventArgs(Stream result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState) { _Result = result; }

        public Stream Result { get { RaiseExceptionIfNecessary(); return _Result; } }
    }

    public class UploadStringCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly string _Result;
        internal UploadStringCompletedEventArgs(string result, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState) { _Result = result; }

        /// <summary>The server's answer; throws when the upload failed or was cancelled.</summary>
        public string Result { get { RaiseExceptionIfNecessary(); return _Result; } }
    }

    public class WriteStreamClosedEventArgs : EventArgs
    {
        internal WriteStreamClosedEventArgs(Exception error) { Error = error; }
        public Exception Error { get; private set; }
    }

    public class WebClient
    {
        private static readonly HttpClient s_Http = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private const int ChunkSize = 16 * 1024;

        private readonly object _Lock = new object();
        private CancellationTokenSource _Cancel;
        private WebHeaderCollection _Headers;

        public WebClient()
        {
            BaseAddress = string.Empty;
            AllowReadStreamBuffering = true;
        }

        /// <summary>Relative addresses are taken relative to this one.</summary>
        public string BaseAddress { get; set; }

        /// <summary>Headers sent with each request (the app sets Referer).</summary>
        public WebHeaderCollection Headers
        {
            get { return _Headers ?? (_Headers = new WebHeaderCollection()); }
            set { _Headers = value; }
        }

        /// <summary>Kept for the app; a read is always buffered whole, as the phone did by default.</summary>
        public bool AllowReadStreamBuffering { get; set; }

        public bool IsBusy { get { lock (_Lock) return _Cancel != null; } }

        public event DownloadProgressChangedEventHandler DownloadProgressChanged;
        public event OpenReadCompletedEventHandler OpenReadCompleted;
        public event UploadProgressChangedEventHandler UploadProgressChanged;
        public event UploadStringCompletedEventHandler UploadStringCompleted;
        // Attached by the app; raised only by OpenWriteAsync, which the app does not call.
        public event OpenWriteCompletedEventHandler OpenWriteCompleted;
        /// <summary>
        /// Never raised by this stub, which has no OpenWriteAsync; on the phone it follows the
        /// closing of the stream that OpenWriteAsync gave.
        /// </summary>
        public event WriteStreamClosedEventHandler WriteStreamClosed;

        public void OpenReadAsync(Uri address) { OpenReadAsync(address, null); }

        public void OpenReadAsync(Uri address, object userToken)
        {
            Uri uri = Resolve(address);
            CancellationToken token = Begin();
            Task.Run(() => OpenRead(uri, userToken, token));
        }

        public void UploadStringAsync(Uri address, string method, string data) { UploadStringAsync(address, method, data, null); }

        public void UploadStringAsync(Uri address, string method, string data, object userToken)
        {
            if (data == null) throw new ArgumentNullException("data");
            Uri uri = Resolve(address);
            CancellationToken token = Begin();
            Task.Run(() => UploadString(uri, method ?? "POST", data, userToken, token));
        }

        /// <summary>Stops the running request; its completed event then says Cancelled.</summary>
        public void CancelAsync()
        {
            lock (_Lock) if (_Cancel != null) _Cancel.Cancel();
        }

        private CancellationToken Begin()
        {
            lock (_Lock)
            {
                if (_Cancel != null) throw new NotSupportedException("WebClient does not support concurrent I/O operations.");
                _Cancel = new CancellationTokenSource();
                return _Cancel.Token;
            }
        }

        private Uri Resolve(Uri address)
        {
            if (address == null) throw new ArgumentNullException("address");
            if (address.IsAbsoluteUri) return address;
            Uri baseUri;
            if (!Uri.TryCreate(BaseAddress, UriKind.Absolute, out baseUri)) throw new ArgumentException("A relative address needs an absolute BaseAddress.", "address");
            return new Uri(baseUri, address);
        }

        private async Task OpenRead(Uri uri, object userToken, CancellationToken token)
        {
            Stream result = null;
            Exception error = null;
            try
            {
                using (HttpRequestMessage request = NewRequest(HttpMethod.Get, uri, null))
                using (HttpResponseMessage response = await s_Http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    await ThrowOnHttpError(response, uri, token);
                    long total = response.Content.Headers.ContentLength ?? -1;
                    var buffer = new MemoryStream();
                    using (Stream body = await response.Content.ReadAsStreamAsync(token))
                    {
                        var chunk = new byte[ChunkSize];
                        int read;
                        while ((read = await body.ReadAsync(chunk, 0, chunk.Length, token)) > 0)
                        {
                            buffer.Write(chunk, 0, read);
                            var progress = new DownloadProgressChangedEventArgs(buffer.Length, total, userToken);
                            PhoneHost.OnUiThread(() => { DownloadProgressChangedEventHandler h = DownloadProgressChanged; if (h != null) h(this, progress); });
                        }
                    }
                    buffer.Position = 0;
                    result = buffer;
                }
            }
            catch (Exception ex) { error = ToWebException(ex, token); }
            bool cancelled = token.IsCancellationRequested;
            var args = new OpenReadCompletedEventArgs(cancelled ? null : result, cancelled ? Canceled() : error, cancelled, userToken);
            Finish(() => { OpenReadCompletedEventHandler h = OpenReadCompleted; if (h != null) h(this, args); });
        }

        private async Task UploadString(Uri uri, string method, string data, object userToken, CancellationToken token)
        {
            string result = null;
            Exception error = null;
            try
            {
                // Always UTF-8, because this stub has no Encoding property; the phone's WebClient
                // takes the encoding for strings it sends and receives from its Encoding property.
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                long total = bytes.Length;
                var content = new ProgressContent(bytes, sent =>
                {
                    var progress = new UploadProgressChangedEventArgs(0, -1, sent, total, userToken);
                    PhoneHost.OnUiThread(() => { UploadProgressChangedEventHandler h = UploadProgressChanged; if (h != null) h(this, progress); });
                });
                using (HttpRequestMessage request = NewRequest(new HttpMethod(method), uri, content))
                using (HttpResponseMessage response = await s_Http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    await ThrowOnHttpError(response, uri, token);
                    byte[] answer = await response.Content.ReadAsByteArrayAsync(token);
                    if (answer.Length > 0)
                    {
                        var progress = new UploadProgressChangedEventArgs(answer.Length, response.Content.Headers.ContentLength ?? answer.Length, total, total, userToken);
                        PhoneHost.OnUiThread(() => { UploadProgressChangedEventHandler h = UploadProgressChanged; if (h != null) h(this, progress); });
                    }
                    result = Decode(answer, response.Content.Headers.ContentType);
                }
            }
            catch (Exception ex) { error = ToWebException(ex, token); }
            bool cancelled = token.IsCancellationRequested;
            var args = new UploadStringCompletedEventArgs(cancelled ? null : result, cancelled ? Canceled() : error, cancelled, userToken);
            Finish(() => { UploadStringCompletedEventHandler h = UploadStringCompleted; if (h != null) h(this, args); });
        }

        /// <summary>The client is free again when the completed event runs, so its handler may start the next request.</summary>
        private void Finish(Action raise)
        {
            PhoneHost.OnUiThread(() =>
            {
                lock (_Lock) { if (_Cancel != null) _Cancel.Dispose(); _Cancel = null; }
                raise();
            });
        }

        private HttpRequestMessage NewRequest(HttpMethod method, Uri uri, HttpContent content)
        {
            var request = new HttpRequestMessage(method, uri) { Content = content };
            WebHeaderCollection headers = _Headers;
            if (headers == null) return request;
            foreach (string name in headers.AllKeys)
            {
                string value = headers[name];
                if (!request.Headers.TryAddWithoutValidation(name, value) && content != null)
                {
                    content.Headers.Remove(name);
                    content.Headers.TryAddWithoutValidation(name, value);
                }
            }
            return request;
        }

        private static async Task ThrowOnHttpError(HttpResponseMessage response, Uri uri, CancellationToken token)
        {
            if (response.IsSuccessStatusCode) return;
            byte[] body = await response.Content.ReadAsByteArrayAsync(token);
            throw new WebException("The remote server returned an error: " + response.StatusCode + ".", null,
                WebExceptionStatus.UnknownError, PhoneHttpWebResponse.Create(response, uri, body));
        }

        private static Exception ToWebException(Exception ex, CancellationToken token)
        {
            if (ex is WebException || token.IsCancellationRequested) return ex;
            return new WebException(ex.Message, ex, WebExceptionStatus.ConnectFailure, null);
        }

        private static WebException Canceled()
        {
            return new WebException("The request was aborted: The request was canceled.", WebExceptionStatus.RequestCanceled);
        }

        private static string Decode(byte[] bytes, MediaTypeHeaderValue contentType)
        {
            Encoding encoding = Encoding.UTF8;
            try { if (contentType != null && !string.IsNullOrEmpty(contentType.CharSet)) encoding = Encoding.GetEncoding(contentType.CharSet.Trim('"')); }
            catch (ArgumentException) { }
            return encoding.GetString(bytes);
        }

        /// <summary>The request body, reporting the bytes sent after each chunk.</summary>
        private sealed class ProgressContent : HttpContent
        {
            private readonly byte[] _Bytes;
            private readonly Action<long> _Sent;

            public ProgressContent(byte[] bytes, Action<long> sent) { _Bytes = bytes; _Sent = sent; }

            protected override Task SerializeToStreamAsync(Stream stream, TransportContext context)
            {
                return SerializeToStreamAsync(stream, context, CancellationToken.None);
            }

            protected override async Task SerializeToStreamAsync(Stream stream, TransportContext context, CancellationToken token)
            {
                for (int offset = 0; offset < _Bytes.Length; offset += ChunkSize)
                {
                    int count = Math.Min(ChunkSize, _Bytes.Length - offset);
                    await stream.WriteAsync(_Bytes, offset, count, token);
                    _Sent(offset + count);
                }
            }

            protected override bool TryComputeLength(out long length)
            {
                length = _Bytes.Length;
                return true;
            }
        }
    }

    /// <summary>
    /// The HttpWebResponse that a failed request's WebException carries, so the app's
    /// "Response as HttpWebResponse" works. .NET's HttpWebResponse has no public constructor,
    /// so instances are made without running one (RuntimeHelpers.GetUninitializedObject) and
    /// answer everything from their own fields.
    /// </summary>
    internal sealed class PhoneHttpWebResponse : HttpWebResponse
    {
        private HttpStatusCode _StatusCode;
        private string _StatusDescription;
        private Uri _ResponseUri;
        private byte[] _Body;
        private WebHeaderCollection _Headers;
        private string _ContentType;
        private string _Method;

#pragma warning disable CS0618 // obsolete, and never runs: instances come from GetUninitializedObject
        private PhoneHttpWebResponse() : base(null, default(System.Runtime.Serialization.StreamingContext)) { }
#pragma warning restore CS0618

        internal static PhoneHttpWebResponse Create(HttpResponseMessage response, Uri uri, byte[] body)
        {
            var r = (PhoneHttpWebResponse)RuntimeHelpers.GetUninitializedObject(typeof(PhoneHttpWebResponse));
            r._StatusCode = response.StatusCode;
            r._StatusDescription = response.ReasonPhrase ?? response.StatusCode.ToString();
            // This is the address that was requested, not the one reached after any redirects
            // HttpClient followed; .NET's HttpWebResponse gives the final address.
            r._ResponseUri = uri;
            r._Method = response.RequestMessage != null ? response.RequestMessage.Method.Method : "GET";
            r._Body = body ?? new byte[0];
            r._Headers = new WebHeaderCollection();
            foreach (var header in response.Headers) r._Headers.Add(header.Key, string.Join(",", header.Value));
            foreach (var header in response.Content.Headers) r._Headers.Add(header.Key, string.Join(",", header.Value));
            r._ContentType = response.Content.Headers.ContentType != null ? response.Content.Headers.ContentType.ToString() : string.Empty;
            return r;
        }

        public override HttpStatusCode StatusCode { get { return _StatusCode; } }
        public override string StatusDescription { get { return _StatusDescription; } }
        public override Uri ResponseUri { get { return _ResponseUri; } }
        public override WebHeaderCollection Headers { get { return _Headers; } }
        public override bool SupportsHeaders { get { return true; } }
        /// <summary>
        /// This is the length of the buffered body, where .NET's HttpWebResponse gives the
        /// Content-Length header, or -1 when there is none.
        /// </summary>
        public override long ContentLength { get { return _Body.Length; } }
        public override string ContentType { get { return _ContentType; } }
        public override string Method { get { return _Method; } }
        /// <summary>
        /// Each call gives a new stream over the same buffered body, starting at its beginning;
        /// .NET's HttpWebResponse hands out its one network stream.
        /// </summary>
        public override Stream GetResponseStream() { return new MemoryStream(_Body, false); }
        /// <summary>
        /// Close and Dispose do nothing here, since there is no connection or stream to release;
        /// .NET's HttpWebResponse closes its response stream.
        /// </summary>
        public override void Close() { }
        protected override void Dispose(bool disposing) { }
    }
}
