using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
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

        private static string After(string a_Output, string a_Command)
        {
            return a_Output.Substring(a_Output.LastIndexOf("> " + a_Command));
        }

        [Fact]
        public void RecordingIsListedPlayedToItsEndRenamedAndDeleted()
        {
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Output = PhoneShellRun.RunApp(s_Example, l_Storage, null, "tap Tone 440 Hz", "wait 4", "back",
                "tap ...", "tap Rename", "type TextBoxText My tone", "tap ButtonCloseOk");

            Assert.Contains("TextBlockLine1: Tone 440 Hz", l_Output.Substring(0, l_Output.IndexOf("> tap")));
            var l_Played = After(l_Output, "wait 4");
            Assert.Contains("TextBlockPlayed: 00:03", l_Played);
            Assert.Contains("ButtonPlay: >", l_Played);
            Assert.Contains("ButtonPause (disabled)", l_Played);
            Assert.DoesNotContain("TextBlockPlayed", After(l_Output, "back"));
            Assert.Contains("TextBlockLine1: My tone", After(l_Output, "tap ButtonCloseOk"));

            l_Output = PhoneShellRun.RunApp(s_Example, l_Storage, null, "tap ...", "tap Delete", "tap RoundButton1", "wait 1");
            Assert.Contains("TextBlockLine1: My tone", l_Output.Substring(0, l_Output.IndexOf("> tap")));
            Assert.DoesNotContain("TextBlockLine1", After(l_Output, "wait 1"));
            Assert.Empty(Directory.GetFiles(l_Storage, "Recording_*", SearchOption.AllDirectories));
        }

        [Fact]
        public void PlayerHoldsWhilePausedGoesOnFromASeekAndStartsAgainAfterTheEnd()
        {
            PhoneHost.StorageFolder = PhoneShellRun.NewStorage();
            var l_Record = new RecordInfo { Id = "Rule", RawSampleRate = 16000 };
            using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                l_Store.CreateDirectory(RecordInfo.RootDirectory);
                using (var l_Stream = l_Store.CreateFile(l_Record.RawFileName)) l_Stream.Write(new byte[32000], 0, 32000);
            }
            var l_Percents = new ConcurrentQueue<double>();
            var l_Finished = new ManualResetEventSlim();
            var l_Player = new SeAudioFilePlayer();
            l_Player.PositionChange += l_Percents.Enqueue;
            l_Player.PlayFinished += l_Finished.Set;

            Assert.True(l_Player.PlayFile(l_Record));
            l_Player.IsPaused = true;
            Assert.False(l_Finished.Wait(1500));
            Assert.Equal(30, l_Percents.Max());

            l_Player.SetPosition(80);
            Assert.True(l_Finished.Wait(1000));
            Assert.Equal(100, l_Percents.Last());

            l_Finished.Reset();
            l_Player.IsPaused = false;
            Assert.True(l_Finished.Wait(2000));
            Assert.Equal(2, l_Percents.Count(p => p == 30));
            l_Player.StopPlay();
        }
    }
}
