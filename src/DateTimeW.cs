/*
 * Holds one DateTime and converts it between system time zones chosen by UTC hour offset. The
 * constructor maps each offset's text to the first zone id found with that base offset.
 * setTimeZone looks up the new zone and converts the held value into it.
 */
using System;
using System.Collections.Generic;

namespace Datetime.Selvorio.info {
    public class DateTimeW {
        private Dictionary<String, String> timezone = new Dictionary<string, string>();
        private DateTime datetime = DateTime.UtcNow;
        private String timezoneString = "UTC";
        public DateTimeW() {
            foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones()) {
                // The key is the float offset as text, so 5.5 hours becomes "5.5"; later zones
                // with the same base offset are skipped.
                if (!timezone.ContainsKey(Convert.ToSingle(zone.BaseUtcOffset.TotalHours).ToString())) {
                    timezone.Add(Convert.ToSingle(zone.BaseUtcOffset.TotalHours).ToString(), zone.Id);
                }
            }
        }
        private String getTimezone(Double Timezone) {
            // An offset with no matching key makes the dictionary indexer throw
            // KeyNotFoundException.
            return timezone[Timezone.ToString()];
        }
        public DateTime Datetime {
            get { return datetime; }
            set { this.datetime = value; }
        }
        public DateTime Now() {
            return datetime;
        }
        public DateTime setTimeZone(double Timezone) {
            // The previous zone id is kept because the conversion below reads it after
            // timezoneString is overwritten.
            String timezoneFrom = timezoneString;
            timezoneString = getTimezone(Timezone);
            if (datetime.Kind == DateTimeKind.Unspecified) {
                // A converted value has no kind of its own: it is a reading in the zone last picked.
                datetime = TimeZoneInfo.ConvertTimeToUtc(datetime, TimeZoneInfo.FindSystemTimeZoneById(timezoneFrom));
            }
            datetime = TimeZoneInfo.ConvertTime(datetime, TimeZoneInfo.FindSystemTimeZoneById(timezoneString));
            return datetime;
        }
        public String getTimeZone() {
            return timezoneString;
        }
    }
}
