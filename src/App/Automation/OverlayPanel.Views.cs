/*
 * Builds an overlay control surface that lives in three places. This panel holds up to four titled
 * regions of buttons and is the content of a borderless launcher form owned by a host window.
 * Category pages registered by title appear in a separate page window, and a small draggable
 * toggle button sits directly inside the host window. The toggle and launcher move as a pair:
 * dragging the toggle moves the launcher, and launcher moves re-attach the toggle to its left
 * edge, with positioningFloatingPair suppressing the echo. Resizes, DPI changes and window shows
 * queue a deferred pass that clamps the launcher and category window back onto the working area.
 * Controls added before ShowCategoryWindow are themed in one pass there; after it, each new
 * control is themed as it is added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Automation;
using Localization;
namespace App.Automation;
internal sealed partial class OverlayPanel : Panel
{
    /// <summary>
    /// Pairs a category title with its page; the same instance is kept in categories and in
    /// activeCategory, so reference comparisons tell whether a deferred refresh still targets the
    /// current page.
    /// </summary>
    private sealed record CategoryEntry(string Title, FlowLayoutPanel Page);

    /// <summary>
    /// A state-tracking button: State is polled on every RefreshToggleStates call, and the returned
    /// string decides the button's text suffix, tooltip and colors.
    /// </summary>
    private sealed record RegionToggle(
        NavButton Button,
        string Title,
        Func<string> State);
    /// <summary>
    /// Borderless form hosting this panel; created on the first AttachToOwner and reused
    /// afterwards, because a user close only hides it.
    /// </summary>
    private Form? launcher;
    /// <summary>
    /// Separate window for category pages, created by ShowCategoryWindow; ShowCategory does nothing
    /// while it is null or disposed.
    /// </summary>
    private PageHostForm? categoryWindow;
    /// <summary>
    /// Category last passed to ShowCategory; deferred refreshes and the window's layout callback
    /// act only on this one.
    /// </summary>
    private CategoryEntry? activeCategory;
    /// <summary>
    /// Host form that owns the launcher and physically contains floatingToggle among its own child
    /// controls.
    /// </summary>
    private Form? owner;
    /// <summary>
    /// Lives in the owner's Controls, not this panel's, so Dispose has to remove it from the owner
    /// explicitly.
    /// </summary>
    private NavButton? floatingToggle;
    /// <summary>
    /// Set on left mouse down and cleared on left mouse up; movedFloatingToggle turns true only
    /// once the pointer passes the drag threshold, so a release without it counts as a click.
    /// </summary>
    private bool draggingFloatingToggle;
    private bool movedFloatingToggle;
    /// <summary>
    /// True while this code sets launcher.Location itself, so PositionFloatingPair and the
    /// launcher's Move and SizeChanged handlers skip reacting to that move.
    /// </summary>
    private bool positioningFloatingPair;
    /// <summary>
    /// Makes sure the owner's DpiChanged handler is attached only on the first AttachToOwner.
    /// </summary>
    private bool ownerDpiTracking;
    /// <summary>
    /// True when PlaceCategoryNearLauncher hid the launcher because the category window fit on
    /// neither side; the toggle and HideCategory use it to bring the launcher back.
    /// </summary>
    private bool launcherHiddenForCategory;
    /// <summary>
    /// Screen cursor position and toggle client location captured at mouse down; every drag offset
    /// is measured from these, not from the previous move.
    /// </summary>
    private Point floatingDragPointer;
    private Point floatingDragLocation;
    /// <summary>
    /// Used in the launcher title and given to PageHostForm; other category windows carrying the
    /// same number are closed as duplicates by ShowCategory.
    /// </summary>
    private readonly int instance;
    /// <summary>
    /// False until ShowCategoryWindow runs; once true, AddCategory, AddRegion, AddButton and
    /// launcher creation theme each new control immediately.
    /// </summary>
    private bool styled;
    /// <summary>
    /// Number of regions added so far, which is also the navigation row the next region takes.
    /// </summary>
    private int regionCount;
    private NavButton? themeButton;

    /// <summary>
    /// DPI of the category window while it exists, else the owner's, else 96 when no owner has been
    /// attached.
    /// </summary>
    internal int CurrentDpi =>
        categoryWindow is null ||
        categoryWindow.IsDisposed
            ? owner?.DeviceDpi ?? 96
            : categoryWindow.DeviceDpi;
    /// <summary>
    /// Keyed case-insensitively, so titles differing only in case collide and AddCategory's
    /// Dictionary.Add throws on the second one.
    /// </summary>
    private readonly Dictionary<string, CategoryEntry> categories =
        new(StringComparer.OrdinalIgnoreCase);
    private readonly List<RegionToggle> regionToggles = [];
    /// <summary>
    /// One column of four row slots, one per region; AddRegion reshapes the rows when a theme
    /// region is added.
    /// </summary>
    private readonly TableLayoutPanel navigation = new()
    {
        Dock = DockStyle.Fill,
        ColumnCount = 1,
        RowCount = 4,
        Padding = new Padding(6),
        BackColor = Theme.Background
    };
    /// <summary>
    /// Single tooltip provider shared by every button in the panel and by the floating toggle in
    /// the owner window; disposed with the panel.
    /// </summary>
    private readonly ToolTip toolTip = new();

    internal OverlayPanel(int instance)
    {
        this.instance = instance;
        Dock = DockStyle.Fill;
        BackColor = Theme.Background;
        navigation.ColumnStyles.Add(
            new ColumnStyle(SizeType.Percent, 100));
        // Starts with four 25% rows so every region slot gets equal height until a theme region
        // changes that.
        for (var row = 0; row < 4; row++)
        {
            navigation.RowStyles.Add(
                new RowStyle(SizeType.Percent, 25));
        }

        Controls.Add(navigation);
        // The launcher and category window are separate forms, so Enabled changes on this panel
        // have to be pushed to them by hand.
        EnabledChanged += OnControlEnabledChanged;
    }

    /// <summary>
    /// Creates and registers a scrolling top-down page and returns it for the caller to fill. Pages
    /// reach the category window through SetPages only when ShowCategoryWindow creates it;
    /// ShowCategory also hands the page to ShowPage directly.
    /// </summary>
    internal FlowLayoutPanel AddCategory(string title)
    {
        var page = new CenteredFlowPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            Padding = new Padding(8),
            AutoScroll = true,
            BackColor = Theme.Background
        };
        categories.Add(
            title,
            new CategoryEntry(title, page));
        if (styled)
        {
            Theme.ApplyToControl(page);
        }

        return page;
    }

    /// <summary>
    /// Adds a titled, glow-bordered panel to the next navigation row and returns its inner grid for
    /// buttons. Throws once four regions exist, matching the navigation's four rows, and when
    /// either dimension is below one.
    /// </summary>
    internal TableLayoutPanel AddRegion(
        string title,
        int columns,
        int rows)
    {
        if (regionCount >= 4)
        {
            throw new InvalidOperationException(StringTable.RegionLimitExceeded());
        }

        if (columns < 1 || rows < 1)
        {
            throw new ArgumentOutOfRangeException(StringTable.TableNeedsCell());
        }

        var region = new DoubleBufferedPanel
        {
            Dock = DockStyle.Fill,
            Margin = new Padding(4),
            Padding = new Padding(8),
            BorderStyle = BorderStyle.None,
            BackColor = Theme.Background
        };
        // The border is redrawn on every paint at width 2, using the region's DPI at paint time so
        // it follows monitor changes.
        region.Paint += (_, e) => BorderGlow.DrawGlowBorder(
            e.Graphics,
            region.ClientRectangle,
            2,
            region.DeviceDpi);
        BorderGlow.RegisterTarget(region);

        var table = new TableLayoutPanel
        {
            Dock = DockStyle.Fill,
            ColumnCount = columns,
            RowCount = rows,
            Margin = Padding.Empty,
            Padding = Padding.Empty,
            BackColor = Theme.Background
        };
        var label = new Label
        {
            Text = title,
            Dock = DockStyle.Top,
            Height = 22,
            TextAlign = ContentAlignment.MiddleCenter,
            BackColor = Theme.Background,
            ForeColor = Theme.Ink,
            Tag = "theme-caption",
            Font = new Font(StringTable.PrimaryFont(), 9.5F),
            Margin = Padding.Empty
        };
        // Columns and rows share the space evenly: with 3 columns each gets 100/3 ≈ 33.3% of the
        // width.
        for (var column = 0; column < columns; column++)
        {
            table.ColumnStyles.Add(
                new ColumnStyle(
                    SizeType.Percent,
                    100F / columns));
        }

        for (var row = 0; row < rows; row++)
        {
            table.RowStyles.Add(
                new RowStyle(
                    SizeType.Percent,
                    100F / rows));
        }

        // The fill-docked table is added before the top-docked label, so the label claims its
        // 22-pixel strip and the table fills what remains below it.
        region.Controls.Add(table);
        region.Controls.Add(label);
        // The region takes row regionCount in column 0, so regions stack top to bottom in call
        // order.
        var regionIndex = regionCount;
        var regionColumn = 0;
        // A region titled as the theme section reshapes the navigation: rows 0 to 2 become 80/3 ≈
        // 26.7% each and row 3 becomes 20%, so the fourth row shrinks whichever row this region
        // itself occupies.
        if (title.Equals(StringTable.Theme(), StringComparison.OrdinalIgnoreCase))
        {
            for (var row = 0; row < 3; row++)
            {
                navigation.RowStyles[row] =
                    new RowStyle(
                        SizeType.Percent,
                        80F / 3);
            }
            navigation.RowStyles[3] = new RowStyle(
                SizeType.Percent,
                20);
        }

        regionCount++;
        navigation.Controls.Add(region, regionColumn, regionIndex);
        if (styled)
        {
            Theme.ApplyToControl(region);
        }

        return table;
    }


    /// <summary>
    /// Places a button in a grid cell and runs action on Click. minimumSize becomes the starting
    /// Size, and Anchor None centers the button in its cell without stretching it. TabIndex equals
    /// the parent's control count before the add, so tab order follows the order of calls.
    /// </summary>
    internal NavButton AddButton(
        TableLayoutPanel parent,
        int column,
        int row,
        string label,
        Action action,
        Size minimumSize,
        int columnSpan = 1)
    {
        var button = new NavButton
        {
            Text = label,
            Size = minimumSize,
            Anchor = AnchorStyles.None,
            Margin = new Padding(1),
            TabIndex = parent.Controls.Count
        };
        button.Click += (_, _) => action();
        parent.Controls.Add(button, column, row);
        if (columnSpan > 1)
        {
            parent.SetColumnSpan(button, columnSpan);
        }

        if (styled)
        {
            Theme.ApplyToControl(button);
        }

        return button;
    }
    /// <summary>
    /// Blank or whitespace text is turned into null, which clears the tooltip instead of showing an
    /// empty one.
    /// </summary>
    internal void SetTooltip(Control control, string? text)
    {
        toolTip.SetToolTip(
            control,
            string.IsNullOrWhiteSpace(text) ? null : text);
    }

    /// <summary>
    /// Adds a button whose label is rebuilt from state on every RefreshToggleStates; refreshing
    /// right away replaces the plain title with title, separator and current state before the first
    /// display.
    /// </summary>
    internal NavButton AddToggleButton(
        TableLayoutPanel parent,
        int column,
        int row,
        string title,
        Func<string> state,
        Action action,
        Size minimumSize)
    {
        var button = AddButton(
            parent,
            column,
            row,
            title,
            action,
            minimumSize);
        button.Tag = StringTable.NavigationButton();
        regionToggles.Add(
            new RegionToggle(button, title, state));
        RefreshToggleStates();
        return button;
    }

    /// <summary>
    /// Creates the theme switch at a fixed 36×36 with empty text; RefreshThemeButton then fills in
    /// the glyph, accessible description and tooltip. A second call replaces the remembered button,
    /// so only the latest one is kept updated.
    /// </summary>
    internal NavButton AddThemeButton(
        TableLayoutPanel parent,
        int column,
        int row,
        Action action,
        int columnSpan = 1)
    {
        themeButton = AddButton(
            parent,
            column,
            row,
            "", action,
            new Size(36, 36), columnSpan);
        themeButton.AccessibleName = StringTable.ShowPalette();
        RefreshThemeButton();
        return themeButton;
    }
    /// <summary>
    /// Re-polls every state toggle and rewrites its text, tooltip and colors from the result.
    /// </summary>
    internal void RefreshToggleStates()
    {
        foreach (var entry in regionToggles)
        {
            var state = entry.State();
            // An Off state is shown as Ready on the button, and the explanation moves into the
            // tooltip: title T with state Off gives text T + separator + Ready and tooltip T +
            // TooltipReadyState. Any other state is shown as returned, with the tooltip cleared.
            var compactState = state.Equals(
                StringTable.Off(),
                StringComparison.OrdinalIgnoreCase)
                    ? StringTable.Ready()
                    : state;
            entry.Button.Text = entry.Title + StringTable.StateSeparator() + compactState;
            toolTip.SetToolTip(
                entry.Button,
                state.Equals(
                    StringTable.Off(),
                    StringComparison.OrdinalIgnoreCase)
                    ? entry.Title + StringTable.TooltipReadyState()
                    : string.Empty);
            // Only an Enabled state gets the green pair, picked by Theme.Dark; every other state
            // falls back to the neutral surface and muted colors.
            var enabled = state.Equals(StringTable.Enabled(), StringComparison.OrdinalIgnoreCase);
            entry.Button.BackColor = enabled
                ? Theme.Dark
                    ? Color.FromArgb(43, 83, 69)
                    : Color.FromArgb(207, 238, 220)
                : Theme.Surface;
            entry.Button.ForeColor = enabled
                ? Theme.Dark
                    ? Color.FromArgb(165, 232, 191)
                    : Color.FromArgb(20, 113, 75)
                : Theme.Muted;
            entry.Button.Invalidate();
        }
    }
    /// <summary>
    /// Shows the glyph and tooltip for the theme the button would switch to: in dark mode it shows
    /// the light icon and light-theme tooltip. Does nothing before AddThemeButton or after that
    /// button is disposed.
    /// </summary>
    internal void RefreshThemeButton()
    {
        if (themeButton is null ||
            themeButton.IsDisposed)
        {
            return;
        }

        themeButton.Text = Theme.Dark ?
            StringTable.LightIcon() :
            StringTable.DarkIcon();
        var description = Theme.Dark ?
            StringTable.LightThemeTooltip() :
            StringTable.DarkThemeTooltip();
        themeButton.AccessibleDescription = description;
        toolTip.SetToolTip(themeButton, description);
    }
    /// <summary>
    /// Re-themes each surface that exists, skipping any that is missing or disposed. The three
    /// refreshes at the end run after the generic RefreshControl passes, so the state-dependent
    /// colors and texts they set are what remain.
    /// </summary>
    internal void ApplyTheme()
    {
        foreach (var entry in categories.Values)
        {
            Theme.RefreshControl(entry.Page);
        }

        if (launcher is not null &&
            !launcher.IsDisposed)
        {
            Theme.RefreshControl(launcher);
            if (launcher is BorderlessForm styledLauncher)
            {
                styledLauncher.ApplyTheme();
            }
        }

        if (categoryWindow is not null &&
            !categoryWindow.IsDisposed)
        {
            Theme.RefreshControl(categoryWindow);
            ((BorderlessForm)categoryWindow).ApplyTheme();
        }

        if (floatingToggle is not null &&
            !floatingToggle.IsDisposed)
        {
            Theme.RefreshControl(floatingToggle);
            // Reapplies the toggle's flat, borderless look and accent colors after the generic
            // refresh.
            ReconfigureFloatingToggle();
        }

        RefreshToggleStates();
        RefreshThemeButton();
        RefreshToggleState();
    }
    /// <summary>
    /// Creates the category window once, without showing it; while it exists, further calls return
    /// at once. Setting styled here makes later Add* calls theme each control immediately, while
    /// the loop below themes what was added earlier.
    /// </summary>
    internal void ShowCategoryWindow()
    {
        if (categoryWindow is not null &&
            !categoryWindow.IsDisposed)
        {
            return;
        }

        styled = true;
        Theme.ApplyToControl(this);
        foreach (var entry in categories.Values)
        {
            Theme.ApplyToControl(entry.Page);
        }

        categoryWindow = new PageHostForm(instance);
        // The window receives a snapshot of the pages registered so far, as title and control
        // pairs.
        categoryWindow.SetPages(
            categories.Values
                .Select(value => (value.Title, (Control)value.Page))
                .ToArray());
        // Layout requests from the window refresh only the currently active category and are
        // ignored before any category has been shown.
        categoryWindow.ContentLayoutRefreshRequested =
            () =>
            {
                if (activeCategory is { } entry)
                {
                    RefreshCategory(entry.Title);
                }
            };
        // A user close of the category window runs HideCategory, which restores a launcher that
        // was hidden to make room for it.
        categoryWindow.UserCloseRequested = HideCategory;
        categoryWindow.Shown += OnControllerShown;
        categoryWindow.DpiChanged += OnCategoryDpiChanged;
        ((BorderlessForm)categoryWindow).ApplyTheme();
        RefreshToggleStates();
        RefreshThemeButton();
    }
    /// <summary>
    /// Binds to the host form and brings up the floating toggle and launcher, creating each on
    /// first need; later calls re-show and activate the existing launcher.
    /// ToggleLauncherAndCategory calls this again to reopen after HideAll.
    /// </summary>
    internal void AttachToOwner(Form currentOwner)
    {
        owner = currentOwner;
        // Only the first call subscribes, so later calls add no second DpiChanged handler, even
        // when they pass another form.
        if (!ownerDpiTracking)
        {
            ownerDpiTracking = true;
            currentOwner.DpiChanged += OnOwnerDpiChanged;
        }

        EnsureFloatingToggle(currentOwner);

        var createdLauncher = false;
        if (launcher is null)
        {
            createdLauncher = true;
            var created = new BorderlessForm(
                $"{StringTable.Applications()}{instance.ToString(StringTable.InstanceFormat())}");
            // First placement sits near the top-right of the owner's working area: with scaled
            // values of 24 and 72, a 300-wide launcher on a 0 to 1920 area lands at x = 1920 − 300
            // − 24 = 1596, y = 72, and each clamp keeps it fully on screen.
            var screen = Screen.FromControl(currentOwner).WorkingArea;
            var margin = DpiScaler.ScaleValue(24, currentOwner.DeviceDpi);
            var topOffset = DpiScaler.ScaleValue(72, currentOwner.DeviceDpi);
            created.Location = new Point(
                Math.Clamp(
                    screen.Right - created.Width - margin,
                    screen.Left,
                    Math.Max(screen.Left, screen.Right - created.Width)),
                Math.Clamp(
                    screen.Top + topOffset,
                    screen.Top,
                    Math.Max(screen.Top, screen.Bottom - created.Height)));
            // User closes hide rather than close, moves and resizes re-attach the toggle, and
            // shows and DPI changes queue a deferred reposition.
            created.FormClosing += OnLauncherFormClosing;
            created.Move += OnLauncherMove;
            created.SizeChanged += OnLauncherSizeChanged;
            created.Shown += OnControllerShown;
            created.DpiChanged += OnLauncherDpiChanged;
            launcher = created;
            created.SetContent(this);
            if (styled)
            {
                created.ApplyTheme();
            }
        }

        if (launcher is not { } visibleLauncher)
        {
            return;
        }

        if (!visibleLauncher.Visible)
        {
            visibleLauncher.Show(currentOwner);
        }

        // The first placement used the owner's DPI before the launcher was on screen; snapping
        // again after Show recomputes with the launcher's own DPI and size.
        if (createdLauncher)
        {
            SnapLauncherIntoView(visibleLauncher, currentOwner);
        }

        visibleLauncher.Activate();
        PositionFloatingPair();
        RefreshToggleState();
    }

    /// <summary>
    /// Creates the toggle at most once while it is alive: 40 scaled units square, against the
    /// owner's right client edge and 48 scaled units down, with x held at 0 when the owner is
    /// narrower than the button.
    /// </summary>
    private void EnsureFloatingToggle(Form gameWindow)
    {
        if (floatingToggle is { IsDisposed: false })
        {
            return;
        }

        var toggle = new NavButton
        {
            Text = StringTable.Show(),
            Size = DpiScaler.ScaleSize(new Size(40, 40), gameWindow.DeviceDpi),
            Location = new Point(
                Math.Max(
                    0,
                    gameWindow.ClientSize.Width -
                    DpiScaler.ScaleValue(40, gameWindow.DeviceDpi)),
                DpiScaler.ScaleValue(48, gameWindow.DeviceDpi)),
            Anchor = AnchorStyles.Top | AnchorStyles.Left,
            Margin = Padding.Empty,
            TabStop = false,
            Font = new Font("Helvetica", 20F, FontStyle.Regular, GraphicsUnit.Point),
            Tag = StringTable.FloatingToggleTag(),
            AccessibleName = StringTable.AppMenu(),
            AccessibleDescription = StringTable.OpenApps()
        };
        DpiScaler.ApplyDpi(toggle, gameWindow.DeviceDpi);
        floatingToggle = toggle;
        // Drag and click are told apart by hand in these handlers; the toggle opens and closes on
        // MouseUp, not on Click.
        toggle.MouseDown += (_, e) => OnToggleMouseDown(toggle, e);
        toggle.MouseMove += (_, _) => OnToggleMouseMove(toggle, gameWindow);
        toggle.MouseUp += (_, e) => OnToggleMouseUp(toggle, e);
        gameWindow.Controls.Add(toggle);
        // Brought to the front so it stays above the owner's other child controls.
        toggle.BringToFront();
        // Each newly created toggle adds its own SizeChanged handler on the owner; a handler whose
        // toggle has been disposed returns early.
        gameWindow.SizeChanged += (_, _) => OnOwnerSizeChanged(toggle, gameWindow);
        ReconfigureFloatingToggle();
        RefreshToggleState();
    }

    /// <summary>
    /// Keeps a control fully inside the parent's client area: with a client width of 800 and a
    /// 40-wide control, x = 790 becomes 760. When the control is larger than the parent, the upper
    /// bound falls to 0 and the control is pinned to the top-left.
    /// </summary>
    private static Point ClampControlToParent(
        Control parent,
        Point location,
        Size size)
    {
        return new Point(Math.Clamp(
                location.X,
                0,
                Math.Max(0, parent.ClientSize.Width - size.Width)),
            Math.Clamp(
                location.Y,
                0,
                Math.Max(0, parent.ClientSize.Height - size.Height)));
    }

    /// <summary>
    /// Attaches the toggle to the launcher's left edge, raised 2 scaled pixels. With the launcher
    /// at screen (1596, 72) and a 40-wide toggle, the target is screen (1556, 70), converted to
    /// owner client coordinates and clamped inside the owner.
    /// </summary>
    private void PositionFloatingPair()
    {
        if (positioningFloatingPair ||
            floatingToggle is null ||
            floatingToggle.IsDisposed ||
            owner is null ||
            owner.IsDisposed ||
            launcher is null ||
            launcher.IsDisposed)
        {
            return;
        }

        var attachedToggle = new Point(
            launcher.Left - floatingToggle.Width,
            launcher.Top - DpiScaler.ScaleValue(2, owner.DeviceDpi));
        floatingToggle.Location = ClampControlToParent(
            owner,
            owner.PointToClient(attachedToggle),
            floatingToggle.Size);
    }

    /// <summary>
    /// Inverse of PositionFloatingPair while dragging: the launcher's top-left goes to the toggle's
    /// right edge and 2 scaled pixels below its top, clamped to the owner's working area.
    /// </summary>
    private void SyncLauncherFromToggle()
    {
        if (floatingToggle is null ||
            owner is null ||
            owner.IsDisposed ||
            launcher is null ||
            launcher.IsDisposed)
        {
            return;
        }

        var toggleScreen = owner.PointToScreen(
            new Point(
                floatingToggle.Right,
                floatingToggle.Top + DpiScaler.ScaleValue(2, owner.DeviceDpi)));
        var screen = Screen.FromControl(owner).WorkingArea;
        var location = new Point(
            Math.Clamp(
                toggleScreen.X,
                screen.Left,
                Math.Max(screen.Left, screen.Right - launcher.Width)),
            Math.Clamp(
                toggleScreen.Y,
                screen.Top,
                Math.Max(screen.Top, screen.Bottom - launcher.Height)));
        // The guard keeps the launcher's Move handler from re-attaching the toggle while the
        // launcher is still being placed.
        positioningFloatingPair = true;
        try
        {
            launcher.Location = location;
        }
        finally
        {
            positioningFloatingPair = false;
        }

        // Re-attaching afterwards pulls the toggle back beside the launcher when clamping stopped
        // the launcher short, as when the toggle is dragged to the far right of the screen.
        PositionFloatingPair();
    }

    /// <summary>
    /// Same top-right placement as the first launcher position, but with scaled values taken from
    /// the launcher's own DPI.
    /// </summary>
    private void SnapLauncherIntoView(Form currentLauncher, Form currentOwner)
    {
        var screen = Screen.FromControl(currentOwner).WorkingArea;
        var dpi = currentLauncher.DeviceDpi;
        var margin = DpiScaler.ScaleValue(24, dpi);
        var topOffset = DpiScaler.ScaleValue(72, dpi);
        var snapped = new Point(
            Math.Clamp(
                screen.Right - currentLauncher.Width - margin,
                screen.Left,
                Math.Max(screen.Left, screen.Right - currentLauncher.Width)),
            Math.Clamp(
                screen.Top + topOffset,
                screen.Top,
                Math.Max(screen.Top, screen.Bottom - currentLauncher.Height)));
        currentLauncher.Location = snapped;
    }

    /// <summary>
    /// Posts RepositionOwnerPair to the owner's message queue, so it runs after the current event
    /// handler has returned. Nothing is queued without an owner handle, and a shutdown race is
    /// absorbed by the catches below.
    /// </summary>
    private void ScheduleReposition()
    {
        var gameWindow = owner;
        if (gameWindow is null ||
            gameWindow.IsDisposed ||
            !gameWindow.IsHandleCreated)
        {
            return;
        }

        try
        {
            gameWindow.BeginInvoke(
                new Action(() =>
                    RepositionOwnerPair(gameWindow)));
        }
        catch (ObjectDisposedException)
        {
            // The owner was closed before the deferred layout pass ran.
        }
        catch (InvalidOperationException)
        {
            // The owning thread is already shutting down.
        }
    }

    /// <summary>
    /// Deferred pass that clamps a visible launcher back onto its working area, re-attaches the
    /// toggle and re-places a visible category window.
    /// </summary>
    private void RepositionOwnerPair(Form gameWindow)
    {
        if (gameWindow.IsDisposed)
        {
            return;
        }

        // The working area comes from the launcher's screen when it exists, otherwise from the
        // owner's.
        var anchor = launcher is not null && !launcher.IsDisposed
            ? launcher
            : gameWindow;
        var screen = Screen.FromControl(anchor).WorkingArea;
        if (launcher is not null &&
            !launcher.IsDisposed &&
            launcher.Visible)
        {
            var x = Math.Clamp(
                launcher.Left,
                screen.Left,
                Math.Max(screen.Left, screen.Right - launcher.Width));
            var y = Math.Clamp(
                launcher.Top,
                screen.Top,
                Math.Max(screen.Top, screen.Bottom - launcher.Height));
            positioningFloatingPair = true;
            try
            {
                launcher.Location = new Point(x, y);
            }
            finally
            {
                positioningFloatingPair = false;
            }

            PositionFloatingPair();
        }

        if (categoryWindow is not null &&
            !categoryWindow.IsDisposed &&
            categoryWindow.Visible &&
            activeCategory is { } entry)
        {
            PlaceCategoryNearLauncher(entry);
        }
    }

    /// <summary>
    /// Only the left button starts a drag; capturing the mouse keeps move and up events coming to
    /// the toggle even when the pointer leaves it.
    /// </summary>
    private void OnToggleMouseDown(NavButton toggle, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
        {
            return;
        }

        draggingFloatingToggle = true;
        movedFloatingToggle = false;
        floatingDragPointer = Cursor.Position;
        floatingDragLocation = toggle.Location;
        toggle.Capture = true;
    }

    /// <summary>
    /// Moves only while a left-button drag is active and the button is still held.
    /// </summary>
    private void OnToggleMouseMove(NavButton toggle, Form gameWindow)
    {
        if (!draggingFloatingToggle ||
            (Control.MouseButtons & MouseButtons.Left) == 0)
        {
            return;
        }

        var pointer = Cursor.Position;
        var deltaX = pointer.X - floatingDragPointer.X;
        var deltaY = pointer.Y - floatingDragPointer.Y;
        // Small jitter is not a drag: with a system drag width of 4, half is 2, so the threshold
        // is 3 pixels on either axis. Once crossed, movedFloatingToggle stays true for the rest of
        // the drag, so later small moves still track.
        var threshold = Math.Max(3, SystemInformation.DragSize.Width / 2);
        if (!movedFloatingToggle &&
            Math.Abs(deltaX) < threshold &&
            Math.Abs(deltaY) < threshold)
        {
            return;
        }

        movedFloatingToggle = true;
        // The toggle moves by the total offset from the press position, stays inside the owner,
        // and then pulls the launcher along.
        toggle.Location = ClampControlToParent(
            gameWindow,
            new Point(
                floatingDragLocation.X + deltaX,
                floatingDragLocation.Y + deltaY),
            toggle.Size);
        SyncLauncherFromToggle();
    }

    private void OnToggleMouseUp(NavButton toggle, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
        {
            return;
        }

        // moved is read before the drag state is reset; a press and release that never crossed the
        // threshold counts as a click.
        var moved = movedFloatingToggle;
        draggingFloatingToggle = false;
        toggle.Capture = false;

        if (!moved)
        {
            ToggleLauncherAndCategory();
        }
    }

    /// <summary>
    /// Keeps the toggle inside the owner after a resize, then re-attaches it and queues a full
    /// reposition.
    /// </summary>
    private void OnOwnerSizeChanged(
        NavButton toggle,
        Form gameWindow)
    {
        if (toggle.IsDisposed)
        {
            return;
        }

        toggle.Location = ClampControlToParent(
            gameWindow,
            toggle.Location,
            toggle.Size);
        PositionFloatingPair();
        ScheduleReposition();
    }

    /// <summary>
    /// Sizes the category window for its page and places it beside the launcher, hiding the
    /// launcher when neither side has room. Does nothing without a live owner and category window.
    /// </summary>
    private void PlaceCategoryNearLauncher(CategoryEntry entry)
    {
        if (owner is null ||
            owner.IsDisposed)
        {
            return;
        }

        if (categoryWindow is null ||
            categoryWindow.IsDisposed)
        {
            return;
        }

        var anchor = launcher is not null && !launcher.IsDisposed
            ? launcher
            : owner;
        var screen = Screen.FromControl(anchor).WorkingArea;
        var targetWindow = categoryWindow;
        var dpi = targetWindow.DeviceDpi;
        var reservedHorizontal = DpiScaler.ScaleValue(220, dpi);
        var reservedVertical = DpiScaler.ScaleValue(180, dpi);
        var widthReserve = DpiScaler.ScaleValue(40, dpi);
        var heightReserve = DpiScaler.ScaleValue(60, dpi);
        var gap = DpiScaler.ScaleValue(10, dpi);
        var rightMargin = DpiScaler.ScaleValue(24, dpi);
        // The window may grow to the working area less the reserves, but never below the scaled
        // floor: an area of 1920×1040 with unchanged scaling allows up to 1880×980.
        var maximumSize = new Size(
            Math.Max(
                reservedHorizontal,
                screen.Width - widthReserve),
            Math.Max(
                reservedVertical,
                screen.Height - heightReserve));
        var preferredSize = PreferredCategorySize(
            entry);
        targetWindow.ResizeToFit(
            preferredSize,
            maximumSize);

        // Prefers the launcher's right side, then its left. With the launcher at 1596 to 1896 on a
        // 0 to 1920 area and a gap of 10, the right has 14 pixels and the left 1586, so a 500-wide
        // window goes to 1596 − 500 − 10 = 1086.
        int x;
        if (launcher is not null &&
            !launcher.IsDisposed &&
            launcher.Visible)
        {
            var spaceOnRight =
                screen.Right - launcher.Bounds.Right - gap;
            var spaceOnLeft = launcher.Bounds.Left - screen.Left - gap;
            if (spaceOnRight >= targetWindow.Width)
            {
                x = launcher.Bounds.Right + gap;
            }
            else if (spaceOnLeft >= targetWindow.Width)
            {
                x = launcher.Bounds.Left - targetWindow.Width - gap;
            }
            else
            {
                // With no room on either side, the launcher is hidden and the window is centered;
                // the flag lets the toggle and HideCategory restore the launcher later.
                launcherHiddenForCategory = true;
                launcher.Hide();
                x = screen.Left + Math.Max(
                    0,
                    (screen.Width - targetWindow.Width) / 2);
            }
        }
        else if (launcherHiddenForCategory)
        {
            // The launcher was hidden earlier by this same rule, so the window stays centered
            // instead of jumping to the right edge.
            x = screen.Left + Math.Max(
                0,
                (screen.Width - targetWindow.Width) / 2);
        }
        else
        {
            // Launcher hidden by the user or never shown: the window sits at the right edge of the
            // area, inset by the right margin.
            x = screen.Right - targetWindow.Width - rightMargin;
        }

        x = Math.Clamp(
            x,
            screen.Left,
            Math.Max(screen.Left, screen.Right - targetWindow.Width));
        // The top follows the launcher's top even when the launcher is hidden, falling back to 72
        // scaled pixels below the area's top only when no launcher exists.
        var y = Math.Clamp(
            launcher?.Top ?? (screen.Top + DpiScaler.ScaleValue(72, dpi)),
            screen.Top,
            Math.Max(screen.Top, screen.Bottom - targetWindow.Height));
        targetWindow.Location = new Point(x, y);
    }

    private void UpdateContentEnabled()
    {
        // Mirrors the panel's Enabled state onto both separate windows, which do not inherit it.
        // The panel is the launcher's content, so Enabled also reads the launcher's state; the
        // launcher is enabled first so that Enabled reads the panel's own.
        if (launcher is not null)
        {
            launcher.Enabled = true;
            launcher.Enabled = Enabled;
        }

        if (categoryWindow is not null)
        {
            categoryWindow.Enabled = Enabled;
        }
    }
    /// <summary>
    /// Besides base cleanup, removes the toggle from the owner's controls, disposes it and the
    /// category window, and disposes the shared tooltip.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (floatingToggle is not null)
            {
                owner?.Controls.Remove(floatingToggle);
                floatingToggle.Dispose();
                floatingToggle = null;
            }

            if (categoryWindow is not null &&
                !categoryWindow.IsDisposed)
            {
                categoryWindow.Dispose();
            }

            toolTip.Dispose();
        }

        base.Dispose(disposing);
    }
    private void OnControlEnabledChanged(
        object? sender,
        EventArgs e)
    {
        UpdateContentEnabled();
    }

    private void OnCategoryDpiChanged(
        object? sender,
        DpiChangedEventArgs e)
    {
        ScheduleReposition();
    }

    /// <summary>
    /// A user close hides the launcher and category window instead of destroying them, so
    /// AttachToOwner can show the same launcher again; any other close reason proceeds normally.
    /// </summary>
    private void OnLauncherFormClosing(
        object? sender,
        FormClosingEventArgs e)
    {
        if (e.CloseReason != CloseReason.UserClosing)
        {
            return;
        }

        e.Cancel = true;
        HideAll();
    }

    /// <summary>
    /// Moves made by this code itself are ignored, so only user moves re-attach the toggle here.
    /// </summary>
    private void OnLauncherMove(object? sender, EventArgs e)
    {
        if (!positioningFloatingPair)
        {
            PositionFloatingPair();
        }
    }

    private void OnLauncherSizeChanged(object? sender, EventArgs e)
    {
        if (!positioningFloatingPair)
        {
            PositionFloatingPair();
            ScheduleReposition();
        }
    }

    private void OnControllerShown(object? sender, EventArgs e)
    {
        ScheduleReposition();
    }

    private void OnOwnerDpiChanged(
        object? sender,
        DpiChangedEventArgs e)
    {
        ScheduleReposition();
    }

    private void OnLauncherDpiChanged(
        object? sender,
        DpiChangedEventArgs e)
    {
        ScheduleReposition();
    }
}
