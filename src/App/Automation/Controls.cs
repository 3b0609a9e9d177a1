using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App;
using Automation;
using Localization;
namespace App.Automation
{
	/// <summary>
	/// Owner-drawn flat button. Tagged arrow buttons draw a chevron in place of their text.
	/// </summary>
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
			// The fill rectangle is one pixel short on the right and bottom. Clearing first leaves
			// those edges in the parent's colour.
			e.Graphics.Clear(base.Parent?.BackColor ?? Color.White);
			Rectangle rectangle = new Rectangle(0, 0, base.Width - 1, base.Height - 1);
			// Hover comes from the live mouse position, which is why enter and leave both
			// invalidate.
			bool hovered = base.ClientRectangle.Contains(base.PointToClient(Control.MousePosition));
			bool isArrow = object.Equals(base.Tag, StringTable.ae());
			using SolidBrush brush = new SolidBrush(!base.Enabled ? Theme.Surface : (isArrow ? Theme.Background : (hovered ? ControlPaint.Light(BackColor, 0.12f) : BackColor)));
			e.Graphics.FillRectangle(brush, rectangle);
			BorderGlow.DrawGlowBorder(e.Graphics, base.ClientRectangle, 2, this.DeviceDpi);
			if (isArrow)
			{
				// At 96 DPI the chevron tip sits 3 px from centre and the arms end 2 px the other
				// way, 5 px above and below. At 144 DPI these become 4.5, 3 and 7.5, with a 3 px
				// pen.
				float scale = (float)this.DeviceDpi / 96f;
				float centerX = (float)base.Width / 2f;
				float centerY = (float)base.Height / 2f;
				float halfHeight = 5f * scale;
				// When Text equals StringTable.ad() the tip has the smaller X and points left.
				// Otherwise it points right.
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
			// Tagged or AutoEllipsis buttons stay on one line with an ellipsis. All others wrap
			// words.
			TextFormatFlags flags = ((object.Equals(base.Tag, StringTable.x()) || base.AutoEllipsis) ? (TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis) : (TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak));
			int horizontalInset = DpiScaler.ScaleValue(5, this.DeviceDpi);
			int verticalInset = DpiScaler.ScaleValue(2, this.DeviceDpi);
			TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(rectangle, -horizontalInset, -verticalInset), base.Enabled ? ForeColor : Theme.Muted, flags);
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
			// The centre uses Width-1 and Height-1 to match the drawn rectangle.
			float centerX = (float)(base.Width - 1) / 2f;
			float centerY = (float)(base.Height - 1) / 2f;
			float scale = (float)this.DeviceDpi / 96f;
			// A 32x32 button at 96 DPI gets min(6, 6.4) = 6 px arms. A 20 px button gets 4,
			// keeping the X inside small buttons.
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
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
		}
	}
	/// <summary>
	/// Records, per control, the DPI its current sizes belong to, in a weak table so entries go
	/// away with their controls. Rescaling uses the ratio between the recorded and target DPI.
	/// </summary>
	internal static class DpiScaler
	{
		private const int DesignDpi = 96;
		private static readonly ConditionalWeakTable<Control, DpiState> scaledControls = new ConditionalWeakTable<Control, DpiState>();
		internal static void EnableAutoScale(Form form)
		{
			form.AutoScaleMode = AutoScaleMode.Dpi;
			form.AutoScaleDimensions = new SizeF(96f, 96f);
			// Controls present before Shown are covered by the form's own autoscale. Only controls
			// added afterwards are scaled one by one.
			bool initialized = false;
			form.Load += delegate
			{
				form.PerformAutoScale();
			};
			form.Shown += delegate
			{
				initialized = true;
				StoreDpi(form, Math.Max(1, form.DeviceDpi));
				Theme.UpdateCheckBorders(form);
			};
			form.DpiChanged += delegate
			{
				// Posted so it runs after the current DPI event returns. Only the new DPI is
				// recorded here.
				PostToUi(form, delegate
				{
					StoreDpi(form, Math.Max(1, form.DeviceDpi));
					Theme.UpdateCheckBorders(form);
				});
			};
			HookControlAdded(form);
			void HookControlAdded(Control parent)
			{
				parent.ControlAdded += delegate(object sender, ControlEventArgs args)
				{
					Control control = args.Control;
					if (control != null)
					{
						HookControlAdded(control);
						if (initialized)
						{
							PostToUi(form, delegate
							{
								// The parent's recorded DPI is used because a new child is assumed
								// to be at 96, and it has to match its parent.
								int dpi = ((control.Parent != null && scaledControls.TryGetValue(control.Parent, out var parentState)) ? parentState.Dpi : form.DeviceDpi);
								ScaleControl(form, control, dpi);
							});
						}
					}
				};
				foreach (Control item in parent.Controls)
				{
					HookControlAdded(item);
				}
			}
		}
		internal static void ScaleControl(Form form, Control control, int dpi)
		{
			if (form.IsDisposed || control.IsDisposed)
			{
				return;
			}
			dpi = Math.Max(1, dpi);
			bool isNew = !scaledControls.TryGetValue(control, out var state);
			// Controls never seen before are treated as sized for 96 DPI.
			int currentDpi = (isNew ? DesignDpi : Math.Max(1, state.Dpi));
			if (form is PageHostForm && isNew)
			{
				Theme.ApplyToControl(control);
			}
			bool changed = currentDpi != dpi;
			if (changed)
			{
				// 96 to 144 gives a factor of 1.5, and 144 to 120 gives about 0.833. An equal DPI
				// leaves sizes untouched, so repeated calls do not compound.
				float factor = (float)dpi / (float)currentDpi;
				control.Scale(new SizeF(factor, factor));
				control.Parent?.PerformLayout();
			}
			// Recorded for the whole subtree, because Scale also resized the children and they
			// must not be scaled again.
			StoreDpi(control, dpi);
			Theme.UpdateCheckBorders(control);
			if (form is PageHostForm host && (isNew | changed))
			{
				host.ApplyTheme();
			}
		}
		internal static int ScaleValue(int value, int dpi)
		{
			// A value of 5 at 144 DPI is 7.5, which rounds to 8. Results are never below 1, and a
			// DPI of 0 or less counts as 1.
			return Math.Max(1, (int)Math.Round((double)value * (double)Math.Max(1, dpi) / 96.0, MidpointRounding.AwayFromZero));
		}
		internal static Size ScaleSize(Size size, int dpi)
		{
			return new Size(ScaleValue(size.Width, dpi), ScaleValue(size.Height, dpi));
		}
		internal static void ApplyDpi(Control control, int dpi)
		{
			StoreDpi(control, dpi);
		}
		private static void StoreDpi(Control control, int dpi)
		{
			if (scaledControls.TryGetValue(control, out var state))
			{
				state.Dpi = dpi;
			}
			else
			{
				scaledControls.Add(control, new DpiState(dpi));
			}
			foreach (object child in control.Controls)
			{
				StoreDpi((Control)child, dpi);
			}
		}
		private static void PostToUi(Control control, Action action)
		{
			// BeginInvoke needs a handle. Failures while the form is closing are ignored.
			if (control.IsDisposed || !control.IsHandleCreated)
			{
				return;
			}
			try
			{
				control.BeginInvoke(action);
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}
		private sealed class DpiState
		{
			internal int Dpi;
			public DpiState(int dpi)
			{
				Dpi = dpi;
			}
		}
	}
}
