/*
 * Tests the constructors of the Command<int> base class through a private StubCommand subclass,
 * with Moq supplying the ISessionContext. A null context or null warning suppressions must throw
 * ArgumentNullException, valid arguments must construct, and Context must return the instance that
 * was passed in.
 */
using System;
using DalviRex.Commands;
using DalviRex.Security;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;

namespace DalviRex.Tests
{
    [TestClass]
    public class CommandTests
    {
        public TestContext TestContext { get; set; }

        [TestMethod]
        [ExpectedException(typeof (ArgumentNullException))]
        public void CtorContext_ShouldFail_WhenNullContextPassed()
        {
            // The variable is never read; the test passes only if construction throws
            // ArgumentNullException.
            var cmd = new StubCommand(null);
        }

        [TestMethod]
        [ExpectedException(typeof (ArgumentNullException))]
        public void CtorWarning_ShouldFail_WhenNullContextPassed()
        {
            var cmd = new StubCommand(null, new WarningSuppressions());
        }

        [TestMethod]
        [ExpectedException(typeof (ArgumentNullException))]
        public void CtorWarning_ShouldFail_WhenNullWarningPassed()
        {
            var context = new Mock<ISessionContext>();

            // Only the second argument is null, so the exception must come from the warning
            // suppressions check.
            var cmd = new StubCommand(context.Object, null);
        }

        [TestMethod]
        public void CtorContext_ShouldPass_WhenContextPassed()
        {
            var context = new Mock<ISessionContext>();

            var cmd = new StubCommand(context.Object);
        }

        [TestMethod]
        public void CtorWarning_ShouldPass_WhenContextAndWarningsPassed()
        {
            var context = new Mock<ISessionContext>();

            var cmd = new StubCommand(context.Object, new WarningSuppressions());
        }

        [TestMethod]
        public void Context_ShouldPass_WhenContextMatchesCtor()
        {
            var context = new Mock<ISessionContext>();

            var cmd = new StubCommand(context.Object, new WarningSuppressions());

            // AreSame checks reference identity, so a copied or wrapped context fails.
            Assert.AreSame(context.Object, cmd.Context);
        }

        /// <summary>
        /// Passes both constructors straight to the base class so the tests can reach them.
        /// </summary>
        private class StubCommand : Command<int>
        {
            public StubCommand(ISessionContext context) : base(context)
            {
            }

            public StubCommand(ISessionContext context, WarningSuppressions warningSupressions)
                : base(context, warningSupressions)
            {
            }

            protected override void OnExecute(ExecuteResult<int> result)
            {
                // No test here executes the command; this only completes the override.
                result.Item = 1;
            }
        }
    }
}
