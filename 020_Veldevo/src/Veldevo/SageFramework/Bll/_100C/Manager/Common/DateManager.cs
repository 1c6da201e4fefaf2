using System;
using Veldevo.SageFramework.Common.Extensions;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll._100C.Helper;

namespace Veldevo.SageFramework.Bll._100C.Manager.Common
{
    internal class DateManager : IDateManager
    {
        /// <summary>
        /// Récupère la date maximale de sql server 2008
        /// </summary>
        public DateTime MaxDateValue
        {
            // A DateTime outside the SqlDateTime range cannot be stored in a SQL Server datetime
            // column.
            get => SqlDateTime.MaxValue;
        }

        /// <summary>
        /// Récupère la date minimale de sql server 2008
        /// </summary>
        public DateTime MinDateValue
        {
            get => SqlDateTime.MinValue;
        }

        /// <summary>
        /// Récupère la date minimale (sql server 2008) si la date fournie n'est pas possible dnas sql server.
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public DateTime GetMinValueOfInvalid(DateTime date)
        {
            // Out-of-range dates become MinDateValue instead of throwing, so callers cannot tell
            // them apart from a real minimum date.
            if (date < MinDateValue || date > MaxDateValue)
                return MinDateValue;

            return date;
        }
    }
}
