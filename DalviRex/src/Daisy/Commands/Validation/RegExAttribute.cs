namespace Daisy.Commands.Validation
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The text of the value must match a regular expression; null passes.
    /// </summary>
    public class RegExAttribute : ValidationAttribute
    {
        private readonly string _pattern;

        /// <summary>
        /// Initializes a new instance of the RegExAttribute class.
        /// </summary>
        /// <param name="pattern">The regular expression the text must match.</param>
        public RegExAttribute(string pattern)
        {
            _pattern = pattern;
        }

        /// <summary>
        /// Validates using the regular expression.
        /// </summary>
        /// <param name="o">The object to validate.</param>
        /// <returns>Returns a value indicating whether or not it is valid.</returns>
        public override bool Validate(object o)
        {
            return o == null || Regex.IsMatch(o.ToString(), _pattern);
        }
    }
}
