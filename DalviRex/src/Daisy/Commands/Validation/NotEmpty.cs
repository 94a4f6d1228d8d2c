namespace Daisy.Commands.Validation
{
    using System.Collections;
    using System.Linq;

    /// <summary>
    /// The value must not be null, an empty string or a collection without items.
    /// </summary>
    public class NotEmpty : ValidationAttribute
    {
        /// <summary>
        /// Validates that the value is not empty.
        /// </summary>
        /// <param name="o">The object to validate.</param>
        /// <returns>Returns a value indicating whether or not it holds something.</returns>
        public override bool Validate(object o)
        {
            IEnumerable items = o as IEnumerable;
            return o != null && (items == null || items.Cast<object>().Any());
        }
    }
}
