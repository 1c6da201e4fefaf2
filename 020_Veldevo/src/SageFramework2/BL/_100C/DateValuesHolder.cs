/*
 * Supplies the IDateValuesHolder date bounds by reading them from SqlDateTime and SqlSmallDateTime
 * on every access.
 */
using SageFramework2.Common;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.BL._100C
{
	internal class DateValuesHolder : IDateValuesHolder {
		public DateTime MinDateValue { get { return SqlDateTime.MinValue; } }
		/// <summary>
		/// Unlike the other two bounds, this one comes from SqlSmallDateTime.
		/// </summary>
		public DateTime ModificationMinDateValue { get { return SqlSmallDateTime.MinValue; } }
		public DateTime MaxDateValue { get { return SqlDateTime.MaxValue; } }

	}
}
