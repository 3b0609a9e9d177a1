/*
 * Defines owner-drawn buttons and a panel. Each button replaces system painting with its own fill,
 * a glow border from BorderGlow and either text or a line-drawn glyph. Each button also repaints
 * on mouse enter and leave because hover is read from the cursor position at paint time. The panel
 * only turns on double buffering and full redraw on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App;
using Localization;
namespace App.Automation
{
	internal sealed class NavButton : Button
	{
		internal NavButton()
		{
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderSize = 0;
			Cursor = Cursors.Hand;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			BorderGlow.RegisterTarget(this);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.None;
			e.Graphics.Clear(base.Parent?.BackColor ?? Color.White);
			Rectangle rectangle = new Rectangle(0, 0, base.Width - 1, base.Height - 1);
			bool hovered = base.ClientRectangle.Contains(base.PointToClient(Control.MousePosition));
			bool isArrow = object.Equals(base.Tag, StringTable.ae());
			using SolidBrush brush = new SolidBrush(!base.Enabled ? Theme.Surface : (isArrow ? Theme.Background : (hovered ? ControlPaint.Light(BackColor, 0.12f) : BackColor)));
			e.Graphics.FillRectangle(brush, rectangle);
			BorderGlow.DrawGlowBorder(e.Graphics, base.ClientRectangle, 2, this.DeviceDpi);
			if (isArrow)
			{
				// Draws a two-segment chevron scaled from 96 DPI; when Text equals
				// StringTable.ad() the tip is left of centre so it points left, otherwise right.
				// At 144 DPI the scale is 1.5, the arms reach 7.5 pixels above and below centre
				// and the pen is 3 pixels wide.
				float scale = this.DeviceDpi / 96f;
				float centerX = base.Width / 2f;
				float centerY = base.Height / 2f;
				float halfHeight = 5f * scale;
				PointF top = ((Text == StringTable.ad()) ? new PointF(centerX + 2f * scale, centerY - halfHeight) : new PointF(centerX - 2f * scale, centerY - halfHeight));
				PointF tip = new PointF((Text == StringTable.ad()) ? (centerX - 3f * scale) : (centerX + 3f * scale), centerY);
				PointF bottom = ((Text == StringTable.ad()) ? new PointF(centerX + 2f * scale, centerY + halfHeight) : new PointF(centerX - 2f * scale, centerY + halfHeight));
				using Pen pen = new Pen(ForeColor, 2f * scale)
				{
					StartCap = LineCap.Round,
					EndCap = LineCap.Round,
					LineJoin = LineJoin.Round
				};
				e.Graphics.DrawLine(pen, top, tip);
				e.Graphics.DrawLine(pen, tip, bottom);
				return;
			}
			// Buttons tagged with StringTable.x() or with AutoEllipsis set get one truncated line;
			// all others wrap words inside the inset rectangle.
			TextFormatFlags flags = ((object.Equals(base.Tag, StringTable.x()) || base.AutoEllipsis) ? (TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis) : (TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak));
			int horizontalInset = DpiScaler.ScaleValue(5, this.DeviceDpi);
			int verticalInset = DpiScaler.ScaleValue(2, this.DeviceDpi);
			TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(rectangle, -horizontalInset, -verticalInset), base.Enabled ? ForeColor : Theme.Muted, flags);
			// The focus rectangle reuses the text inset so it frames the label area rather than
			// the button edge.
			if (Focused && ShowFocusCues)
			{
				using Pen focusPen = new Pen(ForeColor);
				e.Graphics.DrawRectangle(focusPen, Rectangle.Inflate(rectangle, -horizontalInset, -verticalInset));
			}
		}
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			Invalidate();
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Invalidate();
		}
	}
	internal sealed class CloseButton : Button
	{
		internal CloseButton()
		{
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderSize = 0;
			UseVisualStyleBackColor = false;
			BackColor = Theme.Background;
			ForeColor = Theme.Gold;
			Cursor = Cursors.Hand;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			BorderGlow.RegisterTarget(this);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.None;
			e.Graphics.Clear(base.Parent?.BackColor ?? Theme.Background);
			Rectangle rectangle = new Rectangle(0, 0, base.Width - 1, base.Height - 1);
			using (SolidBrush brush = new SolidBrush(base.ClientRectangle.Contains(base.PointToClient(Control.MousePosition)) ? ControlPaint.Light(Theme.Background, 0.16f) : Theme.Background))
			{
				e.Graphics.FillRectangle(brush, rectangle);
			}
			BorderGlow.DrawGlowBorder(e.Graphics, base.ClientRectangle, 2, this.DeviceDpi);
			float centerX = (base.Width - 1) / 2f;
			float centerY = (base.Height - 1) / 2f;
			float scale = this.DeviceDpi / 96f;
			// Arm length is capped at 20% of the shorter side so the cross fits small buttons: a
			// 32x32 button at 96 DPI gets min(6, 6.4) = 6, so each stroke spans 9.5 to 21.5 around
			// centre 15.5.
			float armLength = Math.Min(6f * scale, Math.Min(base.Width, base.Height) * 0.2f);
			using Pen pen = new Pen(Theme.Gold, 2f * scale)
			{
				StartCap = LineCap.Square,
				EndCap = LineCap.Square
			};
			e.Graphics.DrawLine(pen, centerX - armLength, centerY - armLength, centerX + armLength, centerY + armLength);
			e.Graphics.DrawLine(pen, centerX + armLength, centerY - armLength, centerX - armLength, centerY + armLength);
		}
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			Invalidate();
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Invalidate();
		}
	}
	internal sealed class DoubleBufferedPanel : Panel
	{
		internal DoubleBufferedPanel()
		{
			DoubleBuffered = true;
			// ResizeRedraw invalidates the whole panel on resize instead of only newly exposed
			// areas.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
		}
	}
}
