/*
 * Checks the CommonApp example app. Three tests drive it in a child shell process through
 * PhoneShellRun.RunApp and search the printed output, and two call its player and conversion
 * client directly in the test process. The direct tests first point PhoneHost.StorageFolder at a
 * new folder, so the storage they use is their own. Tests that need the replacement service create
 * a ServiceRun in a using block, so its process is killed when the test ends.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Framework.Wp;
using Framework.Audio;
using PhoneStandIn;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>The CommonApp example (recordings, ads, small controls) driven through the shell.</summary>
    public class RecordingTests
    {
        // Built beside the tests in the same configuration: examples/CommonAppExample/bin/CONFIG/net10.0.
        private static readonly string s_Example = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../examples/CommonAppExample/bin",
            new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net10.0/CommonAppExample.dll"));

        [Fact]
        public void RecordingIsListedPlayedToItsEndRenamedAndDeleted()
        {
            // The same folder is passed to both shell runs, so the second process starts with the
            // recording that the first one renamed.
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Output = PhoneShellRun.RunApp(s_Example, null, l_Storage, null, "tap Tone 440 Hz", "wait 4", "back",
                "tap ...", "tap Rename", "type TextBoxText My tone", "tap ButtonCloseOk");

            // Text before the first "> tap" is the list printed at start, before any command has
            // run; Substring would throw if no tap were echoed.
            Assert.Contains("TextBlockLine1: Tone 440 Hz", l_Output.Substring(0, l_Output.IndexOf("> tap")));
            // After takes the last echo of the command, so this is the screen once four seconds of
            // playback have passed.
            var l_Played = PhoneShellRun.After(l_Output, "wait 4");
            Assert.Contains("TextBlockPlayed: 00:03", l_Played);
            Assert.Contains("ButtonPlay: >", l_Played);
            Assert.Contains("ButtonPause (disabled)", l_Played);
            // Back leaves the player, so its played-time text is no longer on the screen.
            Assert.DoesNotContain("TextBlockPlayed", PhoneShellRun.After(l_Output, "back"));
            Assert.Contains("TextBlockMessage1: Please enter name:", PhoneShellRun.After(l_Output, "tap Rename"));
            Assert.Contains("TextBlockLine1: My tone", PhoneShellRun.After(l_Output, "tap ButtonCloseOk"));

            // A new process over the same storage lists the renamed entry; the menu's Delete is
            // then confirmed with RoundButton1.
            l_Output = PhoneShellRun.RunApp(s_Example, null, l_Storage, null, "tap ...", "tap Delete", "tap RoundButton1", "wait 1");
            Assert.Contains("TextBlockLine1: My tone", l_Output.Substring(0, l_Output.IndexOf("> tap")));
            Assert.DoesNotContain("TextBlockLine1", PhoneShellRun.After(l_Output, "wait 1"));
            // Deleting is expected to leave no file whose name starts with Recording_ in any
            // subfolder of the storage.
            Assert.Empty(Directory.GetFiles(l_Storage, "Recording_*", SearchOption.AllDirectories));
        }

        [Fact]
        public void PlayerHoldsWhilePausedGoesOnFromASeekAndStartsAgainAfterTheEnd()
        {
            // Set before the isolated store is opened below.
            PhoneHost.StorageFolder = PhoneShellRun.NewStorage();
            var l_Record = new RecordInfo { Id = "Rule", RawSampleRate = 16000 };
            using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                l_Store.CreateDirectory(RecordInfo.RootDirectory);
                // Writes 32000 zero bytes under the record's RawFileName, the raw data the player
                // is given for "Rule".
                using (var l_Stream = l_Store.CreateFile(l_Record.RawFileName)) l_Stream.Write(new byte[32000], 0, 32000);
            }
            var l_Percents = new ConcurrentQueue<double>();
            var l_Finished = new ManualResetEventSlim();
            var l_Player = new SeAudioFilePlayer();
            // Each position percent is queued so later asserts can check the maximum, the last
            // value and how often a value came.
            l_Player.PositionChange += l_Percents.Enqueue;
            l_Player.PlayFinished += l_Finished.Set;

            Assert.True(l_Player.PlayFile(l_Record));
            l_Player.IsPaused = true;
            // Paused right after the start: no finish within 1.5 seconds, and the reports go no
            // higher than 30 percent.
            Assert.False(l_Finished.Wait(1500));
            Assert.Equal(30, l_Percents.Max());

            // A seek to 80 percent while IsPaused is still true is expected to play on to the end
            // within 3 seconds, with 100 as the last report.
            l_Player.SetPosition(80);
            Assert.True(l_Finished.Wait(3000));
            Assert.Equal(100, l_Percents.Last());

            // Reset so the next Wait sees only a finish from the following play.
            l_Finished.Reset();
            l_Player.IsPaused = false;
            Assert.True(l_Finished.Wait(4000));
            // Unpausing after the end plays again from the start, so 30 percent is reported a
            // second time, two in all.
            Assert.Equal(2, l_Percents.Count(p => p == 30));
            l_Player.StopPlay();
        }

        [Fact]
        public void RecordingGoesAsMp3ByEmailThroughTheService()
        {
            using (var l_Service = new ServiceRun())
            {
                // The shell gets the service's seed settings; the typed address and RoundButton1
                // send the recording, and each wait gives the service call time before the screen
                // is printed.
                var l_Output = PhoneShellRun.RunApp(s_Example, l_Service, PhoneShellRun.NewStorage(), null,
                    "wait 6", "tap ButtonCloseCancel", "tap ...", "tap Send via Email attachment", "wait 3", "type TextBoxEmail user@mail.example", "tap RoundButton1", "wait 3");

                // Of the two "wait 3" commands, After picks the last, the screen after sending.
                Assert.Contains("TextBlockMessage: The recording was sent successfully.", PhoneShellRun.After(l_Output, "wait 3"));
                // Single fails unless exactly one .eml file is in the service's outbox.
                var l_Email = File.ReadAllText(Directory.GetFiles(l_Service.Outbox, "*.eml").Single());
                Assert.Contains("To: user@mail.example", l_Email);
                Assert.Contains("Content-Type: audio/mpeg; name=\"Tone 440 Hz.mp3\"", l_Email);
                // Base64 of an MPEG-2 layer III frame header (FF F3), as lame writes it for 16 kHz.
                Assert.Contains("\n//M", l_Email);
            }
        }

        [Fact]
        public void ConversionSendsInBlocksWithProgressAndFailsWithoutTheService()
        {
            PhoneHost.StorageFolder = PhoneShellRun.NewStorage();
            using (var l_Service = new ServiceRun())
            {
                // The first address reaches the service; the second, port 1 on the loopback
                // address, is the one expected to fail.
                foreach (var l_Adress in new[] { l_Service.Http + "RawAudio2Mp3", "http://127.0.0.1:1/RawAudio2Mp3" })
                {
                    // Each pass overwrites the stored conversion address before a new client is
                    // started.
                    AppSettingsBase.Set("WebAdressRawAudio2Mp3", l_Adress, default(VersionDependency));
                    var l_Progress = new ConcurrentQueue<double>();
                    var l_Done = new TaskCompletionSource<(byte[], bool)>();
                    // 160000 zero bytes at 16000 Hz; the callback completes l_Done with the mp3
                    // bytes and the success flag, and progress percents are queued.
                    new RawAudio2Mp3ServiceClient().Start(new byte[160000], 16000, (a_Mp3, a_Success, a_Error, a_Response) => l_Done.SetResult((a_Mp3, a_Success)), l_Progress.Enqueue);
                    Assert.True(l_Done.Task.Wait(20000));
                    var (l_Mp3, l_Success) = l_Done.Task.Result;
                    if (l_Adress.StartsWith(l_Service.Http))
                    {
                        Assert.True(l_Success);
                        Assert.Equal(new byte[] { 0xFF, 0xF3 }, l_Mp3.Take(2));
                        // Progress in 65536-byte blocks of the 160000 bytes: 65536 / 160000 =
                        // 40.96, 131072 / 160000 = 81.92, then the last 28928 bytes reach 100.
                        Assert.Equal(new[] { 40.96, 81.92, 100.0 }, l_Progress.Select(p => Math.Round(p, 2)));
                    }
                    else
                    {
                        Assert.False(l_Success);
                        // A failed send reports no progress at all.
                        Assert.Empty(l_Progress);
                    }
                }
            }
        }

        [Fact]
        public void AdsFallBackToTheOwnAdFromTheServiceWhichOpensItsShopAndCanBeClosed()
        {
            using (var l_Service = new ServiceRun())
            {
                // "tap [image]" taps the ad image by its printed text; ButtonCloseAd then closes
                // the ad.
                var l_Output = PhoneShellRun.RunApp(s_Example, l_Service, PhoneShellRun.NewStorage(), null,
                    "wait 3", "tap [image]", "tap ButtonCloseAd");

                var l_Ad = PhoneShellRun.After(l_Output, "wait 3");
                Assert.Contains("GridOwnAd", l_Ad);
                Assert.Contains("Image: [image]", l_Ad);
                // Only the own ad is shown; the two other ad grids must be absent.
                Assert.DoesNotContain("GridSoma", l_Ad);
                Assert.DoesNotContain("GridMicrosoft", l_Ad);
                // Searched in the whole output: the image tap is expected to launch a marketplace
                // detail task with this id.
                Assert.Contains("[task] MarketplaceDetailTask id=1b5e9f0a-7c2d-4e8b-9f61-0a3d5c7e2b94", l_Output);
                // After closing, the ad's place shows the Remove Ads button text.
                Assert.Contains("TextBlockOuter: Remove Ads", PhoneShellRun.After(l_Output, "tap ButtonCloseAd"));
            }
        }
    }
}
