/*
 * Captures a window's client area into ScreenCapture bitmaps through GDI calls wrapped by
 * ProcessLookup. Full-window captures share a single-entry cache guarded by one lock. A capture of
 * the same window at the same client size within 12 ms of the cached one returns a clone of it,
 * and a new capture replaces and disposes the old entry. Region captures use neither the cache nor
 * the lock. CaptureCore does all pixel work: on success it hands the device context and bitmap it
 * created to the returned ScreenCapture, and on failure it frees them itself.
 */
using System;
using System.Runtime.InteropServices;
using Automation;
using Localization;

namespace App.Automation
{
    internal sealed class WindowCapture : IDisposable
    {
        /// <summary>
        /// Guards the five cache fields so that the entry is replaced or cleared as a unit.
        /// </summary>
        private readonly object _fullSync = new object();

        private ScreenCapture _cachedFull;
        private nint _cachedHwnd;
        private int _cachedWidth;
        private int _cachedHeight;
        private long _cachedAt;

        /// <summary>
        /// Returns a clone, so callers own and may dispose their copy while the cached original
        /// stays valid. It returns null when the client size can't be read or capture fails, and
        /// then the cache is left unchanged.
        /// </summary>
        public ScreenCapture Capture(nint hwnd)
        {
            if (!ProcessLookup.GetClientSize(hwnd, out int width, out int height))
            {
                return null;
            }

            lock (_fullSync)
            {
                // Example: for an entry cached at tick 1000, a call at 1012 with the same handle
                // and size reuses it. A call at 1013, or a resize, captures again.
                long now = Environment.TickCount64;
                if (_cachedFull != null
                    && _cachedHwnd == hwnd
                    && _cachedWidth == width
                    && _cachedHeight == height
                    && now - _cachedAt <= 12L)
                {
                    return _cachedFull.Clone();
                }

                ScreenCapture fresh = CaptureCore(hwnd, 0, 0, width, height, width, height, preferPrintWindow: true);
                if (fresh == null)
                {
                    return null;
                }

                // The old entry is disposed only after the new one is installed. A failed capture
                // returns before this point, so it never clears the cache.
                ScreenCapture previous = _cachedFull;
                _cachedFull = fresh;
                _cachedHwnd = hwnd;
                _cachedWidth = width;
                _cachedHeight = height;
                _cachedAt = now;
                previous?.Dispose();
                return fresh.Clone();
            }
        }

        /// <summary>
        /// Works like Capture but skips the age check, so it always takes new pixels. It still
        /// refreshes the cache, so a Capture within the next 12 ms reuses this image.
        /// </summary>
        public ScreenCapture CaptureFresh(nint hwnd)
        {
            if (!ProcessLookup.GetClientSize(hwnd, out int width, out int height))
            {
                return null;
            }

            lock (_fullSync)
            {
                ScreenCapture fresh = CaptureCore(hwnd, 0, 0, width, height, width, height, preferPrintWindow: true);
                if (fresh == null)
                {
                    return null;
                }

                ScreenCapture previous = _cachedFull;
                _cachedFull = fresh;
                _cachedHwnd = hwnd;
                _cachedWidth = width;
                _cachedHeight = height;
                _cachedAt = Environment.TickCount64;
                previous?.Dispose();
                return fresh.Clone();
            }
        }

        /// <summary>
        /// Captures the rectangle at x, y of the window's device context. Because preferPrintWindow
        /// is false, this path always uses BitBlt. The result is neither cached nor cloned, so the
        /// caller owns it directly.
        /// </summary>
        public ScreenCapture CaptureRegion(nint hwnd, int x, int y, int width, int height, int windowWidth, int windowHeight)
        {
            if (width <= 0 || height <= 0 || windowWidth <= 0 || windowHeight <= 0)
            {
                return null;
            }

            return CaptureCore(hwnd, x, y, width, height, windowWidth, windowHeight, preferPrintWindow: false);
        }

        /// <summary>
        /// windowWidth and windowHeight record the full client size in the result. PrintWindow is
        /// tried only when the requested rectangle starts at 0, 0 and covers that whole size.
        /// </summary>
        private static ScreenCapture CaptureCore(nint hwnd, int x, int y, int width, int height, int windowWidth, int windowHeight, bool preferPrintWindow)
        {
            if (hwnd == 0 || !ProcessLookup.IsWindow(hwnd))
            {
                return null;
            }

            nint screenDc = ProcessLookup.GetDC(0);
            if (screenDc == 0)
            {
                return null;
            }

            nint memoryDc = 0;
            nint previousObject = 0;
            nint bitmap = 0;
            try
            {
                memoryDc = ProcessLookup.CreateCompatibleDC(screenDc);
                if (memoryDc == 0)
                {
                    return null;
                }

                // A negative height makes a top-down 32-bit DIB, so rows start at the top with a
                // stride of width * 4. For example, 800 x 600 gives 3200-byte rows and 1,920,000
                // bytes in total.
                ProcessLookup.BitmapInfo bitmapInfo = new ProcessLookup.BitmapInfo
                {
                    bmiHeader = new ProcessLookup.BitmapInfoHeader
                    {
                        biSize = (uint)Marshal.SizeOf<ProcessLookup.BitmapInfoHeader>(),
                        biWidth = width,
                        biHeight = -height,
                        biPlanes = 1,
                        biBitCount = 32,
                        biCompression = 0,
                        biSizeImage = (uint)(width * height * 4)
                    }
                };
                bitmap = ProcessLookup.CreateDIBSection(screenDc, ref bitmapInfo, 0, out var bits, 0, 0);
                if (bitmap == 0 || bits == 0)
                {
                    return null;
                }

                // previousObject is kept so that the DC's original object can be selected back in
                // before the DC is deleted.
                previousObject = ProcessLookup.SelectObject(memoryDc, bitmap);
                bool captured = false;
                string method = StringTable.cB();
                if (preferPrintWindow && x == 0 && y == 0 && width == windowWidth && height == windowHeight)
                {
                    captured = ProcessLookup.PrintWindow(hwnd, memoryDc, 3u);
                    if (captured)
                    {
                        method = StringTable.cb();
                    }
                }

                // BitBlt is the fallback when PrintWindow was not attempted or returned false.
                if (!captured)
                {
                    nint windowDc = ProcessLookup.GetDC(hwnd);
                    if (windowDc != 0)
                    {
                        try
                        {
                            captured = ProcessLookup.BitBlt(memoryDc, 0, 0, width, height, windowDc, x, y, 1087111200);
                            if (captured)
                            {
                                method = StringTable.cC();
                            }
                        }
                        finally
                        {
                            ProcessLookup.ReleaseDC(hwnd, windowDc);
                        }
                    }
                }

                if (!captured)
                {
                    return null;
                }

                // The result takes ownership of the memory DC, the bitmap and the previous object.
                // Zeroing the locals stops the finally block from freeing them.
                ScreenCapture result = new ScreenCapture(bits, windowWidth, windowHeight, width * 4, width, height, x, y, method, memoryDc, bitmap, previousObject);
                memoryDc = 0;
                bitmap = 0;
                previousObject = 0;
                return result;
            }
            finally
            {
                // The screen DC is released on every path. The other handles are freed only while
                // still owned here, which happens only on failure.
                ProcessLookup.ReleaseDC(0, screenDc);
                if (previousObject != 0 && memoryDc != 0)
                {
                    ProcessLookup.SelectObject(memoryDc, previousObject);
                }

                if (bitmap != 0)
                {
                    ProcessLookup.DeleteObject(bitmap);
                }

                if (memoryDc != 0)
                {
                    ProcessLookup.DeleteDC(memoryDc);
                }
            }
        }

        /// <summary>
        /// Clears the cache entry. No disposed flag is checked, so a later Capture simply builds a
        /// new entry.
        /// </summary>
        public void Dispose()
        {
            lock (_fullSync)
            {
                _cachedFull?.Dispose();
                _cachedFull = null;
                _cachedHwnd = 0;
                _cachedWidth = 0;
                _cachedHeight = 0;
                _cachedAt = 0;
            }
        }
    }
}
