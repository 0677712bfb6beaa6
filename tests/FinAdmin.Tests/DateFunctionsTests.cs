/*
 * Checks the clsDateFunctions helpers with fixed dates: month bounds, the eight-digit number form,
 * the span between two dates, age, birth date from an ID number, the ISO string and twelve month
 * labels. Each test calls a helper directly and needs no database or UI.
 */
using System;
using FinAdmin;
using Xunit;

namespace FinAdmin.Tests
{
    public class DateFunctionsTests
    {
        [Fact]
        public void MonthBoundsIncludingLeapFebruary()
        {
            // The time of day is dropped as well as the day.
            Assert.Equal(new DateTime(2024, 2, 1), clsDateFunctions.GetFirstDayOfMonth(new DateTime(2024, 2, 17, 13, 5, 0)));
            // 2024 is a leap year, so February ends on the 29th; in 2023 it ends on the 28th.
            Assert.Equal(new DateTime(2024, 2, 29), clsDateFunctions.GetTheLastDayOfMonth(new DateTime(2024, 2, 3)));
            Assert.Equal(new DateTime(2023, 2, 28), clsDateFunctions.GetTheLastDayOfMonth(new DateTime(2023, 2, 3)));
            // The 23:00 input comes back at midnight, so the last day carries no time.
            Assert.Equal(new DateTime(2025, 12, 31), clsDateFunctions.GetTheLastDayOfMonth(new DateTime(2025, 12, 31, 23, 0, 0)));
        }

        [Fact]
        public void ConvertDateTo8NumericPadsMonthAndDay()
        {
            // Year, two-digit month and two-digit day as one number: 2025, 3, 7 gives 20250307.
            Assert.Equal(20250307, clsDateFunctions.ConvertDateTo8Numeric(new DateTime(2025, 3, 7)));
        }

        [Fact]
        public void CompareDatesAcrossAMonthEnd()
        {
            // The later date comes first; the span crosses the end of a 31-day month into a
            // shorter one.
            var span = clsDateFunctions.DateTimeSpan.CompareDates(new DateTime(2025, 3, 1, 6, 0, 0), new DateTime(2024, 1, 31));
            Assert.Equal(1, span.Years);
            Assert.Equal(1, span.Months);
            Assert.Equal(1, span.Days);
            Assert.Equal(6, span.Hours);
        }

        [Fact]
        public void AgeBeforeAndOnTheBirthday()
        {
            var born = new DateTime(1990, 6, 15);
            Assert.Equal(34, clsDateFunctions.GetAge(born, new DateTime(2025, 6, 14)));
            // The age goes up on the birthday itself, not the day after.
            Assert.Equal(35, clsDateFunctions.GetAge(born, new DateTime(2025, 6, 15)));
        }

        [Fact]
        public void BirthDateFromIdNumber()
        {
            // The first six digits are read as YYMMDD: "85" becomes 1985 and "01" becomes 2001.
            Assert.Equal(new DateTime(1985, 4, 23), clsDateFunctions.CovertIDToBirthDate("8504235012089"));
            Assert.Equal(new DateTime(2001, 11, 2), clsDateFunctions.CovertIDToBirthDate("0111025012089"));
        }

        [Fact]
        public void ToIso8601StringWithADateAndWithNull()
        {
            var date = new DateTime(2025, 10, 28, 9, 30, 0, DateTimeKind.Unspecified);
            // Round-trip form with seven fraction digits and no offset for an Unspecified kind;
            // null gives null.
            Assert.Equal("2025-10-28T09:30:00.0000000", clsDateFunctions.DateEditHelper.ToIso8601String(date));
            Assert.Null(clsDateFunctions.DateEditHelper.ToIso8601String(null));
        }

        [Fact]
        public void GetMonthStringYearRunsTwelveMonthsAcrossTheYearEnd()
        {
            // Twelve labels from the given date's month in "MMM yyyy" form, so index 2 is January
            // of the next year.
            string[] months = clsDateFunctions.GetMonthStringYear(new DateTime(2024, 11, 20));
            Assert.Equal(12, months.Length);
            Assert.Equal(new DateTime(2024, 11, 1).ToString("MMM yyyy"), months[0]);
            Assert.Equal(new DateTime(2025, 1, 1).ToString("MMM yyyy"), months[2]);
            Assert.Equal(new DateTime(2025, 10, 1).ToString("MMM yyyy"), months[11]);
        }
    }
}
