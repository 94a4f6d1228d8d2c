namespace DalviRex.Commands
{
    /// <summary>
    /// A warning that the caller must acknowledge before the command runs.
    /// </summary>
    public class CommandWarningAcknowledge : CommandWarning
    {
        /// <summary>
        /// Gets or sets the suppression that acknowledges this warning.
        /// </summary>
        public WarningSuppression WarningSuppression { get; set; }
    }
}
