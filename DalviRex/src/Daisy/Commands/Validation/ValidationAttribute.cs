namespace Daisy.Commands.Validation
{
    using System;

    /// <summary>
    /// A rule that a property of a command must keep.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class ValidationAttribute : Attribute
    {
        /// <summary>
        /// Runs a validation.
        /// </summary>
        /// <param name="o">The object to validate.</param>
        /// <returns>Returns a value indicating whether or not the object is valid.</returns>
        public abstract bool Validate(object o);
    }
}
