using System;
using System.Collections.Generic;

namespace Pro.Globalization
{
    /// <summary>
    /// Represents the most general working week configuration.
    /// </summary>
    public class WorkingDays
    {
        List<DayOfWeek> _wd;

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public WorkingDays()
        {
            // Starts with no working days, so every date counts as non-working until days are
            // added, and GetNumberOfDaysBetween would subtract every day it checks.
            _wd = new List<DayOfWeek>();
        }

        /// <summary>
        /// Adds a working day.
        /// </summary>
        /// <param name="day">The working day to add.</param>
        public void Add(DayOfWeek day)
        {
            // Duplicates are ignored, so each day is held at most once and a single Remove takes
            // it out.
            if (!_wd.Contains(day))
            {
                _wd.Add(day);
            }
        }

        /// <summary>
        /// Removes a working day.
        /// </summary>
        /// <param name="day">The working day to remove.</param>
        public void Remove(DayOfWeek day)
        {
            if (_wd.Contains(day))
            {
                _wd.Remove(day);
            }
        }

        /// <summary>
        /// Clears all the working days previously added.
        /// </summary>
        public void Clear()
        {
            _wd.Clear();
        }

        /// <summary>
        /// Checks if a date is a working day.
        /// </summary>
        /// <param name="day">A day of week.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool IsWorkingDay(DayOfWeek day)
        {
            return _wd.Contains(day);
        }

        /// <summary>
        /// Checks if a date is a working day.
        /// </summary>
        /// <param name="date">The date to check.</param>
        /// <returns>A boolean indicating the result.</returns>
        public bool IsWorkingDay(DateTime date)
        {
            return IsWorkingDay(date.DayOfWeek);
        }
    }
}
