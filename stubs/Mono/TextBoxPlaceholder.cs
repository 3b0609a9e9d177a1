// Stand-in for TextBox.PlaceholderText, which Mono's System.Windows.Forms lacks. The text is
// kept for the box so that it reads back, but Mono draws no placeholder.
using System.Runtime.CompilerServices;

namespace System.Windows.Forms
{
    internal static class TextBoxPlaceholderExtensions
    {
        private static readonly ConditionalWeakTable<TextBox, string> Placeholders = new();

        extension(TextBox box)
        {
            public string PlaceholderText
            {
                get => Placeholders.TryGetValue(box, out string? text) ? text : string.Empty;
                set
                {
                    Placeholders.Remove(box);
                    Placeholders.Add(box, value ?? string.Empty);
                }
            }
        }
    }
}
