namespace DalviRex.Helpers
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Extension methods for strings; each gives null for null.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Strips the HTML tags from a text.
        /// </summary>
        /// <param name="value">The text.</param>
        /// <returns>The text without its tags.</returns>
        public static string RemoveHtml(this string value)
        {
            return value == null ? null : Regex.Replace(value, "<[^>]*>", string.Empty);
        }

        /// <summary>
        /// Removes every white-space character from a text.
        /// </summary>
        /// <param name="value">The text.</param>
        /// <returns>The text without white space.</returns>
        public static string RemoveWhitespace(this string value)
        {
            return value == null ? null : new string(value.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }

        /// <summary>
        /// Gets the first words of a text, joined by single spaces.
        /// </summary>
        /// <param name="value">The text.</param>
        /// <param name="numberOfWords">How many words to take at most.</param>
        /// <returns>The first words.</returns>
        public static string GetFirstWords(this string value, int numberOfWords)
        {
            return value == null ? null : string.Join(" ", value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Take(numberOfWords));
        }
    }
}
