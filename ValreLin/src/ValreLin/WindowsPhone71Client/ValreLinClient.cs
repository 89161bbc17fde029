/*
 * Collects device, usage, network and pending-work data into a call request, then compresses and
 * encrypts it and posts it to a remote service. It can also capture a screenshot, request an ad
 * banner and record unhandled exceptions. ServiceRequest stores the RequestSettings and starts a
 * network check; the check's result decides whether the request goes over a direct HTTP post or is
 * queued as a background upload. SendEmail, GetAppData and the exception hook each park their data
 * in instance fields and re-run the same request path, so ServiceRequest must be called first.
 * Response results come back through the class's events, some raised on the UI dispatcher and some
 * raised directly from the completion handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Xml.Serialization;

using ValreLin.MessageObjects;
using ValreLin.WindowsPhone71Client.Internal;

using Framework;
using Framework.Extension;
using Framework.Internet;
using Framework.Wp;
using Framework.Wp.Net;

using Microsoft.Phone.BackgroundTransfer;
using Microsoft.Phone.Info;
using Microsoft.Phone.Marketplace;

using MobileSubType = ValreLin.MessageObjects.MobileSubType;

namespace ValreLin.WindowsPhone71Client
{
  public class ValreLinClient
  {
    /// <summary>
    /// Context tag passed to every Lib.Log call made by this class.
    /// </summary>
    private const string LogContext = "AS365";

    private const string PrefixQualifier = "AS365_";
    /// <summary>
    /// Settings key for the space-separated list of commit tickets collected by CommitAppSetting;
    /// the list is sent with each request and emptied after a successful response that has a body.
    /// </summary>
    private const string AppSettingCommitTickets = PrefixQualifier + "AppSettingCommitTickets";

    /// <summary>
    /// Background transfer uploads are read from isolated storage under shared/transfers, so queued
    /// request files are written beneath this folder.
    /// </summary>
    private const string c_BackgroundTransferRoot = "shared/transfers/";
    /// <summary>
    /// Prefix of queued upload file names; SendData appends the current tick count so each queued
    /// request gets its own file.
    /// </summary>
    private const string c_AppService365File = "AppService365_File_";

    /// <summary>
    /// Tag set on every background transfer this class creates, so ManageOldBackgroundTransfers
    /// removes only its own completed transfers.
    /// </summary>
    private const string c_AppService365Tag = "AppService365Transfer";

    /// <summary>
    /// Primary service base address, read through AppSettingsBase.GetOrSetDefault with a built-in
    /// default; "ClientCall" and "OwnAd" are appended to it.
    /// </summary>
    private static string ServiceAdress { get { return AppSettingsBase.GetOrSetDefault<string>("ServiceAdress", "http://s1.cloudcall.example/", default(VersionDependency)); } }
    /// <summary>
    /// Secondary base address, handed to HttpClient as the fallback for both the call and ad banner
    /// requests.
    /// </summary>
    private static string ServiceAdressFallback { get { return AppSettingsBase.GetOrSetDefault<string>("ServiceAdressFallback", "http://s2.cloudcall.example/", default(VersionDependency)); } }
    /// <summary>
    /// Set once when the type is initialized; InitializationTime measures from this moment.
    /// </summary>
    private static readonly DateTime s_InstanceStartTime = DateTime.Now;

    /// <summary>
    /// Shared usage tracker; it supplies first-start information and raises the UnhandledException
    /// event that every client instance subscribes to in ConstructClient.
    /// </summary>
    private static readonly Internal.AppUsageTracker s_UsageTimeTracker =
      new Internal.AppUsageTracker();

    public event IpAddressInfo IpAddressInfo;

    public event PromoteVersionUpdate PromoteVersionUpdate;

    public event TrialExpirationInfo TrialExpirationInfo;

    public event AppSettingUpdate AppSettingUpdate;

    public event EmailSent EmailSent;

    public event CallQueued CallQueued;

    public event CallOnlineSuccess CallOnlineSuccess;

    public event OwnAdReceived OwnAdReceived;

    public event OfflineOrAs365NotAvailable OfflineOrAs365NotAvailable;

    public event GlobalAppDataReceived GlobalAppDataReceived;

    /// <summary>
    /// When false, OnUnhandledException records nothing, so no exception log is attached to later
    /// requests.
    /// </summary>
    private bool _LogExceptions = true;

    /// <summary>
    /// Percentage used in ServiceRequestWithNetworkSource to scale the reported 480x800 base
    /// resolution; values of 100 or less leave it unscaled.
    /// </summary>
    private int _UiScaleFactor = 100;

    /// <summary>
    /// Uses a scale factor of 100, which reports the unscaled 480x800 resolution.
    /// </summary>
    public ValreLinClient()
    {
      ConstructClient(100);
    }

    /// <summary>
    /// Scale factors above 100 enlarge the reported resolution; for example, 150 reports 720x1200.
    /// </summary>
    public ValreLinClient(int uiScaleFactor)
    {
      ConstructClient(uiScaleFactor);
    }

    /// <summary>
    /// True once ServiceRequestInternal has stored request settings. Because ServiceRequest may
    /// defer that step to the dispatcher, this can still read false right after ServiceRequest
    /// returns.
    /// </summary>
    public bool FirstRequestDone
    {
      get
      {
        return _clientRequest != null;
      }
    }

    public bool LogExceptions
    {
      get
      {
        return _LogExceptions;
      }
      set
      {
        _LogExceptions = value;
      }
    }

    public bool IsFirstLaunch
    {
      get
      {
        return s_UsageTimeTracker.IsFirstStart;
      }
    }

    public int LaunchCount
    {
      get
      {
        return AppUsageTracker.LaunchCount;
      }
    }

    public int ActivateCount
    {
      get
      {
        return AppUsageTracker.ActivateCount;
      }
    }

    public DateTime FirstLaunchTime
    {
      get
      {
        // Falls back to the current time when the tracker has no stored first start, so the value
        // sent as FirstStartTimeUtc is never empty.
        return AppUsageTracker.FirstStartTime == null
                 ? DateTime.Now
                 : AppUsageTracker.FirstStartTime.Value;
      }
    }

    public TimeSpan TotalActiveTime
    {
      get
      {
        return AppUsageTracker.TotalActiveTime;
      }
    }

    public TimeSpan SessionActiveTime
    {
      get
      {
        return AppUsageTracker.SessionActiveTime;
      }
    }

    /// <summary>
    /// Before any request this is the time elapsed since the type was initialized. Afterwards it is
    /// the span from type initialization to the most recent request, because s_ServiceCallTime is
    /// overwritten on every request.
    /// </summary>
    public TimeSpan InitializationTime
    {
      get
      {
        if (s_ServiceCallTime == null)
          return DateTime.Now - s_InstanceStartTime;
        return s_ServiceCallTime.Value - s_InstanceStartTime;
      }
    }

    /// <summary>
    /// Backed by a static field, so it turns true for every instance after any instance gets a
    /// successful response, and it never resets.
    /// </summary>
    public bool As365Registered
    {
      get
      {
        return _As365Registered;
      }
    }

    /// <summary>
    /// Public entry point; it must run before SendEmail or GetAppData, which throw if no settings
    /// have been stored yet.
    /// </summary>
    public void ServiceRequest(RequestSettings requestSettings)
    {
      // AppKey, AccountKey and AppVersion are all required; a null or empty value throws before
      // anything is logged or sent.
      requestSettings.AppKey.ThrowExceptionIfNullOrEmpty("Please provide App Key!");
      requestSettings.AccountKey.ThrowExceptionIfNullOrEmpty("Please provide Account Key!");
      requestSettings.AppVersion.ThrowExceptionIfNullOrEmpty("Please provide App Version Key!");

      Lib.Log(
        LogContext,
        "Appservice 365 ServiceRequest für App Key '" + requestSettings.AppKey +
        "'. Use Background: " + requestSettings.DoNotUseBackgroundTransferIfOffline);

      // The rest of the request path touches UI-bound APIs, so it runs inline on the UI thread and
      // is posted to the dispatcher from any other thread.
      if (Deployment.Current.Dispatcher.CheckAccess())
      {
        ServiceRequestInternal(requestSettings);
      }
      else
      {
        Deployment.Current.Dispatcher.BeginInvoke(
          () => ServiceRequestInternal(requestSettings));
      }
    }

    /// <summary>
    /// Returns false without sending when an earlier email is still pending; the callback fires
    /// only if the response arrives through the direct HTTP path.
    /// </summary>
    public bool SendEmail(EmailSendRequest a_EmailSendRequest, EmailSent emailSentCallback = null)
    {
      Lib.Log(LogContext, "EmailSendRequest:" + a_EmailSendRequest.Subject);

      return SendEmailInternal(a_EmailSendRequest, emailSentCallback);
    }

    /// <summary>
    /// The callback is called with the server's AppDataFromKey value only when a direct HTTP
    /// response carries a non-empty one.
    /// </summary>
    public void GetAppData(string a_Key, AppDataReceived a_AppDataReceivedCallback)
    {
      Lib.Log(LogContext, "GetAppData:" + a_Key);

      GetAppDataInternal(a_Key, a_AppDataReceivedCallback);
    }

    /// <summary>
    /// Captures the current screen as a JPEG at quality 95 and sends it as the only attachment of
    /// an otherwise copied email request.
    /// </summary>
    public bool TakeScreenshotAndSendByEmail(
      ScreenshotEmailSendRequest a_ScreenshotEmailSendRequest,
      string a_ScreenshotFileName = "screenshot.jpg", EmailSent emailSentCallback = null)
    {
      Lib.Log(
        LogContext, "TakeScreenshotAndSendByEmail:" + a_ScreenshotEmailSendRequest.Subject);

      var l_Jpg = Screenshot(95);

      // A failed capture returns false and sends nothing.
      if (l_Jpg != null)
      {
        var l_EmailSendRequest = new EmailSendRequest
                                   {
                                     ServiceName = a_ScreenshotEmailSendRequest.ServiceName,
                                     Subject = a_ScreenshotEmailSendRequest.Subject,
                                     Body = a_ScreenshotEmailSendRequest.Body,
                                     ToEmails = a_ScreenshotEmailSendRequest.ToEmails,
                                     CcEmails = a_ScreenshotEmailSendRequest.CcEmails,
                                     BccEmails = a_ScreenshotEmailSendRequest.BccEmails
                                   };

        l_EmailSendRequest.Attachments = new List<EmailSendAttachment>
                                           {
                                             new EmailSendAttachment
                                               {
                                                 FileData = l_Jpg,
                                                 FileName = a_ScreenshotFileName
                                               }
                                           };

        return SendEmailInternal(l_EmailSendRequest, emailSentCallback);
      }
      return false;
    }

    /// <summary>
    /// Renders the application's root visual into a bitmap and returns JPEG bytes. It returns null
    /// when the root visual is not a FrameworkElement or when rendering or encoding throws.
    /// </summary>
    public byte[] Screenshot(int quality = 95)
    {
      var l_RootVisual = Application.Current.RootVisual;

      try
      {
        if (l_RootVisual is FrameworkElement)
        {
          var l_Element = l_RootVisual;
          // Both the bitmap constructor and Render take an identity translate, so the visual is
          // captured at its own origin and size.
          var l_WriteableBitmap = new WriteableBitmap(l_Element, new TranslateTransform());
          l_WriteableBitmap.Render(l_Element, new TranslateTransform());

          return EncodeToJpeg(l_WriteableBitmap, quality);
        }
      }
      catch (Exception) { }

      return null;
    }

    /// <summary>
    /// Appends a ticket to the stored list with a single space as separator; for example, adding
    /// "a" and then "b" stores "a b". The list is sent with the next request.
    /// </summary>
    public void CommitAppSetting(string a_CommitTicket)
    {
      var l_Current = AppSettingsBase.GetOrSetDefault(AppSettingCommitTickets, string.Empty);
      if (l_Current.Length > 0)
        l_Current += " ";
      l_Current += a_CommitTicket;
      AppSettingsBase.Set(AppSettingCommitTickets, l_Current);
    }

    /// <summary>
    /// Starts a GET for an ad banner; the result arrives through the OwnAdReceived event.
    /// </summary>
    public void RequestOwnAdBanner(string collectionKey, string thisAppKey)
    {
      RequestOwnAdBannerInternal(collectionKey, thisAppKey);
    }

    /// <summary>
    /// Shared by both constructors. Because the tracker is static, every constructed instance adds
    /// its own UnhandledException handler.
    /// </summary>
    private void ConstructClient(int a_UiScaleFactor)
    {
      _UiScaleFactor = a_UiScaleFactor;

      s_UsageTimeTracker.UnhandledException += OnUnhandledException;
    }

    /// <summary>
    /// Removes finished background uploads, stores the settings for later reuse by email, app data
    /// and exception requests, then starts a one-shot network check. The request itself is built in
    /// the check's completion handler.
    /// </summary>
    private void ServiceRequestInternal(RequestSettings clientRequest)
    {
      ManageOldBackgroundTransfers();

      _clientRequest = clientRequest;

      var l_NetInfo = new NicInfo();
      l_NetInfo.OnNetCheckComplete += NicInfoOnOnNetCheckComplete;
      l_NetInfo.StartCheckOnce();

      Lib.Log(LogContext, "Checking Network connection.");
    }

    /// <summary>
    /// Turns the network check result into a NetworkInfo and always continues with
    /// ServiceRequestWithNetworkSource. When offline, the Unknown source later forces the
    /// background transfer path.
    /// </summary>
    private void NicInfoOnOnNetCheckComplete(
      bool a_Connected, bool a_DnsAvail, TimeSpan? a_DnsSpeed, NicInfo a_NicInfo)
    {
      Lib.Log(LogContext, "NicInfoOnOnNetCheckComplete - Connected: " + a_Connected);

      if (a_Connected && a_DnsAvail)
      {
        var l_NetworkInfo = new MessageObjects.NetworkInfo
                              {
                                MobileInterfaceDescription =
                                  a_NicInfo.CurrentNicConfig.MobileInterfaceDescription,
                                MobileInterfaceName =
                                  a_NicInfo.CurrentNicConfig.MobileInterfaceName,
                                MobileOperator = a_NicInfo.CurrentNicConfig.MobileOperator,
                                MobileBandwidthInKiloBit =
                                  a_NicInfo.CurrentNicConfig.MobileBandwidthInKiloBit,
                                WifiBandwidthInKiloBit =
                                  a_NicInfo.CurrentNicConfig.WirelessBandwidthInKiloBit,
                                WifiName = a_NicInfo.CurrentNicConfig.WirelessInterfaceName
                              };

        // The framework's mobile subtype is converted by name, case-insensitively, so the message
        // enum must contain a member of the same name or Enum.Parse throws.
        String mobileSubTypeStr = a_NicInfo.CurrentNicConfig.MobileSubType.ToString();
        l_NetworkInfo.MobileSubType =
          (MobileSubType)Enum.Parse(typeof(MobileSubType), mobileSubTypeStr, true);

        // Wireless maps to Wifi, Ethernet to Usb, and mobile connections to G2, G3 or G4 by
        // technology. A mobile technology outside those three leaves InternetSource at its
        // default.
        switch (a_NicInfo.CurrentNicConfig.InternetSource)
        {
          case Framework.Wp.Net.NicType.Unknown:
            l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.Unknown;
            break;
          case Framework.Wp.Net.NicType.Wireless:
            l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.Wifi;
            break;
          case Framework.Wp.Net.NicType.Ethernet:
            l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.Usb;
            break;
          case Framework.Wp.Net.NicType.Mobile:
            l_NetworkInfo.MobileBandwidthInKiloBit =
              (l_NetworkInfo.MobileBandwidthInKiloBit);
            switch (a_NicInfo.CurrentNicConfig.MobileTechnology)
            {
              case MobileTechnology.Mobile_2G:
                l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.G2;
                break;
              case MobileTechnology.Mobile_3G:
                l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.G3;
                break;
              case MobileTechnology.Mobile_4G:
                l_NetworkInfo.InternetSource = MessageObjects.InternetConnectionType.G4;
                break;
            }
            break;
        }
        ServiceRequestWithNetworkSource(l_NetworkInfo);
      }
      else
      {
        ServiceRequestWithNetworkSource(
          new MessageObjects.NetworkInfo
            {
              InternetSource = MessageObjects.InternetConnectionType.Unknown
            });

        Lib.Log(LogContext, "Offline Mode!");

        // Passes false here, for no network. The HTTP failure path passes true.
        if (OfflineOrAs365NotAvailable != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(
            () => OfflineOrAs365NotAvailable(false));
        }
      }
    }

    /// <summary>
    /// Builds the full CallRequest, serializes and gzips it, encrypts it and hands the bytes to
    /// SendData. It reads _clientRequest, so it relies on ServiceRequestInternal having stored
    /// settings first.
    /// </summary>
    private void ServiceRequestWithNetworkSource(MessageObjects.NetworkInfo a_NetworkInfo)
    {
      var l_Request = _clientRequest;

      // Stored statically so the response handler can compute trial expiry after the asynchronous
      // call completes.
      s_TrialTimeSpan = l_Request.TrialTimeSpan;

      // The response key must exist before the request is built, because it is sent as
      // ResponseEncryptionKey and HttpClientOnDownloadCompleted decrypts the reply with the same
      // static key.
      CreateResponseKey();
      s_ServiceCallTime = DateTime.Now;

      var l_LowMemoryDevice = LowMemoryDevice();

      var l_ResolutionWidth = 480;
      var l_ResolutionHeight = 800;
      // Integer scaling; a factor of 160 gives 480*160/100 = 768 and 800*160/100 = 1280.
      if (_UiScaleFactor > 100)
      {
        l_ResolutionWidth = l_ResolutionWidth * _UiScaleFactor / 100;
        l_ResolutionHeight = l_ResolutionHeight * _UiScaleFactor / 100;
      }

      var l_RequestCallData = new CallRequest
                                {
                                  FirstStartTimeUtc = FirstLaunchTime.ToUniversalTime(),
                                  AccountKey = l_Request.AccountKey,
                                  AppKey = l_Request.AppKey,
                                  AppVersion = l_Request.AppVersion,
                                  Culture = Thread.CurrentThread.CurrentCulture.Name,
                                  Language = Thread.CurrentThread.CurrentUICulture.Name,
                                  IsTrial = IsTrial(l_Request.SimulateTrial),
                                  Platform = Platform.WindowsPhone,
                                  FirstStart = IsFirstLaunch,
                                  InitializationTime = InitializationTime,
                                  UsageTime = AppUsageTracker.TotalActiveTime,
                                  LaunchCount = AppUsageTracker.LaunchCount,
                                  ActivateCount = AppUsageTracker.ActivateCount,
                                  LocalDateTimeUtc = DateTime.UtcNow,
                                  DeviceUniqueId = PhoneInfo.GetDeviceUniqueId(),
                                  UserUniqueId = PhoneInfo.GetUserId(),
                                  ResponseEncryptionKey = s_ResponseKey,
                                  AppSettingCommits =
                                    AppSettingsBase.GetOrSetDefault(
                                      AppSettingCommitTickets, string.Empty),
                                  ResolutionWidth = l_ResolutionWidth,
                                  ResolutionHeight = l_ResolutionHeight,
                                  GetTimeTrialFirstInstallDate =
                                    IsTrial(l_Request.SimulateTrial),
                                  PlatformInfo =
                                    new MessageObjects.PlatformInfo
                                      {
                                        OsVersion = Environment.OSVersion.Version.ToString(),
                                        RuntimeVersion = Environment.Version.ToString()
                                      },
                                  AppContext =
                                    new MessageObjects.AppContext
                                      {
                                        ApplicationCurrentMemoryUsageMb =
                                          DeviceStatus.ApplicationCurrentMemoryUsage.
                                          ToMb(),
                                        ApplicationMemoryUsageLimitMb =
                                          DeviceStatus.ApplicationMemoryUsageLimit.
                                          ToMb(),
                                        ApplicationPeakMemoryUsageMb =
                                          DeviceStatus.ApplicationPeakMemoryUsage.
                                          ToMb(),
                                        SessionGuid = AppUsageTracker.SessionGuid
                                      },
                                  NetworkInfo = a_NetworkInfo,
                                  OwnIpReverseDnsLookup = l_Request.OwnIpDnsLookup
                                };

      // Guards against a null NetworkInfo passed by a caller, so the request always carries a
      // source.
      if (l_RequestCallData.NetworkInfo == null)
      {
        l_RequestCallData.NetworkInfo =
          new MessageObjects.NetworkInfo
            {
              InternetSource = MessageObjects.InternetConnectionType.Unknown
            };
      }

      var l_DeviceInfo =
        new MessageObjects.DeviceInfo
          {
            DeviceFirmwareVersion = DeviceStatus.DeviceFirmwareVersion,
            DeviceHardwareVersion = DeviceStatus.DeviceHardwareVersion,
            DeviceManufacturer = DeviceStatus.DeviceManufacturer,
            DeviceName = DeviceStatus.DeviceName,
            DeviceTotalMemoryMb = DeviceStatus.DeviceTotalMemory.ToMb(),
            IsKeyboardPresent = DeviceStatus.IsKeyboardPresent,
            ProcessorCount = PhoneInfo.GetProcessorCount(),
            IsLowMemoryDevice = l_LowMemoryDevice
          };
      l_RequestCallData.DeviceInfo = l_DeviceInfo;

      // A recorded unhandled exception rides along with this request; its presence later makes
      // SendData use a background transfer.
      if (_currentExceptionLog != null)
      {
        l_RequestCallData.ExceptionLog = _currentExceptionLog;
      }

      if (_AppDataKey.IsNotNullOrEmpty())
      {
        l_RequestCallData.AppDataKey = _AppDataKey;
      }

      // Pending email data is copied into the request. The pending field is cleared only when a
      // successful response with a body arrives or when the request is queued in the background.
      if (_EmailSendRequest != null)
      {
        l_RequestCallData.EmailSend =
          new MessageObjects.EmailSend
            {
              ServiceName = _EmailSendRequest.ServiceName,
              Subject = _EmailSendRequest.Subject,
              Body = _EmailSendRequest.Body,
              ToEmails = _EmailSendRequest.ToEmails,
              CcEmails = _EmailSendRequest.CcEmails,
              BccEmails = _EmailSendRequest.BccEmails
            };

        if (_EmailSendRequest.Attachments != null && _EmailSendRequest.Attachments.Count > 0)
        {
          l_RequestCallData.EmailSend.AttachmentsBase64 = new List<string>();

          l_RequestCallData.EmailSend.AttachmentNames = new List<string>();

          foreach (var l_EmailSendAttachment in _EmailSendRequest.Attachments)
          {
            // Attachments with no bytes, or with a blank file name, are skipped, so the base64
            // list and the name list always stay the same length and aligned.
            if (l_EmailSendAttachment.FileData != null && l_EmailSendAttachment.FileData.Length > 0 &&
                !l_EmailSendAttachment.FileName.IsNullOrEmptyWithTrim())
            {
              l_RequestCallData.EmailSend.AttachmentsBase64.Add(
                Convert.ToBase64String(l_EmailSendAttachment.FileData));

              l_RequestCallData.EmailSend.AttachmentNames.Add(l_EmailSendAttachment.FileName);
            }
          }
        }
      }

      // The LowMemory suffix is added only to the emulator replacement IDs below, so low-memory
      // emulator runs report separate IDs.
      var l_CallTypeSuffix = string.Empty;

      if (l_LowMemoryDevice)
      {
        l_CallTypeSuffix = "LowMemory";
      }

      var l_Emulated = DeviceStatus.DeviceName.ToLower().Contains("emulator");
      if (l_Emulated)
      {
        l_RequestCallData.DeviceUniqueId = "WindowsPhoneEmulator" + l_CallTypeSuffix;
      }

      // A blank user ID becomes an emulator placeholder on the emulator and null on a real device.
      if (l_RequestCallData.UserUniqueId.IsNullOrEmptyWithTrim())
      {
        l_RequestCallData.UserUniqueId = l_Emulated
                                           ? "EmulatorUser" + l_CallTypeSuffix
                                           : null;
      }

      var l_RequestCallDataSerialized =
        RequestEncoder.Create(l_RequestCallData);

      var l_RequestCallDataCompressed = l_RequestCallDataSerialized.GzipCompress();

      byte[] l_SendBuffer;

      // Wire format is one marker byte followed by the encrypted body. A 0 marker means the
      // gzipped data was RSA-encrypted directly with a key chosen for its length. A 1 marker means
      // no such key was found, so the AES/RSA combined scheme was used with the key stored for
      // size 32.
      using (var l_MemoryStream = new MemoryStream())
      {
        var l_PublicKey = KeyStoreCapi.GetKeyForSize(l_RequestCallDataCompressed.Length);
        if (l_PublicKey != null)
        {
          l_MemoryStream.WriteByte(0);
          var l_PublicKeyEncrypted =
            l_RequestCallDataCompressed.
              RsaEncryptWithPublicCapiKey(l_PublicKey);

          l_MemoryStream.WriteArray(l_PublicKeyEncrypted);
        }
        else
        {
          l_MemoryStream.WriteByte(1);
          var l_HybridPublicKey = KeyStoreCapi.GetKeyForSize(32);

          var l_HybridKeyEncrypted =
            l_RequestCallDataCompressed.AesRsaEncryptCombined(l_HybridPublicKey);

          l_MemoryStream.WriteArray(l_HybridKeyEncrypted);
        }

        l_SendBuffer = l_MemoryStream.ToArray();
      }

      // Requests carrying an exception log, or made with an Unknown network source, are queued as
      // background uploads; all others try a direct HTTP post first.
      SendData(
        l_SendBuffer,
        l_RequestCallData.ExceptionLog != null ||
        a_NetworkInfo.InternetSource == MessageObjects.InternetConnectionType.Unknown);
    }

    /// <summary>
    /// Deletes the upload file of every completed transfer tagged by this class and removes the
    /// transfer from the service; unfinished transfers are left alone.
    /// </summary>
    private void ManageOldBackgroundTransfers()
    {
      foreach (var l_TransferRequest in BackgroundTransferService.Requests)
      {
        if (l_TransferRequest.Tag == c_AppService365Tag &&
            l_TransferRequest.TransferStatus == TransferStatus.Completed)
        {
          using (var l_IsoStorage = IsolatedStorageFile.GetUserStoreForApplication())
          {
            if (l_IsoStorage.FileExists(l_TransferRequest.UploadLocation.OriginalString))
            {
              l_IsoStorage.DeleteFile(l_TransferRequest.UploadLocation.OriginalString);
            }
            BackgroundTransferService.Remove(l_TransferRequest);
          }
        }
      }
    }

    /// <summary>
    /// Kept so that a failed direct post can be re-sent unchanged as a background upload.
    /// </summary>
    private byte[] _currentPostData;

    /// <summary>
    /// Shared by all instances and created only once, on the first request, so later responses are
    /// decrypted with the same key.
    /// </summary>
    private static byte[] s_ResponseKey;

    /// <summary>
    /// In background mode the bytes are written to a new file and registered as a POST upload. The
    /// pending exception log, email, app data key and both callbacks are then cleared at once, so
    /// callbacks never fire for queued requests.
    /// </summary>
    protected void SendData(byte[] a_Data, bool a_UseBackgroundTransfer)
    {
      if (a_UseBackgroundTransfer)
      {
        var l_DataUploadFile = c_BackgroundTransferRoot + c_AppService365File +
                               DateTime.Now.Ticks;

        using (var l_IsoStorage = IsolatedStorageFile.GetUserStoreForApplication())
        {
          using (var l_FileStream = l_IsoStorage.CreateFile(l_DataUploadFile))
          {
            l_FileStream.WriteArray(a_Data);
          }
        }

        var l_UploadUrl = ServiceAdress + "ClientCall";

        var l_TransferRequest =
          new BackgroundTransferRequest(new Uri(l_UploadUrl))
            {
              UploadLocation = new Uri(l_DataUploadFile, UriKind.RelativeOrAbsolute),
              Method = "POST",
              TransferPreferences = TransferPreferences.AllowBattery |
                                    TransferPreferences.AllowCellularAndBattery,
              Tag = c_AppService365Tag
            };

        // If adding the transfer throws, the failure is ignored; the written file stays in storage
        // and the pending state below is still cleared.
        try
        {
          BackgroundTransferService.Add(l_TransferRequest);
        }
        catch (Exception) { }

        _currentExceptionLog = null;
        _EmailSendRequest = null;
        _CurrentMailSentCallback = null;
        _AppDataReceivedCallback = null;
        _AppDataKey = null;
      }
      else
      {
        // Only one direct post runs at a time; a request made while one is in flight is queued as
        // a background upload.
        if (_currentHttpClient != null)
        {
          SendData(a_Data, true);
          return;
        }

        _currentHttpClient =
          new HttpClient
            {
              WebAdress = ServiceAdress + "ClientCall",
              WebAdressFallback = ServiceAdressFallback + "ClientCall"
            };

        // The same HttpClient instance handles both addresses; the completion handler clears
        // _currentHttpClient so the next request may post directly again.
        _currentPostData = a_Data;
        _currentHttpClient.DownloadCompleted += HttpClientOnDownloadCompleted;
        _currentHttpClient.BinaryResultPostBegin(a_Data);
      }
    }

    /// <summary>
    /// Handles the reply to a direct post. On success with a body it decrypts with s_ResponseKey,
    /// gunzips and parses JSON, then raises result events. On failure it re-queues the same bytes
    /// as a background upload and raises OfflineOrAs365NotAvailable(true) and then CallQueued.
    /// </summary>
    private void HttpClientOnDownloadCompleted(
      object a_Sender, DownloadCompletedEventArgs a_DownloadCompletedEventArgs)
    {
      Lib.Log(
        LogContext,
        "HttpClientOnDownloadCompleted: " + a_DownloadCompletedEventArgs.ErrorMessage);

      var l_ClientResponseData = new ResponseData();

      // Cleared before anything else so a new request can post directly even if the handling below
      // throws.
      _currentHttpClient = null;
      a_DownloadCompletedEventArgs.ThrowExceptionIfNull(
        "DownloadCompletedEventArgs null!");

      var l_Response = new CallResponse();

      if (a_DownloadCompletedEventArgs.Success)
      {
        _As365Registered = true;

        // These pending items are cleared even when the body turns out to be empty, but the email
        // and app data callbacks stay set until a response uses them.
        _currentExceptionLog = null;
        _EmailSendRequest = null;
        _AppDataKey = null;

        l_ClientResponseData.Success = true;

        if (a_DownloadCompletedEventArgs.BinaryResult != null &&
            a_DownloadCompletedEventArgs.BinaryResult.Length > 0)
        {
          var l_DecryptedResponse =
            a_DownloadCompletedEventArgs.BinaryResult.AesDecrypt(s_ResponseKey);

          var l_DecompressedResponse = l_DecryptedResponse.GzipDecompress();

          l_Response = l_DecompressedResponse.DeserializeJson<CallResponse>();

          AppUsageTracker.DeviceLogged = true;

          l_ClientResponseData.OwnIp = l_Response.OwIp;
          l_ClientResponseData.OwnDnsName = l_Response.OwIpDnsLookup;
          l_ClientResponseData.VersionUpdate = l_Response.VersionUpdate;

          if (l_Response.TimeTrialFirstInstallDateUtc != null)
          {
            l_ClientResponseData.FirstInstallDate =
              l_Response.TimeTrialFirstInstallDateUtc.Value.ToLocalTime();
          }

          l_ClientResponseData.GlobalData = new Dictionary<string, string>();

          if (l_Response.GlobalDataItems != null)
          {
            foreach (var l_GlobalDataItem in l_Response.GlobalDataItems)
            {
              l_ClientResponseData.GlobalData.Add(
                l_GlobalDataItem.Key, l_GlobalDataItem.Value);
            }
          }

          // Commit tickets are cleared only after a successful response that has a body has been
          // parsed.
          AppSettingsBase.Set(AppSettingCommitTickets, string.Empty);
        }
        else
        {
          // A successful reply with an empty body ends here, so no success, data or email events
          // are raised for it.
          return;
        }
      }
      else
      {
        l_ClientResponseData.Success = false;

        // Re-sending in background mode also clears the pending email, app data and exception
        // state and their callbacks.
        SendData(_currentPostData, true);

        if (OfflineOrAs365NotAvailable != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(() => OfflineOrAs365NotAvailable(true));
        }
      }
      if (l_ClientResponseData.Success)
      {
        if (CallOnlineSuccess != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(CallOnlineSuccess);
        }

        // AppSettingUpdate, GlobalAppDataReceived and the app data callback are called directly on
        // the thread that completed the download, unlike the events below, which are posted to the
        // dispatcher.
        if (l_Response.AppDataItems != null)
        {
          foreach (var l_AppDataItem in l_Response.AppDataItems)
          {
            if (AppSettingUpdate != null)
            {
              AppSettingUpdate(
                l_AppDataItem.Key, l_AppDataItem.Value, l_AppDataItem.CommitTicket);
            }
          }
        }

        if (l_Response.GlobalDataItems != null && GlobalAppDataReceived != null)
        {
          foreach (var l_GlobalDataItem in l_Response.GlobalDataItems)
          {
            GlobalAppDataReceived(l_GlobalDataItem.Key, l_GlobalDataItem.Value);
          }
        }

        if (l_Response.AppDataFromKey.IsNotNullOrEmpty() && _AppDataReceivedCallback != null)
        {
          _AppDataReceivedCallback(l_Response.AppDataFromKey);
          _AppDataReceivedCallback = null;
        }

        if (l_ClientResponseData.OwnIp.IsNotNullOrEmpty() && IpAddressInfo != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(
            () => IpAddressInfo(l_ClientResponseData.OwnIp, l_ClientResponseData.OwnDnsName));
        }

        if (l_ClientResponseData.VersionUpdate.IsNotNullOrEmpty() && PromoteVersionUpdate != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(
            () => PromoteVersionUpdate(l_ClientResponseData.VersionUpdate));
        }

        // Both the one-shot callback passed to SendEmail and the EmailSent event receive the same
        // result; the callback is cleared after its first use.
        if (l_Response.EmailSendTry)
        {
          if (_CurrentMailSentCallback != null)
          {
            Deployment.Current.Dispatcher.BeginInvoke(
              () =>
                {
                  _CurrentMailSentCallback(l_Response.EmailSendSuccess, l_Response.EmailSendDetail);
                  _CurrentMailSentCallback = null;
                });
          }

          if (EmailSent != null)
          {
            Deployment.Current.Dispatcher.BeginInvoke(
              () =>
                {
                  EmailSent(l_Response.EmailSendSuccess, l_Response.EmailSendDetail);
                });
          }
        }

        // Trial info is raised only when the request settings gave a trial span and the server
        // returned a first install date. For example, an install 10 days ago with a 30-day span
        // reports 20 days left, not expired.
        if (s_TrialTimeSpan != null)
        {
          if (l_ClientResponseData.FirstInstallDate != null)
          {
            {
              if ((l_ClientResponseData.FirstInstallDate.Value + s_TrialTimeSpan.Value)
                < DateTime.Now)
              {
                // Trial time expired! 
                if (TrialExpirationInfo != null)
                {
                  Deployment.Current.Dispatcher.BeginInvoke(
                    () =>
                      {
                        TrialExpirationInfo(
                          l_ClientResponseData.FirstInstallDate.Value, 0, true);
                      });
                }
              }
              else
              {
                // Trial expires in ..
                if (TrialExpirationInfo != null)
                {
                  // TotalDays is truncated toward zero, so 19.6 days left reports 19.
                  var l_TimeLeft =
                    ((l_ClientResponseData.FirstInstallDate.Value + s_TrialTimeSpan.Value) -
                    DateTime.Now);

                  Deployment.Current.Dispatcher.BeginInvoke(
                    () =>
                      {
                        TrialExpirationInfo(
                          l_ClientResponseData.FirstInstallDate.Value,
                          (int)l_TimeLeft.TotalDays, false);
                      });
                }
              }
            }
          }
        }
      }
      else
      {
        if (CallQueued != null)
        {
          Deployment.Current.Dispatcher.BeginInvoke(
            () => CallQueued());
        }
      }
    }

    /// <summary>
    /// SimulateTrial forces true without querying the store license.
    /// </summary>
    private bool IsTrial(bool a_SimulateTrial)
    {
      if (a_SimulateTrial)
      {
        return true;
      }
      var l_LicenceInfo = new LicenseInformation();
      return l_LicenceInfo.IsTrial();
    }

    /// <summary>
    /// Creates the 32-byte random response key once per process and replaces every zero byte with
    /// 1, so the key never contains a zero byte.
    /// </summary>
    private void CreateResponseKey()
    {
      if (s_ResponseKey == null)
      {
        s_ResponseKey = 32.GetRandomBytes();

        for (var l_Index = 0; l_Index < s_ResponseKey.Length; l_Index++)
          if (s_ResponseKey[l_Index] == 0)
            s_ResponseKey[l_Index] = 1;
      }
    }

    /// <summary>
    /// Compares the device's ApplicationWorkingSetLimit with a fixed threshold. If the lookup
    /// throws ArgumentOutOfRangeException, the device is treated as not low-memory.
    /// </summary>
    private bool LowMemoryDevice()
    {
      try
      {
        var l_AppWorkingSetLimit = (long)(DeviceExtendedProperties.GetValue("ApplicationWorkingSetLimit"));

        return l_AppWorkingSetLimit < 94371840;
      }
      catch (ArgumentOutOfRangeException) { }

      return false;
    }

    /// <summary>
    /// Records at most one exception log at a time; later exceptions are dropped until that log is
    /// sent or queued. Message, stack and Data JSON are kept for the outer exception and up to two
    /// inner exceptions. Deeper inner exceptions are walked but not stored.
    /// </summary>
    private void OnUnhandledException(object a_Sender, Exception a_Exception)
    {
      if (!LogExceptions)
      {
        return;
      }

      if (_currentExceptionLog != null)
      {
        return;
      }

      var l_ExceptionLog = new ExceptionLog();
      l_ExceptionLog.AssemblyQualifiedName = a_Sender.GetType().AssemblyQualifiedName;

      var l_Counter = 1;
      var l_CurrentException = a_Exception;

      while (l_CurrentException != null)
      {
        if (l_Counter == 1)
        {
          l_ExceptionLog.Message1 = l_CurrentException.Message;
          l_ExceptionLog.Stack1 = l_CurrentException.StackTrace;
          l_ExceptionLog.Data1Json = GetExceptionDataJson(l_CurrentException);
        }
        if (l_Counter == 2)
        {
          l_ExceptionLog.Message2 = l_CurrentException.Message;
          l_ExceptionLog.Stack2 = l_CurrentException.StackTrace;
          l_ExceptionLog.Data2Json = GetExceptionDataJson(l_CurrentException);
        }
        if (l_Counter == 3)
        {
          l_ExceptionLog.Message3 = l_CurrentException.Message;
          l_ExceptionLog.Stack3 = l_CurrentException.StackTrace;
          l_ExceptionLog.Data3Json = GetExceptionDataJson(l_CurrentException);
        }

        l_Counter++;
        l_CurrentException = l_CurrentException.InnerException;
      }

      _currentExceptionLog = l_ExceptionLog;

      // When settings exist, the log is sent right away; because a log is attached, SendData
      // queues it as a background upload, which also clears the log.
      if (_clientRequest != null)
      {
        ServiceRequestInternal(_clientRequest);
      }
    }

    /// <summary>
    /// Returns the exception's Data dictionary as JSON, or an empty string when it has no entries
    /// or serialization throws.
    /// </summary>
    private string GetExceptionDataJson(Exception a_Exception)
    {
      try
      {
        if (a_Exception.Data.Count > 0)
        {
          return a_Exception.Data.SerializeJson();
        }
      }
      catch (Exception) { }

      return string.Empty;
    }

    /// <summary>
    /// Settings from the last ServiceRequest, reused by every later request path; null means no
    /// request has been made yet.
    /// </summary>
    private RequestSettings _clientRequest;

    private ExceptionLog _currentExceptionLog;

    private EmailSendRequest _EmailSendRequest;

    private EmailSent _CurrentMailSentCallback;

    private string _AppDataKey;

    private AppDataReceived _AppDataReceivedCallback;

    private static DateTime? s_ServiceCallTime;

    /// <summary>
    /// Static, so one successful response marks all instances as registered.
    /// </summary>
    private static bool _As365Registered;

    private HttpClient _currentHttpClient;

    private static TimeSpan? s_TrialTimeSpan;

    /// <summary>
    /// Only one email can be pending; a second call returns false until the first is cleared by a
    /// response or a background queue.
    /// </summary>
    private bool SendEmailInternal(
      EmailSendRequest a_EmailSendRequest, EmailSent a_EmailSentCallback)
    {
      if (_EmailSendRequest != null)
      {
        return false;
      }

      if (_clientRequest == null)
      {
        throw new Exception(
          "Please call 'ServiceRequest' before calling 'SendEmail' to provide credentials!");
      }
      _CurrentMailSentCallback = a_EmailSentCallback;

      _EmailSendRequest = a_EmailSendRequest;
      ServiceRequestInternal(_clientRequest);
      return true;
    }

    /// <summary>
    /// An empty key or missing settings throws. A new call replaces any earlier pending key and
    /// callback.
    /// </summary>
    private void GetAppDataInternal(string a_Key, AppDataReceived a_AppDataReceivedCallback)
    {
      if (a_Key.IsNullOrEmpty())
      {
        throw new Exception("GetAppData key not given!");
      }

      if (_clientRequest == null)
      {
        throw new Exception(
          "Please call 'ServiceRequest' before calling 'GetAppData' to provide credentials!");
      }

      _AppDataReceivedCallback = a_AppDataReceivedCallback;
      _AppDataKey = a_Key;
      ServiceRequestInternal(_clientRequest);
    }

    /// <summary>
    /// Encodes the bitmap at its own pixel size with orientation 0 and the given JPEG quality.
    /// </summary>
    private static byte[] EncodeToJpeg(WriteableBitmap a_WriteableBitmap, int a_Quality)
    {
      using (var l_Stream = new MemoryStream())
      {
        a_WriteableBitmap.SaveJpeg(
          l_Stream, a_WriteableBitmap.PixelWidth, a_WriteableBitmap.PixelHeight, 0, a_Quality);

        return l_Stream.ToArray();
      }
    }

    private HttpClient _ownAdBannerRequest;

    /// <summary>
    /// The collection key, app key and UI culture name are appended as query parameters without URL
    /// encoding. Each call replaces the stored HttpClient with a new one.
    /// </summary>
    private void RequestOwnAdBannerInternal(string a_CollectionKey, string a_AppKey)
    {
      var l_UrlParams = "?ckey=" + a_CollectionKey + "&akey=" + a_AppKey + "&lang=" +
                        Thread.CurrentThread.CurrentUICulture.Name;

      _ownAdBannerRequest = new HttpClient
                              {
                                WebAdress = ServiceAdress + "OwnAd" + l_UrlParams,
                                WebAdressFallback = ServiceAdressFallback + "OwnAd" + l_UrlParams
                              };

      _ownAdBannerRequest.DownloadCompleted += AdBannerHttpClientOnDownloadCompleted;
      _ownAdBannerRequest.BinaryGetAsync();
    }

    /// <summary>
    /// The reply is a 4-byte length, a JSON header of that length, then image bytes. For example, a
    /// 100-byte reply with length 30 gives header bytes 4 to 33 and the remaining 66 bytes as the
    /// image.
    /// </summary>
    private void AdBannerHttpClientOnDownloadCompleted(
      object a_Sender, DownloadCompletedEventArgs a_DownloadCompletedEventArgs)
    {
      if (a_DownloadCompletedEventArgs.Success)
      {
        if (OwnAdReceived != null)
        {
          var l_Result = a_DownloadCompletedEventArgs.BinaryResult;
          // Replies shorter than the length field, or with a length that is negative or larger
          // than the remaining bytes, are dropped without raising OwnAdReceived.
          if (l_Result == null || l_Result.Length < 4)
          {
            return;
          }

          var l_HeadLen = BitConverter.ToInt32(
            a_DownloadCompletedEventArgs.BinaryResult, 0);

          if (l_HeadLen < 0 || l_HeadLen > l_Result.Length - 4)
          {
            return;
          }

          var l_Payload =
            a_DownloadCompletedEventArgs.BinaryResult.SubArray(4, l_HeadLen);

          var l_Image = a_DownloadCompletedEventArgs.BinaryResult.SubArray(4 + l_HeadLen);

          var l_AdDto = l_Payload.ToStringUtf8().DeserializeJson<AdDto>();

          var l_OwnAdBanner =
            new OwnAdBanner
              {
                Image = l_Image,
                ShopId = l_AdDto.ShopId,
                ShopLink = l_AdDto.ShopLink
              };
          // Maps the message platform to the banner's platform enum; a value outside these four
          // leaves Platform at its default.
          switch (l_AdDto.PlatformQualifier)
          {
            case Platform.WindowsPhone:
              l_OwnAdBanner.Platform = Platforms.WindowsPhone;
              break;
            case Platform.WindowsStore:
              l_OwnAdBanner.Platform = Platforms.WindowsStore;
              break;
            case Platform.Android:
              l_OwnAdBanner.Platform = Platforms.Android;
              break;
            case Platform.Ios:
              l_OwnAdBanner.Platform = Platforms.Ios;
              break;
          }
          // Raised directly on the download completion thread, not through the dispatcher.
          OwnAdReceived(l_OwnAdBanner);
        }
      }
    }
  }
}
