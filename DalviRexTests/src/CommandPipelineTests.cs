using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Transactions;
using Daisy.Commands.Validation;
using DalviRex.Commands;
using DalviRex.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace DalviRex.Tests
{
    [TestClass]
    public class CommandPipelineTests
    {
        [TestMethod]
        public void Execute_RunsEveryStepInOrder_AndReturnsItem()
        {
            var command = new RecordingCommand(Context("alice"));

            var result = Command_Accessor<int>.AttachShadow(command).Execute();

            Assert.AreEqual(ExecuteResultStatus.Success, ExecuteResult_Accessor.AttachShadow(result).Status);
            Assert.AreEqual(42, result.Item);
            // The expected list fixes the full hook order. Inserting, dropping or reordering a
            // hook breaks this test.
            CollectionAssert.AreEqual(
                new[] { "OnPreValidate", "OnValidate", "OnPrepare", "OnExecute", "OnComplete" },
                command.Steps);
        }

        [TestMethod]
        public void Execute_RefusesUnauthenticatedSession_UnlessSecurityCheckSkipped()
        {
            // A GenericIdentity with an empty name reports IsAuthenticated as false, which makes
            // this session unauthenticated.
            var recording = new RecordingCommand(Context(string.Empty));
            var command = Command_Accessor<int>.AttachShadow(recording);

            var refused = ExecuteResult_Accessor.AttachShadow(command.Execute());
            Assert.AreEqual(ExecuteResultStatus.Failure, refused.Status);
            Assert.AreEqual(1, refused.Errors.Count);
            // The refusal comes before any hook runs, so nothing is recorded.
            Assert.AreEqual(0, recording.Steps.Count);

            // The same command succeeds with Execute(true), which shows that only the security
            // check blocked the first run.
            var skipped = command.Execute(true);
            Assert.AreEqual(ExecuteResultStatus.Success, ExecuteResult_Accessor.AttachShadow(skipped).Status);
            Assert.AreEqual(42, skipped.Item);
        }

        [TestMethod]
        public void Execute_FailsValidation_NamingTheProperty()
        {
            var command = new RecordingCommand(Context("alice")) { Name = string.Empty };

            var result = ExecuteResult_Accessor.AttachShadow(ICommand_Impl.AttachShadow(command).Execute());

            Assert.AreEqual(ExecuteResultStatus.Failure, result.Status);
            StringAssert.Contains(CommandResult_Accessor.AttachShadow(result.Errors.Single()).Message, "Name");
            // A failed validation stops the pipeline before OnExecute.
            CollectionAssert.DoesNotContain(command.Steps, "OnExecute");

            // The override does not repeat NotEmpty. The failure asserted below requires
            // validation to still apply the attribute declared on the base property.
            var overriding = new OverridingCommand(Context("alice")) { Name = string.Empty };
            Assert.AreEqual(ExecuteResultStatus.Failure, overriding.Execute().Status);
        }

        [TestMethod]
        public void Execute_StopsOnWarnings_UntilTheyAreAcknowledged()
        {
            var first = new RecordingCommand(Context("alice")) { Warning = "Large order" };

            var warned = ExecuteResult_Accessor.AttachShadow(Command_Accessor<int>.AttachShadow(first).Execute());

            Assert.AreEqual(ExecuteResultStatus.Warnings, warned.Status);
            // A warning that has not been acknowledged stops the command before OnExecute, with
            // status Warnings rather than Failure.
            CollectionAssert.DoesNotContain(first.Steps, "OnExecute");

            // The acknowledgements from the first result go into a new command's constructor. The
            // same warning text is then accepted instead of stopping the run.
            var suppressions = new WarningSuppressions();
            suppressions.AddRange(warned.GetErrors<CommandWarningAcknowledge>()
                .Select(w => CommandWarningAcknowledge_Accessor.AttachShadow(w).WarningSuppression));
            var second = new RecordingCommand(Context("alice"), suppressions) { Warning = "Large order" };

            var acknowledged = Command_Accessor<int>.AttachShadow(second).Execute();

            // Item 42 shows that OnExecute ran after the acknowledgement.
            Assert.AreEqual(ExecuteResultStatus.WartingAcknowledge, ExecuteResult_Accessor.AttachShadow(acknowledged).Status);
            Assert.AreEqual(42, acknowledged.Item);
        }

        [TestMethod]
        public void Execute_CatchesException_AndUndoes()
        {
            var error = new InvalidOperationException("boom");
            var command = new RecordingCommand(Context("alice")) { Throw = error };

            var result = ExecuteResult_Accessor.AttachShadow(Command_Accessor<int>.AttachShadow(command).Execute());

            Assert.AreEqual(ExecuteResultStatus.Failure, result.Status);
            // AreSame requires the original exception instance to be kept as the InnerException,
            // not a copy.
            Assert.AreSame(error, CommandException_Accessor.AttachShadow(result.GetErrors<CommandException>().Single()).InnerException);
            // Undo is the last step, and OnComplete is never reached after a throw.
            Assert.AreEqual("OnUndo", command.Steps.Last());
            CollectionAssert.DoesNotContain(command.Steps, "OnComplete");
        }

        [TestMethod]
        public void CommandTransaction_CommitsOnlyOnSuccess()
        {
            var succeeded = new TransactionCommand(Context("alice"));
            var failed = new TransactionCommand(Context("alice")) { Throw = new InvalidOperationException() };
            var warned = new TransactionCommand(Context("alice")) { Warning = "Check" };

            CommandTransaction_Accessor<int>.AttachShadow(succeeded).Execute();
            CommandTransaction_Accessor<int>.AttachShadow(failed).Execute();
            CommandTransaction_Accessor<int>.AttachShadow(warned).Execute();

            // Only a successful run commits. A run that ends with a warning rolls back just like
            // one that throws.
            Assert.AreEqual("Committed", succeeded.Resource.Outcome);
            Assert.AreEqual("RolledBack", failed.Resource.Outcome);
            Assert.AreEqual("RolledBack", warned.Resource.Outcome);
        }

        [TestMethod]
        public void ExecuteResult_Addition_KeepsBothListsAndTheMoreSevereStatus()
        {
            var warnings = ExecuteResult_Accessor.AttachShadow(new ExecuteResult());
            warnings.AddWarning("Check");
            var failure = ExecuteResult_Accessor.AttachShadow(new ExecuteResult());
            failure.AddException(new InvalidOperationException());
            failure.AddError("Wrong");

            // Target unwraps the shadows so that the real ExecuteResult operator + is used.
            var sum = ExecuteResult_Accessor.AttachShadow((ExecuteResult)warnings.Target + (ExecuteResult)failure.Target);

            Assert.AreEqual(ExecuteResultStatus.Failure, sum.Status);
            // The count is 3: the warning plus the exception plus the error. Failure outranks
            // Warnings, and the left operand keeps its own status.
            Assert.AreEqual(3, sum.Errors.Count);
            Assert.AreEqual(1, sum.GetErrors<CommandWarningAcknowledge>().Count());
            Assert.AreEqual(1, sum.GetErrors<CommandException>().Count());
            Assert.AreEqual(ExecuteResultStatus.Warnings, warnings.Status);
        }

        private static ISessionContext Context(string userName)
        {
            var session = new Mock<ISession>();
            session.Setup(s => s.Principal).Returns(new GenericPrincipal(new GenericIdentity(userName), new string[0]));
            var context = new Mock<ISessionContext>();
            context.Setup(c => c.Session).Returns(session.Object);
            return context.Object;
        }

        /// <summary>
        /// Records the hooks it runs; a Name of "" fails validation, a Warning is raised in
        /// OnValidate and Throw is thrown from OnExecute.
        /// </summary>
        private class RecordingCommand : Command<int>
        {
            public RecordingCommand(ISessionContext context) : base(context)
            {
            }

            public RecordingCommand(ISessionContext context, WarningSuppressions warningSupressions)
                : base(context, warningSupressions)
            {
            }

            /// <summary>
            /// The default "order" passes NotEmpty, so only the tests that set Name to "" fail
            /// validation.
            /// </summary>
            [NotEmpty]
            public virtual string Name { get; set; } = "order";

            public string Warning { get; set; }

            public Exception Throw { get; set; }

            public List<string> Steps { get; } = new List<string>();

            protected override void OnPreValidate()
            {
                Steps.Add("OnPreValidate");
            }

            protected override bool OnValidate(ExecuteResult<int> result)
            {
                Steps.Add("OnValidate");
                if (Warning != null)
                {
                    result.AddWarning(Warning);
                }

                // Returning the base result keeps attribute validation active after the warning is
                // added.
                return base.OnValidate(result);
            }

            protected override void OnPrepare()
            {
                Steps.Add("OnPrepare");
            }

            protected override void OnExecute(ExecuteResult<int> result)
            {
                Steps.Add("OnExecute");
                if (Throw != null)
                {
                    throw Throw;
                }

                result.Item = 42;
            }

            protected override void OnComplete()
            {
                Steps.Add("OnComplete");
            }

            protected override void OnUndo()
            {
                Steps.Add("OnUndo");
            }
        }

        /// <summary>
        /// Overrides Name without repeating its validation attribute.
        /// </summary>
        private class OverridingCommand : RecordingCommand
        {
            public OverridingCommand(ISessionContext context) : base(context)
            {
            }

            public override string Name { get; set; }
        }

        /// <summary>
        /// Enlists a resource in the ambient transaction while validating, then behaves as RecordingCommand.
        /// </summary>
        private class TransactionCommand : CommandTransaction<int>
        {
            public TransactionCommand(ISessionContext context) : base(context)
            {
            }

            public string Warning { get; set; }

            public Exception Throw { get; set; }

            public Resource Resource { get; } = new Resource();

            protected override bool OnValidate(ExecuteResult<int> result)
            {
                // Transaction.Current is only non-null if CommandTransaction opens the ambient
                // transaction before validation. Otherwise this line throws
                // NullReferenceException.
                Transaction.Current.EnlistVolatile(Resource, EnlistmentOptions.None);
                if (Warning != null)
                {
                    result.AddWarning(Warning);
                }

                // Validation always passes here, so only Warning or Throw decides whether the
                // transaction commits.
                return true;
            }

            protected override void OnExecute(ExecuteResult<int> result)
            {
                if (Throw != null)
                {
                    throw Throw;
                }
            }
        }

        private class Resource : IEnlistmentNotification
        {
            /// <summary>
            /// Outcome stays null if neither Commit nor Rollback is called, as happens on InDoubt.
            /// </summary>
            public string Outcome { get; private set; }

            public void Prepare(PreparingEnlistment preparingEnlistment)
            {
                // Voting Prepared is required for the transaction to commit. Without it, the
                // commit turns into a rollback.
                preparingEnlistment.Prepared();
            }

            public void Commit(Enlistment enlistment)
            {
                Outcome = "Committed";
                enlistment.Done();
            }

            public void Rollback(Enlistment enlistment)
            {
                Outcome = "RolledBack";
                enlistment.Done();
            }

            public void InDoubt(Enlistment enlistment)
            {
                enlistment.Done();
            }
        }
    }
}
