using Localization;

namespace App.Automation.Ui;

internal static class ClipboardFormatter
{
    /// <summary>
    /// The version check details as pasted text: a line naming the program, then each non-empty
    /// detail line, joined with this platform's line end.
    /// </summary>
    internal static string Format(string details)
    {
        string[] lines = details.Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries);
        return StringTable.LauncherTitle() + Environment.NewLine + string.Join(Environment.NewLine, lines);
    }
}
