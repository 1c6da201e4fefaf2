using System;
using Pro.Globalization;

namespace Pro.Example
{
  // Prints Easter and the French working days of each quarter of a year: mono Pro.Example.exe [year]
  class Program
  {
    static void Main(string[] args)
    {
      // int.Parse throws on an argument that is not a number.
      int year = args.Length > 0 ? int.Parse(args[0]) : DateTime.Now.Year;
      WorkingDays wd = new WorkingDays();
      // DayOfWeek runs from Sunday = 0 to Saturday = 6, so Monday..Friday is 1..5.
      for (DayOfWeek d = DayOfWeek.Monday; d <= DayOfWeek.Friday; d++) wd.Add(d);
      Holidays holidays = new Holidays(HolidaysType.FrancePublicHolidays);

      Console.WriteLine("Easter {0}: {1:yyyy-MM-dd}", year, Easter.GetDateTime(year));
      for (Quarter q = Quarter.First; q <= Quarter.Fourth; q++)
      {
        DateTime start = DateUtils.GetStartOfQuarter(year, q);
        // This is the first day of the next quarter: a start of 2024-01-01 gives 2024-04-01. The
        // printed end comes from GetEndOfQuarter instead.
        DateTime end = start.AddMonths(3);
        Console.WriteLine("{0} quarter: {1:yyyy-MM-dd} .. {2:yyyy-MM-dd}, {3} working days", q, start,
          DateUtils.GetEndOfQuarter(year, q), DateUtils.GetNumberOfDaysBetween(start, end, wd, holidays));
      }
    }
  }
}
