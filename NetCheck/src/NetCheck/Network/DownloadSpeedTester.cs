/*
 * Measures download throughput by opening one asynchronous read per configured URL in parallel and
 * turning the combined byte count into a bytes-per-second figure. Start builds a record for every
 * URL and then starts a shared stopwatch. Progress events from any WebClient are matched back to
 * their record, and the new bytes are added to a shared total. The rate over elapsed time is then
 * reported through OnDownloadSpeedReport. Each finished read marks its record as no longer
 * running; once none is running, Stop cancels all clients, resets the shared state and raises
 * OnDownloadSpeedTestStopped. SetUrls has to be called before Start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Common.App.Base;
using Framework.Extension;

namespace NetCheck.Network
{
	public class DownloadSpeedTester
	{
		/// <summary>
		/// Ties a WebClient to the URL it fetches and to the cumulative byte count last seen for
		/// it, so cumulative progress reports can be turned into increments.
		/// </summary>
		private class SpeedTesterClient
		{
			public WebClient WebClient;
			/// <summary>
			/// Holds the last cumulative BytesReceived for this client; the next progress event
			/// subtracts it to get only the newly arrived bytes.
			/// </summary>
			public long BytesTransferred;
			public string Url;
			/// <summary>
			/// Cleared when progress reaches completion or the read-completed event arrives; the
			/// completion handler stops the whole test once no record has it set.
			/// </summary>
			public bool Running;
		}

		/// <summary>
		/// Held while the client list is searched, scanned for running clients or cancelled,
		/// because event handlers and Stop touch the same list.
		/// </summary>
		private readonly object _SpeedTesterClientListLock = new object();
		private const string c_Referer = "http://www.google.com";

		private List<SpeedTesterClient> _SpeedTesterClientList;

		public event DownloadSpeedReport OnDownloadSpeedReport;
		public event DownloadSpeedTestStopped OnDownloadSpeedTestStopped;
		public event DownloadUrlFailed OnDownloadUrlFailed;

		private List<string> _Urls;
		private Stopwatch _Stopwatch;
		private bool _TestRuns;
		/// <summary>
		/// Holds the sum of bytes across all clients since Start; it is only changed under
		/// _TotalBytesTransferredLock because several clients raise progress events.
		/// </summary>
		private long _TotalBytesTransferred;
		private object _TotalBytesTransferredLock = new object();

		public void SetUrls(IEnumerable<string> a_Urls)
		{
			// Copies the sequence, so later changes to the caller's collection do not affect the
			// test.
			_Urls = new List<string>(a_Urls);
		}

		public void Start()
		{
			// Stopping first cancels any earlier run and zeroes its total; if a run existed, its
			// stopped event fires here, even when the URL check below then throws.
			Stop();

			if (_Urls == null || _Urls.Count == 0)
			{
				throw new Exception("Please call SetUrls first!");
			}

			_SpeedTesterClientList = new List<SpeedTesterClient>();

			foreach (string l_Url in _Urls)
			{
				var l_SpeedTesterClient = new SpeedTesterClient { Url = l_Url };

				var l_WebClient = new WebClient() { BaseAddress = l_Url, AllowReadStreamBuffering = true };
				l_WebClient.Headers[HttpRequestHeader.Referer] = c_Referer;
				l_WebClient.DownloadProgressChanged += WebClientOnDownloadProgressChanged;
				l_WebClient.OpenReadCompleted += WebClientOnOpenReadCompleted;

				// Appending the current tick count as a query value makes each request URL differ
				// from the previous run's.
				var l_Uri = new Uri(l_Url + "?nc=" + DateTime.Now.Ticks);
				l_WebClient.OpenReadAsync(l_Uri);

				l_SpeedTesterClient.WebClient = l_WebClient;
				l_SpeedTesterClient.Running = true;
				_SpeedTesterClientList.Add(l_SpeedTesterClient);
			}

			// The stopwatch starts only after every read has been queued, so elapsed time is
			// measured from the end of setup.
			_Stopwatch = new Stopwatch();
			_Stopwatch.Start();

			_TestRuns = true;
		}

		/// <summary>
		/// Maps an event sender back to its record by reference; returns null for a sender that is
		/// not a WebClient, after Stop has cleared the list, or for an unknown client.
		/// </summary>
		private SpeedTesterClient FindSpeedTesterClient(object a_Object)
		{
			lock (_SpeedTesterClientListLock)
			{
				var l_WebClient = a_Object as WebClient;
				if (l_WebClient != null && _SpeedTesterClientList != null)
				{
					foreach (var l_SpeedTesterClient in _SpeedTesterClientList)
					{
						if (l_SpeedTesterClient.WebClient != null && l_SpeedTesterClient.WebClient == l_WebClient)
						{
							return l_SpeedTesterClient;
						}
					}
				}
			}
			return null;
		}

		private void WebClientOnDownloadProgressChanged(object a_Sender, DownloadProgressChangedEventArgs a_DownloadProgressChangedEventArgs)
		{
			var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
			// Events arriving after Stop or from an unknown client are dropped, so bytes from a
			// cancelled run do not enter the next run's total.
			if (!_TestRuns || l_SpeedTesterClient == null)
			{
				AppBase.DevLogWarning("FindSpeedTesterClient returned null!");
				return;
			}

			// A client counts as finished once all expected bytes have arrived or progress reports
			// 100 percent.
			if (a_DownloadProgressChangedEventArgs.BytesReceived == a_DownloadProgressChangedEventArgs.TotalBytesToReceive || a_DownloadProgressChangedEventArgs.ProgressPercentage == 100)
			{
				l_SpeedTesterClient.Running = false;
				AppBase.DevLog("DownloadProgress: " + a_DownloadProgressChangedEventArgs.BytesReceived + "/" + a_DownloadProgressChangedEventArgs.TotalBytesToReceive + " " + a_DownloadProgressChangedEventArgs.ProgressPercentage);
				AppBase.DevLogWarning("Test Client DL complete. URL: " + l_SpeedTesterClient.Url);
			}

			// Progress is reported cumulatively, so the increment is the difference from the
			// previous report: 4000 bytes now after 1000 before adds 3000 to the total.
			var l_BytesReceived = a_DownloadProgressChangedEventArgs.BytesReceived - l_SpeedTesterClient.BytesTransferred;
			l_SpeedTesterClient.BytesTransferred = a_DownloadProgressChangedEventArgs.BytesReceived;

			long l_TotalBytesTransferred;
			lock (_TotalBytesTransferredLock)
			{
				_TotalBytesTransferred += l_BytesReceived;
				l_TotalBytesTransferred = _TotalBytesTransferred;
			}

			CalculateSpeedCallback(l_TotalBytesTransferred, _Stopwatch.ElapsedMilliseconds);
		}

		private void CalculateSpeedCallback(long a_TotalBytesTransferred, long a_ElapsedMilliseconds)
		{
			// Computes the average rate since Start: 5,000,000 total bytes after 2500 ms gives
			// 5,000,000 / 2.5 = 2,000,000 bytes per second.
			double l_Seconds = a_ElapsedMilliseconds / 1000.0;
			double bytesPerSecond = (a_TotalBytesTransferred / l_Seconds);

			var l_OnDownloadSpeedReport = OnDownloadSpeedReport;
			if (l_OnDownloadSpeedReport != null)
			{
				l_OnDownloadSpeedReport(bytesPerSecond);
			}
		}

		/// <summary>
		/// Runs when a read finishes, fails or is cancelled; it marks the client done, logs any
		/// failure in detail, and ends the whole test once no client is left running.
		/// </summary>
		private void WebClientOnOpenReadCompleted(object a_Sender, OpenReadCompletedEventArgs a_OpenReadCompletedEventArgs)
		{
			var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
			if (l_SpeedTesterClient == null)
			{
				AppBase.DevLogWarning("FindSpeedTesterClient returned null!");
				return;
			}
			l_SpeedTesterClient.Running = false;

			if (a_OpenReadCompletedEventArgs.Cancelled)
			{
				AppBase.DevLogWarning("OpenReadCompleted Cancelled!");
				AppBase.DevLogWarning(l_SpeedTesterClient.Url);
			}
			if (a_OpenReadCompletedEventArgs.Error != null)
			{
				AppBase.DevLogError("OpenReadCompleted Error: " + a_OpenReadCompletedEventArgs.Error.Message);
				var l_WebException = a_OpenReadCompletedEventArgs.Error as WebException;
				if (l_WebException != null)
				{
					AppBase.DevLogError("WebException: " + l_WebException.Status + "; " + l_WebException.Message);
					var l_HttpWebResponse = l_WebException.Response as HttpWebResponse;
					if (l_HttpWebResponse != null)
					{
						AppBase.DevLogError(l_HttpWebResponse.StatusCode + " " + l_HttpWebResponse.StatusDescription);
						var l_Stream = l_HttpWebResponse.GetResponseStream();
						if (l_Stream != null)
						{
							AppBase.DevLogError(l_Stream.ToStringUtf8());
						}
						else
						{
							AppBase.DevLogError("No Response Stream.");
						}
						// Only these status codes raise OnDownloadUrlFailed with URL, code and
						// description; any other HTTP error is only logged.
						switch (l_HttpWebResponse.StatusCode)
						{
							case HttpStatusCode.NoContent:
							case HttpStatusCode.Ambiguous:
							case HttpStatusCode.Moved:
							case HttpStatusCode.Found:
							case HttpStatusCode.Unauthorized:
							case HttpStatusCode.Forbidden:
							case HttpStatusCode.NotFound:
							case HttpStatusCode.MethodNotAllowed:
							case HttpStatusCode.NotAcceptable:
							case HttpStatusCode.Gone:
							case HttpStatusCode.NotImplemented:
								var l_WebClient = a_Sender as WebClient;
								if (l_WebClient != null)
								{
									AppBase.DevLogError(l_SpeedTesterClient.Url);
									var l_OnDownloadUrlFailed = OnDownloadUrlFailed;
									if (l_OnDownloadUrlFailed != null)
									{
										l_OnDownloadUrlFailed(l_SpeedTesterClient.Url, l_HttpWebResponse.StatusCode, l_HttpWebResponse.StatusDescription);
									}
								}
								break;
						}

					}
					else
					{
						AppBase.DevLogError("No Web Response!");
					}
				}
				else
				{
					AppBase.DevLogError("No WebException!");
				}

			}


			bool l_TestClientsStillRunning;
			lock (_SpeedTesterClientListLock)
			{
				if (_SpeedTesterClientList != null)
				{
					// A null list means Stop already ran, which counts as nothing running.
					l_TestClientsStillRunning = _SpeedTesterClientList.Any(c => c.Running);
				}
				else
				{
					l_TestClientsStillRunning = false;
				}
			}

			if (!l_TestClientsStillRunning)
			{
				AppBase.DevLogWarning("Stopped, because of no more running speed test clients!");
				Stop();
			}

		}

		/// <summary>
		/// Clears the run flag, cancels every client, drops the list and stopwatch and zeroes the
		/// total; the stopped event fires only when a list existed, so a second call in a row only
		/// clears the flag.
		/// </summary>
		public void Stop()
		{
			_TestRuns = false;
			if (_SpeedTesterClientList != null)
			{
				lock (_SpeedTesterClientListLock)
				{
					foreach (SpeedTesterClient speedTesterClient in _SpeedTesterClientList)
					{
						speedTesterClient.WebClient.CancelAsync();
					}
				}
				_SpeedTesterClientList = null;
				_Stopwatch = null;
				_TotalBytesTransferred = 0;

				var l_OnDownloadSpeedTestStopped = OnDownloadSpeedTestStopped;
				if (l_OnDownloadSpeedTestStopped != null)
				{
					l_OnDownloadSpeedTestStopped();
				}
			}
		}
	}
}
