// Stand-in of the phone platform (Windows Phone 7.1): Microsoft.Phone.BackgroundTransfer, and the
// Microsoft.Phone.Scheduler namespace (named by a using directive only). Add() prints one host
// line, then does the transfer in the background: it posts the file at UploadLocation (in the
// app's isolated storage) to RequestUri, and the request ends Completed with the HTTP status.
// Requests last while the process runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net.Http;
using System.Threading;
using PhoneStandIn;

namespace Microsoft.Phone.BackgroundTransfer
{
    [Flags]
    public enum TransferPreferences { None = 0, AllowCellular = 1, AllowBattery = 2, AllowCellularAndBattery = 3 }

    public enum TransferStatus { None, Transferring, Waiting, Completed }

    public sealed class BackgroundTransferRequest
    {
        public BackgroundTransferRequest(Uri requestUri)
        {
            if (requestUri == null) throw new ArgumentNullException("requestUri");
            RequestUri = requestUri;
            Method = "GET";
            TransferStatus = TransferStatus.None;
        }

        public Uri RequestUri { get; private set; }
        public string Method { get; set; }
        public string Tag { get; set; }
        public Uri UploadLocation { get; set; }
        public TransferPreferences TransferPreferences { get; set; }
        public TransferStatus TransferStatus { get; internal set; }
        /// <summary>The HTTP status of the finished transfer; 0 until then, or when the server was not reached.</summary>
        public long StatusCode { get; internal set; }
        public Exception TransferError { get; internal set; }
        internal CancellationTokenSource Cancel;
    }

    public static class BackgroundTransferService
    {
        private static readonly object s_Lock = new object();
        private static readonly List<BackgroundTransferRequest> s_Requests = new List<BackgroundTransferRequest>();
        private static readonly HttpClient s_Http = new HttpClient();

        /// <summary>On the phone every app's store holds shared/transfers, where it puts the files to upload.</summary>
        static BackgroundTransferService()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication()) store.CreateDirectory("shared/transfers");
        }

        /// <summary>A snapshot: the app may Remove while it walks the list.</summary>
        public static IEnumerable<BackgroundTransferRequest> Requests
        {
            get { lock (s_Lock) return s_Requests.ToArray(); }
        }

        public static void Add(BackgroundTransferRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            lock (s_Lock)
            {
                if (s_Requests.Contains(request)) throw new InvalidOperationException("The request has already been added.");
                s_Requests.Add(request);
                request.TransferStatus = TransferStatus.Waiting;
                request.Cancel = new CancellationTokenSource();
            }
            PhoneHost.Report("[transfer] " + request.Method + " " + request.RequestUri.OriginalString
                + (request.UploadLocation != null ? " upload=" + request.UploadLocation.OriginalString : string.Empty));
            ThreadPool.QueueUserWorkItem(_ => Transfer(request, request.Cancel.Token));
        }

        public static void Remove(BackgroundTransferRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            lock (s_Lock) s_Requests.Remove(request);
            if (request.Cancel != null) request.Cancel.Cancel();
        }

        private static void Transfer(BackgroundTransferRequest request, CancellationToken token)
        {
            try
            {
                request.TransferStatus = TransferStatus.Transferring;
                using (var message = new HttpRequestMessage(new HttpMethod(request.Method ?? "GET"), request.RequestUri))
                {
                    if (request.UploadLocation != null)
                    {
                        using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
                        using (Stream file = store.OpenFile(request.UploadLocation.OriginalString, FileMode.Open, FileAccess.Read))
                        {
                            var body = new MemoryStream();
                            file.CopyTo(body);
                            message.Content = new ByteArrayContent(body.ToArray());
                        }
                    }
                    using (HttpResponseMessage response = s_Http.Send(message, token))
                    {
                        request.StatusCode = (long)response.StatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                request.TransferError = ex;
            }
            request.TransferStatus = TransferStatus.Completed;
        }
    }
}

namespace Microsoft.Phone.Scheduler
{
    // The app names this namespace in a using directive only; a namespace exists through a type.
    internal static class SchedulerNamespace { }
}
