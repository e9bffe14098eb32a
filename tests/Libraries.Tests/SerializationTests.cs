/*
 * Exercises Json.Serialize and Json.Deserialize under different JsonSettings. A property renamed
 * through PropertyMap must survive a round trip. A custom DateFormat must write and read dates,
 * and an empty date string must come back as null. ForceLowerCamelCase combined with a
 * FieldToInclude list must make serialization throw ArgumentException. Tool is the shared payload,
 * with a string, an int and a nullable DateTime.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Serialization;
using Xunit;

namespace Libraries.Tests
{
    public class SerializationTests
    {
        public class Tool
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public DateTime? ServicedOn { get; set; }
        }

        [Fact]
        public void MappedNamesRoundTrip()
        {
            // Formatting None writes no whitespace, so the exact fragment "n":"Drill" can be
            // matched; Name is written under the mapped key n and must be read back from that same
            // key.
            var settings = new JsonSettings { Formatting = JsonFormatting.None, PropertyMap = new Dictionary<string, string> { { "Name", "n" } } };
            var tool = new Tool { Name = "Drill", Count = 3, ServicedOn = new DateTime(2024, 2, 3, 4, 5, 6, DateTimeKind.Utc) };

            var json = Json.Serialize(tool, settings);
            var back = Json.Deserialize<Tool>(json, settings);

            // The date given with DateTimeKind.Utc must come back equal, so the default date
            // handling keeps every part of the value that Equals compares.
            Assert.Contains("\"n\":\"Drill\"", json);
            Assert.Equal("Drill", back.Name);
            Assert.Equal(3, back.Count);
            Assert.Equal(tool.ServicedOn, back.ServicedOn);
        }

        [Fact]
        public void FormattedDatesRoundTripAndEmptyBecomesNull()
        {
            // The format stops at minutes, so the date below is built with zero seconds; only then
            // can the round-tripped value compare equal.
            var settings = new JsonSettings { DateFormat = "yyyy-MM-dd HH:mm" };

            var json = Json.Serialize(new Tool { ServicedOn = new DateTime(2024, 2, 3, 4, 5, 0) }, settings);
            var back = Json.Deserialize<Tool>(json, settings);
            // An empty string for the nullable date must deserialize to null rather than fail to
            // parse against the format.
            var empty = Json.Deserialize<Tool>("{\"ServicedOn\":\"\"}", settings);

            Assert.Contains("\"2024-02-03 04:05\"", json);
            Assert.Equal(new DateTime(2024, 2, 3, 4, 5, 0), back.ServicedOn);
            Assert.Null(empty.ServicedOn);
        }

        [Fact]
        public void FieldFilterAndCamelCaseTogetherAreRefused()
        {
            var settings = new JsonSettings { ForceLowerCamelCase = true, FieldToInclude = new List<string> { "Name" } };

            Assert.Throws<ArgumentException>(() => Json.Serialize(new Tool(), settings));
        }
    }
}
