using System;
using System.Runtime.InteropServices;
using Automation;

namespace App.Automation
{
    /// <summary>
    /// A captured 32-bit top-down frame. A grab owns its GDI objects (the memory DC, the DIB
    /// section whose bits it reads, and the object the DC held before); a clone owns a copy of the
    /// pixels, so it outlives the grab it came from. A frame over a caller's buffer, with no
    /// handles, owns nothing.
    /// </summary>
    internal sealed class ScreenCapture : IDisposable
    {
        private nint _bits;
        private nint _memoryDc;
        private nint _bitmap;
        private nint _previousObject;
        private bool _ownsBits;

        internal ScreenCapture(nint bits, int windowWidth, int windowHeight, int stride, int width, int height, int x, int y, string method, nint memoryDc, nint bitmap, nint previousObject)
        {
            _bits = bits;
            WindowWidth = windowWidth;
            WindowHeight = windowHeight;
            Stride = stride;
            Width = width;
            Height = height;
            X = x;
            Y = y;
            Method = method;
            _memoryDc = memoryDc;
            _bitmap = bitmap;
            _previousObject = previousObject;
        }

        internal int WindowWidth { get; }
        internal int WindowHeight { get; }
        internal int Stride { get; }
        internal int Width { get; }
        internal int Height { get; }

        /// <summary>
        /// Where the frame's top-left pixel sits in the window's client area.
        /// </summary>
        internal int X { get; }
        internal int Y { get; }

        /// <summary>
        /// How the pixels were grabbed.
        /// </summary>
        internal string Method { get; }

        /// <summary>
        /// The pixel as 0xAARRGGBB, for x and y inside the frame.
        /// </summary>
        internal int GetPixel(int x, int y)
        {
            if (_bits == 0)
            {
                throw new ObjectDisposedException(nameof(ScreenCapture));
            }
            return Marshal.ReadInt32(_bits, (y * Stride) + (x * 4));
        }

        /// <summary>
        /// Copies the pixels into memory the clone owns. The clone holds no GDI objects.
        /// </summary>
        internal ScreenCapture Clone()
        {
            int size = Stride * Height;
            nint copy = Marshal.AllocHGlobal(size);
            byte[] buffer = new byte[size];
            Marshal.Copy(_bits, buffer, 0, size);
            Marshal.Copy(buffer, 0, copy, size);
            return new ScreenCapture(copy, WindowWidth, WindowHeight, Stride, Width, Height, X, Y, Method, 0, 0, 0) { _ownsBits = true };
        }

        public void Dispose()
        {
            if (_ownsBits && _bits != 0)
            {
                Marshal.FreeHGlobal(_bits);
            }
            // The DC gets its old object back before the bitmap it held is deleted.
            if (_memoryDc != 0 && _previousObject != 0)
            {
                ProcessLookup.SelectObject(_memoryDc, _previousObject);
            }
            if (_bitmap != 0)
            {
                ProcessLookup.DeleteObject(_bitmap);
            }
            if (_memoryDc != 0)
            {
                ProcessLookup.DeleteDC(_memoryDc);
            }
            _bits = 0;
            _memoryDc = 0;
            _bitmap = 0;
            _previousObject = 0;
        }
    }
}
