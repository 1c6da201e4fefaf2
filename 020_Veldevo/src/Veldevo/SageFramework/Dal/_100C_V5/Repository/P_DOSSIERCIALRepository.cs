/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and builds SQL parameters from
 * those objects, overriding the table-specific members of the generic SageRepositoryV1 base.
 * GetTableName gives the table name, GetObjectFromDataRow fills a new object from one DataRow, and
 * GetSqlParameter returns a typed parameter for one named column. The two mapping methods share
 * the same eleven columns, and each of them is read and written as nullable, so a row of all NULLs
 * yields an object whose properties are all null.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
	{
		/// <summary>
		/// The context is forwarded to the base and not kept here.
		/// </summary>
		public P_DOSSIERCIALRepository(Interface.ISageContext context)
			: base(context)
		{
		}


        #region Overriden methods

        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set before the first assignment and reset after the last, so every
            // copy below happens while it is true.
            var item = new P_DOSSIERCIAL { IsInitializing = true };
            // Every column here is checked for DBNull first, so no column in this table can make
            // the read throw by being NULL.
            item.D_RaisonS = dataRow["D_RaisonS"] != System.DBNull.Value ? (System.String)dataRow["D_RaisonS"] : null;
            item.D_FormatQte = dataRow["D_FormatQte"] != System.DBNull.Value ? (System.String)dataRow["D_FormatQte"] : null;
            item.D_FormatPrix = dataRow["D_FormatPrix"] != System.DBNull.Value ? (System.String)dataRow["D_FormatPrix"] : null;
            // Unboxing to Int16? needs the boxed value to be exactly Int16, which a smallint
            // column supplies; an int column here would throw InvalidCastException.
            item.N_DeviseCompte = dataRow["N_DeviseCompte"] != System.DBNull.Value ? (System.Int16?)dataRow["N_DeviseCompte"] : null;
            item.N_DeviseEquival = dataRow["N_DeviseEquival"] != System.DBNull.Value ? (System.Int16?)dataRow["N_DeviseEquival"] : null;
            // A datetime column arrives as boxed DateTime; NULL leaves D_ArchivePeriod null.
            item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_ArchivePeriod"] : null;
            // D_ValiditePeriod is read as Int16?, like the two currency fields above, and is sent
            // back as SmallInt.
            item.D_ValiditePeriod = dataRow["D_ValiditePeriod"] != System.DBNull.Value ? (System.Int16?)dataRow["D_ValiditePeriod"] : null;
            item.D_DerniereCloture = dataRow["D_DerniereCloture"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DerniereCloture"] : null;
            item.D_ImprimeFacture = dataRow["D_ImprimeFacture"] != System.DBNull.Value ? (System.String)dataRow["D_ImprimeFacture"] : null;
            item.D_ImprimeCGV = dataRow["D_ImprimeCGV"] != System.DBNull.Value ? (System.String)dataRow["D_ImprimeCGV"] : null;
            item.D_FormatParamCpta = dataRow["D_FormatParamCpta"] != System.DBNull.Value ? (System.String)dataRow["D_FormatParamCpta"] : null;


            // Reset only once all eleven columns are copied.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// A field name not in the switch gives null, not an exception.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            var result = new SqlParameter();
            // The name is "@" followed by the output of TextHelper.RemoveDiacritics for the field
            // name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Names must match exactly, including case, or default is reached.
            switch (fieldName)
            {
                case "D_RaisonS":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The (object) cast gives both branches one type; null becomes DBNull.Value so
                    // ADO.NET sends SQL NULL rather than omitting the value.
                    result.Value = item.D_RaisonS != null ? (object)item.D_RaisonS : System.DBNull.Value;
                    break;
                case "D_FormatQte":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.D_FormatQte != null ? (object)item.D_FormatQte : System.DBNull.Value;
                    break;
                case "D_FormatPrix":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.D_FormatPrix != null ? (object)item.D_FormatPrix : System.DBNull.Value;
                    break;
                case "N_DeviseCompte":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A set Int16? boxes as plain Int16, matching SqlDbType.SmallInt; for example
                    // 1 is sent as smallint 1.
                    result.Value = item.N_DeviseCompte != null ? (object)item.N_DeviseCompte : System.DBNull.Value;
                    break;
                case "N_DeviseEquival":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = item.N_DeviseEquival != null ? (object)item.N_DeviseEquival : System.DBNull.Value;
                    break;
                case "D_ArchivePeriod":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    // A set DateTime? boxes as plain DateTime for SqlDbType.DateTime.
                    result.Value = item.D_ArchivePeriod != null ? (object)item.D_ArchivePeriod : System.DBNull.Value;
                    break;
                case "D_ValiditePeriod":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = item.D_ValiditePeriod != null ? (object)item.D_ValiditePeriod : System.DBNull.Value;
                    break;
                case "D_DerniereCloture":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = item.D_DerniereCloture != null ? (object)item.D_DerniereCloture : System.DBNull.Value;
                    break;
                case "D_ImprimeFacture":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Like all text columns in this table, sent as VarChar; none here uses Char.
                    result.Value = item.D_ImprimeFacture != null ? (object)item.D_ImprimeFacture : System.DBNull.Value;
                    break;
                case "D_ImprimeCGV":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.D_ImprimeCGV != null ? (object)item.D_ImprimeCGV : System.DBNull.Value;
                    break;
                case "D_FormatParamCpta":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.D_FormatParamCpta != null ? (object)item.D_FormatParamCpta : System.DBNull.Value;
                    break;
                
                default:
                    // Returns before the parameter, whose name is already set, is used.
                    return null;
            }

            return result;
        }

        #endregion Overriden methods

    }
}
