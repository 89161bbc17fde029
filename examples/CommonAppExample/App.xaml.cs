/*
 * Sets up the example app's account, contact and ad settings on AppInfo, then seeds one recording
 * before the XAML is loaded. Seeding builds a RecordInfo and a PCM tone in memory. It writes the
 * raw file and then the info file, but only if no raw file exists yet, so later launches keep the
 * stored recording.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using Common.App.Base;
using Framework.Audio;

namespace CommonAppExample
{
    public partial class App : AppBase
    {
        private const string c_ToneId = "Tone";
        /// <summary>
        /// At 16000 samples per second, three seconds take 48000 samples, or 96000 bytes.
        /// </summary>
        private const int c_SampleRate = 16000;

        public App()
        {
            AppInfo.ValreLinAppKey = "EXAMPLE_APP_KEY";
            AppInfo.ValreLinAccountKey = "EXAMPLE_ACCOUNT_KEY";
            AppInfo.WarningEmail = "example@support.example";
            AppInfo.FeedbackEmail = "example@support.example";
            AppInfo.ExceptionEmail = "example@support.example";
            // A free app: it shows ads (Smaato first, then Microsoft, then its own), which may be
            // closed as the ad can be removed by an in-app purchase.
            AppInfo.IsFree = true;
            AppInfo.AdRemovalInAppPurchase = true;
            AppInfo.SomaPubNumber = "1";
            AppInfo.SomaAdspaceNumber = "1";
            AppInfo.MicrosoftAdApplicationId = "EXAMPLE_AD_APPLICATION";
            AppInfo.MicrosoftAdUnitId = "1";
            AppInfo.OwnAdCollectionKey = "EXAMPLE_AD_COLLECTION";

            CreateToneRecording();
            InitializeComponent();
        }

        /// <summary>
        /// The example's data: one recording of three seconds of a 440 Hz tone, written when it
        /// is not there.
        /// </summary>
        private static void CreateToneRecording()
        {
            // The record is built before the existence check because RawFileName, which the check
            // needs, comes from its Id.
            var l_RecordInfo = new RecordInfo
            {
                Id = c_ToneId,
                Name = "Tone 440 Hz",
                StartTime = DateTime.Now,
                Duration = TimeSpan.FromSeconds(3),
                RawSampleRate = c_SampleRate,
            };
            // Each 16-bit sample takes two bytes: 16000 * 3 * 2 = 96000.
            byte[] l_Raw = new byte[c_SampleRate * 3 * 2];
            for (int i = 0; i < l_Raw.Length / 2; i++)
            {
                // With i = 10: sin(2π·440·10/16000) = sin(1.728) ≈ 0.9877, so the sample is 11852.
                // That is well inside the 16-bit range at an amplitude of 12000.
                short l_Sample = (short)(12000 * Math.Sin(2 * Math.PI * 440 * i / c_SampleRate));
                // Little-endian order, low byte first: 11852 is 0x2E4C, stored as 0x4C then 0x2E.
                // The shift keeps the sign, so -1 is stored as 0xFF 0xFF.
                l_Raw[2 * i] = (byte)l_Sample;
                l_Raw[2 * i + 1] = (byte)(l_Sample >> 8);
            }
            l_RecordInfo.SizeBytes = l_Raw.Length;

            using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // An existing raw file ends seeding, so the stored info file, with its first
                // StartTime, is not rewritten.
                if (l_Store.FileExists(l_RecordInfo.RawFileName))
                {
                    return;
                }
                // The raw file is written here directly, so the directory has to be created here
                // too.
                l_Store.CreateDirectory(RecordInfo.RootDirectory);
                using (var l_Stream = new IsolatedStorageFileStream(l_RecordInfo.RawFileName, FileMode.Create, l_Store))
                {
                    l_Stream.Write(l_Raw, 0, l_Raw.Length);
                }
            }
            // The info file is written only after the raw data is in place.
            l_RecordInfo.SaveRecordInfo();
        }
    }
}
