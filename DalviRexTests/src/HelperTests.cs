using System;
using System.Linq;
using System.Text;
using System.Xml;
using DalviRex.Data;
using DalviRex.Helpers;
using DalviRex.IO;
using DalviRex.Linq;
using DalviRex.Restful.Helpers;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DalviRex.Tests
{
    [TestClass]
    public class HelperTests
    {
        [TestMethod]
        public void Rounding_DropsTheSmallerPartsAndKeepsKind()
        {
            var date = new DateTime(2020, 5, 17, 13, 45, 30, 250, DateTimeKind.Utc);

            // The smaller parts are dropped, not rounded. 13:45:30.250 becomes 13:45:30, and then
            // 13:45:00, even though 30 seconds is half a minute.
            Assert.AreEqual(new DateTime(2020, 5, 17, 13, 45, 30, DateTimeKind.Utc), DateTimeExtensions_Accessor.RoundToSecond(date));
            Assert.AreEqual(new DateTime(2020, 5, 17, 13, 45, 0, DateTimeKind.Utc), DateTimeExtensions_Accessor.RoundToMinute(date));
            // DateTime equality compares ticks only and ignores Kind, so the next assertion alone
            // would not show that Utc was kept.
            Assert.AreEqual(DateTimeKind.Utc, DateTimeExtensions_Accessor.RoundToDay(date).Kind);
            Assert.AreEqual(new DateTime(2020, 5, 17), DateTimeExtensions_Accessor.RoundToDay(date));
        }

        [TestMethod]
        public void StringExtensions_StripTagsWhitespaceAndWords()
        {
            Assert.AreEqual("Hello world", StringExtensions_Accessor.RemoveHtml("<p class=\"a\">Hello <b>world</b></p>"));
            Assert.AreEqual("abc", StringExtensions_Accessor.RemoveWhitespace(" a\tb\r\nc "));
            // Leading and repeated spaces are collapsed to one. Asking for more words than exist
            // returns every word.
            Assert.AreEqual("one two", StringExtensions_Accessor.GetFirstWords("  one   two three", 2));
            Assert.AreEqual("one two", StringExtensions_Accessor.GetFirstWords("one two", 5));
            Assert.IsNull(StringExtensions_Accessor.GetFirstWords(null, 1));
        }

        [TestMethod]
        public void EncodedStringWriter_MakesXmlWriterDeclareItsEncoding()
        {
            var writer = new EncodedStringWriter(Encoding.UTF8);
            using (var xml = XmlWriter.Create(writer))
            {
                xml.WriteElementString("a", "b");
            }

            // A plain StringWriter reports UTF-16, which XmlWriter would write into the
            // declaration. The encoding given to the writer must show up here instead.
            StringAssert.StartsWith(writer.ToString(), "<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        }

        [TestMethod]
        public void AsAt_KeepsRowsValidAtTheDate()
        {
            var date = new DateTime(2020, 6, 1);
            // The rows test the bounds. "before" ends exactly at the date and is dropped, so
            // ValidTo is exclusive. "inside" starts at the date, so ValidFrom is inclusive. A null
            // ValidTo means open-ended.
            var rates = new[]
            {
                new Rate("before", new DateTime(2020, 1, 1), date),
                new Rate("inside", date, new DateTime(2020, 7, 1)),
                new Rate("after", date.AddTicks(1), null),
                new Rate("open", new DateTime(2019, 1, 1), null)
            };

            var names = rates.AsQueryable().Where(Extensions_Accessor.AsAt<Rate>(date)).Select(r => r.Name);

            CollectionAssert.AreEqual(new[] { "inside", "open" }, names.ToArray());
        }

        [TestMethod]
        public void MergeTypes_BuildsOneTypeAShapeAndKeepsTheFirstValue()
        {
            // Both calls merge the same shapes, so they must share one generated type. Name
            // appears in both inputs and takes the first object's value.
            object first = TypeMerger.MergeTypes(new { Id = 1, Name = "first" }, new { Name = "second", Count = 2L });
            object second = TypeMerger.MergeTypes(new { Id = 3, Name = "third" }, new { Name = "fourth", Count = 4L });

            Assert.AreSame(first.GetType(), second.GetType());
            Assert.AreEqual(1, first.GetType().GetProperty("Id").GetValue(first, null));
            Assert.AreEqual("first", first.GetType().GetProperty("Name").GetValue(first, null));
            Assert.AreEqual(4L, second.GetType().GetProperty("Count").GetValue(second, null));
            Assert.IsFalse(first.GetType().GetProperty("Name").CanWrite);
        }

        public class Rate : IValidFromTo
        {
            public Rate(string name, DateTime validFrom, DateTime? validTo)
            {
                Name = name;
                ValidFrom = validFrom;
                ValidTo = validTo;
            }

            public string Name { get; }

            public DateTime ValidFrom { get; }

            public DateTime? ValidTo { get; }
        }
    }
}
