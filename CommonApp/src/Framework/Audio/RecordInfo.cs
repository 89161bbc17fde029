/*
 * Keeps a recording's files under one naming scheme: each path joins RootDirectory with a prefix
 * and Id, so Id must be set before any file is touched. A null Id gives the bare prefix. Every
 * read, write or existence check opens the application's user store and closes it again, so no
 * handle outlives a call. Writes create RootDirectory first and replace any earlier file of that
 * name. Reads open files that must already exist.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using Framework.Extension;

namespace Framework.Audio
{
    /// <summary>
    /// One recording in isolated storage: its info file (this object as JSON), its raw audio
    /// (16-bit mono PCM at RawSampleRate) and, once converted, its MP3 version. All three files lie
    /// in RootDirectory, named by a prefix and the recording's Id.
    /// </summary>
    [DataContract]
    public class RecordInfo
    {
        /// <summary>
        /// This is public so code that writes the raw file itself can create the same directory
        /// first.
        /// </summary>
        public const string RootDirectory = "Recordings";
        public const string RecordingFilePrefix = "Recording_";
        public const string RawAudioFilePrefix = "Raw_";
        public const string Mp3FilePrefix = "Mp3_";

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Size of the raw audio in bytes.
        /// </summary>
        [DataMember]
        public long SizeBytes { get; set; }

        [DataMember]
        public int RawSampleRate { get; set; }

        /// <summary>
        /// With Id "Tone" this names the file Raw_Tone inside Recordings. This path is public
        /// because the raw file is written outside this class.
        /// </summary>
        public string RawFileName
        {
            get { return Path.Combine(RootDirectory, RawAudioFilePrefix + Id); }
        }

        private string RecordingFileName
        {
            get { return Path.Combine(RootDirectory, RecordingFilePrefix + Id); }
        }

        private string Mp3FileName
        {
            get { return Path.Combine(RootDirectory, Mp3FilePrefix + Id); }
        }

        /// <summary>
        /// This checks only that the file exists, and each read opens the store again.
        /// </summary>
        public bool HasMp3Version
        {
            get
            {
                using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    return l_Store.FileExists(Mp3FileName);
                }
            }
        }

        /// <summary>
        /// FileMode.Open makes this throw when no raw file has been written for this Id.
        /// </summary>
        public byte[] ReadRawData()
        {
            return ReadFile(RawFileName);
        }

        public byte[] ReadMp3Version()
        {
            return ReadFile(Mp3FileName);
        }

        public void SaveMp3Version(byte[] a_Mp3Data)
        {
            WriteFile(Mp3FileName, a_Mp3Data);
        }

        /// <summary>
        /// WriteFile uses FileMode.Create, so saving again replaces the earlier info file.
        /// </summary>
        public void SaveRecordInfo()
        {
            WriteFile(RecordingFileName, this.SerializeJson().ToBytesUtf8());
        }

        private static byte[] ReadFile(string a_FileName)
        {
            using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
            using (var l_Stream = new IsolatedStorageFileStream(a_FileName, FileMode.Open, FileAccess.Read, l_Store))
            {
                return l_Stream.ToArray();
            }
        }

        private static void WriteFile(string a_FileName, byte[] a_Data)
        {
            using (var l_Store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                // This comes first so the very first write into an empty store finds its
                // directory; it is called again when the directory already exists.
                l_Store.CreateDirectory(RootDirectory);
                // FileMode.Create truncates an existing file, so a shorter new MP3 leaves no tail
                // of the old one.
                using (var l_Stream = new IsolatedStorageFileStream(a_FileName, FileMode.Create, FileAccess.Write, l_Store))
                {
                    // A null array fails here on Length.
                    l_Stream.Write(a_Data, 0, a_Data.Length);
                }
            }
        }
    }
}
