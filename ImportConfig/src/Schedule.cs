using System;
using System.Globalization;

namespace ImportConfig
{
    /// <summary>
    /// Next run of a package from its schedule key, as the UcSch* controls write it: C, Nmm, Hhh,
    /// D?[HH:mm], WnnDD[HH:mm], MDdd[HH:mm], MXwDD[HH:mm] and Oyyyy-MM-dd[HH:mm].
    /// </summary>
    public static class Schedule
    {
        private static readonly string[] DayCodes = { "su", "mo", "tu", "we", "th", "fr", "sa" };

        /// <summary>
        /// Gives the first run time after the last run as "MM/dd/yyyy HH:mm:ss". A package never
        /// run (empty or unparsable last run) is counted from now. An empty key is continuous.
        /// A one-time run already done, or a key that cannot be read, gives an empty string.
        /// </summary>
        public static string CalculateNextRunDate(string schedule, string lastRunText)
        {
            var hasRun = DateTime.TryParseExact(lastRunText, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var lastRun)
                         || DateTime.TryParse(lastRunText, out lastRun);
            var from = hasRun ? lastRun : DateTime.Now;
            var next = NextRun(string.IsNullOrEmpty(schedule) ? "C" : schedule, from, hasRun);
            return next == null ? string.Empty : next.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        private static DateTime? NextRun(string key, DateTime from, bool hasRun)
        {
            var open = key.IndexOf('[');
            var time = TimeSpan.Zero;
            if (open >= 0 && !TimeSpan.TryParse(key.Substring(open + 1).TrimEnd(']'), CultureInfo.InvariantCulture, out time))
            {
                return null;
            }
            var body = open >= 0 ? key.Substring(1, open - 1) : key.Substring(1);

            switch (key[0])
            {
                case 'C':
                    return from;
                case 'N':
                    return int.TryParse(body, out var minutes) ? from.AddMinutes(minutes) : (DateTime?)null;
                case 'H':
                    return int.TryParse(body, out var hours) ? from.AddHours(hours) : (DateTime?)null;
                case 'D':
                    if (body != "A" && body != "D" && body != "E") return null;
                    for (var day = from.Date; ; day = day.AddDays(1))
                    {
                        var weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
                        if (day + time > from && (body == "A" || (body == "E") == weekend)) return day + time;
                    }
                case 'W':
                    var weekDay = body.Length == 4 ? Array.IndexOf(DayCodes, body.Substring(2)) : -1;
                    if (weekDay < 0 || !int.TryParse(body.Substring(0, 2), out var weeks)) return null;
                    var first = from.Date.AddDays((weekDay - (int)from.DayOfWeek + 7) % 7) + time;
                    if (first <= from) first = first.AddDays(7);
                    return hasRun ? first.AddDays(7 * Math.Max(weeks - 1, 0)) : first;
                case 'M':
                    for (var month = new DateTime(from.Year, from.Month, 1); ; month = month.AddMonths(1))
                    {
                        var day = DayOfMonth(month, body);
                        if (day == null) return null;
                        if (day.Value + time > from) return day.Value + time;
                    }
                case 'O':
                    if (!DateTime.TryParseExact(body, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)) return null;
                    return hasRun && date + time <= from ? (DateTime?)null : date + time;
            }
            return null;
        }

        /// <summary>
        /// The run day in the month: Ddd is that day (the month's last day when shorter), Xwdd the
        /// w-th (n for last) weekday dd.
        /// </summary>
        private static DateTime? DayOfMonth(DateTime month, string body)
        {
            var days = DateTime.DaysInMonth(month.Year, month.Month);
            if (body.Length == 3 && body[0] == 'D' && int.TryParse(body.Substring(1), out var dayNo) && dayNo >= 1)
            {
                return month.AddDays(Math.Min(dayNo, days) - 1);
            }
            var weekDay = body.Length == 4 && body[0] == 'X' ? Array.IndexOf(DayCodes, body.Substring(2)) : -1;
            if (weekDay < 0) return null;
            var firstMatch = month.AddDays((weekDay - (int)month.DayOfWeek + 7) % 7);
            if (body[1] == 'n')
            {
                return firstMatch.AddDays(7 * ((days - firstMatch.Day) / 7));
            }
            return body[1] >= '1' && body[1] <= '4' ? firstMatch.AddDays(7 * (body[1] - '1')) : (DateTime?)null;
        }
    }
}
