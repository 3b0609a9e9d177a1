/*
 * Records, in a weak table, the DPI each control was last scaled to, and rescales controls that
 * are added after a form is first shown. EnableAutoScale makes the form autoscale from a 96 DPI
 * design, records the form's DPI on Shown and after each DPI change, and hooks ControlAdded down
 * the whole tree so that late controls are scaled from their recorded DPI to their parent's. Work
 * triggered by these events is posted to the form's thread with BeginInvoke.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using App;
using Automation;
namespace App.Automation
{
	internal static class DpiScaler
	{
		private const int DesignDpi = 96;
		/// <summary>
		/// The keys are held weakly, so an entry does not keep a discarded control alive.
		/// </summary>
		private static readonly ConditionalWeakTable<Control, DpiState> scaledControls = new ConditionalWeakTable<Control, DpiState>();
		internal static void EnableAutoScale(Form form)
		{
			form.AutoScaleMode = AutoScaleMode.Dpi;
			form.AutoScaleDimensions = new SizeF(DesignDpi, DesignDpi);
			// Controls added before Shown are left to the form's own autoscale; only those added
			// later are scaled here.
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
								// A control whose parent has a recorded DPI takes that DPI;
								// otherwise it takes the form's current DPI.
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
			// A control with no entry counts as being at the 96 DPI design size, so at 144 DPI it
			// is scaled by 144 / 96 = 1.5.
			int currentDpi = (isNew ? DesignDpi : Math.Max(1, state.Dpi));
			if (form is PageHostForm && isNew)
			{
				Theme.ApplyToControl(control);
			}
			bool changed = currentDpi != dpi;
			if (changed)
			{
				float factor = (float)dpi / currentDpi;
				control.Scale(new SizeF(factor, factor));
				control.Parent?.PerformLayout();
			}
			StoreDpi(control, dpi);
			Theme.UpdateCheckBorders(control);
			if (form is PageHostForm host && (isNew || changed))
			{
				host.ApplyTheme();
			}
		}
		internal static int ScaleValue(int value, int dpi)
		{
			// For example, 300 becomes 450 at 144 DPI and 375 at 120 DPI; the result is never
			// below 1.
			return Math.Max(1, (int)Math.Round((double)value * Math.Max(1, dpi) / DesignDpi, MidpointRounding.AwayFromZero));
		}
		internal static Size ScaleSize(Size size, int dpi)
		{
			return new Size(ScaleValue(size.Width, dpi), ScaleValue(size.Height, dpi));
		}
		internal static void ApplyDpi(Control control, int dpi)
		{
			StoreDpi(control, dpi);
		}
		/// <summary>
		/// The DPI is recorded for the control and for every descendant, so controls added under
		/// any of them later inherit it.
		/// </summary>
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
			foreach (Control child in control.Controls)
			{
				StoreDpi(child, dpi);
			}
		}
		/// <summary>
		/// A disposed control or one without a handle drops the action, and errors from a window
		/// that is closing are swallowed.
		/// </summary>
		private static void PostToUi(Control control, Action action)
		{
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
