/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and maps those objects back into
 * SQL parameters, as the table-specific part of a SageRepositoryV1 repository. GetTableName
 * supplies the table name, GetObjectFromDataRow turns one DataRow into a DTO, and GetSqlParameter
 * builds one typed parameter for a given column name and DTO. Both mapping methods treat database
 * NULL and a null .NET value as the same thing: DBNull.Value becomes null on read, and null
 * becomes DBNull.Value on write. The seven column names are written out separately in both
 * methods, so a new column needs a matching entry in each.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// A repository class with CRUD functions for the table P_DOSSIERCIAL.
    /// </summary>
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="P_DOSSIERCIALRepository"/> class.
        /// </summary>
        /// <param name="context">The database context.</param>
        public P_DOSSIERCIALRepository(Interface.ISageContext context) : base(context) { }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <returns>System.String.</returns>
        public override string GetTableName()
        {
            // The name is returned as-is, with no schema prefix or quoting.
            return "P_DOSSIERCIAL";
        }
        /// <summary>
        /// Gets the object from the data row.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <returns>P_DOSSIERCIAL Dto.</returns>
        public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // Every column is read by name, so the DataRow must contain all seven columns or the
            // indexer throws. A DBNull becomes null, and any other value is cast directly, so a
            // column holding a different stored type (for example an int where short? is expected)
            // throws InvalidCastException.
            P_DOSSIERCIAL dto = new P_DOSSIERCIAL
            {
                IsInitializing = true,
                D_RaisonS = dataRow["D_RaisonS"] != System.DBNull.Value ? (string)dataRow["D_RaisonS"] : null,
                D_FormatQte = dataRow["D_FormatQte"] != System.DBNull.Value ? (string)dataRow["D_FormatQte"] : null,
                D_FormatPrix = dataRow["D_FormatPrix"] != System.DBNull.Value ? (string)dataRow["D_FormatPrix"] : null,
                N_DeviseCompte = dataRow["N_DeviseCompte"] == System.DBNull.Value ? null : (short?)dataRow["N_DeviseCompte"],
                N_DeviseEquival = dataRow["N_DeviseEquival"] == System.DBNull.Value ? null : (short?)dataRow["N_DeviseEquival"],
                D_ArchivePeriod = dataRow["D_ArchivePeriod"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["D_ArchivePeriod"],
                D_ValiditePeriod = dataRow["D_ValiditePeriod"] == System.DBNull.Value ? null : (short?)dataRow["D_ValiditePeriod"],
            };
            // IsInitializing is set true before the property assignments in the initializer run
            // and is cleared only after all of them, so every assignment happens while the flag is
            // set and the returned object has it false.
            dto.IsInitializing = false;
            return dto;
        }
        /// <summary>
        /// Gets the SQL parameter from a field.
        /// </summary>
        /// <param name="fieldName">Name of the field/column.</param>
        /// <param name="item">The P_DOSSIERCIAL item.</param>
        /// <returns>SqlParameter.</returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            // The parameter name is the field name with diacritics removed and an @ prefix, so
            // D_RaisonS gives @D_RaisonS. The switch below still matches on the unchanged
            // fieldName.
            SqlParameter param = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };
            // String switch matching is exact and case-sensitive, so a name such as d_raisons
            // falls through to the default branch.
            switch (fieldName)
            {
                // The three text columns are sent as VarChar with no Size set. A null string is
                // replaced by DBNull.Value because SqlClient treats a parameter whose Value is
                // null as not supplied, rather than as SQL NULL.
                case "D_RaisonS":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_RaisonS == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.D_RaisonS;
                    }
                    break;
                case "D_FormatQte":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQte == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.D_FormatQte;
                    }
                    break;
                case "D_FormatPrix":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatPrix == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.D_FormatPrix;
                    }
                    break;
                // The nullable shorts are sent as SmallInt. When HasValue is false the parameter
                // gets DBNull.Value; otherwise it gets the boxed value, for example 2 when
                // N_DeviseCompte is 2.
                case "N_DeviseCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_DeviseCompte.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_DeviseEquival.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_DeviseEquival;
                    }
                    break;
                // The value is typed SmallDateTime rather than DateTime, so SQL Server applies
                // that type's minute precision and narrower date range.
                case "D_ArchivePeriod":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_ArchivePeriod.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.D_ArchivePeriod;
                    }
                    break;
                case "D_ValiditePeriod":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ValiditePeriod.HasValue)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.D_ValiditePeriod;
                    }
                    break;
                // Any name outside the seven columns returns null instead of a parameter or an
                // exception, so callers have to handle a null result.
                default:
                    return null;
            }
            return param;
        }
        #endregion
    }
}
