namespace DalviRex.Data
{
    using System;

    /// <summary>
    /// A row that is valid from one date until another.
    /// </summary>
    public interface IValidFromTo
    {
        /// <summary>
        /// Gets the first moment the row is valid.
        /// </summary>
        DateTime ValidFrom { get; }

        /// <summary>
        /// Gets the moment the row stops being valid, or null while it stays valid.
        /// </summary>
        DateTime? ValidTo { get; }
    }
}
