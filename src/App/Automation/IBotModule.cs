namespace App.Automation;

/// <summary>
/// A window that restyles its own parts after Theme.RefreshControl has refreshed its controls.
/// </summary>
internal interface IBotModule
{
    void ApplyTheme();
}
