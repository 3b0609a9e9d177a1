using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using Localization;

namespace App.Automation.Ui;

/// <summary>
/// The launcher's window base, its theme hook and its two server checks: the version check that
/// opens the manager layout, and the licence key check.
/// </summary>
internal sealed partial class LauncherForm : Form
{
    /// <summary>
    /// The launcher's own version id, the 9 that LicenseClient sends with every request.
    /// </summary>
    private const int LocalVersionId = 9;

    /// <summary>
    /// How long a validated key stays unchecked before the trial timer checks it again.
    /// </summary>
    private const long LicenseCheckIntervalMs = 300_000;

    public void ApplyTheme()
    {
        RefreshLicenseLabels();
    }

    private async Task CheckVersionAsync()
    {
        if (checkingVersion || versionAccepted)
        {
            return;
        }
        checkingVersion = true;
        versionChecking.Text = StringTable.CheckingUpdatesAndLicense();
        updateBot.Visible = retryVersion.Visible = copyVersionDetails.Visible = false;
        try
        {
            int latest;
            try
            {
                latest = await licenseClient.CheckVersionAsync(LocalVersionId, lifetime.Token);
            }
            finally
            {
                // Kept on success and failure, so Copy details always describes the latest check.
                versionDetails = licenseClient.VersionCheckDetails;
            }
            if (IsDisposed)
            {
                return;
            }
            if (latest > LocalVersionId)
            {
                versionChecking.Text = StringTable.UpdateAvailable();
                ApplyVersionState(true);
                return;
            }
            versionAccepted = true;
            versionLayout.Visible = false;
            managerLayout.Visible = true;
            AcceptButton = validate;
            ResizeForDpi(new Size(420, 365));
            string? savedKey = SecureStore.Load();
            if (!string.IsNullOrWhiteSpace(savedKey))
            {
                key.Text = savedKey;
                await CheckLicenseAsync(true);
            }
            else
            {
                await RequestTrialAsync();
            }
        }
        catch (Exception ex) when (ex is IOException or HttpRequestException or OperationCanceledException)
        {
            if (!IsDisposed && !lifetime.IsCancellationRequested)
            {
                versionChecking.Text = StringTable.VersionCheckFailed() + ex.Message;
                ApplyVersionState(false);
            }
        }
        finally
        {
            checkingVersion = false;
        }
    }

    /// <summary>
    /// Save key checks the typed key in full; the periodic check asks the light status of the key
    /// that was validated before. Refusals and errors end up in the status line.
    /// </summary>
    private async Task CheckLicenseAsync(bool userInitiated)
    {
        string? candidate = userInitiated ? key.Text.Trim() : validatedKey;
        if (checkingLicense || launching || candidate is null)
        {
            return;
        }
        checkingLicense = true;
        validate.Enabled = false;
        launch.Enabled = false;
        licenseStatus.Text = StringTable.LicenseChecking();
        try
        {
            string device = LicenseClient.GetMachineFingerprint();
            ActivationResult result = userInitiated
                ? await licenseClient.ValidateLicenseAsync(candidate, device, lifetime.Token)
                : await licenseClient.GetLightStatusAsync(candidate, device, lifetime.Token);
            if (IsDisposed)
            {
                return;
            }
            bool active = result.Status == StringTable.StatusActive();
            // A key waiting for payment is kept, and the launch activates it before a session opens.
            bool pending = result.Status == StringTable.StatusPaymentPending();
            if (active || pending || !userInitiated)
            {
                validatedKey = candidate;
                licenseNeedsActivation = pending;
                if (!pending)
                {
                    trial.ApplyLicense(result);
                }
                if (active)
                {
                    expiryShown = false;
                }
            }
            licenseStatus.Text = active ? StringTable.KeyValidated()
                : pending ? StringTable.ActivationRequired()
                : result.Status == StringTable.StatusExpired() ? StringTable.LicenseExpiredStatus()
                : StringTable.InvalidLicense();
        }
        catch (Exception ex) when (ex is IOException or HttpRequestException or OperationCanceledException or UnauthorizedAccessException or System.Security.SecurityException)
        {
            if (!IsDisposed && !lifetime.IsCancellationRequested)
            {
                licenseStatus.Text = ex.Message;
            }
        }
        finally
        {
            nextLicenseCheck = Environment.TickCount64 + LicenseCheckIntervalMs;
            checkingLicense = false;
            if (!IsDisposed)
            {
                validate.Enabled = true;
                launch.Enabled = IsTrialOrLicenseReady();
                RefreshLicenseLabels();
            }
        }
    }
}
