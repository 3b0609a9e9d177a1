/*
 * Checks the trial and licence timing of LicenseManager against a fake clock: each manager reads
 * the now field through a closure, so adding to now moves time forward. xUnit builds a new test
 * class instance for every test, so each test starts again at 1000.
 */
using Localization;
using Xunit;

namespace App.Tests;

public class LicenseManagerTests : TableTests
{
    private long now = 1_000;

    private LicenseManager Manager() => new(() => now);

    [Fact]
    public void AGrantedTrialCountsDownAndThenExpires()
    {
        LicenseManager trial = Manager();
        Assert.False(trial.TrialResolved);
        Assert.False(trial.CanLaunchTrial);
        Assert.Equal(0, trial.RemainingMs);
        trial.ApplyTrial(new LicenseResult(StringTable.StatusActive(), 2));
        Assert.True(trial.CanLaunchTrial);
        // Two seconds granted at 1000 end at 3000, so 1500 later 500 remain, and after 500 more
        // the trial is expired with nothing left.
        now += 1_500;
        Assert.Equal(500, trial.RemainingMs);
        Assert.False(trial.TrialExpired);
        now += 500;
        Assert.False(trial.CanLaunchTrial);
        Assert.True(trial.TrialExpired);
        Assert.Equal(0, trial.RemainingMs);
    }

    [Fact]
    public void ARefusedTrialIsResolvedButNeitherLaunchableNorExpired()
    {
        LicenseManager trial = Manager();
        // payment_required resolves the trial without starting it; a later expired status still
        // marks it expired.
        trial.ApplyTrial(new LicenseResult(StringTable.StatusPaymentRequired(), 0));
        Assert.True(trial.TrialResolved);
        Assert.False(trial.CanLaunchTrial);
        Assert.False(trial.TrialExpired);
        trial.ApplyTrial(new LicenseResult(StringTable.StatusExpired(), 0));
        Assert.True(trial.TrialExpired);
    }

    [Fact]
    public void ALicenceTakesOverTheRemainingTimeUntilItExpires()
    {
        LicenseManager trial = Manager();
        trial.ApplyTrial(new LicenseResult(StringTable.StatusActive(), 100));
        // The licence's 10 seconds replace the trial's 100, leaving 10000 ms, and exactly 10000
        // later activation ends; the final zero-second answer keeps the licence expired.
        trial.ApplyLicense(new ActivationResult(StringTable.StatusActive(), 10));
        Assert.True(trial.Activated);
        Assert.Equal(10_000, trial.RemainingMs);
        now += 10_000;
        Assert.False(trial.Activated);
        Assert.True(trial.LicenseExpired);
        trial.ApplyLicense(new ActivationResult(StringTable.DK(), 0));
        Assert.True(trial.LicenseExpired);
    }
}
