namespace DalviRex.Example
{
    using System;
    using System.Linq;
    using System.Security.Principal;
    using Daisy.Commands.Validation;
    using DalviRex.Commands;
    using DalviRex.Helpers;
    using DalviRex.Security;

    /// <summary>
    /// Registers a contact with a command, from the command line: Example.exe USER NAME EMAIL.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Executes the command, acknowledging its warnings once, and prints a password.
        /// </summary>
        /// <param name="args">The user the session is for, the contact's name and e-mail address.</param>
        /// <returns>1 when the command failed, else 0.</returns>
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: Example.exe USER NAME EMAIL");
                return 2;
            }

            UserSession session = new UserSession(args[0]);
            ExecuteResult<string> result = Register(session, new WarningSuppressions(), args);
            if (result.Status == ExecuteResultStatus.Warnings)
            {
                WarningSuppressions suppressions = new WarningSuppressions();
                suppressions.AddRange(result.GetErrors<CommandWarningAcknowledge>().Select(w => w.WarningSuppression));
                result = Register(session, suppressions, args);
            }

            Console.WriteLine("Password: " + new PasswordGenerator().Generate());
            return result.Status == ExecuteResultStatus.Failure ? 1 : 0;
        }

        private static ExecuteResult<string> Register(UserSession session, WarningSuppressions suppressions, string[] args)
        {
            using (RegisterContact command = new RegisterContact(session, suppressions) { Name = args[1], Email = args[2] })
            {
                ExecuteResult<string> result = command.Execute();
                Console.WriteLine(result.Status);
                foreach (CommandResult message in result.Errors)
                {
                    Console.WriteLine("  " + message.Message);
                }

                if (result.Item != null)
                {
                    Console.WriteLine("  " + result.Item);
                }

                return result;
            }
        }

        /// <summary>
        /// The caller's part: a session of a user, authenticated when the name is not empty.
        /// </summary>
        private class UserSession : ISessionContext, ISession
        {
            public UserSession(string userName)
            {
                Principal = new GenericPrincipal(new GenericIdentity(userName), new string[0]);
            }

            public ISession Session
            {
                get
                {
                    return this;
                }
            }

            public IPrincipal Principal { get; private set; }
        }

        /// <summary>
        /// Registers a contact; an address at example.com raises a warning.
        /// </summary>
        private class RegisterContact : Command<string>
        {
            public RegisterContact(ISessionContext context, WarningSuppressions warningSupressions)
                : base(context, warningSupressions)
            {
            }

            [NotEmpty]
            [Length(Length = 40)]
            public string Name { get; set; }

            [NotNull]
            [RegEx(@"^[^@\s]+@[^@\s]+\.[^@\s]+$")]
            public string Email { get; set; }

            protected override bool OnValidate(ExecuteResult<string> result)
            {
                if (Email != null && Email.EndsWith("@example.com", StringComparison.OrdinalIgnoreCase))
                {
                    result.AddWarning(Email + " is at example.com, a domain kept for examples.");
                }

                return base.OnValidate(result);
            }

            protected override void OnExecute(ExecuteResult<string> result)
            {
                result.Item = "Registered " + Name + " <" + Email + "> for " + Context.Session.Principal.Identity.Name + ".";
            }
        }
    }
}
