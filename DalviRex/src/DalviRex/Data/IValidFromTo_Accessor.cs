namespace DalviRex.Data
{
    using System;

    /// <summary>
    /// Shadow interface of IValidFromTo, implemented by IValidFromTo_Impl.
    /// </summary>
    public interface IValidFromTo_Accessor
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
