/*
 * Runs a launcher window that first shows a version-check panel and then a manager panel for trial
 * or license status, key entry, instance count and launching `AutomationPanel` windows. A 250 ms
 * timer refreshes the countdown, triggers periodic license checks and detects expiry. When a key
 * has been validated, a server session is started before any window opens and is kept alive by a
 * heartbeat timer. The session is released when the last window closes. `sessionRequestGate` makes
 * session start, refresh and release run one at a time. `lifetime` cancels any pending request
 * once the form is disposed.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Automation;
using Localization;

namespace App.Automation.Ui;

internal sealed partial class LauncherForm : IBotModule
{
    /// <summary>
    /// Number of windows the launch button opens or brings forward. The stepper buttons keep it
    /// between 1 and 20.
    /// </summary>
    private int instanceCount = 1;
    /// <summary>
    /// Open panels keyed by 1-based instance id. Each entry is removed when its window closes. The
    /// count decides whether the session is kept alive and whether closing the launcher only hides
    /// it.
    /// </summary>
    private readonly Dictionary<int, AutomationPanel> windows = [];
    /// <summary>
    /// One license state object is handed to every `AutomationPanel` it creates, so all windows
    /// read the same trial and license state.
    /// </summary>
    private readonly LicenseManager trial = new(null);
    private readonly System.Windows.Forms.Timer trialTimer = new() { Interval = 250 };
    /// <summary>
    /// The 60 s interval is only a starting value. It is replaced with the server's heartbeat
    /// period at launch and after each refresh.
    /// </summary>
    private readonly System.Windows.Forms.Timer sessionHeartbeatTimer = new() { Interval = 60_000 };
    /// <summary>
    /// Holds one permit, so start, refresh and release requests can never overlap.
    /// </summary>
    private readonly SemaphoreSlim sessionRequestGate = new(1, 1);
    private readonly LicenseClient licenseClient = new(null);
    /// <summary>
    /// Cancelled in `Dispose`. Its token is passed to every network call and gate wait, so pending
    /// requests end when the form goes away.
    /// </summary>
    private readonly CancellationTokenSource lifetime = new();
    private readonly Label licenseStatus = new()
    {
        Text = StringTable.NoTrialCheckedYet(),
        AutoSize = true
    };
    private readonly Label time;
    private readonly Label count;
    private readonly NavButton minus;
    private readonly NavButton plus;
    private readonly TextBox key;
    private readonly NavButton launch;
    private readonly NavButton validate;
    private readonly NavButton updateBot;
    private readonly NavButton retryVersion;
    private readonly NavButton copyVersionDetails;
    private readonly Label versionChecking;
    private readonly TableLayoutPanel versionLayout;
    private readonly TableLayoutPanel managerLayout;
    private string? versionDetails;
    private bool checkingVersion;
    private bool versionAccepted;
    /// <summary>
    /// Lets the device-status request run only once. It is cleared after a failed request and
    /// before an explicit retry from the launch button.
    /// </summary>
    private bool trialRequestAttempted;
    /// <summary>
    /// Makes the expiry message appear once per expiry. It is cleared whenever new trial or session
    /// status is applied.
    /// </summary>
    private bool expiryShown;
    /// <summary>
    /// When non-null, the launcher uses the license path instead of the trial path.
    /// </summary>
    private string? validatedKey;
    /// <summary>
    /// These three identifiers are filled on the first session start with `??=`. They stay fixed
    /// until `ClearLicenseSession` runs, so a retried start reuses the same session id.
    /// </summary>
    private string? licenseSessionId;
    private string? sessionLicenseKey;
    private string? sessionDeviceId;
    private bool licenseSessionStarted;
    /// <summary>
    /// These lease defaults are overwritten by every start or refresh response.
    /// </summary>
    private int sessionLeaseSeconds = 300;
    private int sessionHeartbeatSeconds = 60;
    /// <summary>
    /// The deadline is in `Environment.TickCount64` milliseconds. A value of 0 means no live lease.
    /// </summary>
    private long sessionLeaseExpiresAt;
    /// <summary>
    /// The timer keeps ticking while a heartbeat is awaited. This flag stops a second heartbeat
    /// from starting on top of one still in flight.
    /// </summary>
    private bool heartbeatPending;
    private bool checkingLicense;
    private bool launching;
    /// <summary>
    /// When set, the key must be activated before a session can start. The countdown label shows
    /// payment required while it is set.
    /// </summary>
    private bool licenseNeedsActivation;
    /// <summary>
    /// `TickCount64` deadline for the next background license check made from the timer tick.
    /// </summary>
    private long nextLicenseCheck;
    /// <summary>
    /// Builds both layouts with only the version panel visible, sized to a 90-pixel-high strip
    /// until the version result is known. It then wires the handlers and starts the trial timer.
    /// </summary>
    internal LauncherForm()
    {
        Text = StringTable.LauncherTitle();
        ClientSize = new Size(420, 365);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        time = new() { Text = StringTable.TrialStarting(), AutoSize = true };
        Label manage = new() { Text = StringTable.ManageLabel(), AutoSize = true, Tag = StringTable.CaptionTag() };
        key = new()
        {
            Dock = DockStyle.Fill,
            MaxLength = 512,
            PlaceholderText = StringTable.KeyPlaceholder(),
            Margin = new Padding(0, 2, 8, 2),
            Tag = StringTable.FieldTag(),
            AccessibleName = StringTable.KeyAccessibleName()
        };
        validate = new()
        {
            Text = StringTable.SaveKey(),
            Dock = DockStyle.Fill,
            Height = 38,
            Margin = Padding.Empty
        };
        NavButton repository = new() { Text = StringTable.OpenRepositoryButton(), Dock = DockStyle.Fill, Height = 42 };
        // Opens the repository address through the shell. Any failure is shown to the user rather
        // than thrown.
        repository.Click += delegate
        {
            try
            {
                Process.Start(new ProcessStartInfo(StringTable.RepositoryUrl()) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, StringTable.OpenRepositoryFailed());
            }
        };
        Label countLabel = new() { Text = StringTable.InstanceCountLabel(), AutoSize = true, Anchor = AnchorStyles.Left };
        minus = new() { Text = StringTable.MinusText(), Size = new Size(34, 34), AccessibleName = StringTable.RemoveInstance(), Margin = new Padding(3, 0, 3, 0) };
        count = new() { Text = StringTable.InitialCount(), Size = new Size(44, 34), TextAlign = ContentAlignment.MiddleCenter, AccessibleName = StringTable.InstanceCountAccessibleName(), Margin = new Padding(3, 0, 3, 0) };
        plus = new() { Text = StringTable.PlusText(), Size = new Size(34, 34), AccessibleName = StringTable.AddInstance(), Margin = new Padding(3, 0, 0, 0) };
        // Clamps the count to 1..20. For example, pressing plus at 20 leaves it at 20 and keeps
        // plus disabled.
        minus.Click += delegate { instanceCount = Math.Max(1, instanceCount - 1); RefreshInstanceControls(); };
        plus.Click += delegate { instanceCount = Math.Min(20, instanceCount + 1); RefreshInstanceControls(); };
        // This runs before `launch` is assigned, which works because it only touches `count`,
        // `minus` and `plus`.
        RefreshInstanceControls();
        launch = new() { Text = StringTable.LaunchButton(), Dock = DockStyle.Fill, Height = 42 };
        // When the key box is emptied with no validated key and no usable trial, launch is
        // re-enabled only if the trial is still unresolved. Clicking launch can then request the
        // trial again.
        key.TextChanged += delegate
        {
            if (validatedKey is null && string.IsNullOrWhiteSpace(key.Text) && !checkingLicense && !launching && !trial.CanLaunchTrial)
            {
                launch.Enabled = !trial.TrialResolved;
            }
        };

        managerLayout = new()
        {
            Dock = DockStyle.Fill,
            ColumnCount = 1,
            RowCount = 8,
            Padding = new Padding(24),
            Margin = Padding.Empty,
            BackColor = Theme.Background
        };
        managerLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        // Rows 0 to 6 size to their content, except row 3 (key and save), which is fixed at 42 px.
        // Row 7 takes the remaining height.
        for (int row = 0; row < 7; row++)
        {
            managerLayout.RowStyles.Add(row is 3 ? new RowStyle(SizeType.Absolute, 42) : new RowStyle());
        }
        managerLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        TableLayoutPanel keyActions = new()
        {
            Dock = DockStyle.Fill,
            ColumnCount = 2,
            RowCount = 1,
            Margin = Padding.Empty,
            BackColor = Theme.Background
        };
        keyActions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 58));
        keyActions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42));
        keyActions.RowStyles.Add(new RowStyle(SizeType.Absolute, 42));
        keyActions.Controls.Add(key, 0, 0);
        keyActions.Controls.Add(validate, 1, 0);
        TableLayoutPanel countRow = new()
        {
            Dock = DockStyle.Fill,
            ColumnCount = 2,
            RowCount = 1,
            Margin = Padding.Empty,
            BackColor = Theme.Background
        };
        countRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55));
        countRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45));
        FlowLayoutPanel stepper = new()
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.LeftToRight,
            WrapContents = false,
            AutoSize = true,
            Anchor = AnchorStyles.Right,
            Margin = Padding.Empty,
            Padding = Padding.Empty,
            BackColor = Theme.Background
        };
        stepper.Controls.AddRange([minus, count, plus]);
        countRow.Controls.Add(countLabel, 0, 0);
        countRow.Controls.Add(stepper, 1, 0);
        managerLayout.Controls.Add(licenseStatus, 0, 0);
        managerLayout.Controls.Add(time, 0, 1);
        managerLayout.Controls.Add(manage, 0, 2);
        managerLayout.Controls.Add(keyActions, 0, 3);
        managerLayout.Controls.Add(repository, 0, 4);
        managerLayout.Controls.Add(countRow, 0, 5);
        managerLayout.Controls.Add(launch, 0, 6);

        versionChecking = new()
        {
            Text = StringTable.CheckingUpdatesAndLicense(),
            AutoSize = true,
            MaximumSize = new Size(370, 0),
            Dock = DockStyle.Fill
        };
        updateBot = new()
        {
            Text = StringTable.DownloadUpdate(),
            Dock = DockStyle.Fill,
            Height = 42,
            Visible = false
        };
        retryVersion = new()
        {
            Text = StringTable.Retry(),
            Dock = DockStyle.Fill,
            Height = 42,
            Visible = false
        };
        copyVersionDetails = new()
        {
            Text = StringTable.CopyDetails(),
            Dock = DockStyle.Fill,
            Height = 42,
            Visible = false
        };
        versionDetails = null;
        checkingVersion = false;
        versionAccepted = false;
        // `Clipboard.SetText` throws `ExternalException` when another process holds the clipboard.
        // That case gets a busy message instead of failing.
        copyVersionDetails.Click += delegate
        {
            if (versionDetails is null)
            {
                return;
            }
            try
            {
                Clipboard.SetText(ClipboardFormatter.Format(versionDetails));
                MessageBox.Show(this, StringTable.VersionDiagnosticsCopied(), StringTable.VersionDetailsCaption());
            }
            catch (ExternalException)
            {
                MessageBox.Show(this, StringTable.ClipboardBusy(), StringTable.VersionDetailsCaption());
            }
        };
        updateBot.Click += delegate
        {
            try
            {
                Process.Start(new ProcessStartInfo(StringTable.UpdateUrl()) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, StringTable.DownloadUpdate());
            }
        };
        versionLayout = new()
        {
            Dock = DockStyle.Fill,
            ColumnCount = 1,
            RowCount = 4,
            Padding = new Padding(24),
            Margin = Padding.Empty,
            BackColor = Theme.Background
        };
        versionLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        versionLayout.RowStyles.Add(new RowStyle());
        versionLayout.RowStyles.Add(new RowStyle());
        versionLayout.RowStyles.Add(new RowStyle());
        versionLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
        TableLayoutPanel errorActions = new()
        {
            Dock = DockStyle.Fill,
            ColumnCount = 2,
            RowCount = 1,
            Margin = Padding.Empty,
            BackColor = Theme.Background
        };
        errorActions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        errorActions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
        errorActions.Controls.Add(retryVersion, 0, 0);
        errorActions.Controls.Add(copyVersionDetails, 1, 0);
        versionLayout.Controls.Add(versionChecking, 0, 0);
        versionLayout.Controls.Add(updateBot, 0, 1);
        versionLayout.Controls.Add(errorActions, 0, 2);
        // Both layouts fill the same client area, so exactly one of them is visible at a time.
        Controls.Add(managerLayout);
        Controls.Add(versionLayout);
        managerLayout.Visible = false;
        versionLayout.Visible = true;
        Theme.ApplyToControl(this);
        // The 420×90 size is in logical units, scaled to the window's DPI.
        ResizeForDpi(new Size(420, 90));
        RefreshLicenseLabels();
        AcceptButton = null;
        trialRequestAttempted = false;
        validate.Click += OnLicenseCheckClick;
        Shown += OnLauncherShown;
        retryVersion.Click += OnVersionRetryClick;
        launch.Click += OnLaunchClick;
        trialTimer.Tick += OnTrialTimerTick;
        trialTimer.Start();
        sessionHeartbeatTimer.Tick += OnHeartbeatTick;
        // A user close while windows are open or a launch is running only hides the launcher. The
        // last window's `FormClosed` handler or the launch `finally` block closes it later,
        // because they see it is hidden.
        FormClosing += delegate(object? sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && (windows.Count > 0 || launching))
            {
                e.Cancel = true;
                Hide();
            }
        };
    }

    /// <summary>
    /// Scales the logical size by `DeviceDpi`, where `Math.Max` guards against a zero DPI. If the
    /// window is on screen, it keeps the old centre and clamps into the working area. For example,
    /// with a work area of 0..1920, width 500 and centre X 1800, the target is 1550, clamped to
    /// 1420.
    /// </summary>
    private void ResizeForDpi(Size size)
    {
        bool visible = Visible && IsHandleCreated;
        Point center = visible ? new Point(Left + (Width / 2), Top + (Height / 2)) : Point.Empty;
        Rectangle work = visible ? Screen.FromControl(this).WorkingArea : Rectangle.Empty;
        int dpi = Math.Max(1, this.DeviceDpi);
        ClientSize = DpiScaler.ScaleSize(size, dpi);
        if (!visible)
        {
            return;
        }
        // The `Math.Max` keeps the clamp range valid when the window is wider than the working
        // area; it then pins to the left edge.
        int targetX = Math.Clamp(center.X - (Width / 2), work.Left, Math.Max(work.Left, work.Right - Width));
        int targetY = Math.Clamp(center.Y - (Height / 2), work.Top, Math.Max(work.Top, work.Bottom - Height));
        Location = new Point(targetX, targetY);
    }

    private void RefreshInstanceControls()
    {
        count.Text = instanceCount.ToString();
        minus.Enabled = instanceCount > 1;
        plus.Enabled = instanceCount < 20;
    }

    private void RefreshLicenseLabels()
    {
        // The `Tag` picks the theme style. The status label is accented when a license is
        // activated, unless its text already contains the validated marker. The countdown is
        // accented when at least two days (172,800,000 ms) remain.
        licenseStatus.Tag = trial.Activated && !licenseStatus.Text.Contains(StringTable.ValidatedMarker(), StringComparison.Ordinal)
            ? StringTable.AccentTag()
            : StringTable.HintTag();
        time.Tag = trial.RemainingMs >= TimeSpan.FromDays(2).TotalMilliseconds
            ? StringTable.AccentTag()
            : StringTable.HintTag();
        Theme.RefreshControl(licenseStatus);
        Theme.RefreshControl(time);
    }

    /// <summary>
    /// Asks the server for this machine's trial status once and maps the returned status to a
    /// label. Launch is enabled only when the trial allows it.
    /// </summary>
    private async Task RequestTrialAsync()
    {
        if (trialRequestAttempted || checkingLicense || launching || validatedKey is not null)
        {
            return;
        }
        trialRequestAttempted = true;
        checkingLicense = true;
        launch.Enabled = false;
        validate.Enabled = false;
        licenseStatus.Text = StringTable.TrialChecking();
        try
        {
            LicenseResult status = await licenseClient.GetDeviceStatusAsync(LicenseClient.GetMachineFingerprint(), lifetime.Token);
            // The form may have closed during the await, so no controls are touched after
            // disposal.
            if (IsDisposed)
            {
                return;
            }
            trial.ApplyTrial(status);
            string current = status.Status;
            licenseStatus.Text = current == StringTable.StatusActive() ? StringTable.TrialActive()
                : current == StringTable.StatusExpired() ? StringTable.TrialExpiredStatus()
                : current == StringTable.StatusPaymentRequired() ? StringTable.ActivationRequired()
                : StringTable.InvalidLicense();
            expiryShown = false;
            launch.Enabled = trial.CanLaunchTrial;
        }
        catch (Exception ex) when (ex is IOException or HttpRequestException or OperationCanceledException or UnauthorizedAccessException or System.Security.SecurityException)
        {
            // Clearing the flag and enabling launch lets the next launch click request the trial
            // again.
            trialRequestAttempted = false;
            if (!IsDisposed)
            {
                licenseStatus.Text = StringTable.TrialCheckFailed();
                launch.Enabled = true;
            }
        }
        finally
        {
            checkingLicense = false;
            if (!IsDisposed)
            {
                validate.Enabled = true;
                RefreshLicenseLabels();
            }
        }
    }

    private async void OnLicenseCheckClick(object? sender, EventArgs e)
    {
        // The background check from the timer passes `false` instead.
        await CheckLicenseAsync(true);
    }

    /// <summary>
    /// Shows retry and copy in every case, and the download button only when an update is
    /// available. The window is resized to 230 or 205 logical pixels, and Enter is bound to the
    /// main action.
    /// </summary>
    private void ApplyVersionState(bool available)
    {
        updateBot.Visible = available;
        retryVersion.Visible = copyVersionDetails.Visible = true;
        versionLayout.PerformLayout();
        ResizeForDpi(new Size(420, available ? 230 : 205));
        AcceptButton = available ? updateBot : retryVersion;
        Theme.RefreshControl(this);
    }

    private async void OnLauncherShown(object? sender, EventArgs e)
    {
        await CheckVersionAsync();
    }

    private async void OnVersionRetryClick(object? sender, EventArgs e)
    {
        await CheckVersionAsync();
    }

    /// <summary>
    /// Resolves whether a trial or a license allows launching. With a key, it starts the license
    /// session first. It then opens or restores windows 1..`instanceCount` and starts the
    /// heartbeat.
    /// </summary>
    private async void OnLaunchClick(object? sender, EventArgs e)
    {
        // These busy flags block re-entry while a license check or a launch is awaiting.
        if (checkingLicense || launching)
        {
            return;
        }
        if (validatedKey is null && !trial.CanLaunchTrial)
        {
            // A typed key that has not been confirmed blocks the trial path, so the user is asked
            // to confirm it first.
            if (!string.IsNullOrWhiteSpace(key.Text))
            {
                MessageBox.Show(this, StringTable.ConfirmTypedKey(), StringTable.LauncherCaption());
                return;
            }
            if (!trial.TrialResolved)
            {
                // The flag is reset because `RequestTrialAsync` skips the request if it is set.
                trialRequestAttempted = false;
                await RequestTrialAsync();
            }
            if (!trial.CanLaunchTrial)
            {
                if (trial.TrialExpired)
                {
                    MessageBox.Show(this, StringTable.TrialEndedMessage(), StringTable.TrialExpiredCaption());
                }
                return;
            }
        }
        launching = true;
        launch.Enabled = false;
        validate.Enabled = false;
        try
        {
            if (validatedKey is not null)
            {
                await StartLicenseSessionAsync();
            }
            if (IsDisposed)
            {
                return;
            }
            // Windows whose id is above a lowered count are left open. Only ids up to the current
            // count are shown or created.
            for (int id = 1; id <= instanceCount; id++)
            {
                if (windows.TryGetValue(id, out AutomationPanel? existing) && !existing.IsDisposed)
                {
                    if (existing.WindowState == FormWindowState.Minimized)
                    {
                        existing.WindowState = FormWindowState.Maximized;
                    }
                    existing.Show();
                    existing.Activate();
                    continue;
                }

                AutomationPanel window = new(id, trial);
                windows[id] = window;
                // A closure over a `for` variable shares one variable across all iterations. The
                // copy makes each handler remove its own id.
                int instanceId = id;
                // When the last window closes, this handler stops the heartbeat and releases the
                // session. It then closes the launcher if the user had hidden it; otherwise it
                // re-enables launch.
                window.FormClosed += async delegate
                {
                    windows.Remove(instanceId);
                    if (windows.Count > 0)
                    {
                        return;
                    }
                    sessionHeartbeatTimer.Stop();
                    launch.Enabled = false;
                    await EndLicenseSessionAsync();
                    if (IsDisposed)
                    {
                        return;
                    }
                    if (!Visible)
                    {
                        Close();
                        return;
                    }
                    launch.Enabled = IsTrialOrLicenseReady();
                };
                window.Show();
            }
            if (licenseSessionStarted && windows.Count > 0)
            {
                // The server gives the period in seconds; for example, 60 becomes 60,000 ms.
                sessionHeartbeatTimer.Interval = sessionHeartbeatSeconds * 1000;
                sessionHeartbeatTimer.Start();
            }
        }
        catch (OperationCanceledException) when (lifetime.IsCancellationRequested)
        {
        }
        catch (Exception ex)
        {
            if (!IsDisposed)
            {
                MessageBox.Show(this, ex.Message, StringTable.LaunchButton());
            }
        }
        finally
        {
            // If a session was started but no window ended up open, for example because window
            // creation threw, the session is released here.
            if (!IsDisposed && windows.Count == 0 && licenseSessionStarted)
            {
                await EndLicenseSessionAsync();
            }
            launching = false;
            if (!IsDisposed)
            {
                launch.Enabled = IsTrialOrLicenseReady();
                validate.Enabled = true;
                if (windows.Count == 0 && !Visible)
                {
                    Close();
                }
            }
        }
    }

    /// <summary>
    /// Runs every 250 ms. It updates styles, starts a background license check when due, rewrites
    /// the countdown text and reacts once to expiry.
    /// </summary>
    private void OnTrialTimerTick(object? sender, EventArgs e)
    {
        RefreshLicenseLabels();
        if (validatedKey is not null && !checkingLicense && !launching
            && Environment.TickCount64 >= nextLicenseCheck)
        {
            // The call is fire-and-forget so the timer tick never blocks. The `checkingLicense`
            // guard stops a second check from starting.
            _ = CheckLicenseAsync(false);
        }

        if (validatedKey is not null && licenseNeedsActivation)
        {
            time.Text = StringTable.PaymentRequired();
        }
        else if (!trial.TrialResolved && !trial.Activated)
        {
            time.Text = checkingLicense ? StringTable.LicenseChecking() : StringTable.TrialPending();
        }
        else
        {
            var remaining = TimeSpan.FromMilliseconds(trial.RemainingMs);
            // The remaining time is rounded up, so 1,500.2 ms shows as 2 seconds.
            long seconds = (long)Math.Ceiling(remaining.TotalSeconds);
            string format = StringTable.TwoDigitFormat();
            string separator = StringTable.TimeSeparator();
            // Below an hour the text is minutes and seconds. Below a day it is hours, minutes and
            // seconds; for example, 3725 s gives 01, 02 and 05. From a day upward it adds a day
            // count; for example, 90061 s gives 1 day with 01, 01 and 01.
            time.Text = seconds switch
            {
                < 3600 => StringTable.TimeRemainingPrefix() + (seconds / 60).ToString(format) + separator + (seconds % 60).ToString(format),
                < 86400 => StringTable.TimeRemainingPrefix() + (seconds / 3600).ToString(format) + separator + ((seconds / 60) % 60).ToString(format) + separator + (seconds % 60).ToString(format),
                _ => StringTable.TimeRemainingPrefix() + (seconds / 86400) + StringTable.DaysSeparator() + ((seconds / 3600) % 24).ToString(format) + separator + ((seconds / 60) % 60).ToString(format) + separator + (seconds % 60).ToString(format)
            };
        }

        // Trial expiry counts only without a validated key, and license expiry only with one.
        bool trialExpired = validatedKey is null && trial.TrialExpired;
        bool licenseExpired = validatedKey is not null && trial.LicenseExpired;
        if ((!trialExpired && !licenseExpired) || expiryShown)
        {
            return;
        }
        expiryShown = true;
        launch.Enabled = IsTrialOrLicenseReady();
        licenseStatus.Text = trialExpired ? StringTable.TrialExpiredStatus() : StringTable.LicenseExpiredStatus();
        // The array copy lets a window's reaction change `windows` without breaking the loop.
        foreach (AutomationPanel window in windows.Values.ToArray())
        {
            window.StopTrial(licenseStatus.Text);
        }
        // The launcher is brought back even if it was hidden, so the expiry notice is seen.
        Show();
        Activate();
        MessageBox.Show(this, trialExpired
            ? StringTable.TrialEndedMessage()
            : StringTable.LicenseExpiredMessage(),
            StringTable.LauncherCaption(), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Reuses or creates the session id, key and device id. If activation is pending, it activates
    /// the key first, then starts a server session and records the lease. On success it saves the
    /// key and resumes every open window.
    /// </summary>
    private async Task StartLicenseSessionAsync()
    {
        if (validatedKey is null || licenseSessionStarted)
        {
            return;
        }
        licenseSessionId ??= Guid.NewGuid().ToString(StringTable.SessionIdFormat());
        sessionLicenseKey ??= validatedKey;
        sessionDeviceId ??= LicenseClient.GetMachineFingerprint();
        // A session identity created under a different key cannot be reused. The resulting
        // `IOException` reaches the launch handler's message box.
        if (!string.Equals(sessionLicenseKey, validatedKey, StringComparison.Ordinal))
        {
            throw new IOException(StringTable.SessionKeyMismatch());
        }
        // The wait happens after the identity check, so the `finally` release below runs only when
        // the gate was actually entered.
        await sessionRequestGate.WaitAsync(lifetime.Token);
        try
        {
            if (licenseNeedsActivation)
            {
                ActivationResult activation = await licenseClient.ValidateLicenseAsync(sessionLicenseKey, sessionDeviceId, lifetime.Token);
                if (activation.Status != StringTable.StatusActive())
                {
                    throw new IOException(StringTable.ActivationFailedPrefix() + activation.Status + StringTable.ActivationFailedSuffix());
                }
                licenseNeedsActivation = false;
                trial.ApplyLicense(activation);
            }
            SessionResult response = await licenseClient.StartSessionAsync(sessionLicenseKey, sessionDeviceId, licenseSessionId, lifetime.Token);
            if (IsDisposed)
            {
                return;
            }
            sessionLeaseSeconds = response.SessionLeaseSeconds;
            sessionHeartbeatSeconds = response.HeartbeatSeconds;
            // `1000L` makes the product a `long` before adding. For example, a 300 s lease sets
            // the deadline to now + 300,000 ms.
            sessionLeaseExpiresAt = Environment.TickCount64 + (sessionLeaseSeconds * 1000L);
            licenseSessionStarted = true;
            trial.ApplyLicense(new ActivationResult(StringTable.StatusActive(), response.RemainingSeconds));
            // A failure to store the key locally does not fail the session.
            try
            {
                SecureStore.Save(sessionLicenseKey);
            }
            catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or CryptographicException)
            {
            }
            licenseStatus.Text = StringTable.LicenseSessionActive();
            licenseStatus.Tag = StringTable.AccentTag();
            Theme.RefreshControl(licenseStatus);
            expiryShown = false;
            foreach (AutomationPanel window in windows.Values.ToArray())
            {
                window.ResumeTrial();
            }
        }
        finally
        {
            sessionRequestGate.Release();
        }
    }

    private async void OnHeartbeatTick(object? sender, EventArgs e)
    {
        await SendHeartbeatAsync();
    }

    /// <summary>
    /// Refreshes the server lease while windows are open. A lapsed lease or a lost session stops
    /// the windows. Any other failure keeps the session and retries sooner.
    /// </summary>
    private async Task SendHeartbeatAsync()
    {
        if (heartbeatPending || !licenseSessionStarted || windows.Count == 0
            || licenseSessionId is null || sessionLicenseKey is null
            || sessionDeviceId is null)
        {
            return;
        }
        heartbeatPending = true;
        try
        {
            // If the lease has already run out locally, the session is expired without contacting
            // the server.
            if (Environment.TickCount64 >= sessionLeaseExpiresAt)
            {
                ExpireLicenseSession();
                return;
            }
            await sessionRequestGate.WaitAsync(lifetime.Token);
            try
            {
                // These checks are repeated after the wait because a release may have cleared the
                // session while this call was queued.
                if (!licenseSessionStarted || windows.Count == 0
                    || licenseSessionId is null || sessionLicenseKey is null
                    || sessionDeviceId is null)
                {
                    return;
                }
                SessionResult response = await licenseClient.RefreshSessionAsync(
                    sessionLicenseKey, sessionDeviceId, licenseSessionId, lifetime.Token);
                sessionLeaseSeconds = response.SessionLeaseSeconds;
                sessionHeartbeatSeconds = response.HeartbeatSeconds;
                sessionLeaseExpiresAt = Environment.TickCount64 + (sessionLeaseSeconds * 1000L);
                // A successful refresh restores the server's full interval after any shortened
                // retry interval.
                sessionHeartbeatTimer.Interval = sessionHeartbeatSeconds * 1000;
                licenseStatus.Text = StringTable.LicenseSessionActive();
                licenseStatus.Tag = StringTable.AccentTag();
                Theme.RefreshControl(licenseStatus);
            }
            finally
            {
                sessionRequestGate.Release();
            }
        }
        catch (SessionLostException)
        {
            ExpireLicenseSession();
        }
        catch (OperationCanceledException) when (lifetime.IsCancellationRequested)
        {
        }
        catch (Exception)
        {
            // A failure before the lease deadline is treated as transient. The session survives,
            // but the next attempt comes within 15 s; for example, a 60 s heartbeat retries after
            // 15,000 ms and a 10 s heartbeat after 10,000 ms.
            if (Environment.TickCount64 >= sessionLeaseExpiresAt)
            {
                ExpireLicenseSession();
                return;
            }
            licenseStatus.Text = StringTable.HeartbeatRetrying();
            licenseStatus.Tag = StringTable.HintTag();
            Theme.RefreshControl(licenseStatus);
            sessionHeartbeatTimer.Interval = Math.Min(15_000, sessionHeartbeatSeconds * 1000);
        }
        finally
        {
            heartbeatPending = false;
        }
    }

    /// <summary>
    /// Stops the heartbeat and releases the server session under the gate. The identifiers are
    /// cleared only when the release succeeds.
    /// </summary>
    private async Task EndLicenseSessionAsync()
    {
        sessionHeartbeatTimer.Stop();
        if (licenseSessionId is null || sessionLicenseKey is null || sessionDeviceId is null)
        {
            return;
        }
        // `WaitAsync` can throw on cancellation, so the gate is released only if it was actually
        // taken.
        bool entered = false;
        try
        {
            await sessionRequestGate.WaitAsync(lifetime.Token);
            entered = true;
            if (licenseSessionId is null || sessionLicenseKey is null || sessionDeviceId is null)
            {
                return;
            }
            await licenseClient.ReleaseSessionAsync(sessionLicenseKey, sessionDeviceId, licenseSessionId, lifetime.Token);
            ClearLicenseSession();
            licenseStatus.Text = trial.Activated
                ? StringTable.LicenseSessionActive()
                : validatedKey is null ? StringTable.NoTrialCheckedYet() : StringTable.LicenseExpiredStatus();
            licenseStatus.Tag = trial.Activated ? StringTable.AccentTag() : StringTable.HintTag();
            Theme.RefreshControl(licenseStatus);
        }
        catch (OperationCanceledException) when (lifetime.IsCancellationRequested)
        {
        }
        catch (Exception)
        {
            // After a failed release the identifiers are kept, so a later start reuses the same
            // session id. The session is marked as not running.
            licenseSessionStarted = false;
            sessionLeaseExpiresAt = 0;
            licenseStatus.Text = StringTable.SessionEndFailed();
            licenseStatus.Tag = StringTable.HintTag();
            Theme.RefreshControl(licenseStatus);
        }
        finally
        {
            if (entered)
            {
                sessionRequestGate.Release();
            }
        }
    }

    /// <summary>
    /// Ends the session locally and stops every window. Unlike `ClearLicenseSession`, it keeps the
    /// identifiers.
    /// </summary>
    private void ExpireLicenseSession()
    {
        sessionHeartbeatTimer.Stop();
        licenseSessionStarted = false;
        sessionLeaseExpiresAt = 0;
        licenseStatus.Text = StringTable.SessionExpired();
        licenseStatus.Tag = StringTable.HintTag();
        Theme.RefreshControl(licenseStatus);
        foreach (AutomationPanel window in windows.Values.ToArray())
        {
            window.StopTrialWithStatus();
        }
    }

    /// <summary>
    /// Forgets the session identity, so the next start creates a new id and takes the current key.
    /// </summary>
    private void ClearLicenseSession()
    {
        licenseSessionId = null;
        sessionLicenseKey = null;
        sessionDeviceId = null;
        licenseSessionStarted = false;
        sessionLeaseExpiresAt = 0;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Cancelling first makes pending awaits end with `OperationCanceledException`, which
            // the `lifetime` filters above treat as a silent exit.
            lifetime.Cancel();
            trialTimer.Dispose();
            sessionHeartbeatTimer.Dispose();
            sessionRequestGate.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Launch is allowed with a validated key or with a trial that permits launching.
    /// </summary>
    private bool IsTrialOrLicenseReady()
    {
        return validatedKey is not null || trial.CanLaunchTrial;
    }
}
