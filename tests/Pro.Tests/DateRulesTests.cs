/*
 * Checks the calendar helpers: quarter and period bounds, Easter Sunday for several years, country
 * holiday sets built on Easter, and a working-day count that skips weekend days and holidays.
 */
using System;
using Pro.Globalization;
using Xunit;

namespace Pro.Tests
{
  public class DateRulesTests
  {
    [Fact]
    public void MonthQuarterAndYearBounds()
    {
      Assert.Equal(Quarter.Second, DateUtils.GetQuarter(Month.May));
      Assert.Equal(new DateTime(2024, 4, 1), DateUtils.GetStartOfQuarter(2024, DateUtils.GetQuarter(Month.May)));
      // Ends of quarters and years are the last whole second of the last day, with no
      // milliseconds, unlike the end of month below when its flag is true.
      Assert.Equal(new DateTime(2024, 12, 31, 23, 59, 59), DateUtils.GetEndOfQuarter(2024, Quarter.Fourth));
      // The first shortened quarter ends with February, so in a leap year it ends on the 29th.
      Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), DateUtils.GetEndOfShortenedQuarter(2024, ShortenedQuarter.First));
      // With the last argument true, the end of month carries 999 milliseconds. The non-leap
      // February ends on the 28th.
      Assert.Equal(new DateTime(2023, 2, 28, 23, 59, 59, 999), DateUtils.GetEndOfMonth(2023, Month.February, true));
      Assert.Equal(new DateTime(2023, 12, 31, 23, 59, 59), DateUtils.GetEndOfYear(2023));
    }

    /// <summary>
    /// Each row gives a year and the expected month and day of Easter Sunday, compared as a date at
    /// midnight.
    /// </summary>
    [Theory]
    [InlineData(2024, 3, 31)]
    [InlineData(2025, 4, 20)]
    [InlineData(2038, 4, 25)]
    [InlineData(2285, 3, 22)]
    public void EasterSunday(int year, int month, int day)
    {
      Assert.Equal(new DateTime(year, month, day), Easter.GetDateTime(year));
    }

    [Fact]
    public void EasterBasedHolidaysFollowTheCountry()
    {
      Holidays france = new Holidays(HolidaysType.FrancePublicHolidays);
      Holidays germany = new Holidays(HolidaysType.GermanyPublicHolidays);

      Assert.True(france.IsHoliday(new DateTime(2024, 5, 9)));   // Ascension
      Assert.True(france.IsHoliday(new DateTime(2024, 5, 20)));  // Whit Monday
      Assert.False(france.IsHoliday(new DateTime(2024, 3, 29))); // Good Friday
      Assert.True(germany.IsHoliday(new DateTime(2024, 3, 29)));
      // A time of day on the holiday still counts, so IsHoliday compares by date only.
      Assert.True(france.IsHoliday(new DateTime(2024, 7, 14, 9, 30, 0))); // a time of day on the holiday
      Assert.Empty(new Holidays(HolidaysType.None).GetHolidays(2024));
    }

    [Fact]
    public void WorkingDaysBetweenSkipWeekendsAndHolidays()
    {
      WorkingDays wd = new WorkingDays();
      foreach (DayOfWeek d in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday })
      {
        wd.Add(d);
      }
      DateTime monday = new DateTime(2024, 5, 6);

      // From a Monday to the next Monday there are eight calendar days counting both ends.
      // Dropping the two weekend days leaves six, and only one of the two Mondays is counted,
      // giving five.
      Assert.Equal(5, DateUtils.GetNumberOfDaysBetween(monday, monday.AddDays(7), wd));
      // 8 May (Victoire) and 9 May (Ascension) are French holidays that week.
      Assert.Equal(3, DateUtils.GetNumberOfDaysBetween(monday, monday.AddDays(7), wd, new Holidays(HolidaysType.FrancePublicHolidays)));
    }
  }
}
