namespace Automation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Pixel mask of a detected shape, padded by one pixel on every side,
    /// with point and rectangle overlap tests.
    /// </summary>
    internal sealed class HitMask
    {
        /// <summary>
        /// Mask cells in row order, relative to the padded bounding box.
        /// </summary>
        private readonly bool[] _mask;

        private readonly int _left;
        private readonly int _top;
        private readonly int _width;
        private readonly int _height;

        /// <summary>
        /// Creates a mask in which every point marks a 3x3 block of cells.
        /// </summary>
        public HitMask(int left, int top, int width, int height,
            IEnumerable<(int X, int Y)> points)
        {
            // The box grows by one pixel on every side so the 3x3 blocks of edge points fit.
            _left = left - 1;
            _top = top - 1;
            _width = width + 2;
            _height = height + 2;
            _mask = new bool[_width * _height];
            // Points are relative to (left, top). Each marks the 3x3 block centred on it. A point
            // outside 0..width-1 by 0..height-1 spills into another row or throws
            // IndexOutOfRangeException.
            foreach ((int x, int y) in points)
            {
                for (int row = 0; row <= 2; row++)
                    for (int column = 0; column <= 2; column++)
                        _mask[(y + row) * _width + x + column] = true;
            }
        }

        /// <summary>
        /// Returns whether a pixel falls on a set mask cell.
        /// </summary>
        public bool Contains(int x, int y)
        {
            x -= _left;
            y -= _top;
            return x >= 0 && x < _width && y >= 0 && y < _height
                && _mask[y * _width + x];
        }

        /// <summary>
        /// Returns whether a rectangle intersects the padded bounding box.
        /// </summary>
        public bool Overlaps(int x, int y, int width, int height)
        {
            // Only the padded box is tested, not the set cells. A rectangle that merely touches an
            // edge does not overlap.
            return x < _left + _width && x + width > _left
                && y < _top + _height && y + height > _top;
        }

        /// <summary>
        /// Returns true when dy is positive and dx is at least min(dy, 12)
        /// and at least 55 % of dy, rounded up.
        /// </summary>
        public static bool IsValidRadius(int dx, int dy)
        {
            // For example, dy 10 needs dx of at least 10, dy 20 needs 12, and dy 30 needs 17.
            return dy > 0 && dx >= Math.Min(dy, 12)
                && dx * 100 >= dy * 55;
        }
    }
}
