using Localization;

namespace App;

/// <summary>
/// The trial and licence state the launcher and its windows read. Deadlines are on the clock's
/// millisecond ticks, so RemainingMs counts down without asking the server again.
/// </summary>
internal sealed class LicenseManager
{
    private readonly Func<long> clock;
    private string? trialStatus;
    private long trialEndsAt;
    private bool licenseApplied;
    private long licenseEndsAt;

    /// <param name="clock">Milliseconds of a monotonic clock; null uses Environment.TickCount64.</param>
    internal LicenseManager(Func<long>? clock)
    {
        this.clock = clock ?? (() => Environment.TickCount64);
    }

    /// <summary>
    /// The server has answered a trial request, whatever it said.
    /// </summary>
    internal bool TrialResolved => trialStatus is not null;

    /// <summary>
    /// A licence was applied with an active status and its time has not run out.
    /// </summary>
    internal bool Activated => licenseApplied && licenseEndsAt > clock();

    internal bool LicenseExpired => licenseApplied && licenseEndsAt <= clock();

    internal bool CanLaunchTrial => TrialResolved && trialEndsAt > clock();

    /// <summary>
    /// A granted trial whose time ran out, or a trial the server reported as expired. A trial that
    /// was refused for another reason never ran, so it is not expired.
    /// </summary>
    internal bool TrialExpired => TrialResolved && trialEndsAt <= clock()
        && (trialStatus == StringTable.StatusActive() || trialStatus == StringTable.StatusExpired());

    /// <summary>
    /// Time left on the licence once one is applied, otherwise on the trial; never negative.
    /// </summary>
    internal long RemainingMs => Math.Max(0, (licenseApplied ? licenseEndsAt : trialEndsAt) - clock());

    internal void ApplyTrial(LicenseResult status)
    {
        trialStatus = status.Status;
        trialEndsAt = Deadline(status.Status, status.RemainingSeconds);
    }

    internal void ApplyLicense(ActivationResult status)
    {
        licenseApplied = true;
        licenseEndsAt = Deadline(status.Status, status.RemainingSeconds);
    }

    /// <summary>
    /// Only an active status with time left gives a deadline in the future.
    /// </summary>
    private long Deadline(string status, long seconds)
    {
        long now = clock();
        return status == StringTable.StatusActive() && seconds > 0 ? now + (seconds * 1000) : now;
    }
}
