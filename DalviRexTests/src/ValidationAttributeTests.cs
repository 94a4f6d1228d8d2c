/*
 * Checks each command validation attribute directly: every test wraps a new attribute with its
 * accessor's AttachShadow, sets any bounds on the wrapper, and asserts what Validate returns for
 * null, empty and boundary values.
 */
using System;
using System.Collections.Generic;
using Daisy.Commands.Validation;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DalviRex.Tests
{
    [TestClass]
    public class ValidationAttributeTests
    {
        [TestMethod]
        public void NotNull_RefusesOnlyNull()
        {
            var rule = NotNullAttribute_Accessor.AttachShadow(new NotNullAttribute());

            Assert.IsFalse(rule.Validate(null));
            // Only null is refused; an empty string passes, which separates this rule from
            // NotEmpty.
            Assert.IsTrue(rule.Validate(string.Empty));
        }

        [TestMethod]
        public void NotEmpty_RefusesNullEmptyTextAndEmptyCollections()
        {
            var rule = NotEmpty_Accessor.AttachShadow(new NotEmpty());

            Assert.IsFalse(rule.Validate(null));
            Assert.IsFalse(rule.Validate(string.Empty));
            Assert.IsFalse(rule.Validate(new List<int>()));
            Assert.IsTrue(rule.Validate("a"));
            Assert.IsTrue(rule.Validate(new[] { 0 }));
            // A value that is neither text nor a collection, such as 0, counts as not empty.
            Assert.IsTrue(rule.Validate(0));
        }

        [TestMethod]
        public void Length_KeepsTextWithinMinLengthAndLength()
        {
            var rule = LengthAttribute_Accessor.AttachShadow(new LengthAttribute());
            rule.MinLength = 2;
            rule.Length = 3;

            // Null passes, so a missing value must be caught by NotNull or NotEmpty.
            Assert.IsTrue(rule.Validate(null));
            Assert.IsFalse(rule.Validate("a"));
            Assert.IsTrue(rule.Validate("ab"));
            Assert.IsTrue(rule.Validate("abc"));
            // Both bounds are inclusive: lengths 2 and 3 pass, while 1 and 4 fail.
            Assert.IsFalse(rule.Validate("abcd"));
            // A fresh attribute with no bounds set accepts a 10000-character string.
            Assert.IsTrue(LengthAttribute_Accessor.AttachShadow(new LengthAttribute()).Validate(new string('x', 10000)));
        }

        [TestMethod]
        public void Contains_KeepsItemCountWithinMinAndMax()
        {
            var rule = ContainsAttribute_Accessor.AttachShadow(new ContainsAttribute());
            rule.Min = 1;
            rule.Max = 2;

            Assert.IsTrue(rule.Validate(null));
            Assert.IsFalse(rule.Validate(new int[0]));
            Assert.IsTrue(rule.Validate(new[] { 1, 2 }));
            Assert.IsFalse(rule.Validate(new[] { 1, 2, 3 }));
            // A value that is not a collection fails, unlike NotEmpty, which accepts 0.
            Assert.IsFalse(rule.Validate(1));
        }

        [TestMethod]
        public void FutureDate_AcceptsOnlyLaterDates()
        {
            var rule = FutureDateAttribute_Accessor.AttachShadow(new FutureDateAttribute());

            Assert.IsTrue(rule.Validate(null));
            Assert.IsTrue(rule.Validate(DateTime.Now.AddDays(1)));
            Assert.IsFalse(rule.Validate(DateTime.Now.AddDays(-1)));
            // UtcNow values are tested as well as local ones, so the comparison must hold for both
            // kinds of DateTime.
            Assert.IsTrue(rule.Validate(DateTime.UtcNow.AddMinutes(30)));
            Assert.IsFalse(rule.Validate(DateTime.UtcNow.AddMinutes(-30)));
            // Text is not read as a date, so a far-future date string is still refused.
            Assert.IsFalse(rule.Validate("2999-01-01"));
        }

        [TestMethod]
        public void PastDate_AcceptsOnlyEarlierDates()
        {
            var rule = PastDateAttribute_Accessor.AttachShadow(new PastDateAttribute());

            Assert.IsTrue(rule.Validate(null));
            Assert.IsTrue(rule.Validate(DateTime.Now.AddDays(-1)));
            Assert.IsFalse(rule.Validate(DateTime.Now.AddDays(1)));
            Assert.IsTrue(rule.Validate(DateTime.UtcNow.AddMinutes(-30)));
            Assert.IsFalse(rule.Validate(DateTime.UtcNow.AddMinutes(30)));
            // As with FutureDate, a date given as text fails.
            Assert.IsFalse(rule.Validate("2000-01-01"));
        }

        [TestMethod]
        public void RegEx_MatchesTheValuesText()
        {
            var rule = RegExAttribute_Accessor.AttachShadow(new RegExAttribute(@"^\d{3}$"));

            Assert.IsTrue(rule.Validate(null));
            // The number 123 passes, so the pattern is matched against the value's text form.
            Assert.IsTrue(rule.Validate(123));
            Assert.IsFalse(rule.Validate("12a"));
        }
    }
}
