namespace Daisy.Commands.Validation
{
    /// <summary>
    /// The value must not be null.
    /// </summary>
    public class NotNullAttribute : ValidationAttribute
    {
        /// <summary>
        /// Run the not null validation.
        /// </summary>
        /// <param name="o">The object to validate.</param>
        /// <returns>Returns a value indicating whether or not it is not null.</returns>
        public override bool Validate(object o)
        {
            return o != null;
        }
    }
}
