/*
 * Provides a borderless popup window with a custom title strip and one swappable content control,
 * plus a flow panel that centres its children. The constructor builds the title strip and content
 * host, applies theme colours and wires left-button dragging on both the strip and its label. The
 * three drag handlers share the dragging flag and the two stored points. SetContent swaps the
 * hosted control, and the close button, when shown, calls the overridable RequestClose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App;
using App.Automation;
using Localization;
namespace App.Automation
{
	internal class BorderlessForm : Form
	{
		/// <summary>
		/// Passed to DwmSetWindowAttribute in OnHandleCreated to ask the desktop window manager not
		/// to round this window's corners.
		/// </summary>
		private const int DwmwaWindowCornerPreference = 33;
		private const int DwmcpDoNotRound = 1;
		private readonly Panel titleBar = new Panel
		{
			Dock = DockStyle.Top,
			Height = 36,
			Padding = new Padding(14, 2, 2, 2)
		};
		private readonly CloseButton closeButton = new CloseButton
		{
			Size = new Size(32, 32),
			Dock = DockStyle.Right,
			TabStop = false,
			Margin = Padding.Empty,
			Tag = StringTable.aP()
		};
		private readonly Label titleLabel;
		private readonly Panel contentHost;
		private bool dragging;
		private Point dragPointer;
		private Point dragOrigin;
		internal int HeaderHeight => titleBar.Height;
		internal Padding ContentPadding => contentHost.Padding;
		[DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
		private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int value, int size);
		/// <summary>
		/// Uses a 360x680 client area, a 340x640 minimum and no close button.
		/// </summary>
		internal BorderlessForm(string title)
			: this(title, new Size(360, 680), new Size(340, 640), new Padding(7, 2, 7, 7), showCloseButton: false)
		{
		}
		protected BorderlessForm(string title, Size clientSize, Size minimumSize, Padding contentPadding, bool showCloseButton)
		{
			DpiScaler.EnableAutoScale(this);
			Text = title;
			contentHost = new Panel
			{
				Dock = DockStyle.Fill,
				Padding = contentPadding
			};
			titleLabel = new Label
			{
				Text = title,
				Dock = DockStyle.Fill,
				TextAlign = ContentAlignment.MiddleLeft,
				AutoEllipsis = true,
				Font = new Font(StringTable.ap(), 9.5f),
				Margin = Padding.Empty
			};
			titleBar.Controls.Add(titleLabel);
			// The content host is added before the title bar because WinForms docks the last-added
			// control first, so the bar claims the top strip and the host fills the rest.
			Controls.Add(contentHost);
			if (showCloseButton)
			{
				closeButton.AccessibleName = StringTable.aQ();
				closeButton.Click += OnCloseClick;
				titleBar.Controls.Add(closeButton);
			}
			else
			{
				closeButton.Visible = false;
			}
			Controls.Add(titleBar);
			FormBorderStyle = FormBorderStyle.None;
			Padding = new Padding(8);
			base.ClientSize = clientSize;
			MinimumSize = minimumSize;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			DoubleBuffered = true;
			SetStyle(ControlStyles.UserPaint, value: true);
			closeButton.FlatAppearance.BorderSize = 0;
			closeButton.UseVisualStyleBackColor = false;
			ApplyTheme();
			titleBar.MouseDown += OnTitleMouseDown;
			titleLabel.MouseDown += OnTitleMouseDown;
			titleBar.MouseMove += OnTitleMouseMove;
			titleLabel.MouseMove += OnTitleMouseMove;
			titleBar.MouseUp += OnTitleMouseUp;
			titleLabel.MouseUp += OnTitleMouseUp;
		}
		protected virtual void RequestClose()
		{
			Close();
		}
		internal void SetContent(Control content)
		{
			// When the control is already the sole child, only its docking and visibility are
			// restored, avoiding a remove and re-add.
			if (contentHost.Controls.Count == 1 && contentHost.Controls[0] == content)
			{
				content.Dock = DockStyle.Fill;
				content.Visible = true;
				contentHost.PerformLayout();
				return;
			}
			// The controls are copied to an array because removing from the collection while
			// enumerating it would fail; removed controls are hidden but not disposed, so the
			// caller keeps ownership of them.
			Control[] array = contentHost.Controls.OfType<Control>().ToArray();
			foreach (Control control in array)
			{
				control.Visible = false;
				contentHost.Controls.Remove(control);
			}
			content.Dock = DockStyle.Fill;
			content.Visible = true;
			contentHost.Controls.Add(content);
			contentHost.PerformLayout();
		}
		protected void SetTitle(string title)
		{
			Text = title;
			titleLabel.Text = title;
		}
		protected void SetContentAndRelayout(Control content)
		{
			SetContent(content);
			contentHost.PerformLayout();
		}
		internal void ApplyTheme()
		{
			BackColor = Theme.Background;
			contentHost.BackColor = Theme.Background;
			titleBar.BackColor = Theme.Background;
			titleLabel.ForeColor = Theme.Ink;
			titleLabel.BackColor = Theme.Background;
			closeButton.BackColor = Theme.Background;
			closeButton.ForeColor = Theme.Gold;
			closeButton.FlatAppearance.MouseOverBackColor = Theme.Surface;
			closeButton.FlatAppearance.MouseDownBackColor = Theme.Selection;
			Invalidate();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			BorderGlow.DrawGlowBorder(e.Graphics, base.ClientRectangle, 2, this.DeviceDpi);
		}
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			BorderGlow.RegisterTarget(this);
			try
			{
				int preference = DwmcpDoNotRound;
				DwmSetWindowAttribute(base.Handle, DwmwaWindowCornerPreference, ref preference, 4);
			}
			catch (DllNotFoundException)
			{
			}
			catch (EntryPointNotFoundException)
			{
			}
		}
		private void OnTitleMouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			dragging = true;
			// Both points are in screen coordinates, so the offset stays right while the form
			// moves under the cursor; capture keeps events coming if the pointer leaves the
			// control.
			dragPointer = Cursor.Position;
			dragOrigin = base.Location;
			if (sender is Control control)
			{
				control.Capture = true;
			}
		}
		private void OnTitleMouseMove(object sender, MouseEventArgs e)
		{
			if (dragging && (Control.MouseButtons & MouseButtons.Left) != 0)
			{
				Point point = Cursor.Position;
				// The new location is the start location plus the cursor's travel: start (100,
				// 50), pressed at (300, 60), cursor now at (310, 75) gives (110, 65).
				base.Location = new Point(dragOrigin.X + point.X - dragPointer.X, dragOrigin.Y + point.Y - dragPointer.Y);
			}
		}
		private void OnTitleMouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				dragging = false;
				if (sender is Control control)
				{
					control.Capture = false;
				}
			}
		}
		private void OnCloseClick(object sender, EventArgs e)
		{
			RequestClose();
		}
	}
	/// <summary>
	/// Recomputes child margins on each layout so children sit centred in the client width, except
	/// controls tagged with StringTable.aq(), which get a 16-pixel left margin and no right margin.
	/// </summary>
	internal sealed class CenteredFlowPanel : FlowLayoutPanel
	{
		private bool centeringMargins;
		protected override void OnLayout(LayoutEventArgs levent)
		{
			if (!centeringMargins)
			{
				// Setting a Margin can start a nested layout; the flag makes that pass skip the
				// margin work, and the finally resets it even if a control throws.
				centeringMargins = true;
				try
				{
					int available = Math.Max(0, base.ClientSize.Width - base.Padding.Horizontal);
					foreach (Control control in base.Controls)
					{
						if (control.Tag as string == StringTable.aq())
						{
							Padding padding = new Padding(16, control.Margin.Top, 0, control.Margin.Bottom);
							if (control.Margin != padding)
							{
								control.Margin = padding;
							}
							continue;
						}
						// Half the unused width goes on each side, clamped at zero: width 300
						// minus padding 14 leaves 286, so a 200-wide control gets 43 per side.
						int sideMargin = Math.Max(0, (available - control.Width) / 2);
						if (control.Margin.Left != sideMargin || control.Margin.Right != sideMargin)
						{
							control.Margin = new Padding(sideMargin, control.Margin.Top, sideMargin, control.Margin.Bottom);
						}
					}
				}
				finally
				{
					centeringMargins = false;
				}
			}
			base.OnLayout(levent);
		}
	}
}
