/*
 * Declares the handler signature raised when a download completes.
 */
namespace Framework.Internet
{
   internal delegate void DownloadCompletedHandler(object a_Sender, DownloadCompletedEventArgs a_DownloadCompletedEventArgs);
}
