namespace DalviRex.Commands
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The result of a command: its status and its errors and warnings.
    /// </summary>
    public class ExecuteResult
    {
        /// <summary>
        /// Initializes a new instance of the ExecuteResult class, with no errors and the status Success.
        /// </summary>
        public ExecuteResult()
        {
            Errors = new CommandResults();
            Status = ExecuteResultStatus.Success;
        }

        /// <summary>
        /// Gets or sets the errors and warnings.
        /// </summary>
        public CommandResults Errors { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public ExecuteResultStatus Status { get; set; }

        /// <summary>
        /// Combines two results into a new one that holds the errors of both and the more severe status.
        /// </summary>
        /// <param name="lhs">The first result.</param>
        /// <param name="rhs">The second result.</param>
        /// <returns>The combined result.</returns>
        public static ExecuteResult operator +(ExecuteResult lhs, ExecuteResult rhs)
        {
            ExecuteResult result = new ExecuteResult();
            result.Errors.AddRange(lhs.Errors);
            result.Errors.AddRange(rhs.Errors);
            result.Status = lhs.Status > rhs.Status ? lhs.Status : rhs.Status;
            return result;
        }

        /// <summary>
        /// Adds an error and sets the status to Failure.
        /// </summary>
        /// <param name="message">The message of the error.</param>
        public void AddError(string message)
        {
            Errors.Add(new CommandResult { Message = message });
            Status = ExecuteResultStatus.Failure;
        }

        /// <summary>
        /// Adds an exception as an error and sets the status to Failure.
        /// </summary>
        /// <param name="ex">The exception.</param>
        public void AddException(Exception ex)
        {
            Errors.Add(new CommandException { Message = ex.Message, InnerException = ex });
            Status = ExecuteResultStatus.Failure;
        }

        /// <summary>
        /// Adds a warning that the caller must acknowledge, and raises the status Success to Warnings.
        /// The warning's token comes from its message, so the same warning always gets the same token.
        /// </summary>
        /// <param name="message">The message of the warning.</param>
        public void AddWarning(string message)
        {
            Guid token;
            using (MD5 md5 = MD5.Create())
            {
                token = new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(message)));
            }

            Errors.Add(new CommandWarningAcknowledge { Message = message, WarningSuppression = new WarningSuppression { WarningToken = token } });
            if (Status == ExecuteResultStatus.Success)
            {
                Status = ExecuteResultStatus.Warnings;
            }
        }

        /// <summary>
        /// Gets the errors of one type.
        /// </summary>
        /// <typeparam name="S">The type of the errors.</typeparam>
        /// <returns>The errors of that type.</returns>
        public IEnumerable<S> GetErrors<S>()
        {
            return Errors.OfType<S>();
        }
    }
}
