using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Automation;
using Localization;

namespace App.Automation;

/// <summary>
/// One bot instance's window. It is the game view that the overlay palette's floating toggle sits
/// in, and the window whose handle the route walker captures and sends its steps to. The licence
/// state handed in gates the walker.
/// </summary>
internal sealed class AutomationPanel : Form, IBotModule
{
    /// <summary>
    /// The step delay handed to the route walker, in milliseconds.
    /// </summary>
    private const int StepDelayMs = 400;

    private readonly LicenseManager trial;
    private readonly Route route;
    private readonly RouteWalker walker;
    private readonly OverlayPanel overlay;
    private readonly Label status = new()
    {
        Dock = DockStyle.Bottom,
        Height = 44,
        Padding = new Padding(8, 4, 8, 4)
    };

    internal AutomationPanel(int instance, LicenseManager trial)
    {
        this.trial = trial;
        Text = StringTable.LauncherTitle() + StringTable.fj() + instance.ToString(StringTable.aD());
        ClientSize = new Size(800, 600);
        StartPosition = FormStartPosition.WindowsDefaultLocation;
        Controls.Add(status);
        route = Route.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.RouteFileName()));
        walker = new RouteWalker(() => StepDelayMs, ShowWalkerStatus, RefreshOverlay);

        overlay = new OverlayPanel(instance);
        TableLayoutPanel routeRegion = overlay.AddRegion(StringTable.RouteRegion(), 1, 1);
        overlay.AddToggleButton(routeRegion, 0, 0, StringTable.RouteToggle(),
            () => walker.Running ? StringTable.Enabled() : StringTable.Off(), ToggleWalker, new Size(150, 36));
        TableLayoutPanel themeRegion = overlay.AddRegion(StringTable.Theme(), 2, 1);
        overlay.AddThemeButton(themeRegion, 0, 0, () => Theme.SetDarkMode(!Theme.Dark));
        overlay.AddButton(themeRegion, 1, 0, StringTable.Theme(), () => overlay.ShowCategory(StringTable.Theme()), new Size(110, 36));
        overlay.AddCategory(StringTable.Theme()).Controls.Add(Theme.CreateThemeSelector());

        Theme.ApplyToControl(this);
        Shown += delegate
        {
            overlay.ShowCategoryWindow();
            overlay.AttachToOwner(this);
        };
    }

    /// <summary>
    /// The theme refresh reaches the palette and category windows through the overlay, since they
    /// are separate windows.
    /// </summary>
    public void ApplyTheme()
    {
        overlay.ApplyTheme();
    }

    /// <summary>
    /// The trial or licence ended: the walker stops, the overlay is disabled and the window says
    /// why.
    /// </summary>
    internal void StopTrial(string reason)
    {
        walker.Stop();
        overlay.Enabled = false;
        status.Text = reason;
    }

    /// <summary>
    /// As StopTrial, for a licence session that ended.
    /// </summary>
    internal void StopTrialWithStatus()
    {
        StopTrial(StringTable.SessionExpired());
    }

    internal void ResumeTrial()
    {
        // The palette window holds the overlay, whose Enabled reads false while its window is
        // disabled, so the window comes first; the overlay then mirrors its state onto the palette
        // and category windows.
        if (overlay.FindForm() is Form palette)
        {
            palette.Enabled = true;
        }
        overlay.Enabled = true;
    }

    private void ToggleWalker()
    {
        if (walker.Running)
        {
            walker.Stop();
        }
        else if (overlay.Enabled && (trial.Activated || trial.CanLaunchTrial))
        {
            walker.Start(Handle, route);
        }
    }

    private void ShowWalkerStatus(string title, string detail)
    {
        RunOnUi(() => status.Text = title + Environment.NewLine + detail);
    }

    private void RefreshOverlay()
    {
        RunOnUi(overlay.RefreshToggleStates);
    }

    /// <summary>
    /// The walker reports from its own thread; its reports are posted to this window's thread.
    /// </summary>
    private void RunOnUi(Action action)
    {
        if (IsDisposed)
        {
            return;
        }
        if (!InvokeRequired)
        {
            action();
            return;
        }
        try
        {
            BeginInvoke(action);
        }
        catch (InvalidOperationException)
        {
            // The window closed while the report was on its way.
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            walker.Dispose();
            // The overlay lives in its palette window once attached, so that window goes with it.
            ((IDisposable?)overlay.FindForm() ?? overlay).Dispose();
        }
        base.Dispose(disposing);
    }
}
