namespace DalviRex.Commands
{
    using System.Transactions;
    using DalviRex.Security;

    /// <summary>
    /// A command whose steps run in one transaction, committed only when the command succeeds.
    /// </summary>
    /// <typeparam name="T">The type of the item the command produces.</typeparam>
    public abstract class CommandTransaction<T> : Command<T>
    {
        /// <summary>
        /// Initializes a new instance of the CommandTransaction class with no acknowledged warnings.
        /// </summary>
        /// <param name="context">The session context the command runs in.</param>
        protected CommandTransaction(ISessionContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the CommandTransaction class.
        /// </summary>
        /// <param name="context">The session context the command runs in.</param>
        /// <param name="warningSupressions">The warnings the caller acknowledges.</param>
        protected CommandTransaction(ISessionContext context, WarningSuppressions warningSupressions)
            : base(context, warningSupressions)
        {
        }

        /// <summary>
        /// Runs the steps of the command in a transaction scope, completed unless the status is
        /// Failure or Warnings.
        /// </summary>
        /// <param name="er">The result to fill.</param>
        protected override void InternalExecute(ExecuteResult<T> er)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                base.InternalExecute(er);
                if (er.Status != ExecuteResultStatus.Failure && er.Status != ExecuteResultStatus.Warnings)
                {
                    scope.Complete();
                }
            }
        }
    }
}
