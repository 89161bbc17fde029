using System.Collections.Generic;

namespace Framework.Internet
{
    /// <summary>
    /// Der Event der nach dem Downloaden stattfindet
    /// </summary>
    internal class DownloadCompletedEventArgs : System.EventArgs
    {
        #region Properties

        /// <summary>
        /// War der Download erfolgreich?
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// Liste mit den Download Binaries, falls es keine gibt ist diese NULL
        /// </summary>
        public List<byte[]> BinaryResultList { get; set; }
        /// <summary>
        /// Wenn nur eine Datei runtergeladen wird, wird diese hier hinterlegt.
        /// Gibt es keine Binary Liste, ist das Ergebnis NULL; ist die Liste leer, ein leeres Array.
        /// </summary>
        public byte[] BinaryResult
        {
            get
            {
                // No list means nothing binary was received, for example on failure or when the
                // result was read as a string.
                if (BinaryResultList == null)
                    return null;

                // An empty list gives an empty array rather than null, so callers can tell "no
                // list" from "list without content".
                if (BinaryResultList.Count == 0)
                    return new byte[0];

                // Only the first element is returned; any further entries in the list are
                // reachable only through BinaryResultList.
                return BinaryResultList[0];
            }
        }


        /// <summary>
        /// Downloadresultat als String (UTF8)
        /// </summary>
        public string StringResult { get; set; }
        /// <summary>
        /// Der HTTP response status Code
        /// </summary>
        public int StatusCode { get; set; }
        /// <summary>
        /// Die HTTP response Statusmeldung
        /// </summary>
        public string StatusMessage { get; set; }

        /// <summary>
        /// Sollte die Response fehlerhaft sein, steht hier der Inhalt der Response
        /// </summary>
        public string ErrorResponseText { get; set; }

        /// <summary>
        /// Die ResponseHeader Werte, wenn sie im <see cref="HttpClient"/> eingeschaltet sind.
        /// Diese sind auf Standardmässig OFF
        /// </summary>
        public Dictionary<string, string> ResponseHeaderValues { get; set; }

        /// <summary>
        /// HTTP Fehlermeldung mit Fehlerstatus und Nachricht
        /// </summary>
        public string ErrorMessage { get { return "HTTP Error: " + StatusCode + " " + StatusMessage; } }

        #endregion
    }
}
