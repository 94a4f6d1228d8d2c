namespace Daisy.Commands.Validation
{
    using System.Collections;
    using System.Linq;

    /// <summary>
    /// The collection must hold Min to Max items; null passes.
    /// </summary>
    public class ContainsAttribute : ValidationAttribute
    {
        /// <summary>
        /// Initializes a new instance of the ContainsAttribute class with no upper limit.
        /// </summary>
        public ContainsAttribute()
        {
            Max = int.MaxValue;
        }

        /// <summary>
        /// Gets or sets the least number of items allowed.
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// Gets or sets the greatest number of items allowed.
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        /// Validates the number of items.
        /// </summary>
        /// <param name="o">The collection to validate.</param>
        /// <returns>Returns a value indicating whether or not the number of items is allowed.</returns>
        public override bool Validate(object o)
        {
            IEnumerable items = o as IEnumerable;
            if (items == null)
            {
                return o == null;
            }

            int count = items.Cast<object>().Count();
            return count >= Min && count <= Max;
        }
    }
}
