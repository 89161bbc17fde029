using System;
using Microsoft.Xna.Framework.Audio;

namespace Framework.Audio
{
    /// <summary>
    /// Plays a recording's raw audio through XNA's DynamicSoundEffectInstance, a tenth of a second
    /// a block, keeping three blocks queued. Its events come on the audio thread: PositionChange
    /// with the share of the file queued so far (percent), LastBlock when the last block is queued
    /// and PlayFinished when it has been played.
    /// </summary>
    public class SeAudioFilePlayer
    {
        private const int c_QueuedBlocks = 3;

        private readonly object _Lock = new object();
        private DynamicSoundEffectInstance _SoundEffect;
        private byte[] _RawData;
        private int _Position;
        private int _BlockSize;
        private bool _IsPaused;
        private bool _Finished;

        public event Action LastBlock;

        public event Action<double> PositionChange;

        public event Action PlayFinished;

        /// <summary>
        /// Playing again after the end starts from the beginning.
        /// </summary>
        public bool IsPaused
        {
            get { return _IsPaused; }
            set
            {
                _IsPaused = value;
                if (_SoundEffect == null)
                {
                    return;
                }
                if (value)
                {
                    _SoundEffect.Pause();
                }
                else if (_Finished)
                {
                    SetPosition(0);
                }
                else
                {
                    _SoundEffect.Resume();
                }
            }
        }

        public bool PlayFile(RecordInfo a_RecordInfo)
        {
            try
            {
                _RawData = a_RecordInfo.ReadRawData();
                _SoundEffect = new DynamicSoundEffectInstance(a_RecordInfo.RawSampleRate, AudioChannels.Mono);
            }
            catch (Exception)
            {
                return false;
            }
            _BlockSize = _SoundEffect.GetSampleSizeInBytes(TimeSpan.FromMilliseconds(100));
            _SoundEffect.BufferNeeded += SoundEffectOnBufferNeeded;
            _SoundEffect.Play();
            return true;
        }

        /// <summary>
        /// Goes on playing from the given share of the file (percent).
        /// </summary>
        public void SetPosition(double a_Percent)
        {
            bool l_Starved;
            lock (_Lock)
            {
                if (_SoundEffect == null)
                {
                    return;
                }
                // Whole samples only.
                _Position = (int)(_RawData.Length * Math.Max(0, Math.Min(100, a_Percent)) / 100.0) & ~1;
                _Finished = false;
                _IsPaused = false;
                l_Starved = _SoundEffect.PendingBufferCount == 0;
                _SoundEffect.Resume();
            }
            // A starved instance asks for no more buffers, so the queue is filled here.
            if (l_Starved)
            {
                SubmitBlocks();
            }
        }

        public void StopPlay()
        {
            lock (_Lock)
            {
                if (_SoundEffect != null)
                {
                    _SoundEffect.BufferNeeded -= SoundEffectOnBufferNeeded;
                    _SoundEffect.Dispose();
                    _SoundEffect = null;
                }
            }
        }

        private void SoundEffectOnBufferNeeded(object a_Sender, EventArgs a_E)
        {
            SubmitBlocks();
        }

        private void SubmitBlocks()
        {
            bool l_Queued = false, l_Last = false, l_Finished = false;
            double l_Percent;
            lock (_Lock)
            {
                if (_SoundEffect == null || _Finished)
                {
                    return;
                }
                while (_Position < _RawData.Length && _SoundEffect.PendingBufferCount < c_QueuedBlocks)
                {
                    int l_Count = Math.Min(_BlockSize, _RawData.Length - _Position);
                    _SoundEffect.SubmitBuffer(_RawData, _Position, l_Count);
                    _Position += l_Count;
                    l_Queued = true;
                    l_Last = _Position >= _RawData.Length;
                }
                if (_Position >= _RawData.Length && _SoundEffect.PendingBufferCount == 0)
                {
                    _Finished = l_Finished = true;
                }
                l_Percent = _RawData.Length == 0 ? 100.0 : 100.0 * _Position / _RawData.Length;
            }

            if ((l_Queued || l_Finished) && PositionChange != null)
            {
                PositionChange(l_Percent);
            }
            if (l_Last && LastBlock != null)
            {
                LastBlock();
            }
            if (l_Finished && PlayFinished != null)
            {
                PlayFinished();
            }
        }
    }
}
