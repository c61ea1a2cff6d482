/*
 * Tests that DateTimeW converts its stored UTC time to a zone found by hour offset, and that an
 * unlisted offset throws while the zone stays UTC.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Datetime.Selvorio.info {
    public class DateTimeWTest {
        [Fact]
        public void setTimeZoneConvertsTheLastResult() {
            DateTimeW datetime = new DateTimeW();
            datetime.Datetime = new DateTime(2026, 1, 15, 12, 0, 0, DateTimeKind.Utc);
            // 12:00 UTC plus 5.5 hours gives 17:30.
            Assert.Equal(new DateTime(2026, 1, 15, 17, 30, 0), datetime.setTimeZone(5.5));
            Assert.Equal(new DateTime(2026, 1, 15, 17, 30, 0), datetime.Now());
            Assert.Equal(TimeSpan.FromHours(5.5), TimeZoneInfo.FindSystemTimeZoneById(datetime.getTimeZone()).BaseUtcOffset);
            // 21:00 is 12:00 UTC plus 9, so conversion starts from the stored time, not from
            // 17:30.
            Assert.Equal(new DateTime(2026, 1, 15, 21, 0, 0), datetime.setTimeZone(9));
        }
        [Fact]
        public void unknownOffsetThrows() {
            DateTimeW datetime = new DateTimeW();
            Assert.Throws<KeyNotFoundException>(() => datetime.setTimeZone(0.1));
            Assert.Equal("UTC", datetime.getTimeZone());
        }
    }
}
