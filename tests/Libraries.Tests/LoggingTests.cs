/*
 * Builds a chain of log decorators: FilterLog drops entries, BufferedLog batches them, and StatLog
 * counts them by level before a recording sink. It also checks the ApiCall, Prefix, AddData and
 * Audit helpers. ListLog keeps every batch it receives, and CountingStats sums increments per
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Metrics;
using Xunit;

namespace Libraries.Tests
{
    public class LoggingTests
    {
        private class CountingStats : IStatsCollector
        {
            public readonly Dictionary<string, long> Counts = new Dictionary<string, long>();
            public void Increment(string name, long count, double sampleRate) =>
                Counts[name] = (Counts.TryGetValue(name, out var c) ? c : 0) + count;
            public IDisposable Time(string name, double sampleRate = 1.0) => null;
        }

        private class ListLog : ILog
        {
            public readonly List<LogEntry[]> Batches = new List<LogEntry[]>();
            public void Log(LogEntry[] entries) => Batches.Add(entries);
        }

        [Fact]
        public void FilteredEntriesAreCountedAndPassedOnInBatches()
        {
            var sink = new ListLog();
            var stats = new CountingStats();
            // After two buffered entries the buffer drains as one batch.
            var buffered = new BufferedLog(new StatLog(sink, stats), messagesBetweenDrain: 2, secondsBetweenDrain: 0);
            // Only Warn and above pass, so the Info entry never reaches the buffer or the stats.
            var log = new FilterLog(buffered, e => e.LogLevel >= LogLevel.Warn);

            log.Info("ignored");
            log.Warn("disk low");
            log.Error("disk full");
            log.Fatal("gone");
            // Warn and Error filled one batch of two; Fatal is still held in the buffer.
            Assert.Single(sink.Batches);

            // Dispose drains what is left, giving the second batch of one.
            buffered.Dispose();

            Assert.Equal(new[] { 2, 1 }, sink.Batches.Select(b => b.Length));
            // Counts are keyed by "log." and the level in lower case.
            Assert.Equal(1, stats.Counts["log.warn"]);
            Assert.Equal(1, stats.Counts["log.fatal"]);
            Assert.False(stats.Counts.ContainsKey("log.info"));
        }

        [Fact]
        public void ApiCallWithoutLevelTakesItFromTheStatusCode()
        {
            var sink = new ListLog();
            var start = new DateTime(2024, 1, 1, 8, 0, 0);

            // With no level given, 404 maps to Warn and 503 to Error. The message joins method,
            // path, query, status and the elapsed time, here 12 ms from start to end.
            sink.ApiCall("tools", "/tools", "q=1", "GET", start, null, start.AddMilliseconds(12), 404, "Not Found", null, "org", "u", "e", "ip", level: null);
            sink.ApiCall("tools", "/tools", "", "GET", start, null, start, 503, "Down", null, "org", "u", "e", "ip", level: null);

            var entries = sink.Batches.SelectMany(b => b).ToArray();
            Assert.Equal(LogLevel.Warn, entries[0].LogLevel);
            Assert.Equal("GET /tools q=1 404 12ms", entries[0].Message);
            Assert.Equal(LogLevel.Error, entries[1].LogLevel);
        }

        [Fact]
        public void PrefixAndDataChangeOnlyACopyOfTheEntry()
        {
            var sink = new ListLog();
            var entry = new LogEntry { LogLevel = LogLevel.Info, Message = "saved" };

            // The wrappers change a copy; the original entry keeps its message and gets no data.
            sink.Prefix("[tools] ").AddData("orgId", "o1").Log(entry);

            var sent = sink.Batches.Single().Single();
            Assert.Equal("[tools] saved", sent.Message);
            Assert.Equal("o1", sent.Data["orgId"]);
            Assert.Equal("saved", entry.Message);
            Assert.Empty(entry.Data);
        }

        [Fact]
        public void AuditRejectsAnEmptyUser()
        {
            var sink = new ListLog();

            // Guid.Empty as the user is refused before anything reaches the sink.
            Assert.Throws<ArgumentOutOfRangeException>(() => sink.Audit("tool.saved", "Tool saved", "org", Guid.Empty));
            Assert.Empty(sink.Batches);
        }
    }
}
