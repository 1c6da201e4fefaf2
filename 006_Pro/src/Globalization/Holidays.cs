/*
 * Builds one year's list of holidays for a chosen calendar and tests single dates against that
 * list. The HolidaysType given at construction selects one of the private builders in GetHolidays.
 * Each builder mixes fixed month/day dates with day offsets from Easter.GetDateTime(year).
 * IsHoliday calls GetHolidays for the date's year and relies on Holiday equality to find a match.
 * Nothing is cached, so every call rebuilds the list.
 */
using System;

namespace Pro.Globalization
{
  /// <summary>
  /// None, and any value the switch does not list, fall to the default branch of GetHolidays and
  /// give an empty list.
  /// </summary>
  public enum HolidaysType { None, LuxembourgPublicHolidays, FrancePublicHolidays, BelgiumPublicHolidays, GermanyPublicHolidays, InterBankHolidays }

  public class Holidays
  {
    /// <summary>
    /// Set once in the constructor; no member changes it afterwards.
    /// </summary>
    private HolidaysType _ht;
  
    public Holidays(HolidaysType ht)
    {
      _ht = ht;
    }
     
    /// <summary>
    /// new DateTime throws ArgumentOutOfRangeException for years outside 1 to 9999, so year must
    /// lie in that range for every calendar except None.
    /// </summary>
    public HolidayCollection GetHolidays(Int32 year)
    {
      HolidayCollection holidays = new HolidayCollection();

      switch (_ht)
      {
        case HolidaysType.LuxembourgPublicHolidays:
          holidays = GetLuxembourgPublicHolidays(year);
          break;
        case HolidaysType.FrancePublicHolidays:
          holidays = GetFrancePublicHolidays(year);
          break;
        case HolidaysType.BelgiumPublicHolidays:
          holidays = GetBelgiumPublicHolidays(year);
          break;
        case HolidaysType.GermanyPublicHolidays:
          holidays = GetGermanyPublicHolidays(year);
          break;
        case HolidaysType.InterBankHolidays:
          holidays = GetInterBankHolidays(year);
          break;
        default:
          // The collection created above is already empty, so this branch returns an empty list.
          holidays.Clear();
          break;
      }
      return holidays;
    }
    
    public Boolean IsHoliday(DateTime date)
    {
      // date.Date drops the time of day, so a value at 14:30 still matches the midnight entry
      // built by new DateTime(year, month, day).
      return GetHolidays(date.Year).Contains(new Holiday(date.Date));
    }
    
    /// <summary>
    /// Seven fixed dates, plus Easter itself and four offsets from it (+1, +39, +49 and +50 days).
    /// Easter.GetDateTime is called once for each entry. If a fixed date coincides with an
    /// Easter-derived one, the list holds two equal entries, and Contains treats them the same.
    /// </summary>
    private HolidayCollection GetLuxembourgPublicHolidays(Int32 year)
    {
      return new HolidayCollection() {
        new Holiday(new DateTime(year, 1, 1)),
        new Holiday(new DateTime(year, 5, 1)),
        new Holiday(new DateTime(year, 6, 23)),
        new Holiday(new DateTime(year, 8, 15)),
        new Holiday(new DateTime(year, 11, 1)),
        new Holiday(new DateTime(year, 12, 25)),
        new Holiday(new DateTime(year, 12, 26)),
        new Holiday(Easter.GetDateTime(year)),
        new Holiday(Easter.GetDateTime(year).AddDays(1)),
        new Holiday(Easter.GetDateTime(year).AddDays(39)),
        new Holiday(Easter.GetDateTime(year).AddDays(49)),
        new Holiday(Easter.GetDateTime(year).AddDays(50))
      };
    }

    /// <summary>
    /// Eight fixed dates, plus the same five Easter-based entries as the Luxembourg list.
    /// </summary>
    private HolidayCollection GetFrancePublicHolidays(Int32 year)
    {
      return new HolidayCollection() {
        new Holiday(new DateTime(year, 1, 1)),
        new Holiday(new DateTime(year, 5, 1)),
        new Holiday(new DateTime(year, 5, 8)),
        new Holiday(new DateTime(year, 7, 14)),
        new Holiday(new DateTime(year, 8, 15)),
        new Holiday(new DateTime(year, 11, 1)),
        new Holiday(new DateTime(year, 11, 11)),
        new Holiday(new DateTime(year, 12, 25)),
        new Holiday(Easter.GetDateTime(year)),
        new Holiday(Easter.GetDateTime(year).AddDays(1)),
        new Holiday(Easter.GetDateTime(year).AddDays(39)),
        new Holiday(Easter.GetDateTime(year).AddDays(49)),
        new Holiday(Easter.GetDateTime(year).AddDays(50))
      };
    }

    /// <summary>
    /// Seven fixed dates, plus the same five Easter-based entries as the Luxembourg list.
    /// </summary>
    private HolidayCollection GetBelgiumPublicHolidays(Int32 year)
    {
      return new HolidayCollection() {
        new Holiday(new DateTime(year, 1, 1)),
        new Holiday(new DateTime(year, 5, 1)),
        new Holiday(new DateTime(year, 7, 21)),
        new Holiday(new DateTime(year, 8, 15)),
        new Holiday(new DateTime(year, 11, 1)),
        new Holiday(new DateTime(year, 11, 11)),
        new Holiday(new DateTime(year, 12, 25)),
        new Holiday(Easter.GetDateTime(year)),
        new Holiday(Easter.GetDateTime(year).AddDays(1)),
        new Holiday(Easter.GetDateTime(year).AddDays(39)),
        new Holiday(Easter.GetDateTime(year).AddDays(49)),
        new Holiday(Easter.GetDateTime(year).AddDays(50))
      };
    }

    /// <summary>
    /// Five fixed dates and six Easter-based entries. Unlike the other lists, it includes an offset
    /// before Easter (-2 days) as well as Easter itself.
    /// </summary>
    private HolidayCollection GetGermanyPublicHolidays(Int32 year)
    {
      return new HolidayCollection() {
        new Holiday(new DateTime(year, 1, 1)),
        new Holiday(new DateTime(year, 5, 1)),
        new Holiday(new DateTime(year, 10, 3)),
        new Holiday(new DateTime(year, 12, 25)),
        new Holiday(new DateTime(year, 12, 26)),
        new Holiday(Easter.GetDateTime(year)),
        new Holiday(Easter.GetDateTime(year).AddDays(-2)),
        new Holiday(Easter.GetDateTime(year).AddDays(1)),
        new Holiday(Easter.GetDateTime(year).AddDays(39)),
        new Holiday(Easter.GetDateTime(year).AddDays(49)),
        new Holiday(Easter.GetDateTime(year).AddDays(50))
      };
    }

    /// <summary>
    /// Six fixed dates, including the last day of the year. The five Easter-relative offsets are
    /// -2, +1, +39, +50 and +60 days, and Easter itself is not included.
    /// </summary>
    private HolidayCollection GetInterBankHolidays(Int32 year)
    {
      return new HolidayCollection() {
        new Holiday(new DateTime(year, 1, 1)),
        new Holiday(new DateTime(year, 5, 1)),
        new Holiday(new DateTime(year, 11, 1)),
        new Holiday(new DateTime(year, 12, 25)),
        new Holiday(new DateTime(year, 12, 26)),
        new Holiday(new DateTime(year, 12, 31)),
        new Holiday(Easter.GetDateTime(year).AddDays(-2)),
        new Holiday(Easter.GetDateTime(year).AddDays(1)),
        new Holiday(Easter.GetDateTime(year).AddDays(39)),
        new Holiday(Easter.GetDateTime(year).AddDays(50)),
        new Holiday(Easter.GetDateTime(year).AddDays(60))
      };
    }
  }
}
