/*
 * Normalizes names and text and matches a player name against allowed-name rules using
 * case-insensitive regular expressions. IsMatch turns the allowed entry into a pattern. A mode
 * keyword picks a fixed pattern from RegexDefaults, or uses the words in matchMode. Any other
 * entry is matched as its own literal words. Normalize is shared by matching, validation and
 * DuplicateGuard's content keys, so changing it changes how duplicates are detected too.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace App.Automation;

internal static class TextMatcher
{
    private static readonly TimeSpan MatchTimeout = TimeSpan.FromMilliseconds(100);

    internal static bool MatchAny(string actualName, System.Collections.Generic.IEnumerable<string> allowedNames, string matchMode)
    {
        // A blank name never matches, and an empty allowed list also returns false.
        if (string.IsNullOrWhiteSpace(actualName)) return false;
        foreach (var allowed in allowedNames)
        {
            if (IsMatch(actualName, allowed, matchMode)) return true;
        }
        return false;
    }

    internal static bool IsMatch(string? actualName, string? allowedName, string matchMode = "")
    {
        var actual = Normalize(actualName);
        var allowed = Normalize(allowedName);
        // Matching starts only after both values are normalized, and an empty value on either side
        // means no match.
        if (actual.Length == 0 || allowed.Length == 0) return false;

        string pattern;
        // The allowed value is compared to the mode keywords, not to a player name.
        if (allowed.Equals(AuthDefaults.ModeRegex, StringComparison.OrdinalIgnoreCase))
        {
            var custom = Normalize(matchMode);
            if (custom.Length == 0) return false;
            // Each word of matchMode is regex-escaped, so it is matched literally rather than run
            // as a pattern.
            pattern = BoundaryPattern(string.Join(RegexDefaults.Whitespace, custom.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Regex.Escape)));
        }
        else if (allowed.Equals(AuthDefaults.ModeStartsWith, StringComparison.OrdinalIgnoreCase) ||
                 allowed.Equals(AuthDefaults.ModeStartsWithShort, StringComparison.OrdinalIgnoreCase) ||
                 allowed.Equals(AuthDefaults.ModeStartsWithRegex, StringComparison.OrdinalIgnoreCase))
        {
            pattern = BoundaryPattern(RegexDefaults.NamePattern);
        }
        else if (allowed.Equals(AuthDefaults.ModeEndsWith, StringComparison.OrdinalIgnoreCase) ||
                 allowed.Equals(AuthDefaults.ModeEndsWithRegex, StringComparison.OrdinalIgnoreCase))
        {
            pattern = BoundaryPattern(RegexDefaults.EndsWithNamePattern);
        }
        else if (allowed.Equals(AuthDefaults.ModeContains, StringComparison.OrdinalIgnoreCase) ||
                 allowed.Equals(AuthDefaults.ModeContainsRegex, StringComparison.OrdinalIgnoreCase))
        {
            // Contains and Any patterns are used as they are, without boundary wrapping.
            pattern = RegexDefaults.ContainsNamePattern;
        }
        else if (allowed.Equals(AuthDefaults.ModeAny, StringComparison.OrdinalIgnoreCase) ||
                 allowed.Equals(AuthDefaults.ModeAnyRegex, StringComparison.OrdinalIgnoreCase))
        {
            pattern = RegexDefaults.AnyNamePattern;
        }
        else
        {
            // For example, allowed "red fox" is escaped into "red" and "fox" and joined with
            // RegexDefaults.Whitespace. Both ends are ASCII letters, so BoundaryPattern wraps it
            // in the left and right boundaries.
            var parts = allowed.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Regex.Escape);
            pattern = BoundaryPattern(string.Join(RegexDefaults.Whitespace, parts));
        }

        // A match that runs past the 100 ms timeout counts as no match instead of throwing.
        try { return Regex.IsMatch(actual, pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant, MatchTimeout); }
        catch (RegexMatchTimeoutException) { return false; }
    }

    internal static string Normalize(string? value)
    {
        // Null becomes empty. The text is Unicode-normalized to form C, each
        // RegexDefaults.Whitespace match becomes RegexDefaults.Space, and the ends are trimmed.
        return Regex.Replace((value ?? string.Empty).Normalize(), RegexDefaults.Whitespace, RegexDefaults.Space).Trim();
    }

    internal static string NormalizeUpper(string? value)
    {
        // Invariant upper-casing makes the duplicate content keys ignore letter case.
        return Normalize(value).ToUpperInvariant();
    }

    // Names/messages can contain most punctuation, but rejecting Unicode control
    // characters avoids unstable token/log handling before input is stored or forwarded.
    internal static bool IsValidText(string? value)
    {
        // The control-character check runs on the raw value, while the 1 to 255 length limit
        // applies to the normalized text.
        if (value is null || value.Any(char.IsControl)) return false;
        var length = Normalize(value).Length;
        return length > 0 && length <= 255;
    }

    private static string BoundaryPattern(string value)
    {
        // Because && binds tighter than ||, the NumericId and AlphaNumeric prefix checks apply
        // even when the first-character test fails.
        var prefix = value.Length > 0 && char.IsAsciiLetterOrDigit(value[0]) || value.StartsWith(RegexDefaults.NumericId, StringComparison.Ordinal) || value.StartsWith(RegexDefaults.AlphaNumeric, StringComparison.Ordinal)
            ? RegexDefaults.LeftBoundary
            : RuntimeDefaults.Empty;
        var suffix = value.Length > 0 && (char.IsAsciiLetterOrDigit(value[^1]) || value.EndsWith(RegexDefaults.NumericIdSuffix, StringComparison.Ordinal))
            ? RegexDefaults.RightBoundary
            : RuntimeDefaults.Empty;
        return $"{prefix}{value}{suffix}";
    }
}
