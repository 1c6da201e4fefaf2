/*
 * Converts between rows of the F_COMPTEA table and F_COMPTEA objects through the
 * SageRepository<F_COMPTEA> base. GetObjectFromDataRow reads the composite key N_Analytique and
 * CA_Num unconditionally, then fills twenty-one nullable members, mapping DBNull to null while
 * IsInitializing is raised. GetSqlParameter does the reverse for one named column: it sets a
 * SqlDbType and sends DBNull.Value when the member is null or has no value. The twenty-three
 * columns handled by the two methods are the same, so a schema change has to touch both. Parameter
 * names here go through StringTool.RemoveDiacritics.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Provides the table name, row mapping and parameter construction that the SageRepository base
    /// is specialized with for F_COMPTEA; no fields are declared here.
    /// </summary>
    internal class F_COMPTEARepository : SageRepository<F_COMPTEA>
    {
        /// <summary>
        /// Hands the context to the base constructor unchanged.
        /// </summary>
        public F_COMPTEARepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant table name, independent of the context passed to the constructor.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COMPTEA";
        }

        /// <summary>
        /// Reads all twenty-three columns by name through the DataRow indexer, so the source query
        /// must include each of them; a missing column throws ArgumentException before the object
        /// is returned.
        /// </summary>
        protected override F_COMPTEA GetObjectFromDataRow(DataRow dataRow)
        {
            // N_Analytique is unboxed as short and CA_Num as string with no DBNull check. A DBNull
            // in either key cell throws, and N_Analytique must arrive as Int16, not Int32.
            var obj = new F_COMPTEA
            {
                IsInitializing = true,
                N_Analytique = (short) dataRow["N_Analytique"],
                CA_Num = (string) dataRow["CA_Num"]
            };

            // The string columns CA_Intitule, CA_Classement, CA_Raccourci and cbCreateur use the
            // same DBNull test, because casting DBNull to string fails.
            obj.CA_Intitule = dataRow["CA_Intitule"] != DBNull.Value ? (string) dataRow["CA_Intitule"] : null;
            // The short? unbox demands an Int16 in the row. For example, a cell holding (short)2
            // gives CA_Type == 2, DBNull gives null, and a boxed int 2 throws
            // InvalidCastException.
            obj.CA_Type = dataRow["CA_Type"] != DBNull.Value ? (short?) dataRow["CA_Type"] : null;
            obj.CA_Classement = dataRow["CA_Classement"] != DBNull.Value ? (string) dataRow["CA_Classement"] : null;
            obj.CA_Raccourci = dataRow["CA_Raccourci"] != DBNull.Value ? (string) dataRow["CA_Raccourci"] : null;
            obj.CA_Report = dataRow["CA_Report"] != DBNull.Value ? (short?) dataRow["CA_Report"] : null;
            obj.N_Analyse = dataRow["N_Analyse"] != DBNull.Value ? (short?) dataRow["N_Analyse"] : null;
            obj.CA_Saut = dataRow["CA_Saut"] != DBNull.Value ? (short?) dataRow["CA_Saut"] : null;
            obj.CA_Sommeil = dataRow["CA_Sommeil"] != DBNull.Value ? (short?) dataRow["CA_Sommeil"] : null;
            // All date columns are unboxed as DateTime?, so the provider must return
            // System.DateTime values for them.
            obj.CA_DateCreate = dataRow["CA_DateCreate"] != DBNull.Value ? (DateTime?) dataRow["CA_DateCreate"] : null;
            obj.CA_Domaine = dataRow["CA_Domaine"] != DBNull.Value ? (short?) dataRow["CA_Domaine"] : null;
            // CA_Achat and CA_Vente must be boxed decimals; a double from the row would not unbox
            // into decimal?.
            obj.CA_Achat = dataRow["CA_Achat"] != DBNull.Value ? (decimal?) dataRow["CA_Achat"] : null;
            obj.CA_Vente = dataRow["CA_Vente"] != DBNull.Value ? (decimal?) dataRow["CA_Vente"] : null;
            // CO_No is the only int? member in this entity, so its column must come back as Int32.
            obj.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?) dataRow["CO_No"] : null;
            obj.CA_Statut = dataRow["CA_Statut"] != DBNull.Value ? (short?) dataRow["CA_Statut"] : null;
            // The four CA_Date...Affaire members are nullable and read independently; none depends
            // on another being set.
            obj.CA_DateCreationAffaire = dataRow["CA_DateCreationAffaire"] != DBNull.Value
                ? (DateTime?) dataRow["CA_DateCreationAffaire"]
                : null;
            obj.CA_DateAcceptAffaire = dataRow["CA_DateAcceptAffaire"] != DBNull.Value
                ? (DateTime?) dataRow["CA_DateAcceptAffaire"]
                : null;
            obj.CA_DateDebutAffaire = dataRow["CA_DateDebutAffaire"] != DBNull.Value
                ? (DateTime?) dataRow["CA_DateDebutAffaire"]
                : null;
            obj.CA_DateFinAffaire =
                dataRow["CA_DateFinAffaire"] != DBNull.Value ? (DateTime?) dataRow["CA_DateFinAffaire"] : null;
            obj.CA_ModeFacturation = dataRow["CA_ModeFacturation"] != DBNull.Value
                ? (short?) dataRow["CA_ModeFacturation"]
                : null;
            // The audit columns cbCreateur and cbModification are mapped the same way as in the
            // other repositories, including the null handling.
            obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            obj.cbModification = dataRow["cbModification"] != DBNull.Value
                ? (DateTime?) dataRow["cbModification"]
                : null;

            // Lowered only after every member is assigned, so all setters above run with the flag
            // raised.
            obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Returns a parameter for one named column, or null when the name matches no case. Names
        /// are compared exactly and case-sensitively by the string switch.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEA item)
        {
            // The name is "@" followed by fieldName passed through StringTool.RemoveDiacritics;
            // SqlDbType and Value are set by the matched case.
            var sqlParam = new SqlParameter
            {
                ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}"
            };

            switch (fieldName)
            {
                // The key members are assigned directly with no null substitution, since they are
                // not nullable in the read path.
                case "N_Analytique":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    sqlParam.Value = item.N_Analytique;
                    break;
                case "CA_Num":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.CA_Num;
                    break;
                // For string members a null reference is replaced by DBNull.Value, because a null
                // Value would leave the parameter without a value instead of sending NULL.
                case "CA_Intitule":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Intitule == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Intitule;

                    break;
                // Nullable value types use HasValue for the same substitution; when a value is
                // present it is boxed as the underlying short.
                case "CA_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Type.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Type;

                    break;
                case "CA_Classement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Classement == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Classement;

                    break;
                case "CA_Raccourci":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Raccourci == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Raccourci;

                    break;
                case "CA_Report":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Report.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Report;

                    break;
                case "N_Analyse":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Analyse.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_Analyse;

                    break;
                case "CA_Saut":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Saut.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Saut;

                    break;
                case "CA_Sommeil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Sommeil.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Sommeil;

                    break;
                // Here the dates go out as DateTime, whereas cbModification uses SmallDateTime.
                case "CA_DateCreate":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CA_DateCreate.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_DateCreate;

                    break;
                case "CA_Domaine":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Domaine.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Domaine;

                    break;
                // No Precision or Scale is set, so the decimal parameter takes them from the value
                // assigned.
                case "CA_Achat":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CA_Achat.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Achat;

                    break;
                case "CA_Vente":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CA_Vente.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Vente;

                    break;
                // CO_No is sent as Int, matching the int? it is read back as.
                case "CO_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CO_No;

                    break;
                case "CA_Statut":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_Statut.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_Statut;

                    break;
                case "CA_DateCreationAffaire":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CA_DateCreationAffaire.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_DateCreationAffaire;

                    break;
                case "CA_DateAcceptAffaire":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CA_DateAcceptAffaire.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_DateAcceptAffaire;

                    break;
                case "CA_DateDebutAffaire":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CA_DateDebutAffaire.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_DateDebutAffaire;

                    break;
                case "CA_DateFinAffaire":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CA_DateFinAffaire.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_DateFinAffaire;

                    break;
                case "CA_ModeFacturation":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CA_ModeFacturation.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CA_ModeFacturation;

                    break;
                // Char is fixed-length on the SQL side, unlike the VarChar used for the other
                // string columns.
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;

                    break;
                // SmallDateTime stores only whole minutes, so seconds in cbModification are
                // rounded when sent.
                case "cbModification":
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;

                    break;
                // Unknown field names end here and return null, so a caller must check the result
                // before adding it to a command.
                default:
                    return null;
            }

            // Only matched cases reach this return, each with SqlDbType and Value already
            // assigned.
            return sqlParam;
        }
    }
}
