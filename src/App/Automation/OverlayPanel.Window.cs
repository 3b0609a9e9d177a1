/*
 * Controls the visibility and layout of the launcher and category window. The floating toggle
 * switches between reopening the launcher and hiding both windows. ShowCategory displays one
 * registered page in the shared category window, sizes it per category and queues a second scaling
 * and placement pass after the show. It does nothing until AttachToOwner has set an owner and
 * ShowCategoryWindow has created the window, or while the panel is disabled.
 * launcherHiddenForCategory records when placement hid the launcher for lack of room, and decides
 * whether toggling or closing a category brings the launcher back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Automation;
using Localization;
namespace App.Automation;
internal sealed partial class OverlayPanel
{
    /// <summary>
    /// A visible launcher means this click closes everything; otherwise the launcher is reopened
    /// through AttachToOwner.
    /// </summary>
    private void ToggleLauncherAndCategory()
    {
        if (launcher?.Visible is true)
        {
            HideAll();
            return;
        }

        if (owner is not null &&
            !owner.IsDisposed)
        {
            // A category that pushed the launcher aside is hidden first, so the launcher returns
            // to its normal spot instead of sitting next to a centered window.
            if (launcherHiddenForCategory &&
                categoryWindow?.Visible is true)
            {
                categoryWindow.Hide();
            }

            launcherHiddenForCategory = false;
            AttachToOwner(owner);
        }
    }
    /// <summary>
    /// Hides both windows without disposing them and clears the hidden-for-category flag, so the
    /// next open starts from normal placement.
    /// </summary>
    private void HideAll()
    {
        if (categoryWindow?.Visible is true)
        {
            categoryWindow.Hide();
        }

        if (launcher?.Visible is true)
        {
            launcher.Hide();
        }

        launcherHiddenForCategory = false;
        RefreshToggleState();
    }

    /// <summary>
    /// Updates the toggle's text, accessible description and tooltip from launcher visibility, then
    /// restores its look and repaints it.
    /// </summary>
    private void RefreshToggleState()
    {
        if (floatingToggle is null ||
            floatingToggle.IsDisposed)
        {
            return;
        }

        var visible = launcher?.Visible is true;
        floatingToggle.Text = visible
            ? StringTable.Show()
            : StringTable.Hidden();
        floatingToggle.AccessibleDescription = visible
            ? StringTable.CloseOverlayPalette()
            : StringTable.OpenOverlayPalette();
        toolTip.SetToolTip(
            floatingToggle,
            visible
                ? StringTable.CloseOverlayTooltip()
                : StringTable.OverlayPalette());
        ReconfigureFloatingToggle();
        floatingToggle.Invalidate();
    }

    private void ReconfigureFloatingToggle()
    {
        if (floatingToggle is null ||
            floatingToggle.IsDisposed)
        {
            return;
        }

        // Sizes from the owner's DPI, since the toggle lives in the owner window, and falls back
        // to the toggle's own DPI when no owner is set.
        var dpi = owner?.DeviceDpi ??
            floatingToggle.DeviceDpi;
        floatingToggle.Size = DpiScaler.ScaleSize(new Size(40, 40), dpi);
        floatingToggle.FlatStyle = FlatStyle.Flat;
        floatingToggle.FlatAppearance.BorderSize = 0;
        floatingToggle.UseVisualStyleBackColor = false;
        floatingToggle.BackColor = Theme.Background;
        floatingToggle.ForeColor = Theme.Accent;
        // The old Region is detached before it is disposed, so the toggle never holds a disposed
        // region and keeps its plain rectangular shape.
        var oldRegion = floatingToggle.Region;
        floatingToggle.Region = null;
        oldRegion?.Dispose();
    }
    /// <summary>
    /// Shows the page registered under title, ignoring unknown titles, and optionally scrolls focus
    /// into view.
    /// </summary>
    internal void ShowCategory(
        string title,
        Control? focus = null)
    {
        if (owner is null || owner.IsDisposed || !Enabled ||
            categoryWindow is null ||
            categoryWindow.IsDisposed)
        {
            return;
        }

        if (!categories.TryGetValue(
            title,
            out var entry))
        {
            return;
        }

        activeCategory = entry;
        var window = categoryWindow;

        // Other PageHostForm windows carrying the same instance number are closed, so only this
        // panel's window shows pages for that instance.
        CloseDuplicateCategoryWindows(window, instance);
        window.ShowPage(entry.Title, entry.Page);
        // Re-enables a window that UpdateContentEnabled may have disabled, since the check above
        // guarantees the panel is enabled here.
        window.Enabled = Enabled;
        if (!window.Visible)
        {
            window.Show(owner);
        }

        // Scaling and theming run after Show, once the window has its monitor's DPI, and before
        // placement so sizing sees the scaled page.
        DpiScaler.ScaleControl(window, entry.Page, window.DeviceDpi);
        Theme.UpdateCheckBorders(entry.Page);
        ((BorderlessForm)window).ApplyTheme();
        PlaceCategoryNearLauncher(entry);
        window.PerformLayout();
        entry.Page.PerformLayout();
        // Invalidate(true) followed by Update forces an immediate repaint of the window and its
        // children before activation.
        window.Invalidate(true);
        window.Update();
        if (focus is not null &&
            !focus.IsDisposed)
        {
            entry.Page.ScrollControlIntoView(focus);
        }

        window.Activate();
        // Queues a second scaling and placement pass that runs after this show completes.
        BeginCategoryPresentationRefresh(window, entry);
    }

    /// <summary>
    /// Closing a form can change Application.OpenForms during the loop, so the matching forms are
    /// copied to an array first.
    /// </summary>
    private static void CloseDuplicateCategoryWindows(
        PageHostForm replacement,
        int instance)
    {
        foreach (var form in Application.OpenForms.OfType<PageHostForm>().ToArray())
        {
            if (!form.IsDisposed &&
                !ReferenceEquals(form, replacement) &&
                form.BotInstance == instance)
            {
                form.Close();
            }
        }
    }

    private void BeginCategoryPresentationRefresh(
        PageHostForm window,
        CategoryEntry entry)
    {
        if (window.IsDisposed || !window.IsHandleCreated)
        {
            return;
        }

        try
        {
            window.BeginInvoke(
                new Action(() =>
                    RefreshCategoryPage(
                        window,
                        entry)));
        }
        catch (ObjectDisposedException)
        {
            // The category was closed before the deferred layout pass ran.
        }
        catch (InvalidOperationException)
        {
            // The owning thread is already shutting down.
        }
    }

    /// <summary>
    /// Deferred second pass; it is skipped when the window was closed or hidden, or another
    /// category became active in the meantime.
    /// </summary>
    private void RefreshCategoryPage(
        PageHostForm window,
        CategoryEntry entry)
    {
        if (window.IsDisposed ||
            !window.Visible ||
            !ReferenceEquals(activeCategory, entry))
        {
            return;
        }

        DpiScaler.ScaleControl(window, entry.Page, window.DeviceDpi);
        entry.Page.PerformLayout();
        PlaceCategoryNearLauncher(entry);
        window.PerformLayout();
        entry.Page.PerformLayout();
        window.Invalidate(true);
    }

    /// <summary>
    /// Re-lays out the active, visible category only. Channels and Slots are also re-placed,
    /// because their preferred height depends on how many cards or slot rows the page holds right
    /// now.
    /// </summary>
    internal void RefreshCategory(string title)
    {
        if (owner is null ||
            owner.IsDisposed ||
            !categories.TryGetValue(title, out var entry) ||
            categoryWindow is not { } window ||
            window.IsDisposed ||
            !window.Visible ||
            !ReferenceEquals(activeCategory, entry))
        {
            return;
        }

        entry.Page.PerformLayout();
        if (title.Equals(
                StringTable.Channels(),
                StringComparison.OrdinalIgnoreCase) ||
            title.Equals(
                StringTable.Slots(),
                StringComparison.OrdinalIgnoreCase))
        {
            PlaceCategoryNearLauncher(entry);
        }

        window.PerformLayout();
        window.Invalidate(true);
        window.Update();
    }

    /// <summary>
    /// Channels and Slots grow with their content; other categories use a fixed size per uppercased
    /// title, with 460×420 when none matches.
    /// </summary>
    private static Size PreferredCategorySize(
        CategoryEntry entry)
    {
        if (entry.Title.Equals(
            StringTable.Channels(),
            StringComparison.OrdinalIgnoreCase))
        {
            var cards = entry.Page.Controls
                .Cast<Control>()
                .Count(control => Equals(
                    control.Tag,
                    StringTable.CardTag()));
            // Each tagged card adds 41 to a base of 144: three cards give 390×267.
            return new Size(390, 144 + (cards * 41));
        }

        if (entry.Title.Equals(
            StringTable.Slots(),
            StringComparison.OrdinalIgnoreCase))
        {
            var occupied = entry.Page.Controls
                .OfType<FlowLayoutPanel>()
                .Where(panel => Equals(
                    panel.Tag,
                    StringTable.SlotDetailsTag()))
                .SelectMany(panel => panel.Controls.Cast<Control>())
                .Count(control => Equals(
                    control.Tag,
                    StringTable.SlotRowTag()));
            // Counts tagged rows inside tagged detail panels: no rows gives 160, two rows give 126
            // + 2 × 48 = 222.
            return new Size(
                500,
                occupied == 0 ? 160 : 126 + (occupied * 48));
        }

        return (entry.Title.ToUpperInvariant()) switch
        {
            var value when value == StringTable.ConnectionKey() =>
                new Size(460, 560),
            var value when value == StringTable.ChannelsKey() =>
                new Size(500, 680),
            var value when value == StringTable.ReconnectKey() =>
                new Size(440, 280),
            var value when value == StringTable.MessagesKey() =>
                new Size(500, 560),
            var value when value == StringTable.HeadAdTtlKey() =>
                new Size(500, 216),
            var value when value == StringTable.CommunityKey() =>
                new Size(390, 300),
            var value when value == StringTable.CommandKeysKey() =>
                new Size(390, 216),
            var value when value == StringTable.TeleportKey() =>
                new Size(500, 300),
            var value when value == StringTable.ThemeKey() =>
                new Size(390, 430),
            var value when value == StringTable.SlotsKey() =>
                new Size(450, 250),
            var value when value == StringTable.AdvancedKey() =>
                new Size(450, 520),
            _ => new Size(460, 420)
        };
    }

    /// <summary>
    /// Runs when the user closes the category window; it acts only when placement had hidden the
    /// launcher, which is then shown again at its default spot with the toggle re-attached.
    /// </summary>
    private void HideCategory()
    {
        if (!launcherHiddenForCategory)
        {
            return;
        }

        launcherHiddenForCategory = false;
        if (owner is null ||
            owner.IsDisposed ||
            launcher is null || launcher.IsDisposed)
        {
            return;
        }

        launcher.Show(owner);
        SnapLauncherIntoView(launcher, owner);
        PositionFloatingPair();
        RefreshToggleState();
    }
}
