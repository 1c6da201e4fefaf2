/*
 * Describes when a task runs. FrequencyData holds one data object for each of the four frequency
 * kinds, and Frequency picks the one that is used. That object is saved as bytes, with Time first
 * and then any list of days, and it works out the next run from the last run and the current
 * moment. A frequency outside the four kinds gives null bytes, ignores SetData and returns
 * DateTime.MaxValue. FrequencyDataHelper builds an instance from a kind and its bytes and wraps
 * every failure in one exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.Core;
using Keygen.Data.Properties;

namespace Keygen.Data
{
	public class FrequencyData
	{
		public FrequencyTypes Frequency { get; set; }

		public FrequencyData_Custom CustomData { get; } = new FrequencyData_Custom();
		public FrequencyData_Daily DailyData { get; } = new FrequencyData_Daily();
		public FrequencyData_Weekly WeeklyData { get; } = new FrequencyData_Weekly();
		public FrequencyData_Monthly MonthlyData { get; } = new FrequencyData_Monthly();

		public FrequencyDataBase CurrentData
		{
			get
			{
				switch (Frequency)
				{
					case FrequencyTypes.Custom:
						return CustomData;
					case FrequencyTypes.Daily:
						return DailyData;
					case FrequencyTypes.Weekly:
						return WeeklyData;
					case FrequencyTypes.Monthly:
						return MonthlyData;
					default:
						return null;
				}
			}
		}

		public byte[] GetData()
		{
			return CurrentData?.GetData();
		}

		public void SetData(byte[] data)
		{
			CurrentData?.SetData(data);
		}

		public DateTime GetNextDate(DateTime? lastDate, DateTime currentDate)
		{
			// A frequency outside the four kinds yields DateTime.MaxValue, a date that no other
			// result can exceed.
			return CurrentData?.GetNextDate(lastDate, currentDate) ?? DateTime.MaxValue;
		}
	}

	public abstract class FrequencyDataBase
	{
		public TimeSpan Time { get; set; }

		public abstract DateTime GetNextDate(DateTime? lastDate, DateTime currentDate);

		public byte[] GetData()
		{
			using (var writer = new BinaryDataWriter())
			{
				WriteData(writer);
				return writer.GetData();
			}
		}

		public void SetData(byte[] data)
		{
			// Custom and Daily data still need bytes, because every kind reads Time first.
			if (data == null || data.Length == 0)
				throw new InvalidOperationException(Resources.Error_FrequencyData_Empty);

			using (var reader = new BinaryDataReader(data))
			{
				ReadData(reader);
			}
		}

		/// <summary>
		/// Derived classes append their fields after this call, and ReadData must read them back in
		/// the same order, or the bytes are misread.
		/// </summary>
		protected virtual void WriteData(BinaryDataWriter writer)
		{
			writer.Write(Time);
		}

		protected virtual void ReadData(BinaryDataReader reader)
		{
			Time = reader.ReadTime();
		}
	}

	public class FrequencyData_Custom : FrequencyDataBase
	{
		public override DateTime GetNextDate(DateTime? lastDate, DateTime currentDate)
		{
			// Time is an interval here: a last run at 10:00 with Time 2h gives 12:00, even if that
			// is already earlier than currentDate. With no last run, the result is currentDate
			// itself.
			return (lastDate == null ? currentDate : lastDate.GetValueOrDefault().Add(Time));
		}
	}

	public class FrequencyData_Daily : FrequencyDataBase
	{
		public override DateTime GetNextDate(DateTime? lastDate, DateTime currentDate)
		{
			var currentDay = currentDate.Date;
			var nextDate = currentDay.Add(Time);

			// A last run on any earlier day is ignored; only a run today moves the result to
			// tomorrow. For example, Time 08:00 at 09:00 with no run today gives today 08:00,
			// which is already past.
			if (lastDate != null)
			{
				if (lastDate.Value.Date == currentDay)
					nextDate = nextDate.AddDays(1);
			}

			return nextDate;
		}
	}

	public class FrequencyData_Weekly : FrequencyDataBase
	{
		public List<DayOfWeek> Days { get; set; }

		public override DateTime GetNextDate(DateTime? lastDate, DateTime currentDate)
		{
			var currentDay = currentDate.Date;
			var nextDate = DateTime.MaxValue;

			if (lastDate != null)
			{
				if (lastDate.Value.Date == currentDay)
					currentDay = currentDay.AddDays(1);
			}

			// Scans at most seven days, starting tomorrow if a run already happened today. For
			// example, a run on Monday with Days {Monday, Thursday} gives Thursday at Time. An
			// empty Days list gives DateTime.MaxValue.
			for (var day = 0; day < 7; day++)
			{
				if (Days.Contains(currentDay.DayOfWeek))
				{
					nextDate = currentDay.Add(Time);
					break;
				}

				currentDay = currentDay.AddDays(1);
			}

			return nextDate;
		}

		protected override void WriteData(BinaryDataWriter writer)
		{
			base.WriteData(writer);
			// Days are saved as their int values and cast back to DayOfWeek in ReadData.
			writer.Write(Days.Select(p => (int)p).ToArray());
		}

		protected override void ReadData(BinaryDataReader reader)
		{
			base.ReadData(reader);
			Days = reader.ReadInt32Array().Select(p => (DayOfWeek)p).ToList();
		}
	}

	public class FrequencyData_Monthly : FrequencyDataBase
	{
		public List<int> Days { get; set; }

		public override DateTime GetNextDate(DateTime? lastDate, DateTime currentDate)
		{
			var currentDay = currentDate.Date;
			var nextDate = DateTime.MaxValue;

			if (lastDate != null)
			{
				if (lastDate.Value.Date == currentDay)
					currentDay = currentDay.AddDays(1);
			}

			// Scans 62 days so that a day missing from some months is still found; Days {31} from
			// April 1 reaches May 31 after 60 days. A day that never occurs, such as 0 or 32,
			// gives DateTime.MaxValue.
			for (var day = 0; day < 62; day++)
			{
				if (Days.Contains(currentDay.Day))
				{
					nextDate = currentDay.Add(Time);
					break;
				}

				currentDay = currentDay.AddDays(1);
			}

			return nextDate;
		}

		protected override void WriteData(BinaryDataWriter writer)
		{
			base.WriteData(writer);
			writer.Write(Days);
		}

		protected override void ReadData(BinaryDataReader reader)
		{
			base.ReadData(reader);
			Days = reader.ReadInt32List();
		}
	}

	public static class FrequencyDataHelper
	{
		public static FrequencyData GetData(FrequencyTypes frequency, byte[] data)
		{
			try
			{
				// Frequency is set before SetData, because SetData sends the bytes to the object
				// that Frequency selects.
				var freqData = new FrequencyData {Frequency = frequency};
				freqData.SetData(data);

				return freqData;
			}
			catch (Exception ex)
			{
				// Covers empty bytes, bytes that cannot be read and missing day lists alike,
				// keeping the cause as the inner exception.
				throw new InvalidOperationException(Resources.Error_FrequencyData, ex);
			}
		}

		public static FrequencyData GetData(TaskConfiguration configuration)
		{
			return GetData(configuration.Frequency, configuration.FrequencyData);
		}

		public static FrequencyData GetData(TaskConfigurationInfo configuration)
		{
			return GetData(configuration.Frequency, configuration.FrequencyData);
		}
	}
}
