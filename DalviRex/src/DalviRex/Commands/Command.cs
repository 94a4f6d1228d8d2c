namespace DalviRex.Commands
{
    using System;
    using System.Linq;
    using DalviRex.Security;

    /// <summary>
    /// A command that checks security, validates itself, asks for its warnings to be acknowledged,
    /// executes, and completes or undoes its work.
    /// </summary>
    /// <typeparam name="T">The type of the item the command produces.</typeparam>
    public abstract class Command<T> : ICommand, IDisposable
    {
        private bool _skipSecurityCheck;

        /// <summary>
        /// Initializes a new instance of the Command class with no acknowledged warnings.
        /// </summary>
        /// <param name="context">The session context the command runs in.</param>
        protected Command(ISessionContext context)
            : this(context, new WarningSuppressions())
        {
        }

        /// <summary>
        /// Initializes a new instance of the Command class.
        /// </summary>
        /// <param name="context">The session context the command runs in.</param>
        /// <param name="warningSupressions">The warnings the caller acknowledges.</param>
        protected Command(ISessionContext context, WarningSuppressions warningSupressions)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (warningSupressions == null)
            {
                throw new ArgumentNullException("warningSupressions");
            }

            Context = context;
            WarningSuppressions = warningSupressions;
        }

        /// <summary>
        /// Gets the session context the command runs in.
        /// </summary>
        public ISessionContext Context { get; private set; }

        /// <summary>
        /// Gets the warnings the caller acknowledges.
        /// </summary>
        public WarningSuppressions WarningSuppressions { get; private set; }

        /// <summary>
        /// Executes the command, checking security first.
        /// </summary>
        /// <returns>The result of the execution.</returns>
        public ExecuteResult<T> Execute()
        {
            return Execute(false);
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="skipSecurityCheck">True to skip the security check.</param>
        /// <returns>The result of the execution.</returns>
        public ExecuteResult<T> Execute(bool skipSecurityCheck)
        {
            _skipSecurityCheck = skipSecurityCheck;
            ExecuteResult<T> er = new ExecuteResult<T>();
            InternalExecute(er);
            return er;
        }

        /// <summary>
        /// Executes the command, checking security first.
        /// </summary>
        /// <returns>The result of the execution.</returns>
        ExecuteResult ICommand.Execute()
        {
            return Execute();
        }

        /// <summary>
        /// Releases what the command holds; a derived command that holds resources overrides it.
        /// </summary>
        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs the steps of the command into the result: security, validation, warnings,
        /// preparation, execution, then completion or undo.
        /// </summary>
        /// <param name="er">The result to fill.</param>
        protected virtual void InternalExecute(ExecuteResult<T> er)
        {
            if (!CheckSecurity())
            {
                er.AddError("The session is not allowed to execute this command.");
                return;
            }

            OnPreValidate();
            if (!OnValidate(er) || er.Status == ExecuteResultStatus.Failure)
            {
                er.Status = ExecuteResultStatus.Failure;
                return;
            }

            CommandWarningAcknowledge[] warnings = er.GetErrors<CommandWarningAcknowledge>().ToArray();
            if (warnings.Length > 0)
            {
                if (warnings.Any(w => !WarningSuppressions.Any(s => s.WarningToken == w.WarningSuppression.WarningToken)))
                {
                    er.Status = ExecuteResultStatus.Warnings;
                    return;
                }

                er.Status = ExecuteResultStatus.WartingAcknowledge;
            }

            OnPrepare();
            try
            {
                OnExecute(er);
            }
            catch (Exception ex)
            {
                er.AddException(ex);
            }

            if (er.Status == ExecuteResultStatus.Failure)
            {
                OnUndo();
            }
            else
            {
                OnComplete();
            }
        }

        /// <summary>
        /// Checks whether the command may run: always when the check is skipped.
        /// </summary>
        /// <returns>True when the command may run.</returns>
        private bool CheckSecurity()
        {
            return _skipSecurityCheck || OnCheckSecurity();
        }

        /// <summary>
        /// Checks whether the session's principal may run the command: by default, whether it is authenticated.
        /// </summary>
        /// <returns>True when the command may run.</returns>
        protected virtual bool OnCheckSecurity()
        {
            ISession session = Context.Session;
            return session != null && session.Principal != null && session.Principal.Identity.IsAuthenticated;
        }

        /// <summary>
        /// Runs before the command is validated.
        /// </summary>
        protected virtual void OnPreValidate()
        {
        }

        /// <summary>
        /// Validates the command: by default, each public property against its validation attributes.
        /// </summary>
        /// <param name="result">The result the errors and warnings go into.</param>
        /// <returns>True when the command is valid.</returns>
        protected virtual bool OnValidate(ExecuteResult<T> result)
        {
            return this.ValidateProperties(result);
        }

        /// <summary>
        /// Runs after the command is validated and its warnings are acknowledged, before it executes.
        /// </summary>
        protected virtual void OnPrepare()
        {
        }

        /// <summary>
        /// Does the work of the command.
        /// </summary>
        /// <param name="result">The result to fill.</param>
        protected abstract void OnExecute(ExecuteResult<T> result);

        /// <summary>
        /// Runs when the command executed without failing.
        /// </summary>
        protected virtual void OnComplete()
        {
        }

        /// <summary>
        /// Runs when the command failed while executing, to undo its work.
        /// </summary>
        protected virtual void OnUndo()
        {
        }
    }
}
