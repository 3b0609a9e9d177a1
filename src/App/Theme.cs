/*
 * Theme keeps one dark/light flag and derives every palette color from it on each read.
 * ApplyToControl sets the font, lets ApplyBaseStyle walk the tree to assign first-time styles and
 * hook the glow paint on buttons, then runs RefreshControl, which overwrites many of those colors
 * against the current flag. SetDarkMode and the selector from CreateThemeSelector change the flag
 * and rerun RefreshControl over every open form. UpdateCheckBorders only rescales border widths.
 * All three walks stop at a WebView2, leaving it and its children untouched.
 */
namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text.Json;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using App.Automation;
    using Localization;

    /// <summary>
    /// Holds the application's color palette, provides a theme selector, and
    /// provides light/dark theme switching for the whole UI.
    /// </summary>
    internal static class Theme
    {
        /// <summary>
        /// Whether the application is currently using its dark theme.  Defaults to on.
        /// </summary>
        internal static bool Dark { get; private set; } = true;

        /// <summary>
        /// Colors for the currently active theme.  Names describe the element they color,
        /// so dark mode swaps values without changing call sites.
        /// </summary>
        internal static Color Background => Dark ? Color.FromArgb(27, 31, 38) : Color.FromArgb(231, 234, 238);
        /// <summary>
        /// Surface is the fill RefreshControl gives input-like controls, group boxes, list boxes
        /// and buttons before more specific rules override it.
        /// </summary>
        internal static Color Surface => Dark ? Color.FromArgb(36, 42, 51) : Color.FromArgb(242, 243, 245);
        internal static Color Selection => Dark ? Color.FromArgb(47, 65, 89) : Color.FromArgb(213, 225, 244);
        internal static Color Muted => Dark ? Color.FromArgb(184, 195, 210) : Color.FromArgb(75, 90, 111);
        internal static Color Danger => Dark ? Color.FromArgb(255, 151, 163) : Color.FromArgb(174, 41, 63);
        internal static Color Positive => Dark ? Color.FromArgb(127, 219, 177) : Color.FromArgb(20, 113, 75);
        internal static Color Staff => Dark ? Color.FromArgb(255, 145, 205) : Color.FromArgb(194, 24, 91);
        internal static Color Ink => Dark ? Color.FromArgb(225, 231, 240) : Color.FromArgb(30, 41, 59);
        internal static Color Accent => Dark ? Color.FromArgb(153, 193, 255) : Color.FromArgb(37, 85, 170);
        /// <summary>
        /// Gold is the only palette color that does not change with Dark.
        /// </summary>
        internal static Color Gold => Color.FromArgb(255, 215, 0);

        /// <summary>
        /// Sets the default font on a control, styles it and its children, then applies the current theme colors.
        /// </summary>
        /// <param name="container">The control to modify.</param>
        internal static void ApplyToControl(Control container)
        {
            // A new 9.5-point font in the StringTable.w() family is created on every call and set
            // on the container.
            container.Font = new Font(StringTable.w(), 9.5f);
            // Base styling must run before the refresh, because RefreshControl replaces several
            // colors it sets, such as text box and label colors.
            ApplyBaseStyle(container);
            RefreshControl(container);
        }

        /// <summary>
        /// Recursively applies palette colours and type styles to a control and its descendants.
        /// </summary>
        /// <param name="container">The control (and descendants) to style.</param>
        private static void ApplyBaseStyle(Control container)
        {
            // Returning here also skips the recursion at the end, so nothing inside a WebView2 is
            // styled.
            if (container is Microsoft.Web.WebView2.WinForms.WebView2)
                return;
            if (container is Form or TabPage or FlowLayoutPanel)
                container.BackColor = Background;
            // Labels start gray unless red; a bold font or the eD tag then raises them to Ink with
            // a larger regular font.
            if (container is Label lbl)
            {
                // Red warning labels keep their color.
                if (lbl.ForeColor != Color.Red)
                    lbl.ForeColor = Color.FromArgb(89, 103, 124);
                // The replacement font is built from family and size only, so it is not bold and a
                // second pass over the same label skips this branch.
                if (lbl.Font.Bold)
                {
                    lbl.Font = new Font(StringTable.ap(), 13f);
                    lbl.ForeColor = Ink;
                }
                // Equals is used rather than a cast, so a null or non-string Tag simply fails the
                // match.
                if (Equals(lbl.Tag, StringTable.eD()))
                {
                    lbl.Font = new Font(StringTable.ap(), 11f);
                    lbl.ForeColor = Ink;
                }
                if (lbl.Parent is FlowLayoutPanel)
                    lbl.Margin = new Padding(0, 5, 0, 9);
            }
            if (container is Button btn)
            {
                // Only this prefix test is ordinal; the confirmative tests on the next line use
                // the culture-sensitive StartsWith overload.
                bool destructive = btn.Text.StartsWith(StringTable.ed(), StringComparison.Ordinal);
                bool confirmative = btn.Text.StartsWith(StringTable.eE()) || btn.Text.StartsWith(StringTable.ee()) || btn.Text.StartsWith(StringTable.eF()) || btn.Text.StartsWith(StringTable.ef());
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderSize = 0;
                // Buttons tagged eG get a fixed gray fill for the current mode; all others use
                // Surface.
                btn.BackColor = Equals(btn.Tag, StringTable.eG()) ? Dark ? Color.FromArgb(49, 54, 63) : Color.FromArgb(214, 218, 224) : Surface;
                // Precedence: the eG tag gives gray text, then the eg or eH tag gives Danger, then
                // a destructive prefix gives Danger, a confirmative prefix gives Positive, and
                // anything else gets Accent.
                btn.ForeColor = Equals(btn.Tag, StringTable.eG()) ? Dark ? Color.FromArgb(133, 143, 157) : Color.FromArgb(123, 132, 145)
                    : Equals(btn.Tag, StringTable.eg()) || Equals(btn.Tag, StringTable.eH()) ? Danger
                    : destructive ? Danger : confirmative ? Positive : Accent;
                // The aP tag gets an 18-point font in the aE family; the x tag gets 9 points, and
                // other buttons 9.5 points.
                btn.Font = Equals(btn.Tag, StringTable.aP())
                    ? new Font(StringTable.aE(), 18f, FontStyle.Regular, GraphicsUnit.Point)
                    : new Font(StringTable.ap(), Equals(btn.Tag, StringTable.x()) ? 9f : 9.5f);
                btn.Cursor = Cursors.Hand;
                btn.UseVisualStyleBackColor = false;
                // Buttons are never shorter than 32 px.
                btn.Height = Math.Max(32, btn.Height);

                // NavButton and CloseButton instances are left out of the animated border.
                if (container is not NavButton and not CloseButton)
                {
                    // Removing before adding keeps a single Paint handler if this method runs
                    // again on the same button; removing an unsubscribed handler has no effect.
                    btn.Paint -= PrimaryButtonPaint;
                    btn.Paint += PrimaryButtonPaint;
                    // Registration makes the shared timer invalidate this button so the border
                    // animates; repeated registration of the same control is ignored.
                    BorderGlow.RegisterTarget(btn);
                }
            }
            if (container is TextBox tb)
            {
                tb.BorderStyle = Equals(tb.Tag, StringTable.eh()) ? BorderStyle.FixedSingle : BorderStyle.None;
                tb.BackColor = Color.FromArgb(239, 243, 248);
                tb.ForeColor = Ink;
            }
            if (container is RichTextBox rtb)
            {
                rtb.BackColor = Color.FromArgb(239, 243, 248);
                rtb.ForeColor = Ink;
            }
            if (container is NumericUpDown num)
            {
                num.BorderStyle = BorderStyle.FixedSingle;
                num.BackColor = Color.White;
                num.ForeColor = Ink;
            }
            if (container is ComboBox cb)
            {
                cb.FlatStyle = FlatStyle.Flat;
                cb.BackColor = Color.White;
                cb.ForeColor = Ink;
            }
            if (container is CheckBox check)
            {
                check.ForeColor = Ink;
                check.FlatStyle = FlatStyle.Flat;
                check.UseVisualStyleBackColor = false;
                check.BackColor = Surface;
                check.FlatAppearance.BorderSize = DpiScaler.ScaleValue(1, check.DeviceDpi);
                check.FlatAppearance.BorderColor = Muted;
                check.FlatAppearance.CheckedBackColor = Dark ? Color.FromArgb(57, 81, 112) : Color.FromArgb(194, 216, 247);
                check.FlatAppearance.MouseOverBackColor = Selection;
            }
            if (container is GroupBox grp)
            {
                grp.BackColor = Color.White;
                grp.ForeColor = Ink;
            }

            // Unlike RefreshControl, this walk also descends into text boxes, combo boxes and
            // other input controls.
            foreach (Control sub in container.Controls)
                ApplyBaseStyle(sub);
        }

        /// <summary>
        /// Draws the shared animated rectangle over a painted primary button.
        /// </summary>
        private static void PrimaryButtonPaint(object sender, PaintEventArgs e)
        {
            // The border is drawn at a base width of 2 over the whole client area, scaled by the
            // control's current DPI.
            if (sender is Control control && !control.IsDisposed)
                BorderGlow.DrawGlowBorder(e.Graphics, control.ClientRectangle, 2, control.DeviceDpi);
        }

        /// <summary>
        /// Applies the dark setting and refreshes every open form and its descendants.
        /// </summary>
        internal static void SetDarkMode(bool dark)
        {
            // There is no equality check here, so the full refresh runs even when the mode is
            // unchanged.
            Dark = dark;
            foreach (Form form in Application.OpenForms)
                RefreshControl(form);
        }

        /// <summary>
        /// Creates a themed combo box that switches light and dark mode instantly.
        /// </summary>
        internal static ComboBox CreateThemeSelector()
        {
            var selector = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 250, AccessibleName = StringTable.eI() };
            selector.Items.AddRange(new object[] { StringTable.ei(), StringTable.eJ() });
            // Index 1 means dark and index 0 light; the handler below and RefreshControl use the
            // same mapping.
            selector.SelectedIndex = Dark ? 1 : 0;
            selector.SelectedIndexChanged += (_, _) =>
            {
                bool dark = selector.SelectedIndex == 1;
                // This guard stops a second refresh when RefreshControl sets the selector to the
                // value that already matches Dark.
                if (Dark == dark)
                    return;
                Dark = dark;
                foreach (Form form in Application.OpenForms)
                    RefreshControl(form);
            };
            // RefreshControl finds this selector through the ej tag to keep its selection in step
            // with the mode.
            selector.Tag = StringTable.ej();
            return selector;
        }

        /// <summary>
        /// Restyles an existing control tree against the current Dark value: backgrounds,
        /// text colors, menu buttons and grids first, then the children, then the theme
        /// selector, overlay panels and modules.
        /// </summary>
        internal static void RefreshControl(Control container)
        {
            if (container is Microsoft.Web.WebView2.WinForms.WebView2)
                return;

            // Backgrounds are assigned before text colors.
            container.BackColor = container is TextBox or RichTextBox or ComboBox or NumericUpDown or GroupBox or ListBox or Button
                ? Surface : Background;
            // This overrides the Surface fill just set, so eG-tagged buttons keep their gray in
            // both modes.
            if (container is Button themedButton && Equals(themedButton.Tag, StringTable.eG()))
                container.BackColor = Dark ? Color.FromArgb(49, 54, 63) : Color.FromArgb(214, 218, 224);
            // Parents are refreshed before their children, so a label copies its parent's already
            // updated color; for example, a label in a FlowLayoutPanel gets the new Background.
            if (container is Label or RadioButton)
                container.BackColor = container.Parent?.BackColor ?? Background;
            if (container is CheckBox checkBox)
            {
                checkBox.BackColor = Surface;
                checkBox.ForeColor = Ink;
                checkBox.FlatStyle = FlatStyle.Flat;
                checkBox.UseVisualStyleBackColor = false;
                checkBox.FlatAppearance.BorderSize = DpiScaler.ScaleValue(1, checkBox.DeviceDpi);
                checkBox.FlatAppearance.BorderColor = Muted;
                checkBox.FlatAppearance.CheckedBackColor = Dark ? Color.FromArgb(57, 81, 112) : Color.FromArgb(194, 216, 247);
                checkBox.FlatAppearance.MouseOverBackColor = Selection;
            }
            // Editable inputs replace the Surface fill with a darker or lighter tone of their own.
            if (container is TextBox or RichTextBox or NumericUpDown or ComboBox)
                container.BackColor = Dark ? Color.FromArgb(52, 61, 74) : Color.FromArgb(218, 225, 234);
            // Red or danger text stays danger; everything else snaps to Ink.
            container.ForeColor = container.ForeColor == Color.Red || container.ForeColor == Danger ? Danger : Ink;

            if (container is Label lbl)
            {
                // The color here depends only on tag and text: the W or eD tag gives Ink, text
                // equal to eK gives Danger, and every other label becomes Muted, whatever color
                // the previous step left.
                lbl.ForeColor = Equals(lbl.Tag, StringTable.W()) || Equals(lbl.Tag, StringTable.eD()) ? Ink : lbl.Text == StringTable.eK() ? Danger : Muted;
                if (Equals(lbl.Tag, StringTable.ek()))
                    lbl.BackColor = Surface;
            }
            if (container is TextBox tb && Equals(tb.Tag, StringTable.eh()))
                tb.BorderStyle = BorderStyle.FixedSingle;
            // The eL tag gets the same two values that Positive returns.
            if (container is Label recovered && Equals(recovered.Tag, StringTable.eL()))
                recovered.ForeColor = Dark ? Color.FromArgb(127, 219, 177) : Color.FromArgb(20, 113, 75);
            if (container is Label err && Equals(err.Tag, StringTable.el()))
                err.ForeColor = Danger;
            // Tags are checked before text prefixes, so a tagged button keeps its tag color even
            // when its text starts with a destructive or confirmative prefix.
            if (container is Button button)
                button.ForeColor = Equals(button.Tag, StringTable.aP()) ? Gold
                    : Equals(button.Tag, StringTable.eM()) ? Dark ? Color.LightGreen : Color.DarkGreen
                    : Equals(button.Tag, StringTable.em()) ? Danger
                    : Equals(button.Tag, StringTable.eG()) ? Dark ? Color.FromArgb(133, 143, 157) : Color.FromArgb(123, 132, 145)
                    : Equals(button.Tag, StringTable.eg()) || Equals(button.Tag, StringTable.eH()) ? Danger
                    : button.Text.StartsWith(StringTable.ed()) ? Danger
                    : button.Text.StartsWith(StringTable.eE()) || button.Text.StartsWith(StringTable.ee()) || button.Text.StartsWith(StringTable.eF()) || button.Text.StartsWith(StringTable.ef()) ? Positive
                    : Accent;

            // A menu button counts as selected when its AccessibleDescription equals en();
            // selection switches the fill, text and hover colors together.
            if (container is Button menu && Equals(menu.Tag, StringTable.eN()))
            {
                bool selected = Equals(menu.AccessibleDescription, StringTable.en());
                menu.BackColor = selected ? Selection : Surface;
                menu.ForeColor = selected ? Accent : Muted;
                menu.FlatAppearance.BorderSize = DpiScaler.ScaleValue(1, menu.DeviceDpi);
                menu.FlatAppearance.BorderColor = Dark ? Color.FromArgb(75, 87, 104) : Color.FromArgb(184, 192, 203);
                menu.FlatAppearance.MouseOverBackColor = selected ? Selection : Background;
            }
            // The grid's own cell styles are set because its cells do not use the BackColor and
            // ForeColor set above.
            if (container is DataGridView grid)
            {
                grid.BackgroundColor = Surface;
                grid.DefaultCellStyle.BackColor = Surface;
                grid.DefaultCellStyle.ForeColor = Ink;
                grid.DefaultCellStyle.SelectionBackColor = Selection;
                grid.DefaultCellStyle.SelectionForeColor = Ink;
                grid.AlternatingRowsDefaultCellStyle.BackColor = Dark ? Color.FromArgb(43, 50, 61) : Color.FromArgb(248, 250, 252);
                grid.AlternatingRowsDefaultCellStyle.ForeColor = Ink;
                grid.ColumnHeadersDefaultCellStyle.BackColor = Dark ? Surface : Background;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = Ink;
                grid.GridColor = Background;
                // Button columns get accent colors.
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    // Only button columns get column-level styles, which take precedence over the
                    // grid defaults for their cells.
                    if (column is DataGridViewButtonColumn)
                    {
                        column.DefaultCellStyle.BackColor = Dark ? Color.FromArgb(48, 58, 72) : Color.FromArgb(232, 239, 249);
                        column.DefaultCellStyle.ForeColor = Accent;
                        column.DefaultCellStyle.SelectionBackColor = Selection;
                        column.DefaultCellStyle.SelectionForeColor = Accent;
                    }
                }
            }

            // Children of text boxes, combo boxes and numeric inputs are not walked.
            if (container is not (TextBox or RichTextBox or ComboBox or NumericUpDown))
                foreach (Control sub in container.Controls)
                    RefreshControl(sub);

            // Keep the theme selector in step with the current mode.
            if (container is ComboBox selector && Equals(selector.Tag, StringTable.ej()))
                selector.SelectedIndex = Dark ? 1 : 0;

            // Overlay panels refresh their own toggle and theme button states after their children
            // are restyled.
            if (container is OverlayPanel overlay)
            {
                overlay.RefreshToggleStates();
                overlay.RefreshThemeButton();
            }
            // Modules run their own theme hook last, so their colors win over the generic ones set
            // above.
            if (container is IBotModule module)
                module.ApplyTheme();

            // Invalidate forces a repaint so the new colors appear at once.
            container.Invalidate();
        }

        /// <summary>
        /// Rescales the border width of check boxes and menu buttons in a control tree,
        /// for example after a DPI change.
        /// </summary>
        internal static void UpdateCheckBorders(Control container)
        {
            // A WebView2 and its children are skipped, as in the other walks.
            if (container is Microsoft.Web.WebView2.WinForms.WebView2)
                return;
            // Each check box border is recomputed from its own DeviceDpi, so controls on different
            // monitors can scale differently.
            if (container is CheckBox checkBox)
                checkBox.FlatAppearance.BorderSize = DpiScaler.ScaleValue(1, checkBox.DeviceDpi);
            // Only menu buttons with the eN tag have a border to rescale; other buttons keep a
            // border size of zero.
            if (container is Button menu && Equals(menu.Tag, StringTable.eN()))
                menu.FlatAppearance.BorderSize = DpiScaler.ScaleValue(1, menu.DeviceDpi);
            // The same input controls as in RefreshControl are not descended into.
            if (container is not (TextBox or RichTextBox or ComboBox or NumericUpDown))
                foreach (Control sub in container.Controls)
                    UpdateCheckBorders(sub);
        }
    }
}
