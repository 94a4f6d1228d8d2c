namespace DalviRex.Commands
{
    /// <summary>
    /// A message that a command reports in its result.
    /// </summary>
    public class CommandResult
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message { get; set; }
    }
}
