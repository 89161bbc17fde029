// Replacement of the partners of the CommonApp controls that NetCheck does not use: the MP3
// conversion service of the recordings (raw PCM posted in blocks, the MP3 made by Debian's lame)
// and the backend's own-ad banner (from the data file's "OwnAd").
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Framework.Extension;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using ValreLin.WindowsPhone71Client;

namespace PhoneService
{
    public static class CommonAppEndpoints
    {
        public static void MapCommonApp(this WebApplication a_App)
        {
            a_App.MapPost("/RawAudio2Mp3", RawAudio2Mp3);
            a_App.MapGet("/OwnAd", OwnAd);
        }

        /// <summary>
        /// ?id=ID&amp;rate=HZ&amp;last=0|1: each post appends its body (16-bit mono PCM) under the
        /// conversion id; the last one answers with the whole as MP3.
        /// </summary>
        private static async Task<IResult> RawAudio2Mp3(HttpRequest a_Request)
        {
            if (!Guid.TryParseExact(a_Request.Query["id"], "N", out var l_Id) || !int.TryParse(a_Request.Query["rate"], out var l_Rate))
            {
                return Results.BadRequest();
            }
            var l_Folder = Path.Combine(Program.DataFolder, "mp3");
            Directory.CreateDirectory(l_Folder);
            var l_Raw = Path.Combine(l_Folder, l_Id.ToString("N") + ".raw");
            using (var l_File = new FileStream(l_Raw, FileMode.Append))
            {
                await a_Request.Body.CopyToAsync(l_File);
            }
            if (a_Request.Query["last"] != "1")
            {
                return Results.Ok();
            }

            var l_Mp3 = Path.ChangeExtension(l_Raw, ".mp3");
            var l_Start = new ProcessStartInfo("lame") { UseShellExecute = false, RedirectStandardError = true };
            foreach (var l_Arg in new[] { "-r", "-s", (l_Rate / 1000.0).ToString(System.Globalization.CultureInfo.InvariantCulture),
                "--bitwidth", "16", "--signed", "--little-endian", "-m", "m", "--quiet", l_Raw, l_Mp3 })
            {
                l_Start.ArgumentList.Add(l_Arg);
            }
            string l_Error;
            int l_Exit;
            using (var l_Lame = Process.Start(l_Start))
            {
                l_Error = await l_Lame.StandardError.ReadToEndAsync();
                await l_Lame.WaitForExitAsync();
                l_Exit = l_Lame.ExitCode;
            }
            File.Delete(l_Raw);
            if (l_Exit != 0)
            {
                return Results.Problem("lame failed: " + l_Error);
            }
            var l_Bytes = await File.ReadAllBytesAsync(l_Mp3);
            File.Delete(l_Mp3);
            return Results.Bytes(l_Bytes, "audio/mpeg");
        }

        /// <summary>
        /// The banner as the client reads it: the length of the JSON AdDto (4 bytes, little endian),
        /// the AdDto, then the image. Not found when the data file has no "OwnAd".
        /// </summary>
        private static IResult OwnAd()
        {
            var l_Ad = Program.AppData["OwnAd"];
            if (l_Ad == null)
            {
                return Results.NotFound();
            }
            var l_Head = new AdDto
            {
                ShopId = (string)l_Ad["ShopId"],
                ShopLink = (string)l_Ad["ShopLink"],
                PlatformQualifier = (string)l_Ad["PlatformQualifier"],
            }.SerializeJson().ToBytesUtf8();
            var l_Image = Convert.FromBase64String((string)l_Ad["Image"]);
            var l_Answer = new MemoryStream();
            l_Answer.Write(BitConverter.GetBytes(l_Head.Length));
            l_Answer.Write(l_Head);
            l_Answer.Write(l_Image);
            return Results.Bytes(l_Answer.ToArray(), "application/octet-stream");
        }
    }
}
