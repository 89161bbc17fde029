using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;

namespace Framework.Internet
{
    /// <summary>
    /// HTTP Client für asynchrone GET und POST Requests mit optionaler Fallback URL.
    /// </summary>
    internal class HttpClient
    {
        #region Fields

        /// <summary>
        /// Die Privaten Post Bytes Liste
        /// </summary>
        readonly List<byte[]> _PostBytesList = new List<byte[]>();
        /// <summary>
        /// Method names are compared with == in CreateWebRequest, so the request method must be set
        /// to one of these two constants.
        /// </summary>
        private const string c_PostMethod = "POST";
        private const string c_GetMethod = "GET";

        /// <summary>
        /// Gibt an ob der primäre Fallback verwendet wurde
        /// </summary>
        private bool _FallbackUsed;

        /// <summary>
        /// Startzeitpunkt des Requests
        /// </summary>
        private DateTime _RequestStart;

        /// <summary>
        /// Stopzeit des Requests
        /// </summary>
        private DateTime _RequestStop;

        /// <summary>
        /// Das Post Objekt bytearray
        /// </summary>
        private byte[] _PostBytes;

        /// <summary>
        /// Der Startindex im Post Objekt bytearray
        /// </summary>
        private int _PostStartIndex;

        /// <summary>
        /// Die Länge der Post Daten
        /// </summary>
        private int _PostLength;

        /// <summary>
        /// Gibt an, ob die POST Daten eine Zeichenkette sind (wird als form-urlencoded gesendet).
        /// </summary>
        private bool _IsStringRequest;

        /// <summary>
        /// Gibt an ob die Response ein string ist
        /// </summary>
        private bool _IsStringResponse;

        /// <summary>
        /// Variable für das eigentliche HttpWebRequest Objekt, welches für 
        /// den Request verwendet wird.
        /// </summary>
        private HttpWebRequest _HttpWebRequest;

        /// <summary>
        /// Der Request (POST, GET)
        /// </summary>
        private string _RequestMethod;
        #endregion

        #region Properties

        /// <summary>
        /// Der Event der nach dem Downloaden stattfindet. 
        /// </summary>
        public event DownloadCompletedHandler DownloadCompleted;


        /// <summary>
        /// Gibt an ob der Request aktuell noch running ist.
        /// </summary>
        public bool IsRequestRunning { get; set; }

        /// <summary>
        /// Gibt an, ob die Response Headerwerte gelesen werden sollen
        /// </summary>
        public bool ReadResponseHeaderValues { get; set; }

        /// <summary>
        /// Die benötigte Zeit für den Request. Kann nur gemessen werden, wenn der Request bereits abgeschlossen wurde.
        /// </summary>
        public TimeSpan RequestResponseTime { get { return _RequestStop - _RequestStart; } }

        /// <summary>
        /// Die Standard URL für diesen Client
        /// </summary>
        public string WebAdress { get; set; }

        /// <summary>
        /// Die zweite Standard URL für diesen Client
        /// </summary>
        public string WebAdressFallback { get; set; }

        /// <summary>
        /// Gibt an, ob das Ergebnis von der zweiten URL stammt
        /// </summary>
        public bool FallbackUsed { get { return _FallbackUsed; } }
        /// <summary>
        /// Callback direkt aufrufen, ohne in den UI Thread zu dispatchen
        /// </summary>
        public bool NoDispatch { get; set; }

        /// <summary>
        /// Gibt den Context des Webrequests an
        /// </summary>
        public object Context { get; set; }



        #endregion

        #region Methods

        /// <summary>
        /// Starte einen Binary GET
        /// </summary>
        public void BinaryGetAsync()
        {
            // Reset the flag, so a client that already ran a string request returns binary data here.
            _IsStringResponse = false;
            _RequestMethod = c_GetMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Get mit String Result
        /// </summary>
        public void StringResultGetBegin()
        {
            _IsStringResponse = true;

            _RequestMethod = c_GetMethod;
            CreateWebRequest();
        }


        /// <summary>
        /// Beginnt einen Binary Post mit einem Ausschnitt des Bytearrays
        /// </summary>
        /// <param name="a_PostData"></param>
        /// <param name="a_StartIndex"></param>
        /// <param name="a_Length"></param>
        public void BinaryResultPostBegin(byte[] a_PostData, int a_StartIndex, int a_Length)
        {
            // The array is kept by reference and written only when the request stream is ready, so
            // the caller must not change it before the request completes.
            _PostBytes = a_PostData;
            _PostStartIndex = a_StartIndex;
            _PostLength = a_Length;

            // This slice is written only if _PostBytesList is empty; data added earlier through
            // AddPostData takes precedence and the slice is ignored.
            _RequestMethod = c_PostMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Setze ein Bytearray hinzu
        /// </summary>
        /// <param name="a_PostData"></param>
        public void BinaryResultPostBegin(byte[] a_PostData)
        {
            // The list is cleared when a request completes, so chunks added before this call via
            // AddPostData are still sent ahead of this one.
            _PostBytesList.Add(a_PostData);

            _RequestMethod = c_PostMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Post Zeichenkette
        /// </summary>
        /// <param name="a_PostData">UTF8 codierte Zeichenkette</param>
        public void BinaryResultPostBegin(string a_PostData)
        {
            // The flag only changes the content type to form-urlencoded; the bytes are sent
            // exactly as given, so the caller must supply already encoded form data.
            _IsStringRequest = true;
            _PostBytesList.Add(Framework.Extension.StringExtension.ToBytesUtf8(a_PostData));

            _RequestMethod = c_PostMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Post Bytearray mit String Result
        /// </summary>
        /// <param name="a_PostData"></param>
        public void StringResultPostBegin(byte[] a_PostData)
        {
            _PostBytesList.Add(a_PostData);

            _IsStringResponse = true;
            
            _RequestMethod = c_PostMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Post Zeichenkette
        /// </summary>
        /// <param name="a_PostData">UTF8 codierte Zeichenkette</param>
        public void StringResultPostBegin(string a_PostData)
        {
            // As above, the string is sent as UTF-8 bytes without any URL encoding of its own.
            _IsStringRequest = true;
            _PostBytesList.Add(Framework.Extension.StringExtension.ToBytesUtf8(a_PostData));

            _IsStringResponse = true;
            
            _RequestMethod = c_PostMethod;
            CreateWebRequest();
        }

        /// <summary>
        /// Füge Post Daten hinzu
        /// </summary>
        /// <param name="a_bytes"></param>
        public void AddPostData(byte[] a_bytes)
        {
            // Chunks are written back to back in the order added, with no length prefix or
            // separator, so the server must know each chunk's size.
            _PostBytesList.Add(a_bytes);
        }

        /// <summary>
        /// Hinzuzufügender Long Wert
        /// </summary>
        /// <param name="a_LongValue"></param>
        public void AddPostData(long a_LongValue)
        {
            // BitConverter uses the platform byte order, on this platform little-endian, so a long
            // becomes 8 bytes, e.g. 1 -> 01 00 00 00 00 00 00 00.
            AddPostData(BitConverter.GetBytes(a_LongValue));
        }

        /// <summary>
        /// Hinzuzufügender Int Wert
        /// </summary>
        /// <param name="a_IntValue"></param>
        public void AddPostData(int a_IntValue)
        {
            // An int becomes 4 bytes in the same byte order, e.g. 258 -> 02 01 00 00.
            AddPostData(BitConverter.GetBytes(a_IntValue));
        }

        /// <summary>
        /// Hinzuzufügende Zeichenkette (UTF8)
        /// </summary>
        /// <param name="a_Data"></param>
        public void AddPostData(string a_Data)
        {
            // Strings carry no terminator or length, so a string followed by another chunk cannot
            // be split by the server unless the length is agreed.
            _PostBytesList.Add(Framework.Extension.StringExtension.ToBytesUtf8(a_Data));
        }
        #endregion

        #region Internals
        /// <summary>
        /// Erzeuge den Web Request
        /// </summary>
        protected void CreateWebRequest()
        {
            // Set before any work starts, so the flag is already true when a synchronous exception
            // occurs below; it is cleared only in CompleteCallback once no fallback remains.
            IsRequestRunning = true;
            // The start time is reset on the fallback attempt as well, so RequestResponseTime
            // measures only the last attempt.
            _RequestStart = System.DateTime.Now;

            //Prüfen ob die Anfrage einen Query String enthält
            if(WebAdress.Contains("?"))
                WebAdress += "&nc=";
            else
                WebAdress += "?nc=";
            
            //Füge einen No Cache Earmarker ein
            WebAdress += System.DateTime.Now.Ticks.ToString();

            //Füge die aktuelle Culture in die URL ein
            WebAdress += "&Culture=" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            
            //Erzeuge das Web Request Objekt anhand der WebAdresse
            _HttpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(WebAdress);

            //Referer Header setzen
            _HttpWebRequest.Headers[HttpRequestHeader.Referer] = "http://www.google.com";

            // The query parameters are appended to WebAdress itself, so every call on the same
            // instance adds another "nc" and "Culture" pair to the stored address.
            if (_RequestMethod == c_PostMethod)
            {
                // Only the POST path catches synchronous exceptions; in the GET branch an
                // exception from Create or BeginGetResponse goes straight to the caller and
                // IsRequestRunning stays true.
                try
                {
                    
                    // Method and ContentType must be set before BeginGetRequestStream; the request
                    // does not allow changes afterwards.
                    _HttpWebRequest.Method = c_PostMethod;
                    // The content type follows only _IsStringRequest, not the response type.
                    _HttpWebRequest.ContentType = (_IsStringRequest) ? "application/x-www-form-urlencoded" : "application/octet-stream";

                    // The request object is passed as state so that RequestReady can call
                    // EndGetRequestStream on the same instance.
                    _HttpWebRequest.BeginGetRequestStream(this.RequestReady, _HttpWebRequest);
                }
                catch (Exception e)
                {
                    // Success stays false here, so CompleteCallback may start the fallback
                    // address.
                    DownloadCompletedEventArgs l_DownloadCompletedEventArgs = new DownloadCompletedEventArgs();
                    l_DownloadCompletedEventArgs.StatusMessage = "Exception while creating POST request stream: " + e.Message;
                    CompleteCallback(l_DownloadCompletedEventArgs);
                }
            }
            else
            {
                _HttpWebRequest.Method = c_GetMethod;
                _HttpWebRequest.BeginGetResponse(this.ResponseReady, _HttpWebRequest);
            }
        }
       

        /// <summary>
        /// Callback Methode für den POST, die aktiv wird, wenn der Request Stream bereit ist
        /// </summary>
        /// <param name="a_AsyncResult"></param>
        protected void RequestReady(System.IAsyncResult a_AsyncResult)
        {
            // RequestReady runs on a background thread; every error path must end in
            // CompleteCallback, otherwise the caller never hears of the request.
            HttpWebRequest l_HttpWebRequest = a_AsyncResult.AsyncState as HttpWebRequest;
            if (l_HttpWebRequest == null)
            {
                CompleteCallback(new DownloadCompletedEventArgs() 
                    { StatusMessage = "AsyncResult is no HttpWebRequest in RequestReady!" });
                return;
            }

            try
            {
         
                //schreibe einen POST request
                using (Stream requestStream = l_HttpWebRequest.EndGetRequestStream(a_AsyncResult))
                {
                    // The list and the single slice are mutually exclusive: a non-empty list
                    // always wins.
                    if (_PostBytesList.Count > 0)
                    {
                        //Sammele die POST Bytes
                        foreach(byte[] currentBytePostData in _PostBytesList)
                            requestStream.Write(currentBytePostData, 0, currentBytePostData.Length);
                    }
                    else
                    {
                        // If neither a list nor a slice was set, _PostBytes is null and Write
                        // throws; this is reported via the catch below as a failed request.
                        requestStream.Write(_PostBytes, _PostStartIndex, _PostLength);
                    }

                    // The stream is flushed and closed before BeginGetResponse, because the body
                    // must be complete before the response can be requested.
                    requestStream.Flush();
                }

                // The response is requested only after the body has been fully written; its result
                // arrives in ResponseReady.
                l_HttpWebRequest.BeginGetResponse(this.ResponseReady, l_HttpWebRequest);
            }
            catch (Exception e)
            {
                // Failures while writing are reported with Success false and StatusCode 0, which
                // can trigger the fallback.
                DownloadCompletedEventArgs l_DownloadCompletedEventArgs = new DownloadCompletedEventArgs();
                l_DownloadCompletedEventArgs.StatusMessage = "Exception while sending request data: " + e.Message;
                CompleteCallback(l_DownloadCompletedEventArgs);
            }
        }
        protected void ResponseReady(System.IAsyncResult a_AsyncResult)
        {
            HttpWebRequest l_HttpWebRequest = a_AsyncResult.AsyncState as HttpWebRequest;
            if (l_HttpWebRequest == null)
            {
                CompleteCallback(new DownloadCompletedEventArgs() 
                    { StatusMessage = "AsyncResult is no HttpWebRequest in ResponseReady!" });
                return;
            }

            try
            {
                // EndGetResponse throws WebException for error status codes; these are handled in
                // HandleGetResponseException, which keeps Success false.
                HttpWebResponse l_HttpWebResponse = (HttpWebResponse)l_HttpWebRequest.EndGetResponse(a_AsyncResult);
                
                byte[] l_Received;

                using (Stream responseStream = l_HttpWebResponse.GetResponseStream())
                {
                    // Read to the end, as the response stream need not report its length.
                    l_Received = Framework.Extension.StreamExtension.ReadToEnd(responseStream);
                }

                DownloadCompletedEventArgs l_DownloadCompleteEventArgs = new DownloadCompletedEventArgs()
                {
                    Success = true,
                    StatusCode = (int)l_HttpWebResponse.StatusCode,
                    StatusMessage = l_HttpWebResponse.StatusDescription
                };

                //Prüfen ob Responseheader Werte geholt werden sollen
                if (ReadResponseHeaderValues)
                {
                    Dictionary<string, string> l_ResponseHeaders = new Dictionary<string, string>();
                    // Enumerating Headers yields the header names; the values are then looked up
                    // by name. Add throws on a duplicate name, which turns the whole response into
                    // a failure.
                    foreach (var curHeader in l_HttpWebResponse.Headers)
                    {
                        string l_Key = curHeader.ToString();
                        string l_Value = l_HttpWebResponse.Headers[l_Key];

                        // A failure here falls into the catch below and discards an otherwise
                        // successful response.
                        l_ResponseHeaders.Add(l_Key, l_Value);
                    }
                    l_DownloadCompleteEventArgs.ResponseHeaderValues = l_ResponseHeaders;
                }

            //Resultat auspacken
            if (_IsStringResponse)
            {

                // The bytes are decoded as UTF-8 regardless of any charset in the response
                // headers.
                l_DownloadCompleteEventArgs.StringResult = Framework.Extension.ArrayExtension.ToStringUtf8(l_Received);
                }
                else
                {

                    // The single received array is wrapped in a list so that BinaryResult returns
                    // it as element 0.
                    l_DownloadCompleteEventArgs.BinaryResultList = new List<byte[]>() { l_Received };
                }
                CompleteCallback(l_DownloadCompleteEventArgs);
            }
            catch (Exception e)
            {
                // Every exception in this block, including parsing and header errors, is reported
                // as a failed download and may trigger the fallback.
                HandleGetResponseException(e);
            }
        }

        /// <summary>
        /// Fängt GetResponse Fehler, geht dann an CompleteCallback weiter
        /// </summary>
        /// <param name="a_Exception"></param>
        private void HandleGetResponseException(Exception a_Exception)
        {
            // Without an HTTP response, StatusCode stays 0 and the exception text is the message.
            DownloadCompletedEventArgs l_DownloadCompleteEventArgs = new DownloadCompletedEventArgs()
                                                                         {
                                                                             StatusMessage = a_Exception.Message
                                                                         };
            
            WebException we = a_Exception as WebException;

            if (we != null)
            {
                // For HTTP error statuses the WebException carries the response; code and
                // description then replace the exception text.
                var l_HttpResponse = we.Response as HttpWebResponse;

                if (l_HttpResponse != null)
                {
                    // ErrorResponseText is not filled here; only code and description are taken
                    // from the error response.
                    l_DownloadCompleteEventArgs.StatusCode = (int)l_HttpResponse.StatusCode;
                    l_DownloadCompleteEventArgs.StatusMessage = l_HttpResponse.StatusDescription;
                }                    
            }

            CompleteCallback(l_DownloadCompleteEventArgs);
        }

        /// <summary>
        /// Funktion bei Fertigstellung des Requests
        /// </summary>
        /// <param name="a_DownloadCompletedEventArgs"></param>
        private void CompleteCallback(DownloadCompletedEventArgs a_DownloadCompletedEventArgs)
        {
            //Request-Stop Time messen
            _RequestStop = DateTime.Now;

            //Fallback Check
            if (!a_DownloadCompletedEventArgs.Success && !_FallbackUsed && !string.IsNullOrEmpty(WebAdressFallback))
            {
                // Set before the new request, so the fallback is tried at most once; a second
                // failure is reported to the caller.
                _FallbackUsed = true;
                // The fallback address receives its own nc and Culture parameters in
                // CreateWebRequest; the primary address is overwritten.
                WebAdress = WebAdressFallback;
                // The earlier result is dropped; the caller only receives the outcome of the
                // fallback attempt.
                CreateWebRequest();
                return;
            }

            //Request nicht mehr Running Markieren
            IsRequestRunning = false;
            _PostBytesList.Clear();

            // Without subscribers the result is discarded, but IsRequestRunning is reset anyway.
            if (DownloadCompleted != null)
            {
                //Ohne Dispatch direkt im aktuellen Thread aufrufen
                if (NoDispatch)
                {
                    // With NoDispatch the handler runs on the network callback thread and must not
                    // touch UI elements directly.
                    DownloadCompleted(this, a_DownloadCompletedEventArgs);                

                    // Return, so the handler is not called a second time through the dispatcher.
                    return;
                }
                    
                // BeginInvoke delivers the event on the UI thread without waiting; the args object
                // is captured by the lambda.
                Deployment.Current.Dispatcher.BeginInvoke(() => DownloadCompleted(this, a_DownloadCompletedEventArgs));
            }
        }

        #endregion
    }

}
