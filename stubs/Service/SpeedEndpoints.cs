// Replacement of the speed-test servers, which can't be had here: a download that streams a large
// body as fast as the loopback carries it, and an upload that reads and drops the posted body. The
// app data names the service as {Service}, filled with its HTTP address once it listens.
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace PhoneService
{
    public static class SpeedEndpoints
    {
        private const long c_DownloadBytes = 16L * 1024 * 1024;

        public static void MapSpeedTest(this WebApplication a_App)
        {
            a_App.MapGet("/speed/download", Download);
            a_App.MapPost("/speed/upload", async (HttpContext a_Context) => { await a_Context.Request.Body.CopyToAsync(Stream.Null); return "OK"; });
            a_App.Lifetime.ApplicationStarted.Register(() =>
            {
                var l_Data = Program.AppData["AppData"] as JsonObject ?? new JsonObject();
                foreach (var l_Key in l_Data.Select(p => p.Key).ToList())
                {
                    l_Data[l_Key] = ((string)l_Data[l_Key])?.Replace("{Service}", a_App.Urls.First(u => u.StartsWith("http:")) + "/");
                }
            });
        }

        private static async Task Download(HttpContext a_Context)
        {
            var l_Block = new byte[64 * 1024];
            a_Context.Response.ContentLength = c_DownloadBytes;
            for (long l_Sent = 0; l_Sent < c_DownloadBytes; l_Sent += l_Block.Length)
            {
                await a_Context.Response.Body.WriteAsync(l_Block, a_Context.RequestAborted);
            }
        }
    }
}
