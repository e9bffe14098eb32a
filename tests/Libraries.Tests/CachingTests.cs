using System;
using GARMEVIO.Library.Caching;
using GARMEVIO.Library.Share;
using Xunit;

// One test at a time: test classes run side by side load the libraries they test at once, and Mono
// (6.8) crashes the test host now and then when one thread loads an assembly while another does
// (a SIGSEGV in mono_domain_assembly_search), more often on a busy machine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Libraries.Tests
{
    public class CachingTests
    {
        private class TestClock : ISystemClock
        {
            public DateTime Now { get; set; } = new DateTime(2024, 5, 1, 12, 0, 0);
            public DateTimeOffset NowOffset => new DateTimeOffset(Now);
            public DateTime UtcNow => Now.ToUniversalTime();
            public TimeZoneInfo TimeZoneInfo => TimeZoneInfo.Local;
        }

        [Fact]
        public void EntryExpiresWhenItsTtlHasPassed()
        {
            var clock = new TestClock();
            var cache = new InMemCache(clock);
            cache.Set("k", "v", 30);
            cache.Set("forever", "f");

            clock.Now = clock.Now.AddSeconds(29);
            Assert.Equal("v", cache.Get("k"));

            clock.Now = clock.Now.AddSeconds(1);
            Assert.Null(cache.Get("k"));
            Assert.Equal("f", cache.Get("forever"));
        }

        [Fact]
        public void ZeroTtlIsRejected()
        {
            var cache = new InMemCache(new TestClock());

            Assert.Throws<ArgumentOutOfRangeException>(() => cache.Set("k", "v", 0));
        }

        [Fact]
        public void GetterFillsANamespacedKeyOnceAsJson()
        {
            var inner = new InMemCache(new TestClock());
            var cache = new NamespacedCache(inner, "users");
            var calls = 0;

            var first = cache.Get("42", () => { calls++; return new[] { 1, 2 }; }, 60);
            var second = cache.Get("42", () => { calls++; return new[] { 9 }; }, 60);

            Assert.Equal(new[] { 1, 2 }, second);
            Assert.Equal(first, second);
            Assert.Equal(1, calls);
            Assert.NotNull(inner.Get("users.42"));
        }
    }
}
