/*
 * Static date helpers cover month start and end, a yyyyMMdd integer, and a calendar difference
 * split into years, months, days and time parts. They also give an age in whole years, a birth
 * date read from the first six digits of an ID string, and a DateEdit value as a round-trip
 * string. The methods are independent of each other, except that GetTheLastDayOfMonth builds on
 * GetFirstDayOfMonth.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace FinAdmin
{
public static class clsDateFunctions
{      
        public static DateTime GetFirstDayOfMonth(DateTime givenDate) {
            // The time of day is dropped, so the result is always midnight.
            return new DateTime(givenDate.Year, givenDate.Month, 1);
        }

        public static DateTime GetTheLastDayOfMonth(DateTime givenDate) {
            DateTime firstDayOfTheMonth = GetFirstDayOfMonth(givenDate);
            firstDayOfTheMonth = firstDayOfTheMonth.AddMonths(1);
            // Subtracting one day from the first of the next month lands on the last day whatever
            // the month length or leap year. The result is at midnight, not at the end of that
            // day.
            return firstDayOfTheMonth.Subtract(new TimeSpan(1,0,0,0));
        }
        public static int ConvertDateTo8Numeric(DateTime givenDate)
        {
            int nYear = givenDate.Year;
            int nMonth = givenDate.Month;
            int nDay = givenDate.Day;
            string s1 = nYear.ToString();
            // Month and day are padded to two digits, so month 3 and day 7 become 0307 after the
            // year digits, and the integer sorts in date order.
            string s2 = (nMonth.ToString().Length == 1) ? ("0" + nMonth.ToString()) : nMonth.ToString();
            string s3 = (nDay.ToString().Length == 1) ? ("0" + nDay.ToString()) : nDay.ToString();
            return Convert.ToInt32(s1 + s2 + s3);
        }

        /// <summary>
        /// Twelve month labels, month and year ("Jan 2025"), starting at the month of the given date.
        /// </summary>
        public static string[] GetMonthStringYear(DateTime givenDate)
        {
            string[] months = new string[12];
            DateTime firstDay = GetFirstDayOfMonth(givenDate);
            for (int i = 0; i < 12; i++)
                months[i] = firstDay.AddMonths(i).ToString("MMM yyyy");
            return months;
        }

        public struct DateTimeSpan
        {
            private readonly int years;
            private readonly int months;
            private readonly int days;
            private readonly int hours;
            private readonly int minutes;
            private readonly int seconds;
            private readonly int milliseconds;

            public DateTimeSpan(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
            {
                this.years = years;
                this.months = months;
                this.days = days;
                this.hours = hours;
                this.minutes = minutes;
                this.seconds = seconds;
                this.milliseconds = milliseconds;
            }

            public int Years { get { return years; } }
            public int Months { get { return months; } }
            public int Days { get { return days; } }
            public int Hours { get { return hours; } }
            public int Minutes { get { return minutes; } }
            public int Seconds { get { return seconds; } }
            public int Milliseconds { get { return milliseconds; } }

            enum Phase { Years, Months, Days, Done }

            /// <summary>
            /// The argument order does not matter, because the dates are swapped so that date1 is
            /// the earlier one; equal dates give all zeros.
            /// </summary>
            public static DateTimeSpan CompareDates(DateTime date1, DateTime date2)
            {
                if (date2 < date1)
                {
                    var sub = date1;
                    date1 = date2;
                    date2 = sub;
                }

                DateTime current = date1;
                int years = 0;
                int months = 0;
                int days = 0;

                Phase phase = Phase.Years;
                DateTimeSpan span = new DateTimeSpan();

                while (phase != Phase.Done)
                {
                    switch (phase)
                    {
                        case Phase.Years:
                            // Each test adds years+1 to the unchanged anchor rather than stepping
                            // one year at a time, so the day-of-month clamping done by AddYears
                            // (the 29th of February on a non-leap year) does not pile up.
                            if (current.AddYears(years + 1) > date2)
                            {
                                phase = Phase.Months;
                                // The years phase moves the anchor only once, on leaving. The
                                // months and days phases then count from that new anchor in the
                                // same way.
                                current = current.AddYears(years);
                            }
                            else
                            {
                                years++;
                            }
                            break;
                        case Phase.Months:
                            // From an anchor on the 31st, AddMonths clamps to the last day of
                            // shorter months, so a month counts once that clamped day has been
                            // reached.
                            if (current.AddMonths(months + 1) > date2)
                            {
                                phase = Phase.Days;
                                current = current.AddMonths(months);
                            }
                            else
                            {
                                months++;
                            }
                            break;
                        case Phase.Days:
                            if (current.AddDays(days + 1) > date2)
                            {
                                current = current.AddDays(days);
                                // Fewer than one day is left at this point, so the Hours, Minutes,
                                // Seconds and Milliseconds components of the remainder hold the
                                // whole leftover.
                                var timespan = date2 - current;
                                span = new DateTimeSpan(years, months, days, timespan.Hours, timespan.Minutes, timespan.Seconds, timespan.Milliseconds);
                                phase = Phase.Done;
                            }
                            else
                            {
                                days++;
                            }
                            break;
                    }
                }

                return span;
            }
        }

        /// <summary>
        /// The second parameter is the date at which the age is measured, not a birth date. Someone
        /// born on the 29th of February is still one year younger when measured on the 28th in a
        /// non-leap year.
        /// </summary>
        public static int GetAge(DateTime birthDate, DateTime asAt)
        {
            int iRetValue = asAt.Year - birthDate.Year;

            // Decrement if the birthday has not yet been reached in that year.
            if (asAt.Month < birthDate.Month ||
               (asAt.Month == birthDate.Month &&
               asAt.Day < birthDate.Day))

                iRetValue--;
            return iRetValue;
        }
        public static DateTime CovertIDToBirthDate(string ID)
        {
            // Digits 0–1 give the two-digit year, 2–3 the month and 4–5 the day. A non-numeric or
            // too-short ID makes Convert or Substring throw, and an impossible month or day makes
            // the DateTime constructor throw.
            int year = Convert.ToInt32(ID.Substring(0, 2));
            int month = Convert.ToInt32(ID.Substring(2, 2));
            int day = Convert.ToInt32(ID.Substring(4, 2));
            // A two-digit year below the current year's last two digits is placed in the 2000s. A
            // year equal to or above those digits, including the current year itself, is placed in
            // the 1900s.
            int century = year < Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2, 2)) ? 20 : 19;
            return new DateTime(century * 100 + year, month, day, 0, 0, 0);
        }
        public static class DateEditHelper
        {
            /// <summary>
            /// Converts the EditValue of an XtraEditors.DateEdit to an ISO 8601 string.
            /// </summary>
            /// <param name="editValue">The EditValue from DateEdit.</param>
            /// <returns>ISO 8601 string (e.g., "2025-10-28T00:00:00.0000000+02:00") or null if editValue is null or invalid.</returns>
            public static string ToIso8601String(object editValue)
            {
                if (editValue == null || editValue == DBNull.Value)
                    return null;

                // The "o" format writes a DateTime's offset according to its Kind: a local offset
                // for Local, Z for Utc, and none for Unspecified.
                if (editValue is DateTime dateTime)
                    return dateTime.ToString("o");

                if (editValue is DateTimeOffset dateTimeOffset)
                    return dateTimeOffset.ToString("o");

                // Any other value, such as text, is parsed with the current culture's date rules
                // before being formatted.
                if (DateTime.TryParse(editValue.ToString(), out DateTime parsed))
                    return parsed.ToString("o");

                return null;
            }
        }
    }
}
