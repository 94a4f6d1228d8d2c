namespace Daisy.Commands.Validation
{
    /// <summary>
    /// The text of the value must be MinLength to Length characters long; null passes.
    /// </summary>
    public class LengthAttribute : ValidationAttribute
    {
        /// <summary>
        /// Initializes a new instance of the LengthAttribute class with no upper limit.
        /// </summary>
        public LengthAttribute()
        {
            Length = int.MaxValue;
        }

        /// <summary>
        /// Gets or sets the greatest length allowed.
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Gets or sets the least length allowed.
        /// </summary>
        public int MinLength { get; set; }

        /// <summary>
        /// Validates the length.
        /// </summary>
        /// <param name="o">The object to validate.</param>
        /// <returns>Returns a value indicating whether or not the length is validated.</returns>
        public override bool Validate(object o)
        {
            if (o == null)
            {
                return true;
            }

            int length = o.ToString().Length;
            return length >= MinLength && length <= Length;
        }
    }
}
