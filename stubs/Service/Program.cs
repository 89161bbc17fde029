// Replacement of NetCheck's network partners, which can't be had here: the app-service backend
// (ClientCall), the HTTP and HTTPS probe pages. A small ASP.NET Core service on 127.0.0.1; see
// the README. Everything it keeps lies in its data folder (--data DIR).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Framework.Extension;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MimeKit;
using ValreLin.MessageObjects;

namespace PhoneService
{
    public static class Program
    {
        private static readonly JsonSerializerOptions s_RequestOptions = new JsonSerializerOptions { IncludeFields = true };
        private static readonly object s_Lock = new object();

        public static string DataFolder { get; private set; }
        public static JsonNode AppData { get; private set; }

        public static void Main(string[] a_Args)
        {
            DataFolder = Path.GetFullPath(a_Args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault() ?? "service-data");
            Directory.CreateDirectory(DataFolder);
            var l_DataFile = Path.Combine(DataFolder, "AppData.json");
            if (!File.Exists(l_DataFile)) File.Copy(Path.Combine(System.AppContext.BaseDirectory, "AppData.json"), l_DataFile);
            AppData = JsonNode.Parse(File.ReadAllText(l_DataFile));

            var l_Key = LoadOrCreateKey();
            var l_Certificate = CreateCertificate();
            File.WriteAllText(Path.Combine(DataFolder, "cert.pem"), l_Certificate.ExportCertificatePem() + "\n");

            var l_Builder = WebApplication.CreateBuilder();
            l_Builder.Logging.ClearProviders();
            l_Builder.WebHost.ConfigureKestrel(k =>
            {
                k.Listen(IPAddress.Loopback, 0);
                k.Listen(IPAddress.Loopback, 0, l => l.UseHttps(l_Certificate));
            });
            var l_App = l_Builder.Build();

            l_App.MapPost("/ClientCall", c => ClientCall(c, l_Key));
            l_App.MapGet("/nc/t.htm", () => "OK");
            l_App.MapGet("/probe", () => "probe");
            l_App.MapSpeedTest();
            l_App.MapCommonApp();

            l_App.Start();
            var l_Addresses = l_App.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses;
            var l_Http = l_Addresses.First(a => a.StartsWith("http:")) + "/";
            var l_Https = l_Addresses.First(a => a.StartsWith("https:")) + "/";
            File.WriteAllLines(Path.Combine(DataFolder, "shell-settings.txt"), new[]
            {
                "ServiceAdress=" + l_Http,
                "ServiceAdressFallback=" + l_Http,
                "ServicePublicKey=" + l_Key.ToXmlString(false),
                "DnsProbeHost=localhost",
                "WebAdressHttp=" + l_Http + "nc/t.htm",
                "WebAdressHttps=" + l_Https + "probe",
                "WebAdressRawAudio2Mp3=" + l_Http + "RawAudio2Mp3",
            });
            Console.WriteLine("[service] ready " + l_Http + " " + l_Https);
            l_App.WaitForShutdown();
        }

        private static RSACryptoServiceProvider LoadOrCreateKey()
        {
            var l_KeyFile = Path.Combine(DataFolder, "service-key.xml");
            var l_Key = new RSACryptoServiceProvider(2048);
            if (File.Exists(l_KeyFile)) l_Key.FromXmlString(File.ReadAllText(l_KeyFile));
            else File.WriteAllText(l_KeyFile, l_Key.ToXmlString(true));
            return l_Key;
        }

        private static X509Certificate2 CreateCertificate()
        {
            using (var l_Rsa = RSA.Create(2048))
            {
                var l_Request = new CertificateRequest("CN=localhost", l_Rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var l_Names = new SubjectAlternativeNameBuilder();
                l_Names.AddDnsName("localhost");
                l_Names.AddIpAddress(IPAddress.Loopback);
                l_Request.CertificateExtensions.Add(l_Names.Build());
                l_Request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                var l_Certificate = l_Request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
                return X509CertificateLoader.LoadPkcs12(l_Certificate.Export(X509ContentType.Pfx), null);
            }
        }

        /// <summary>
        /// Byte 0 then the RSA-encrypted request, or byte 1 then RSA+AES combined; inside, the gzipped
        /// JSON CallRequest. The answer is the JSON CallResponse, gzipped, AES-encrypted with the
        /// request's response key.
        /// </summary>
        private static async Task ClientCall(HttpContext a_Context, RSACryptoServiceProvider a_Key)
        {
            var l_Body = new MemoryStream();
            await a_Context.Request.Body.CopyToAsync(l_Body);
            var l_Data = l_Body.ToArray();
            var l_Private = a_Key.ToXmlString(true);
            var l_Zipped = l_Data[0] == 0
                ? l_Data.SubArray(1).RsaDecryptWithPrivateCapiKey(l_Private)
                : l_Data.SubArray(1).AesRsaDecryptCombined(l_Private);
            var l_Request = JsonSerializer.Deserialize<CallRequest>(l_Zipped.GzipDecompress(), s_RequestOptions);

            var l_Ip = a_Context.Connection.RemoteIpAddress.MapToIPv4();
            var l_Response = new CallResponse { OwIp = l_Ip.ToString() };
            if (l_Request.OwnIpReverseDnsLookup)
            {
                try { l_Response.OwIpDnsLookup = (await Dns.GetHostEntryAsync(l_Ip)).HostName; }
                catch (Exception) { }
            }
            if (l_Request.AppDataKey != null)
            {
                l_Response.AppDataFromKey = (string)AppData["AppData"]?[l_Request.AppDataKey];
            }
            var l_NewVersion = (string)AppData["VersionUpdate"];
            if (l_NewVersion != null && Version.TryParse(l_Request.AppVersion, out var l_Version) && Version.Parse(l_NewVersion) > l_Version)
            {
                l_Response.VersionUpdate = l_NewVersion;
            }
            lock (s_Lock)
            {
                var l_Device = l_Request.DeviceUniqueId ?? l_Ip.ToString();
                if (l_Request.GetTimeTrialFirstInstallDate)
                {
                    l_Response.TimeTrialFirstInstallDateUtc = FirstSeen(l_Device);
                }
                l_Response.AppDataItems = NewAppSettings(l_Device, l_Request.AppSettingCommits);
                l_Response.GlobalDataItems = AppData["GlobalData"]?.AsObject()
                    .Select(p => new GlobalDataItem { Key = p.Key, Value = (string)p.Value }).ToList();
                if (l_Request.ExceptionLog != null)
                {
                    Keep("exceptions", ".json", JsonSerializer.Serialize(l_Request.ExceptionLog, s_RequestOptions));
                }
            }
            if (l_Request.EmailSend != null)
            {
                l_Response.EmailSendTry = true;
                l_Response.EmailSendDetail = WriteEmail(l_Request.EmailSend);
                l_Response.EmailSendSuccess = l_Response.EmailSendDetail == null;
            }

            var l_Answer = l_Response.SerializeJson().ToBytesUtf8().GzipCompress().AesEncrypt(l_Request.ResponseEncryptionKey);
            await a_Context.Response.Body.WriteAsync(l_Answer);
        }

        private static JsonObject Load(string a_Name)
        {
            var l_File = Path.Combine(DataFolder, a_Name);
            return File.Exists(l_File) ? JsonNode.Parse(File.ReadAllText(l_File)).AsObject() : new JsonObject();
        }

        private static void Save(string a_Name, JsonObject a_Data)
        {
            File.WriteAllText(Path.Combine(DataFolder, a_Name), a_Data.ToJsonString());
        }

        /// <summary>The first time this device was seen, kept in devices.json.</summary>
        private static DateTime FirstSeen(string a_Device)
        {
            var l_Devices = Load("devices.json");
            if (l_Devices[a_Device] == null)
            {
                l_Devices[a_Device] = DateTime.UtcNow;
                Save("devices.json", l_Devices);
            }
            return DateTime.SpecifyKind((DateTime)l_Devices[a_Device], DateTimeKind.Utc);
        }

        /// <summary>
        /// The data file's app settings this device has not yet committed; the tickets the client sends
        /// back (separated by spaces, as the client joins them, or commas or semicolons) are kept in commits.json.
        /// </summary>
        private static List<ConfigItem> NewAppSettings(string a_Device, string a_Commits)
        {
            var l_Commits = Load("commits.json");
            var l_Done = new HashSet<string>(((string)l_Commits[a_Device] ?? string.Empty).Split(',', ';'));
            l_Done.UnionWith((a_Commits ?? string.Empty).Split(',', ';', ' '));
            l_Done.Remove(string.Empty);
            l_Commits[a_Device] = string.Join(",", l_Done);
            Save("commits.json", l_Commits);
            return AppData["AppSettings"]?.AsArray()
                .Select(i => new ConfigItem { Key = (string)i["Key"], Value = (string)i["Value"], CommitTicket = (string)i["CommitTicket"] })
                .Where(i => !l_Done.Contains(i.CommitTicket)).ToList();
        }

        private static string Keep(string a_Folder, string a_Extension, string a_Text)
        {
            var l_Folder = Path.Combine(DataFolder, a_Folder);
            Directory.CreateDirectory(l_Folder);
            var l_File = Path.Combine(l_Folder, DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fffffff") + a_Extension);
            File.WriteAllText(l_File, a_Text);
            return l_File;
        }

        /// <summary>Writes the e-mail with its attachments as an .eml file to the outbox; null when sent.</summary>
        private static string WriteEmail(EmailSend a_Email)
        {
            try
            {
                var l_Message = new MimeMessage();
                l_Message.From.Add(new MailboxAddress(a_Email.ServiceName ?? "NetCheck", "service@localhost"));
                l_Message.To.AddRange((a_Email.ToEmails ?? new List<string>()).Select(MailboxAddress.Parse));
                l_Message.Cc.AddRange((a_Email.CcEmails ?? new List<string>()).Select(MailboxAddress.Parse));
                l_Message.Bcc.AddRange((a_Email.BccEmails ?? new List<string>()).Select(MailboxAddress.Parse));
                l_Message.Subject = a_Email.Subject ?? string.Empty;
                var l_Body = new BodyBuilder { TextBody = a_Email.Body ?? string.Empty };
                for (var l_Index = 0; l_Index < (a_Email.AttachmentNames?.Count ?? 0); l_Index++)
                {
                    l_Body.Attachments.Add(a_Email.AttachmentNames[l_Index], Convert.FromBase64String(a_Email.AttachmentsBase64[l_Index]));
                }
                l_Message.Body = l_Body.ToMessageBody();
                if (l_Message.To.Count == 0) return "No recipient";
                var l_Text = new MemoryStream();
                l_Message.WriteTo(l_Text);
                Keep("outbox", ".eml", System.Text.Encoding.UTF8.GetString(l_Text.ToArray()));
                return null;
            }
            catch (Exception l_Exception)
            {
                return l_Exception.Message;
            }
        }
    }
}
