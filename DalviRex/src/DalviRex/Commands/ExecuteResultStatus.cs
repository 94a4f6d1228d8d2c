namespace DalviRex.Commands
{
    /// <summary>
    /// The status of an execution, from the least to the most severe.
    /// </summary>
    public enum ExecuteResultStatus
    {
        /// <summary>
        /// The command ran without errors or warnings.
        /// </summary>
        Success,

        /// <summary>
        /// The command raised warnings that the caller had all acknowledged, and ran.
        /// </summary>
        WartingAcknowledge,

        /// <summary>
        /// The command raised warnings that the caller has not acknowledged, and stopped.
        /// </summary>
        Warnings,

        /// <summary>
        /// The command failed.
        /// </summary>
        Failure
    }
}
