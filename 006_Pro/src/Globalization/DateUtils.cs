using System;

namespace Pro.Globalization
{
    /// <summary>
    /// Provides static methods that compute the start and end dates of years, quarters, months, weeks and days.
    /// </summary>
    public static class DateUtils
    {
        /// <summary>
        /// Gets the start of year.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <returns>The start of year date.</returns>
        public static DateTime GetStartOfYear(int year)
        {
            // Every overload without withMilliseconds passes false. Start-of-period values come
            // out the same either way; only end-of-period values differ.
            return GetStartOfYear(year, false);
        }

        /// <summary>
        /// Gets the end of year.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <returns>The end of year date.</returns>
        public static DateTime GetEndOfYear(int year)
        {
            return GetEndOfYear(year, false);
        }

        /// <summary>
        /// Gets the start of current year.
        /// </summary>
        /// <returns>The start of current year date.</returns>
        public static DateTime GetStartOfCurrentYear()
        {
            return GetStartOfCurrentYear(false);
        }

        /// <summary>
        /// Gets the end of current year.
        /// </summary>
        /// <returns>The end of current year date.</returns>
        public static DateTime GetEndOfCurrentYear()
        {
            return GetEndOfCurrentYear(false);
        }

        /// <summary>
        /// Gets the start of last year.
        /// </summary>
        /// <returns>The start of last year date.</returns>
        public static DateTime GetStartOfLastYear()
        {
            return GetStartOfLastYear(false);
        }

        /// <summary>
        /// Gets the end of last year.
        /// </summary>
        /// <returns>The end of last year date.</returns>
        public static DateTime GetEndOfLastYear()
        {
            return GetEndOfLastYear(false);
        }

        /// <summary>
        /// Gets the start of year.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of year date.</returns>
        public static DateTime GetStartOfYear(int year, bool withMilliseconds)
        {
            // Both branches give midnight with zero milliseconds. For a start of period the flag
            // does not change the result; it only matters for the end-of-period methods.
            if(!withMilliseconds)
            {
                return new DateTime(year, 1, 1, 0, 0, 0);
            }
            
            return new DateTime(year, 1, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of year.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of year date.</returns>
        public static DateTime GetEndOfYear(int year, bool withMilliseconds)
        {
            if(!withMilliseconds)
            {
                // Without milliseconds the end is 23:59:59.000, so a timestamp such as
                // 23:59:59.500 on the last day falls after it. The other branch ends at .999.
                return new DateTime(year, 12, DateTime.DaysInMonth(year, 12), 23, 59, 59);
            }

            // Even .999 leaves the sub-millisecond ticks of the last second after the returned
            // value, because DateTime counts in 100-nanosecond ticks.
            return new DateTime(year, 12, DateTime.DaysInMonth(year, 12), 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of current year.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of current year date.</returns>
        public static DateTime GetStartOfCurrentYear(bool withMilliseconds)
        {
            // DateTime.Now is local time, so the current year follows the machine's time zone, not
            // UTC.
            return GetStartOfYear(DateTime.Now.Year, withMilliseconds);
        }

        /// <summary>
        /// Gets the end of current year.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of current year date.</returns>
        public static DateTime GetEndOfCurrentYear(bool withMilliseconds)
        {
            return GetEndOfYear(DateTime.Now.Year, withMilliseconds);
        }

        /// <summary>
        /// Gets the start of last year.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of last year date.</returns>
        public static DateTime GetStartOfLastYear(bool withMilliseconds)
        {
            return GetStartOfYear(DateTime.Now.Year - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the end of last year.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of last year date.</returns>
        public static DateTime GetEndOfLastYear(bool withMilliseconds)
        {
            return GetEndOfYear(DateTime.Now.Year - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the quarter.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <returns>The quarter.</returns>
        public static Quarter GetQuarter(Month month)
        {
            // This relies on Month values being ordered January to December. Anything at or below
            // March, including zero, gives First. Anything above September, including values
            // outside the enum, falls through to Fourth.
            if(month <= Month.March)
            {
                return Quarter.First;
            }

            if(month >= Month.April && month <= Month.June)
            {
                return Quarter.Second;
            }

            if(month >= Month.July && month <= Month.September)
            {
                return Quarter.Third;
            }
            
            return Quarter.Fourth;
        }

        /// <summary>
        /// Gets the start of quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The quarter.</param>
        /// <returns>The start of quarter date.</returns>
        public static DateTime GetStartOfQuarter(int year, Quarter quarter)
        {
            return GetStartOfQuarter(year, quarter, false);
        }

        /// <summary>
        /// Gets the end of quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The quarter.</param>
        /// <returns>The end of quarter date.</returns>
        public static DateTime GetEndOfQuarter(int year, Quarter quarter)
        {
            return GetEndOfQuarter(year, quarter, false);
        }

        /// <summary>
        /// Gets the start of current quarter.
        /// </summary>
        /// <returns>The start of current quarter date.</returns>
        public static DateTime GetStartOfCurrentQuarter()
        {
            return GetStartOfCurrentQuarter(false);
        }

        /// <summary>
        /// Gets the end of current quarter.
        /// </summary>
        /// <returns>The end of current quarter date.</returns>
        public static DateTime GetEndOfCurrentQuarter()
        {
            return GetEndOfCurrentQuarter(false);
        }

        /// <summary>
        /// Gets the start of last quarter.
        /// </summary>
        /// <returns>The start of last quarter date.</returns>
        public static DateTime GetStartOfLastQuarter()
        {
            return GetStartOfLastQuarter(false);
        }

        /// <summary>
        /// Gets the end of last quarter.
        /// </summary>
        /// <returns>The end of last quarter date.</returns>
        public static DateTime GetEndOfLastQuarter()
        {
            return GetEndOfLastQuarter(false);
        }

        /// <summary>
        /// Gets the start of quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The quarter.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of quarter date.</returns>
        public static DateTime GetStartOfQuarter(int year, Quarter quarter, bool withMilliseconds)
        {
            // Quarters start in months 1, 4, 7 and 10. Any value other than First, Second or
            // Third, including an undefined one, is treated as Fourth.
            if(quarter == Quarter.First)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 1, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 1, 1, 0, 0, 0, 0);
            }

            if(quarter == Quarter.Second)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 4, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 4, 1, 0, 0, 0, 0);
            }

            if(quarter == Quarter.Third)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 7, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 7, 1, 0, 0, 0, 0);
            }

            if(!withMilliseconds)
            {
                return new DateTime(year, 10, 1, 0, 0, 0);
            }
            
            return new DateTime(year, 10, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The quarter.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of quarter date.</returns>
        public static DateTime GetEndOfQuarter(int year, Quarter quarter, bool withMilliseconds)
        {
            // Quarters end on the last day of months 3, 6, 9 or 12, for which DaysInMonth gives
            // 31, 30, 30 and 31. Any other value is treated as Fourth.
            if(quarter == Quarter.First)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 3, DateTime.DaysInMonth(year, 3), 23, 59, 59);
                }

                return new DateTime(year, 3, DateTime.DaysInMonth(year, 3), 23, 59, 59, 999);
            }

            if(quarter == Quarter.Second)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 6, DateTime.DaysInMonth(year, 6), 23, 59, 59);
                }

                return new DateTime(year, 6, DateTime.DaysInMonth(year, 6), 23, 59, 59, 999);
            }

            if(quarter == Quarter.Third)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 9, DateTime.DaysInMonth(year, 9), 23, 59, 59);
                }

                return new DateTime(year, 9, DateTime.DaysInMonth(year, 9), 23, 59, 59, 999);
            }

            if(!withMilliseconds)
            {
                return new DateTime(year, 12, DateTime.DaysInMonth(year, 12), 23, 59, 59);
            }

            return new DateTime(year, 12, DateTime.DaysInMonth(year, 12), 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of current quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of current quarter date.</returns>
        public static DateTime GetStartOfCurrentQuarter(bool withMilliseconds)
        {
            // The cast from DateTime.Month assumes the Month enum numbers months 1 to 12.
            // GetStartOfMonth makes the same assumption when it casts back.
            return GetStartOfQuarter(DateTime.Now.Year, GetQuarter((Month) DateTime.Now.Month), withMilliseconds);
        }

        /// <summary>
        /// Gets the end of current quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of current quarter date.</returns>
        public static DateTime GetEndOfCurrentQuarter(bool withMilliseconds)
        {
            return GetEndOfQuarter(DateTime.Now.Year, GetQuarter((Month) DateTime.Now.Month), withMilliseconds);
        }

        /// <summary>
        /// Gets the start of last quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of last quarter date.</returns>
        public static DateTime GetStartOfLastQuarter(bool withMilliseconds)
        {
            // January to March roll back to the fourth quarter of the previous year. For example,
            // in February the result is 1 October of last year.
            if(DateTime.Now.Month <= 3)
            {
                return GetStartOfQuarter(DateTime.Now.Year - 1, Quarter.Fourth, withMilliseconds);
            }

            // This relies on Quarter values being consecutive, so that one less than the current
            // quarter names the previous one in the same year.
            return GetStartOfQuarter(DateTime.Now.Year, GetQuarter((Month) DateTime.Now.Month) - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the end of last quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of last quarter date.</returns>
        public static DateTime GetEndOfLastQuarter(bool withMilliseconds)
        {
            // Same year rollover as GetStartOfLastQuarter; the result is 31 December of the
            // previous year for January to March.
            if(DateTime.Now.Month <= 3)
            {
                return GetEndOfQuarter(DateTime.Now.Year - 1, Quarter.Fourth, withMilliseconds);
            }

            return GetEndOfQuarter(DateTime.Now.Year, GetQuarter((Month) DateTime.Now.Month) - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the shortened quarter.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <returns>The shortened quarter.</returns>
        public static ShortenedQuarter GetShortenedQuarter(Month month)
        {
            // Same month-to-quarter mapping as GetQuarter; only the end dates of shortened
            // quarters differ.
            if(month <= Month.March)
            {
                return ShortenedQuarter.First;
            }

            if(month >= Month.April && month <= Month.June)
            {
                return ShortenedQuarter.Second;
            }

            if(month >= Month.July && month <= Month.September)
            {
                return ShortenedQuarter.Third;
            }
            
            return ShortenedQuarter.Fourth;
        }

        /// <summary>
        /// Gets the start of shortened quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The shortened quarter.</param>
        /// <returns>The start of shortened quarter date.</returns>
        public static DateTime GetStartOfShortenedQuarter(int year, ShortenedQuarter quarter)
        {
            return GetStartOfShortenedQuarter(year, quarter, false);
        }

        /// <summary>
        /// Gets the end of shortened quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The shortened quarter.</param>
        /// <returns>The end of shortened quarter date.</returns>
        public static DateTime GetEndOfShortenedQuarter(int year, ShortenedQuarter quarter)
        { 
            return GetEndOfShortenedQuarter(year, quarter, false);
        }

        /// <summary>
        /// Gets the start of current shortened quarter.
        /// </summary>
        /// <returns>The start of current shortened quarter date.</returns>
        public static DateTime GetStartOfCurrentShortenedQuarter()
        {
            return GetStartOfCurrentShortenedQuarter(false);
        }

        /// <summary>
        /// Gets the end of current shortened quarter.
        /// </summary>
        /// <returns>The end of current shortened quarter date.</returns>
        public static DateTime GetEndOfCurrentShortenedQuarter()
        {
            return GetEndOfCurrentShortenedQuarter(false);
        }

        /// <summary>
        /// Gets the start of last shortened quarter.
        /// </summary>
        /// <returns>The start of last shortened quarter date.</returns>
        public static DateTime GetStartOfLastShortenedQuarter()
        {
            return GetStartOfLastShortenedQuarter(false);
        }

        /// <summary>
        /// Gets the end of last shortened quarter.
        /// </summary>
        /// <returns>The end of last shortened quarter date.</returns>
        public static DateTime GetEndOfLastShortenedQuarter()
        {
            return GetEndOfLastShortenedQuarter(false);
        }

        /// <summary>
        /// Gets the start of shortened quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The shortened quarter.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of shortened quarter date.</returns>
        public static DateTime GetStartOfShortenedQuarter(int year, ShortenedQuarter quarter, bool withMilliseconds)
        {
            // Shortened quarters start in the same months as full quarters: 1, 4, 7 and 10.
            if(quarter == ShortenedQuarter.First)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 1, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 1, 1, 0, 0, 0, 0);
            }

            if(quarter == ShortenedQuarter.Second)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 4, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 4, 1, 0, 0, 0, 0);
            }

            if(quarter == ShortenedQuarter.Third)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 7, 1, 0, 0, 0);
                }
                
                return new DateTime(year, 7, 1, 0, 0, 0, 0);
            }

            if(!withMilliseconds)
            {
                return new DateTime(year, 10, 1, 0, 0, 0);
            }
            
            return new DateTime(year, 10, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of shortened quarter.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="quarter">The shortened quarter.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of shortened quarter date.</returns>
        public static DateTime GetEndOfShortenedQuarter(int year, ShortenedQuarter quarter, bool withMilliseconds)
        {
            // A shortened quarter ends one month early, on the last day of month 2, 5, 8 or 11.
            // The first one ends on 29 February in a leap year and on the 28th otherwise.
            if(quarter == ShortenedQuarter.First)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 2, DateTime.DaysInMonth(year, 2), 23, 59, 59);
                }

                return new DateTime(year, 2, DateTime.DaysInMonth(year, 2), 23, 59, 59, 999);
            }

            if(quarter == ShortenedQuarter.Second)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 5, DateTime.DaysInMonth(year, 5), 23, 59, 59);
                }

                return new DateTime(year, 5, DateTime.DaysInMonth(year, 5), 23, 59, 59, 999);
            }

            if(quarter == ShortenedQuarter.Third)
            {
                if(!withMilliseconds)
                {
                    return new DateTime(year, 8, DateTime.DaysInMonth(year, 8), 23, 59, 59);
                }

                return new DateTime(year, 8, DateTime.DaysInMonth(year, 8), 23, 59, 59, 999);
            }

            if(!withMilliseconds)
            {
                return new DateTime(year, 11, DateTime.DaysInMonth(year, 11), 23, 59, 59);
            }

            return new DateTime(year, 11, DateTime.DaysInMonth(year, 11), 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of current shortened quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of current shortened quarter date.</returns>
        public static DateTime GetStartOfCurrentShortenedQuarter(bool withMilliseconds)
        {
            return GetStartOfShortenedQuarter(DateTime.Now.Year, GetShortenedQuarter((Month) DateTime.Now.Month), withMilliseconds);
        }

        /// <summary>
        /// Gets the end of current shortened quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of current shortened quarter date.</returns>
        public static DateTime GetEndOfCurrentShortenedQuarter(bool withMilliseconds)
        {
            // In March, June, September or December the current shortened quarter has already
            // ended, so the returned end lies before now. Dates in those months fall in no
            // shortened period.
            return GetEndOfShortenedQuarter(DateTime.Now.Year, GetShortenedQuarter((Month) DateTime.Now.Month), withMilliseconds);
        }

        /// <summary>
        /// Gets the start of last shortened quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of last shortened quarter date.</returns>
        public static DateTime GetStartOfLastShortenedQuarter(bool withMilliseconds)
        {
            // January to March give the previous year's fourth shortened quarter, which runs from
            // 1 October to 30 November.
            if(DateTime.Now.Month <= 3)
            {
                return GetStartOfShortenedQuarter(DateTime.Now.Year - 1, ShortenedQuarter.Fourth, withMilliseconds);
            }

            // This relies on ShortenedQuarter values being consecutive, so that one less names the
            // previous shortened quarter.
            return GetStartOfShortenedQuarter(DateTime.Now.Year, GetShortenedQuarter((Month) DateTime.Now.Month) - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the end of last shortened quarter.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of last shortened quarter date.</returns>
        public static DateTime GetEndOfLastShortenedQuarter(bool withMilliseconds)
        {
            if(DateTime.Now.Month <= 3)
            {
                return GetEndOfShortenedQuarter(DateTime.Now.Year - 1, ShortenedQuarter.Fourth, withMilliseconds);
            }

            return GetEndOfShortenedQuarter(DateTime.Now.Year, GetShortenedQuarter((Month) DateTime.Now.Month) - 1, withMilliseconds);
        }

        /// <summary>
        /// Gets the start of month.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <returns>The start of month date.</returns>
        public static DateTime GetStartOfMonth(int year, Month month)
        {
            return GetStartOfMonth(year, month, false);
        }

        /// <summary>
        /// Gets the end of month.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <returns>The end of month date.</returns>
        public static DateTime GetEndOfMonth(int year, Month month)
        {
            return GetEndOfMonth(year, month, false);
        }

        /// <summary>
        /// Gets the start of current month.
        /// </summary>
        /// <returns>The start of current month date.</returns>
        public static DateTime GetStartOfCurrentMonth()
        {
            return GetStartOfCurrentMonth(false);
        }

        /// <summary>
        /// Gets the end of current month.
        /// </summary>
        /// <returns>The end of current month date.</returns>
        public static DateTime GetEndOfCurrentMonth()
        {
            return GetEndOfCurrentMonth(false);
        }

        /// <summary>
        /// Gets the start of last month.
        /// </summary>
        /// <returns>The start of last month date.</returns>
        public static DateTime GetStartOfLastMonth()
        {
            return GetStartOfLastMonth(false);
        }

        /// <summary>
        /// Gets the end of last month.
        /// </summary>
        /// <returns>The end of last month date.</returns>
        public static DateTime GetEndOfLastMonth()
        {
            return GetEndOfLastMonth(false);
        }

        /// <summary>
        /// Gets the start of month.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of month date.</returns>
        public static DateTime GetStartOfMonth(int year, Month month, bool withMilliseconds)
        {
            // (int) month must be 1 to 12 and year 1 to 9999, or the DateTime constructor throws
            // ArgumentOutOfRangeException.
            if(!withMilliseconds)
            {
                return new DateTime(year, (int) month, 1, 0, 0, 0);
            }
            
            return new DateTime(year, (int) month, 1, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of month.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="month">The month.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of month date.</returns>
        public static DateTime GetEndOfMonth(int year, Month month, bool withMilliseconds)
        {
            if(!withMilliseconds)
            {
                // DaysInMonth accounts for month length and leap years, e.g. February gives 29 in
                // a leap year and 28 otherwise. It throws for a month outside 1 to 12 before the
                // constructor runs.
                return new DateTime(year, (int) month, DateTime.DaysInMonth(year, (int) month), 23, 59, 59);
            }

            return new DateTime(year, (int) month, DateTime.DaysInMonth(year, (int) month), 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of current month.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of current month date.</returns>
        public static DateTime GetStartOfCurrentMonth(bool withMilliseconds)
        {
            // Year and month come from the local clock, as in the other current-period methods.
            return GetStartOfMonth(DateTime.Now.Year, (Month) DateTime.Now.Month, withMilliseconds);
        }

        /// <summary>
        /// Gets the end of current month.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of current month date.</returns>
        public static DateTime GetEndOfCurrentMonth(bool withMilliseconds)
        {
            return GetEndOfMonth(DateTime.Now.Year, (Month) DateTime.Now.Month, withMilliseconds);
        }

        /// <summary>
        /// Gets the start of last month.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of last month date.</returns>
        public static DateTime GetStartOfLastMonth(bool withMilliseconds)
        {
            // January rolls back to December of the previous year; any other month steps back one
            // within the same year.
            if(DateTime.Now.Month == 1)
            {
                return GetStartOfMonth(DateTime.Now.Year - 1, Month.December, withMilliseconds);
            }
            
            return GetStartOfMonth(DateTime.Now.Year, (Month) (DateTime.Now.Month - 1), withMilliseconds);
        }

        /// <summary>
        /// Gets the end of last month.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of last month date.</returns>
        public static DateTime GetEndOfLastMonth(bool withMilliseconds)
        {
            if (DateTime.Now.Month == 1)
            {
                return GetEndOfMonth(DateTime.Now.Year - 1, Month.December, withMilliseconds);
            }
            
            return GetEndOfMonth(DateTime.Now.Year, (Month)(DateTime.Now.Month - 1), withMilliseconds);
        }

        /// <summary>
        /// Gets the start of current week.
        /// </summary>
        /// <returns>The start of current week date.</returns>
        public static DateTime GetStartOfCurrentWeek()
        {
            return GetStartOfCurrentWeek(false);
        }

        /// <summary>
        /// Gets the end of current week.
        /// </summary>
        /// <returns>The end of current week date.</returns>
        public static DateTime GetEndOfCurrentWeek()
        {
            return GetEndOfCurrentWeek(false);
        }

        /// <summary>
        /// Gets the start of last week.
        /// </summary>
        /// <returns>The start of last week date.</returns>
        public static DateTime GetStartOfLastWeek()
        {
            return GetStartOfLastWeek(false);
        }

        /// <summary>
        /// Gets the end of last week.
        /// </summary>
        /// <returns>The end of last week date.</returns>
        public static DateTime GetEndOfLastWeek()
        {
            return GetEndOfLastWeek(false);
        }

        /// <summary>
        /// Gets the start of current week.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of current week date.</returns>
        public static DateTime GetStartOfCurrentWeek(bool withMilliseconds)
        {
            // DayOfWeek counts Sunday as 0, so weeks here run Sunday to Saturday. On a Wednesday
            // Days is 3 and the result is the preceding Sunday; on a Sunday it is today.
            int Days = (int)DateTime.Now.DayOfWeek;

            // Subtract keeps the current time of day; the constructor below keeps only the date.
            DateTime result = DateTime.Now.Subtract(TimeSpan.FromDays(Days));

            if (!withMilliseconds)
            {
                return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0);
            }

            return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of current week.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of current week date.</returns>
        public static DateTime GetEndOfCurrentWeek(bool withMilliseconds)
        {
            // Six days after the Sunday start is Saturday. The overload without milliseconds is
            // enough because only its date is kept.
            DateTime result = GetStartOfCurrentWeek().AddDays(6);

            if (!withMilliseconds)
            {
                return new DateTime(result.Year, result.Month, result.Day, 23, 59, 59);
            }

            return new DateTime(result.Year, result.Month, result.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of last week.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of last week date.</returns>
        public static DateTime GetStartOfLastWeek(bool withMilliseconds)
        {
            // On a Wednesday this goes back 3 + 7 = 10 days, to the Sunday before the current
            // week's Sunday.
            int Days = ((int)DateTime.Now.DayOfWeek) + 7; /* Get one more week. */

            DateTime result = DateTime.Now.Subtract(TimeSpan.FromDays(Days));

            if (!withMilliseconds)
            {
                return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0);
            }

            return new DateTime(result.Year, result.Month, result.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of last week.
        /// </summary>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of last week date.</returns>
        public static DateTime GetEndOfLastWeek(bool withMilliseconds)
        {
            // This is the Saturday just before the current week's Sunday.
            DateTime result = GetStartOfLastWeek().AddDays(6);

            if (!withMilliseconds)
            {
                return new DateTime(result.Year, result.Month, result.Day, 23, 59, 59);
            }

            return new DateTime(result.Year, result.Month, result.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the start of day on this date.
        /// </summary>
        /// <param name="date">This date.</param>
        /// <returns>The start of day on this date.</returns>
        public static DateTime GetStartOfDay(this DateTime date)
        {
            return GetStartOfDay(date, false);
        }

        /// <summary>
        /// Gets the end of day on this date.
        /// </summary>
        /// <param name="date">This date.</param>
        /// <returns>The end of day on this date.</returns>
        public static DateTime GetEndOfDay(this DateTime date)
        {
            return GetEndOfDay(date, false);
        }

        /// <summary>
        /// Gets the start of day on this date.
        /// </summary>
        /// <param name="date">This date.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The start of day on this date.</returns>
        public static DateTime GetStartOfDay(this DateTime date, bool withMilliseconds)
        {
            // Rebuilding from year, month and day drops the time and sets Kind to Unspecified,
            // whatever the Kind of date was.
            if(!withMilliseconds)
            {
                return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
            }

            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Gets the end of day on this date.
        /// </summary>
        /// <param name="date">This date.</param>
        /// <param name="withMilliseconds">Defines whether milliseconds are included in the result.</param>
        /// <returns>The end of day on this date.</returns>
        public static DateTime GetEndOfDay(this DateTime date, bool withMilliseconds)
        {
            if (!withMilliseconds)
            {
                return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
            }

            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
        }

        /// <summary>
        /// Gets the number of days between two dates.
        /// </summary>
        /// <param name="d1">The first date.</param>
        /// <param name="d2">The second date.</param>
        /// <returns>The days between these two dates.</returns>
        public static double GetNumberOfDaysBetween(DateTime d1, DateTime d2)
        {
            double result;

            // The result is fractional and signed. From day 1 at 00:00 to day 3 at 12:00 gives
            // 2.5, and the reverse order gives -2.5.
            TimeSpan ts = (d2 - d1);
            result = ts.TotalDays;

            return result;
        }

        /// <summary>
        /// Gets the number of days between two dates, filtered by some working days.
        /// </summary>
        /// <param name="d1">The first date.</param>
        /// <param name="d2">The second date.</param>
        /// <param name="wd">The working days.</param>
        /// <returns>The total number of working days between these two dates.</returns>
        public static double GetNumberOfDaysBetween(DateTime d1, DateTime d2, WorkingDays wd)
        {
            // With no holiday list, only the working-day configuration reduces the count.
            return GetNumberOfDaysBetween(d1, d2, wd, null);
        }

        /// <summary>
        /// Gets the number of days between two dates, filtered by some working days.
        /// An holidays list is also discounted.
        /// </summary>
        /// <param name="d1">The first date.</param>
        /// <param name="d2">The second date.</param>
        /// <param name="wd">The working days.</param>
        /// <param name="h">The holidays.</param>
        /// <returns>The total number of working days between these two dates without the requested holidays.</returns>
        public static double GetNumberOfDaysBetween(DateTime d1, DateTime d2, WorkingDays wd, Holidays h)
        {
            // Starts from the full span and subtracts one for each checked day that is not a
            // working day or is a holiday. The fractional part of the span is kept in the result.
            double days = DateUtils.GetNumberOfDaysBetween(d1, d2);
            double result = days;

            DateTime tmpDate = d1;

            // Runs once per started day from d1 onward, so a span of 7.0 checks seven days and 2.5
            // checks three. A zero or negative span runs no iterations and is returned unchanged.
            // Example: Monday 00:00 to the next Monday 00:00 with Monday to Friday working gives 7
            // - 2 = 5.
            for (int i = 0; i < days; i++)
            {
                // The first pass checks d1 itself and later passes step one day at a time. The
                // time of day is carried along but does not affect the day of week.
                if (i > 0)
                {
                    tmpDate = tmpDate.AddDays(1);
                }

                if (h == null)
                {
                    // wd must not be null once the loop runs, because it is dereferenced on every
                    // pass.
                    if (!wd.IsWorkingDay(tmpDate))
                    {
                        result--;
                    }
                }
                else
                {
                    // A holiday that also falls on a non-working day is subtracted only once.
                    if (!wd.IsWorkingDay(tmpDate) || h.IsHoliday(tmpDate))
                    {
                        result--;
                    }
                }
            }

            return result;
        }

        #region Daylight Savings

        /// <summary>
        /// Checks if the Date is the first day of Daylight Saving Time.
        /// </summary>
        /// <param name="d">This date.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightDateStart(this DateTime d)
        {
            // Uses the time zone of the machine running the code.
            return IsDaylightDateStart(d, TimeZone.CurrentTimeZone);
        }

        /// <summary>
        /// Checks if the Date is the first day of Daylight Saving Time in a certain TimeZone.
        /// </summary>
        /// <param name="d">This date.</param>
        /// <param name="tz">The TimeZone.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightDateStart(this DateTime d, TimeZone tz)
        {
            // Compares calendar dates only, so any time on the changeover day matches.
            return DateTime.Compare(d.Date, tz.GetDaylightChanges(d.Year).Start.Date) == 0;
        }

        /// <summary>
        /// Checks if the Date is the last day of Daylight Saving Time.
        /// </summary>
        /// <param name="d">This date.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightDateEnd(this DateTime d)
        {
            return IsDaylightDateEnd(d, TimeZone.CurrentTimeZone);
        }

        /// <summary>
        /// Checks if the Date is the last day of Daylight Saving Time in a certain TimeZone.
        /// </summary>
        /// <param name="d">This date.</param>
        /// <param name="tz">The TimeZone.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightDateEnd(this DateTime d, TimeZone tz)
        {
            return DateTime.Compare(d.Date, tz.GetDaylightChanges(d.Year).End.Date) == 0;
        }

        /// <summary>
        /// Checks if the DateTime is the start of the Daylight Saving Time.
        /// </summary>
        /// <param name="d">This date and time.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightStart(this DateTime d)
        {
            return IsDaylightStart(d, TimeZone.CurrentTimeZone);
        }

        /// <summary>
        /// Checks if the DateTime is the start of the Daylight Saving Time in a certain TimeZone.
        /// </summary>
        /// <param name="d">This date and time.</param>
        /// <param name="tz">The TimeZone.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightStart(this DateTime d, TimeZone tz)
        {
            // Exact comparison down to the tick. Only the precise changeover instant matches, so a
            // value with extra seconds or milliseconds returns false. DateTime.Compare ignores
            // Kind.
            return DateTime.Compare(d, tz.GetDaylightChanges(d.Year).Start) == 0;
        }

        /// <summary>
        /// Checks if the DateTime is the end of the Daylight Saving Time.
        /// </summary>
        /// <param name="d">This date and time.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightEnd(this DateTime d)
        {
            return IsDaylightEnd(d, TimeZone.CurrentTimeZone);
        }

        /// <summary>
        /// Checks if the DateTime is the end of the Daylight Saving Time in a certain TimeZone.
        /// </summary>
        /// <param name="d">This date and time.</param>
        /// <param name="tz">The TimeZone.</param>
        /// <returns>A boolean indicating the result.</returns>
        public static bool IsDaylightEnd(this DateTime d, TimeZone tz)
        {
            // Exact instant match, as in IsDaylightStart; use IsDaylightDateEnd to match the whole
            // day.
            return DateTime.Compare(d, tz.GetDaylightChanges(d.Year).End) == 0;
        }

        #endregion
    }
}
