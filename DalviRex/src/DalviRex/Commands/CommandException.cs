namespace DalviRex.Commands
{
    using System;

    /// <summary>
    /// An error raised by an exception thrown while a command ran.
    /// </summary>
    public class CommandException : CommandResult
    {
        /// <summary>
        /// Gets or sets the exception that was thrown.
        /// </summary>
        public Exception InnerException { get; set; }
    }
}
