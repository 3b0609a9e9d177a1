/*
 * A borderless window for one bot instance that shows one content panel at a time and is titled
 * with the page name and the instance number. Scaling waits until the window is first shown:
 * OnShown then scales every page to the window's DPI and installs the current content. After that,
 * ShowPage scales and lays out new content immediately. ApplyTheme merges repeated layout
 * refreshes into a single posted call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Automation;
using Localization;
namespace Automation
{
	internal sealed class PageHostForm : BorderlessForm
	{
		private Control[] pages = Array.Empty<Control>();
		private FlowLayoutPanel page;
		private bool hasShown;
		private bool contentLayoutRefreshPending;
		internal int BotInstance { get; }
		internal Action ContentLayoutRefreshRequested { get; set; }
		internal Action UserCloseRequested { get; set; }
		internal PageHostForm(int botInstance)
			: base(StringTable.Dl(), new Size(360, 266), new Size(300, 216), Padding.Empty, showCloseButton: true)
		{
			BotInstance = botInstance;
			Shown += OnShown;
		}
		/// <summary>
		/// Closing only hides the window, so it can be shown again; the owner is told through
		/// UserCloseRequested.
		/// </summary>
		protected override void RequestClose()
		{
			Hide();
			UserCloseRequested?.Invoke();
		}
		internal void SetPages(IReadOnlyList<(string, Control)> entries)
		{
			// Only the controls are kept and the names are dropped; each page starts hidden and
			// fills the window.
			pages = entries.Select(entry => entry.Item2).ToArray();
			foreach (Control control in pages)
			{
				control.Dock = DockStyle.Fill;
				control.Visible = false;
			}
		}
		internal void ShowPage(string pageName, FlowLayoutPanel content)
		{
			page = content;
			SetTitle(StringTable.fJ() + pageName + StringTable.fj() + BotInstance.ToString(StringTable.aD()));
			// Before the first Shown, the content is only remembered, and OnShown installs it.
			if (!hasShown)
			{
				return;
			}
			DpiScaler.ScaleControl(this, content, this.DeviceDpi);
			SetContentAndRelayout(content);
		}
		internal void ResizeToFit(Size preferredSize, Size maximumSize)
		{
			if (page == null)
			{
				return;
			}
			int deviceDpi = this.DeviceDpi;
			// The minimums are 300 by 140 at design DPI, for example 600 by 280 at 192 DPI; a
			// maximum is never allowed below its minimum.
			int minimumWidth = DpiScaler.ScaleValue(300, deviceDpi);
			int minimumHeight = DpiScaler.ScaleValue(140, deviceDpi);
			int maximumWidth = Math.Max(minimumWidth, maximumSize.Width);
			int maximumHeight = Math.Max(minimumHeight, maximumSize.Height);
			Size scaledSize = DpiScaler.ScaleSize(preferredSize, deviceDpi);
			MinimumSize = DpiScaler.ScaleSize(new Size(300, 140), deviceDpi);
			base.ClientSize = new Size(Math.Clamp(scaledSize.Width, minimumWidth, maximumWidth), Math.Clamp(scaledSize.Height, minimumHeight, maximumHeight));
			page.PerformLayout();
		}
		internal new void ApplyTheme()
		{
			if (base.IsDisposed || !base.Visible || contentLayoutRefreshPending)
			{
				return;
			}
			// The flag keeps at most one refresh queued, and it is cleared again if posting fails
			// so that later calls can still post.
			contentLayoutRefreshPending = true;
			try
			{
				BeginInvoke(new Action(RefreshContentLayout));
			}
			catch (ObjectDisposedException)
			{
				contentLayoutRefreshPending = false;
			}
			catch (InvalidOperationException)
			{
				contentLayoutRefreshPending = false;
			}
		}
		private void OnShown(object sender, EventArgs e)
		{
			hasShown = true;
			foreach (Control control in pages)
			{
				DpiScaler.ScaleControl(this, control, this.DeviceDpi);
			}
			if (page != null)
			{
				SetContentAndRelayout(page);
			}
		}
		private void RefreshContentLayout()
		{
			// The flag is cleared first, so a refresh requested from the callback can be queued
			// again.
			contentLayoutRefreshPending = false;
			if (!base.IsDisposed && base.Visible)
			{
				page?.PerformLayout();
				ContentLayoutRefreshRequested?.Invoke();
			}
		}
	}
}
