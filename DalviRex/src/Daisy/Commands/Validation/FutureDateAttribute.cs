namespace Daisy.Commands.Validation
{
    using System;

    /// <summary>
    /// The value must be a date later than now; null passes.
    /// </summary>
    public class FutureDateAttribute : ValidationAttribute
    {
        /// <summary>
        /// Validates the date.
        /// </summary>
        /// <param name="o">The object to check.</param>
        /// <returns>Returns a value indicating whether or not the date is in the future.</returns>
        public override bool Validate(object o)
        {
            return o == null || (o is DateTime && ((DateTime)o).ToUniversalTime() > DateTime.UtcNow);
        }
    }
}
