using System;
using System.Linq;
using DalviRex.Helpers;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DalviRex.Tests
{
    [TestClass]
    public class PasswordGeneratorTests
    {
        [TestMethod]
        public void Generate_KeepsLengthAndEveryRule()
        {
            var generator = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator());
            generator.Maximum = 20;
            generator.Minimum = 12;
            generator.ExcludeSymbols = true;
            generator.Exclusions = "aeiou0";

            // Output is random, so the rules are checked over many runs rather than one.
            for (int i = 0; i < 50; i++)
            {
                string password = generator.Generate();

                Assert.IsTrue(password.Length >= 12 && password.Length <= 20, password);
                Assert.IsTrue(password.All(char.IsLetterOrDigit), password);
                Assert.IsFalse(password.Any(c => "aeiou0".IndexOf(c) >= 0), password);
                // Without RepeatCharacters, no character may appear twice anywhere in the
                // password.
                Assert.AreEqual(password.Length, password.Distinct().Count(), password);
            }
        }

        [TestMethod]
        public void Generate_WithRepeats_NeverPutsACharacterAfterItself()
        {
            var generator = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator(PasswordGenerator_Accessor.PasswordSet.Numbers));
            generator.RepeatCharacters = true;
            generator.Maximum = 40;
            generator.Minimum = 40;

            for (int i = 0; i < 20; i++)
            {
                string password = generator.Generate();

                Assert.IsTrue(password.All(char.IsDigit), password);
                // With repeats allowed, a character may recur, but never right after itself.
                Assert.IsTrue(password.Zip(password.Skip(1), (a, b) => a != b).All(x => x), password);
            }
        }

        [TestMethod]
        public void Generate_RefusesRulesThatNoPasswordCanKeep()
        {
            // Each generator is impossible to satisfy. A punctuation-only set with symbols
            // excluded has nothing left. Eleven distinct digits cannot be made from ten. Excluding
            // 0 to 8 leaves only '9', which may never follow itself.
            var symbols = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator(PasswordGenerator_Accessor.PasswordSet.Punctuation));
            symbols.ExcludeSymbols = true;
            var digits = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator(PasswordGenerator_Accessor.PasswordSet.Numbers));
            digits.Maximum = 11;
            digits.Minimum = 11;
            var excluded = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator(PasswordGenerator_Accessor.PasswordSet.Numbers));
            excluded.RepeatCharacters = true;
            excluded.Exclusions = "012345678";

            foreach (var generator in new[] { symbols, digits, excluded })
            {
                try
                {
                    generator.Generate();
                    // Assert.Fail throws an exception that the catch below does not handle, so
                    // this still fails the test.
                    Assert.Fail("A password was made.");
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        [TestMethod]
        public void MinimumAndMaximum_RefuseValuesOutsideTheirBounds()
        {
            var generator = PasswordGenerator_Accessor.AttachShadow(new PasswordGenerator());

            // Minimum must be at least 1 and never above Maximum.
            AssertRefused(() => generator.Minimum = 0);
            AssertRefused(() => generator.Minimum = generator.Maximum + 1);
            AssertRefused(() => generator.Maximum = generator.Minimum - 1);
        }

        private static void AssertRefused(Action action)
        {
            try
            {
                action();
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }

            // Reached only when nothing was thrown. Any other exception type escapes and fails the
            // test as well.
            Assert.Fail("The value was accepted.");
        }
    }
}
