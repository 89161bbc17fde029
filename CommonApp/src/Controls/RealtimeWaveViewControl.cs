using System;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Common.App.Base;

namespace Common.App.Controls
{
    /// <summary>
    /// Redraws the whole bitmap on each call from one buffer of live samples. A grey border frames
    /// the trace and points near clipping are drawn red.
    /// </summary>
    public class RealtimeWaveViewControl : StackPanel
    {
        private readonly int _BoxColour = Colour.BuildColour(255, 128, 128, 128);
        private readonly int _WaveColour = Colour.BuildColour(255, 0, 127, 255);
        private readonly int _WaveColourOverload = Colour.BuildColour(255, 255, 32, 32);
        private readonly int _clearColour = Colour.BuildColour(255, 0, 0, 0);
        private WriteableBitmap _outputWriteableBitmap;
        private int[] _clearBuffer;

        public RealtimeWaveViewControl()
        {
            Loaded += WaveViewLoaded;
        }

        private void WaveViewLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            InitializeWaveView();
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void InitializeWaveView()
        {
            if (_outputWriteableBitmap == null)
            {
                // Sized once from Width and Height at first load. The clear buffer has the same
                // pixel count, so a single copy blanks the image.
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
            // Width - 1 and Height - 1 keep the right and bottom edges inside the bitmap.
            _outputWriteableBitmap.DrawRectangle(0, 0, (int)Width - 1, (int)Height - 1, _BoxColour);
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

        /// <summary>
        /// The array is captured by reference, so changes made to it before the queued draw runs
        /// show up in that draw.
        /// </summary>
        public void RenderOscilloscope(short[] samples)
        {
            //Queue the real render on the UI thread
            PageBase.QueueOnUiThread(() => RenderOscilloscopeInvoked(samples));
        }

        private void RenderOscilloscopeInvoked(short[] samples)
        {
            // Frames that arrive before Loaded has created the bitmap are dropped.
            if (_outputWriteableBitmap == null)
            {
                return;
            }

            // Shorter buffers leave the previous frame on screen.
            if (samples.Length < 256)
            {
                return;
            }

            //Background splits the area of the render horizontally half
            int height = (short)Height - 2;
            int totalSamples = samples.Length;
            int width = (int)Width;
            int samplesPerColumn = totalSamples / width;

            // Example: Height 102 gives height 100 and halfHeight 50. With 1024 samples at width
            // 480 there are 2 samples per column. A sample of 16384 lands about 49 pixels from the
            // centre, and louder samples are clamped to 0 or height.
            int halfHeight = height / 2;

            //Calculate the scale factor so we know how high up the screen to draw the line
            double scale = ((double)halfHeight / 16384.0) * 0.99;

            int x1 = 2;
            int y1 = halfHeight;

            ClearOutputBitmap();

            int x = 2;
            //ignore the first 16 samples as they are 0
            for (int i = 16; i < totalSamples; i += samplesPerColumn)
            {
                int x2 = x;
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
                    // Points within 4 pixels of the top or bottom edge mark near-clipping.
                    colour = _WaveColourOverload;
                }
                if (x2 > Width)
                {
                    break;
                }
                //We must draw lines with an odd number of pixel widths
                _outputWriteableBitmap.DrawLine(x1, y1, x2, y2, colour);

                x1 = x2;
                y1 = y2;
            }

            // Drawn after the trace, so the trace never covers the border.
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
                // Example: (255, 128, 128, 128) gives 0xFF808080. With full alpha the
                // premultiplied pixel value equals the plain colour.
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
