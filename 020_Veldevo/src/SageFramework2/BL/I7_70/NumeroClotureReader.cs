/*
 * Returns the next closing number for a journal in a given month by reading the highest
 * EC_NoCloture among its entries and adding one.
 */
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroClotureReader
        : AbstractHelperHolderable, SageFramework.Common.Interfaces.INumeroClotureReader, IDisposable
    {

        public NumeroClotureReader(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base (helperHolder)
        {

        }

        /// <summary>
        /// Obtient la dernière clôture pour le journal spécifié !
        /// </summary>
        /// <param name="codeJournal"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public int GetLastNumCloture(string codeJournal, int year, int month)
        {
            int nbCloture = 0;

            IGenericRepository repository = GetNewGenericRepository();
            List<SqlParameter> param = new List<SqlParameter>()
            {
                new SqlParameter("@JO_Num",codeJournal),
                new SqlParameter("@Year",year),
                new SqlParameter("@Month",month)
            };
            // Year and month are compared separately on JM_Date, so every entry of that calendar
            // month for the journal is considered. Only the schema prefix is formatted into the
            // text; the values go through parameters.
            System.Data.DataTable dt = repository.GetData(string.Format("SELECT MAX(EC_NoCloture) FROM {0}F_ECRITUREC WHERE JO_Num = @JO_Num AND YEAR(JM_Date) = @Year and Month(JM_Date) = @Month", Context.SchemaPrefix), param);

            // MAX over no matching rows yields one row holding NULL, which the DBNull.Value
            // comparison detects.
            if (dt?.Rows?.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                nbCloture = Convert.ToInt32(dt.Rows[0][0]);
            }
            else
            {
                nbCloture = 1;
            }
            // With a stored maximum of 3 the result is 4.
            return nbCloture = nbCloture + 1;
        }
    }
}
