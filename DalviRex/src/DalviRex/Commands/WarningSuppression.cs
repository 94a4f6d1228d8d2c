namespace DalviRex.Commands
{
    using System;

    /// <summary>
    /// Acknowledges one warning, by its token.
    /// </summary>
    public class WarningSuppression
    {
        /// <summary>
        /// Gets or sets the token of the acknowledged warning.
        /// </summary>
        public Guid WarningToken { get; set; }
    }
}
