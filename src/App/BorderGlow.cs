namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Provides one shared animated border for every primary button in the application.
    /// </summary>
    internal static class BorderGlow
    {
        /// <summary>
        /// Repeating color path used by the border, from dark gold to white.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(184, 134, 11), // dark gold
            Color.FromArgb(218, 165, 32), // goldenrod
            Color.FromArgb(255, 215, 0),  // gold
            Color.FromArgb(255, 243, 176), // pale gold
            Color.FromArgb(255, 255, 255)  // white
        };

        /// <summary>
        /// Tracks visible primary buttons.  Weak references keep controls collectable.
        /// </summary>
        private static readonly List<WeakReference<Control>> Targets = new();

        /// <summary>
        /// Repaints the registered controls about 30 times per second.
        /// </summary>
        private static readonly Timer AnimationTimer = new() { Interval = 33 };

        /// <summary>
        /// Current position of the gradient along the border, between 0 and 1.
        /// </summary>
        private static float phase;

        /// <summary>
        /// The Windows Forms timer raises Tick on the UI thread. That is why Targets is used
        /// without locking.
        /// </summary>
        static BorderGlow()
        {
            AnimationTimer.Tick += (_, _) =>
            {
                // At 0.004 per 33 ms tick, one full cycle takes 250 ticks, about 8.3 seconds.
                phase = (phase + 0.004f) % 1f;

                // Walking backwards keeps RemoveAt from skipping the entry that follows.
                for (int i = Targets.Count - 1; i >= 0; i--)
                {
                    if (!Targets[i].TryGetTarget(out Control? control) || control.IsDisposed || control.Disposing)
                        Targets.RemoveAt(i);
                    else if (control.Visible)
                        control.Invalidate();
                }

                // The timer idles once nothing is registered. RegisterTarget starts it again.
                if (Targets.Count == 0)
                    AnimationTimer.Stop();
            };
        }

        /// <summary>
        /// Starts animating \a control if it is not already registered.
        /// </summary>
        internal static void RegisterTarget(Control control)
        {
            if (control.IsDisposed || control.Disposing)
                return;
            foreach (WeakReference<Control> reference in Targets)
            {
                if (reference.TryGetTarget(out Control? existing) && existing == control)
                    return;
            }
            Targets.Add(new WeakReference<Control>(control));
            if (!AnimationTimer.Enabled)
                AnimationTimer.Start();
        }

        /// <summary>
        /// Draws the rotating gradient border inside \a bounds.
        /// </summary>
        internal static void DrawGlowBorder(Graphics graphics, Rectangle bounds, int borderWidth, int dpi)
        {
            // At 96 dpi the scale is 1, and at 144 dpi it is 1.5. Math.Max keeps a zero DPI from
            // producing a zero scale.
            float scale = Math.Max(1, dpi) / 96f;
            float inset = 4f * scale;
            float width = Math.Max(1f, borderWidth * scale);
            if (bounds.Width <= width || bounds.Height <= width || borderWidth < 1)
                return;

            SmoothingMode originalSmoothing = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.None;

            // A 100x32 button at 96 dpi gives a 92x24 rectangle starting at (4, 4).
            RectangleF rect = new RectangleF(bounds.Left + inset, bounds.Top + inset, bounds.Width - 2f * inset, bounds.Height - 2f * inset);
            if (rect.Width <= 0f || rect.Height <= 0f)
            {
                graphics.SmoothingMode = originalSmoothing;
                return;
            }

            // Wide translucent layers first, then the solid border on top.
            (float Width, int Alpha)[] glowLayers =
            {
                (8f, 24),
                (6f, 42),
                (4f, 78)
            };
            // Pens are centred on rect. The widest 8 px layer therefore reaches exactly the bounds
            // edge at any scale, because half its width equals the 4 px inset.
            foreach ((float layerWidth, int alpha) in glowLayers)
            {
                using LinearGradientBrush glowBrush = CreateBrush(bounds, alpha);
                using Pen glowPen = new Pen(glowBrush, layerWidth * scale)
                {
                    LineJoin = LineJoin.Miter,
                    MiterLimit = 10f
                };
                graphics.DrawRectangle(glowPen, rect.X, rect.Y, rect.Width, rect.Height);
            }

            using LinearGradientBrush brush = CreateBrush(bounds, 255);
            using Pen pen = new Pen(brush, width) { LineJoin = LineJoin.Miter, MiterLimit = 10f };
            graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
            graphics.SmoothingMode = originalSmoothing;
        }

        /// <summary>
        /// Creates a loop-closed diagonal gradient brush over \a bounds.
        /// </summary>
        private static LinearGradientBrush CreateBrush(Rectangle bounds, int alpha)
        {
            // The three sample points are a third of the cycle apart. The blend ends on the colour
            // it starts with, so the diagonal has no seam.
            Color gold = ColorAt(phase);
            Color white = ColorAt(phase + 1f / 3f);
            Color gold2 = ColorAt(phase + 2f / 3f);

            LinearGradientBrush brush = new LinearGradientBrush(
                bounds,
                WithAlpha(gold, alpha),
                WithAlpha(gold2, alpha),
                LinearGradientMode.ForwardDiagonal);
            // InterpolationColors replaces the two end colours given to the constructor.
            brush.InterpolationColors = new ColorBlend
            {
                Colors = new[] { WithAlpha(gold, alpha), WithAlpha(white, alpha), WithAlpha(gold2, alpha), WithAlpha(gold, alpha) },
                Positions = new[] { 0f, 1f / 3f, 2f / 3f, 1f }
            };
            return brush;
        }

        /// <summary>
        /// Samples the repeating palette at \a fraction, blending between neighbouring colors.
        /// </summary>
        private static Color ColorAt(float fraction)
        {
            // Sample points above 1, such as phase + 2/3, wrap back into the range 0 to 1.
            fraction -= MathF.Floor(fraction);
            // For example, 0.5 gives 2.5, which is halfway from gold to pale gold, or (255, 229,
            // 88). The modulo below wraps white back to dark gold.
            float scaled = fraction * Palette.Length;
            int index = (int)scaled;
            float localFraction = scaled - index;
            Color left = Palette[index % Palette.Length];
            Color right = Palette[(index + 1) % Palette.Length];
            return Color.FromArgb(
                (int)(left.R + (right.R - left.R) * localFraction),
                (int)(left.G + (right.G - left.G) * localFraction),
                (int)(left.B + (right.B - left.B) * localFraction));
        }

        /// <summary>
        /// Returns \a color with a requested opacity.
        /// </summary>
        private static Color WithAlpha(Color color, int alpha)
        {
            // alpha must lie between 0 and 255, or FromArgb throws.
            return Color.FromArgb(alpha, color.R, color.G, color.B);
        }
    }
}
