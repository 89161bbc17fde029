using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Framework;
using Framework.Audio;
using Common.App.Base;

namespace Common.App.Controls
{
    /// <summary>
    /// Raised once on the UI thread when a file render ends, whether it reached the end of the file
    /// or was stopped.
    /// </summary>
    public delegate void RenderComplete();

    /// <summary>
    /// Receives the share of a_Width columns drawn so far, as a percentage.
    /// </summary>
    public delegate void RenderProgress(double a_Percentage);

    public class StaticWaveViewControl : StackPanel
    {
        private readonly int _BoxColour = Colour.BuildColour(255, 128, 128, 128);
        private readonly int _WaveColour = Colour.BuildColour(255, 0, 127, 255);
        private readonly int _WaveColourOverload = Colour.BuildColour(255, 255, 32, 32);
        private readonly int _clearColour = Colour.BuildColour(255, 0, 0, 0);
        private WriteableBitmap _outputWriteableBitmap;
        private int[] _clearBuffer;

        private bool _StopRender;
        private int _SampleIndex;
        private int _ColumnIndex;

        public event RenderComplete RenderComplete;
        public event RenderProgress RenderProgress;
        private int[] _SamplesToRender = new int[2048];

        public StaticWaveViewControl()
        {
            Loaded += WaveViewLoaded;
        }

        private void WaveViewLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            InitializeWaveView();
        }

        /// <summary>
        /// Stops a current render in progress.
        /// </summary>
        public void StopRender()
        {
            // Checked only after each buffer is read and queued, so one more column may be drawn
            // and RenderComplete still fires.
            _StopRender = true;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void InitializeWaveView()
        {
            // The bitmap is sized once from Width and Height at first load, and later size changes
            // do not resize it. The clear buffer has the same pixel count, so a single copy blanks
            // the whole image.
            if (_outputWriteableBitmap == null)
            {
                _outputWriteableBitmap = new WriteableBitmap((int) Width, (int) Height);
                _clearBuffer = Array.Instantiate(_outputWriteableBitmap.Pixels.Length, _clearColour);

                Children.Add(new Image
                                 {
                                     Width = Width,
                                     Height = Height,
                                     Source = _outputWriteableBitmap,
                                 });
            }
        }

        private void DrawBorder()
        {
        }

        /// <summary>
        /// This method draws a flat line.
        /// </summary>
        public void ClearOscilloscope()
        {
            // 1024 zeros pass the 256-sample minimum and all map to halfHeight.
            short[] data = new short[1024];
            RenderOscilloscope(data);
        }

        public void RenderFileAsync(RecordInfo a_RecordInfo)
        {
            // Reset before queuing so that a stop requested for an earlier render does not end
            // this one at once.
            _StopRender = false;

            //We need to get the value of Width here, otherwise we will be on the wrong thread when we need it
            double l_Width = Width;
            Lib.Pool(() =>
                         {
                             RenderFileThread(a_RecordInfo, (int)l_Width);
                         });
        }

        public void RenderFileThread(RecordInfo a_RecordInfo, int a_Width)
        {
            // Reset here on the worker thread, while RenderSampleUi increments it on the UI
            // thread.
            _ColumnIndex = 0;
            using (var store = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
            {
                using (var file = new System.IO.IsolatedStorage.IsolatedStorageFileStream(a_RecordInfo.RawFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, store))
                {
                    long len = file.Length;

                    //Calculate the number of samples per pixel width
                    long bufferSizeInSamples = len / (a_Width * 2) * 2;   //Bytes to samples
                    // With fewer than one sample per column the division gives 0. Two bytes keep
                    // one whole sample per read.
                    if (bufferSizeInSamples < 2)
                    {
                        bufferSizeInSamples = 2;
                    }

                    byte[] bytes = new byte[bufferSizeInSamples];

                    _SampleIndex = 0;
                    int readBytes;
                    // A read shorter than the buffer ends the loop after its partial data is
                    // drawn. A stop request also ends it.
                    do
                    {
                        readBytes = file.Read(bytes, 0, bytes.Length);

                        int max = 0;
                        //Read the peak sample in this buffer
                        for (int i = 0; i < readBytes / 2; i++)
                        {
                            int sampleIndex = i * 2;
                            // Bytes are read as signed 16-bit samples in machine byte order.
                            int sample = BitConverter.ToInt16(bytes, sampleIndex);
                            if (sample < 0)
                            {
                                // sample is an int, so negating -32768 gives 32768 without
                                // overflow.
                                sample *= -1;
                            }
                            if (sample > max)
                            {
                                max = sample;
                            }
                        }

                        RenderSample(max, a_Width);

                        //Release the UI thread to process the render and handle inbound events
                        System.Threading.Thread.Sleep(1);

                    } while (readBytes >= bytes.Length && !_StopRender);
                }
            }

            //Trigger the OnComplete callback
            if (RenderComplete != null)
            {
                Lib.InvokeOnUiThread(() => RenderComplete());
            }
        }

        private void RenderSamples(int a_SampleCount, int a_Width)
        {
            for (int n = 0; n < a_SampleCount; n++)
            {
                RenderSampleUi(_SamplesToRender[n], a_Width);
            }
        }

        public void RenderSample(int sample, int a_Width)
        {
            //Queue the render on the UI thread and return to the calling thread
            PageBase.InvokeOnUiThread(() => RenderSampleUi(sample, a_Width));
        }

        private void RenderSampleUi(int sample, int a_Width)
        {
            //Background splits the area of the render horizontally ehalf
            int height = (short)Height - 2;
            int halfHeight = height / 2;
            //Calculate the scale factor so we know how high up the screen to draw the line
            double scale = ((double)halfHeight / 32768.0) * 0.95;

            // Example: Height 102 gives height 100, halfHeight 50 and scale about 0.00145. A peak of
            // 32767 then gives lineTop 97 and lineBottom 3, reaching 95% of each half around the
            // centre.
            int lineTop = (int)(scale * sample) + halfHeight;
            int lineBottom = (int)(scale * -sample) + halfHeight;

            //Draw this samples line in the appropriate places
            if (_ColumnIndex < _outputWriteableBitmap.PixelWidth)
            {
                //We must draw lines with an odd number of pixel widths
                _outputWriteableBitmap.DrawLine(_ColumnIndex, lineTop, _ColumnIndex, lineBottom, _WaveColour);
                // Columns past the bitmap width are not drawn, so _ColumnIndex never passes
                // PixelWidth.
                _ColumnIndex++;
            }

            FlushOutputBitmap();

            if (RenderProgress != null)
            {
                // This reaches 100 only when a_Width matches the bitmap width, since _ColumnIndex
                // stops at PixelWidth.
                double percent = ((double)_ColumnIndex / a_Width) * 100.0;
                RenderProgress(percent);
            }
        }

        public void RenderOscilloscope(short[] samples)
        {
            //Queue the real render on the UI thread
            PageBase.InvokeOnUiThread(() => RenderOscilloscopeInvoked(samples));
        }

        public void RenderOscilloscopeInvoked(short[] samples)
        {
            // Shorter buffers are dropped without redrawing, so the previous frame stays on
            // screen.
            if (samples.Length < 256 || _outputWriteableBitmap == null)
            {
                return;
            }

            //Background splits the area of the render horizontally ehalf
            int height = (short)Height - 2;
            int totalSamples = samples.Length;
            int width = (int)Width;
            // Example: 1024 samples across width 480 give 2 samples per column.
            int samplesPerColumn = totalSamples / width;

            int halfHeight = height / 2;

            //Calculate the scale factor so we know how high up the screen to draw the line
            double scale = ((double)halfHeight / 16384.0) * 0.99;

            // The trace starts on the centre line, two pixels in from the left edge.
            int x1 = 2;
            int y1 = halfHeight;

            ClearOutputBitmap();

            int x = 2;
            //ignore the first 16 samples as they are 0
            for (int i = 16; i < totalSamples; i += samplesPerColumn)
            {
                int x2 = x;
                // The scale is set against 16384, not 32768. Samples beyond half of full scale
                // pass the edge and are clamped below.
                int y2 = (int)(scale * samples[i]) + halfHeight;

                if (y2 < 0)
                {
                    y2 = 0;
                }
                if (y2 > height)
                {
                    y2 = height;
                }

                x++;
                //Default is to draw a blue line
                int colour = _WaveColour;
                //If we are at the very edge then draw a red line to warn overload
                if((y2 < 4) || (y2 > (height - 4)))
                {
                    // Points within 4 pixels of the top or bottom edge are drawn red to mark
                    // near-clipping.
                    colour = _WaveColourOverload;
                }
                if (x2 > Width)
                {
                    break;
                }
                //We must draw lines with an odd number of pixel widths
                _outputWriteableBitmap.DrawLine(x1, y1, x2, y2, colour);

                // Each segment joins the previous point to this one, so the trace stays
                // continuous.
                x1 = x2;
                y1 = y2;
            }

            DrawBorder();

            FlushOutputBitmap();
        }

        private void FlushOutputBitmap()
        {
            _outputWriteableBitmap.Invalidate();
        }

        public void Hide()
        {
            ClearOutputBitmap();
        }

        private void ClearOutputBitmap()
        {
            _clearBuffer.CopyTo(_outputWriteableBitmap.Pixels, 0);
        }

        public static class Colour
        {
            /// <summary>
            /// Creates a single 32-bit colour value suitable for using with the writable bitmap.
            /// </summary>
            /// <param name="a_Alpha">The alpha.</param>
            /// <param name="a_Red">The red.</param>
            /// <param name="a_Green">The green.</param>
            /// <param name="a_Blue">The blue.</param>
            /// <returns></returns>
            public static int BuildColour(byte a_Alpha, byte a_Red, byte a_Green, byte a_Blue)
            {
                // Packs alpha, red, green and blue into one int. Example: (255, 0, 127, 255) gives
                // 0xFF007FFF. With full alpha the premultiplied value that WriteableBitmap pixels
                // use is the same as the plain colour.
                return a_Alpha << 24 | a_Red << 16 | a_Green << 8 | a_Blue;
            }
        }

        public static class Array
        {
            /// <summary>
            /// Fills the specified array with the specified value.
            /// </summary>
            /// <param name="a_Array">The array.</param>
            /// <param name="a_FillValue">The fill value.</param>
            /// <returns></returns>
            public static int[] Fill(int[] a_Array, int a_FillValue)
            {
                for (int n = 0; n < a_Array.Length; n++)
                {
                    a_Array[n] = a_FillValue;
                }
                return a_Array;
            }

            /// <summary>
            /// Instantiates the specified length.
            /// </summary>
            /// <param name="a_Length">The length.</param>
            /// <param name="a_FillValue">The fill value.</param>
            /// <returns></returns>
            public static int[] Instantiate(int a_Length, int a_FillValue)
            {
                return Fill(new int[a_Length], a_FillValue);
            }
        }
    }
}
