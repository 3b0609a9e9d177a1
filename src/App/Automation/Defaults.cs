namespace App.Automation;

internal static class RuntimeDefaults
{
    internal const string Empty = "";
}

/// <summary>
/// Key separators and the regex pieces the chat filter and the name matcher build on.
/// </summary>
internal static class RegexDefaults
{
    /// <summary>
    /// Joins the parts of a duplicate-guard key.
    /// </summary>
    internal const string Tab = "\t";

    /// <summary>
    /// Joins a content key that has no sender, so it never equals a sender's key.
    /// </summary>
    internal const string NullTab = "\0\t";

    internal const string Whitespace = @"\s+";
    internal const string Space = " ";

    /// <summary>
    /// Boundaries that hold beside an ASCII letter or digit, unlike \b, which also counts
    /// underscores and other scripts' letters.
    /// </summary>
    internal const string LeftBoundary = "(?<![A-Za-z0-9])";
    internal const string RightBoundary = "(?![A-Za-z0-9])";

    /// <summary>
    /// The fragments a name shape may start or end with that get a boundary beside them.
    /// </summary>
    internal const string NumericId = @"\d";
    internal const string AlphaNumeric = "[A-Za-z0-9]";
    internal const string NumericIdSuffix = @"\d+";

    /// <summary>
    /// A word that starts with a numeric id, such as 123abc.
    /// </summary>
    internal const string NamePattern = NumericId + "+[A-Za-z0-9]*";

    /// <summary>
    /// A word that ends with a numeric id, such as abc123.
    /// </summary>
    internal const string EndsWithNamePattern = AlphaNumeric + "*" + NumericIdSuffix;

    /// <summary>
    /// A name with a digit anywhere in it.
    /// </summary>
    internal const string ContainsNamePattern = NumericId;

    /// <summary>
    /// Any name that is not blank.
    /// </summary>
    internal const string AnyNamePattern = @"\S";
}

/// <summary>
/// Why DuplicateGuard rejected a message.
/// </summary>
internal static class LogTextDefaults
{
    internal const string DuplicateEventId = "duplicate event id";
    internal const string DuplicateContent = "duplicate content";
    internal const string DuplicateSenderCooldown = "sender cooldown";
}

/// <summary>
/// The mode keywords an allowed-names entry may hold instead of a name, compared ignoring case
/// after whitespace runs are collapsed.
/// </summary>
internal static class AuthDefaults
{
    internal const string ModeRegex = "regex";
    internal const string ModeStartsWith = "starts with";
    internal const string ModeStartsWithShort = "starts";
    internal const string ModeStartsWithRegex = "starts with regex";
    internal const string ModeEndsWith = "ends with";
    internal const string ModeEndsWithRegex = "ends with regex";
    internal const string ModeContains = "contains";
    internal const string ModeContainsRegex = "contains regex";
    internal const string ModeAny = "any";
    internal const string ModeAnyRegex = "any regex";
}
