/*
 * Measures upload throughput by repeatedly posting a fixed text payload to each configured URL and
 * reporting the total bytes sent per elapsed second. Start builds the payload, creates one client
 * per URL and queues their first uploads on the thread pool with staggered delays. Each successful
 * upload immediately starts a fresh client to the same URL, so uploads keep going until Stop
 * clears the run flags. A progress event counts a block once it has been fully sent, adds it to a
 * shared total and reports the rate through OnDownloadSpeedReport, skipping the very first block.
 * Stop cancels the current clients, resets state and raises OnDownloadSpeedTestStopped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;
using Common.App.Base;

namespace NetCheck.Network
{
	public class UploadSpeedTester
	{
		/// <summary>
		/// The WebClient in this record is replaced each time an upload to its URL completes, so a
		/// lookup by sender only matches the current client.
		/// </summary>
		private class SpeedTesterClient
		{
			public WebClient WebClient;
			public long BytesTransferred;
			public string Url;
		}

		private const string c_Referer = "http://www.google.com";

		private List<SpeedTesterClient> _SpeedTesterClientList;

		public event DownloadSpeedReport OnDownloadSpeedReport;
		public event DownloadSpeedTestStopped OnDownloadSpeedTestStopped;
		public event DownloadUrlFailed OnDownloadUrlFailed;

		private List<string> _Urls;
		private Stopwatch _Stopwatch;
		private long _TotalBytesTransferred;
		/// <summary>
		/// Holds the random bytes of the requested block size; the uploaded text is derived from
		/// them.
		/// </summary>
		private byte[] _RandomUploadBlock;
		private string _RandomUploadString;
		/// <summary>
		/// Both this flag and _TestRuns must be set for a finished upload to start the next one;
		/// Stop clears both.
		/// </summary>
		private bool _KeepTestRunning;
		/// <summary>
		/// Stays true until the first full block is counted, so that block's bytes enter the total
		/// without a report.
		/// </summary>
		private bool _IsFirstValue;
		private bool _TestRuns;

		public void SetUrls(IEnumerable<string> a_Urls)
		{
			_Urls = new List<string>(a_Urls);
		}

		/// <summary>
		/// The default block size is 262144 bytes; Stop runs first, so a restart cancels the
		/// previous run and raises its stopped event.
		/// </summary>
		public void Start(int a_BlockSize = 262144)
		{
			Stop();

			_KeepTestRunning = true;
			_IsFirstValue = true;

			_RandomUploadBlock = CreateRandomBytes(a_BlockSize);
			// Base64 text is longer than its input, so cutting it to the block length gives a
			// payload of exactly a_BlockSize characters: 262144 bytes encode to 349528 characters,
			// and the first 262144 are kept.
			_RandomUploadString = Convert.ToBase64String(_RandomUploadBlock).Substring(0, _RandomUploadBlock.Length);

			if (_Urls == null || _Urls.Count == 0)
			{
				throw new Exception("Please call SetUrls first!");
			}

			_SpeedTesterClientList = new List<SpeedTesterClient>();
			for (int i = 0; i < _Urls.Count; i++)
			{
				string l_Url = _Urls[i];
				var l_SpeedTesterClient = new SpeedTesterClient { Url = l_Url };

				var l_WebClient = CreateUploadWebClient(l_Url);
				// Copying the loop index gives each queued lambda its own value; client i waits i
				// seconds before its first upload, so three URLs start at 0, 1 and 2 seconds.
				var l_Factor = i;
				ThreadPool.QueueUserWorkItem(o =>
					{
						Thread.Sleep(l_Factor * 1000);
						var l_Uri = new Uri(l_Url + "?nc=" + DateTime.Now.Ticks);
						l_WebClient.UploadStringAsync(l_Uri, "POST", _RandomUploadString);
					});
				l_SpeedTesterClient.WebClient = l_WebClient;

				_SpeedTesterClientList.Add(l_SpeedTesterClient);
			}

			// The stopwatch starts immediately while later clients are still in their delay, so
			// elapsed time includes those waits.
			_Stopwatch = new Stopwatch();
			_Stopwatch.Start();

			_TestRuns = true;
		}

		/// <summary>
		/// Builds a client for one URL with the shared referer header and the upload handlers
		/// attached; it is used both for the first upload and for each repeat.
		/// </summary>
		private WebClient CreateUploadWebClient(string a_Url)
		{
			var l_WebClient = new WebClient() { BaseAddress = a_Url, AllowReadStreamBuffering = true };
			l_WebClient.Headers[HttpRequestHeader.Referer] = c_Referer;
			l_WebClient.OpenWriteCompleted += WebClientOnOpenWriteCompleted;
			l_WebClient.WriteStreamClosed += WebClientOnWriteStreamClosed;
			l_WebClient.UploadProgressChanged += WebClientOnUploadProgressChanged;
			l_WebClient.UploadStringCompleted += WebClientOnUploadStringCompleted;
			return l_WebClient;
		}

		private void WebClientOnUploadStringCompleted(object a_Sender, UploadStringCompletedEventArgs a_UploadStringCompletedEventArgs)
		{
			// A failed upload that was not cancelled is reported; without an HTTP response, the
			// status is default(HttpStatusCode), which is 0, and the description is the exception
			// message. No replacement client is started, so that URL's loop ends.
			if (a_UploadStringCompletedEventArgs.Error != null)
			{
				if (!a_UploadStringCompletedEventArgs.Cancelled)
				{
					var l_FailedClient = FindSpeedTesterClient(a_Sender);
					var l_OnDownloadUrlFailed = OnDownloadUrlFailed;
					if (l_FailedClient != null && l_OnDownloadUrlFailed != null)
					{
						var l_WebException = a_UploadStringCompletedEventArgs.Error as WebException;
						var l_HttpWebResponse = l_WebException != null ? l_WebException.Response as HttpWebResponse : null;
						if (l_HttpWebResponse != null)
						{
							l_OnDownloadUrlFailed(l_FailedClient.Url, l_HttpWebResponse.StatusCode, l_HttpWebResponse.StatusDescription);
						}
						else
						{
							l_OnDownloadUrlFailed(l_FailedClient.Url, default(HttpStatusCode), a_UploadStringCompletedEventArgs.Error.Message);
						}
					}
				}
				return;
			}

			// Each successfully finished upload starts a new client to the same URL, which keeps
			// the upload loop running until Stop clears these flags.
			if (_KeepTestRunning && _TestRuns)
			{
				var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
				if (l_SpeedTesterClient != null)
				{
					var l_WebClient = CreateUploadWebClient(l_SpeedTesterClient.Url);
					// Once the record points at the new client, later events from the finished
					// client no longer match any record.
					l_SpeedTesterClient.WebClient = l_WebClient;
					var l_Uri = new Uri(l_SpeedTesterClient.Url + "?nc=" + DateTime.Now.Ticks);
					l_WebClient.UploadStringAsync(l_Uri, "POST", _RandomUploadString);
				}
			}
		}

		private void WebClientOnUploadProgressChanged(object a_Sender, UploadProgressChangedEventArgs a_UploadProgressChangedEventArgs)
		{
			// Only upload-side progress counts; events after Stop, or once response bytes are
			// arriving, are ignored.
			if (!_TestRuns || a_UploadProgressChangedEventArgs.BytesReceived != 0)
			{
				return;
			}
			
			// Only the event where the whole payload has been sent counts, so each upload adds its
			// full length once, 262144 bytes with the default size.
			if (a_UploadProgressChangedEventArgs.BytesSent == _RandomUploadString.Length)
			{
				var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
				if (l_SpeedTesterClient == null)
				{
					return;
				}

				var l_BytesSent = a_UploadProgressChangedEventArgs.BytesSent;
				l_SpeedTesterClient.BytesTransferred = a_UploadProgressChangedEventArgs.BytesSent;

				long l_TotalBytesTransferred;
				lock (_TotalBytesTransferredLock)
				{
					_TotalBytesTransferred += l_BytesSent;
					l_TotalBytesTransferred = _TotalBytesTransferred;
				}

				// The first completed block enters the total without a report; later reports
				// divide that total, including it, by the time since Start.
				if (_IsFirstValue)
				{
					_IsFirstValue = false;
					return;
				}

				CalculateSpeedCallback(l_TotalBytesTransferred, _Stopwatch.ElapsedMilliseconds);
			}
		}

		private void WebClientOnWriteStreamClosed(object a_Sender, WriteStreamClosedEventArgs a_WriteStreamClosedEventArgs)
		{
		}

		private void WebClientOnOpenWriteCompleted(object a_Sender, OpenWriteCompletedEventArgs a_OpenWriteCompletedEventArgs)
		{
			if (!a_OpenWriteCompletedEventArgs.Cancelled && a_OpenWriteCompletedEventArgs.Result != null)
			{
				a_OpenWriteCompletedEventArgs.Result.Write(_RandomUploadBlock, 0, _RandomUploadBlock.Length);
				a_OpenWriteCompletedEventArgs.Result.Close();
			}
		}

		/// <summary>
		/// Looks up the record by reference; returns null for a sender that is not a WebClient,
		/// after Stop, or for a client that has already been replaced.
		/// </summary>
		private SpeedTesterClient FindSpeedTesterClient(object a_Object)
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
			return null;
		}

		private void WebClientOnDownloadProgressChanged(object a_Sender, DownloadProgressChangedEventArgs a_DownloadProgressChangedEventArgs)
		{
			var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
			if (l_SpeedTesterClient == null)
			{
				return;
			}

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
		
		/// <summary>
		/// Averages the same way as the download tester: 786432 bytes after 3000 ms gives 786432 /
		/// 3 = 262144 bytes per second.
		/// </summary>
		private void CalculateSpeedCallback(long a_TotalBytesTransferred, long a_ElapsedMilliseconds)
		{
			double l_Seconds = a_ElapsedMilliseconds / 1000.0;
			double bytesPerSecond = (a_TotalBytesTransferred / l_Seconds);

			var l_OnDownloadSpeedReport = OnDownloadSpeedReport;
			if (l_OnDownloadSpeedReport != null)
			{
				l_OnDownloadSpeedReport(bytesPerSecond);
			}
		}
		
		private void WebClientOnOpenReadCompleted(object a_Sender, OpenReadCompletedEventArgs a_OpenReadCompletedEventArgs)
		{
			if (a_OpenReadCompletedEventArgs.Error != null)
			{
				var l_WebException = a_OpenReadCompletedEventArgs.Error as WebException;
				if (l_WebException != null)
				{
					var l_HttpWebResponse = l_WebException.Response as HttpWebResponse;
					if (l_HttpWebResponse != null)
					{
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
									var l_SpeedTesterClient = FindSpeedTesterClient(a_Sender);
									if (l_SpeedTesterClient != null)
									{
										var l_OnDownloadUrlFailed = OnDownloadUrlFailed;
										if (l_OnDownloadUrlFailed != null)
										{
											l_OnDownloadUrlFailed(l_SpeedTesterClient.Url, l_HttpWebResponse.StatusCode, l_HttpWebResponse.StatusDescription);
										}
									}
								}
								break;
						}

					}
				}
			}
			else
			{
				Stop();
			}
		}

		/// <summary>
		/// Clearing both flags first keeps completed uploads from starting replacements; the cancel
		/// loop then reaches each record's current client. The stopped event fires only if a list
		/// existed.
		/// </summary>
		public void Stop()
		{
			_TestRuns = false;
			_KeepTestRunning = false;
			if (_SpeedTesterClientList != null)
			{
				foreach (SpeedTesterClient speedTesterClient in _SpeedTesterClientList)
				{
					speedTesterClient.WebClient.CancelAsync();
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

		/// <summary>
		/// Seeds from the low 32 bits of the current tick count, so the payload varies between
		/// runs; the cast to int can produce a negative seed, which Random accepts.
		/// </summary>
		private byte[] CreateRandomBytes(int a_Size)
		{
			var l_Seed = (int)(DateTime.Now.Ticks & 0xFFFFFFFFL);
			var l_Random = new Random(l_Seed);

			var l_Randomarray = new byte[a_Size];
			l_Random.NextBytes(l_Randomarray);
			return l_Randomarray;
		}

		/// <summary>
		/// Guards _TotalBytesTransferred, which progress events from several clients update.
		/// </summary>
		private object _TotalBytesTransferredLock = new object();

	}
}
