/*
 * Converts between rows of the F_COMPTEG table and F_COMPTEG objects for the generic
 * SageRepository base, through three overrides. GetTableName supplies the table name,
 * GetObjectFromDataRow builds one object from a row, and GetSqlParameter turns one named field of
 * an object into a typed SqlParameter. Both directions use the same column names, so a column
 * added to one method needs a matching entry in the other. Database nulls become C# nulls on read,
 * and C# nulls become DBNull.Value on write.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Binds the base repository to F_COMPTEG, adding only the table name and the column mapping in
    /// both directions.
    /// </summary>
    class F_COMPTEGRepository : SageRepository<F_COMPTEG>
    {
        /// <summary>
        /// The context is passed to the base unchanged; this class keeps no state of its own.
        /// </summary>
        public F_COMPTEGRepository(ISageContext context)
               : base(context)
        { }

        protected override String GetTableName()
        {
            // Must match the real table name, because the base repository receives only this
            // string for the table.
            return "F_COMPTEG";
        }

        /// <summary>
        /// Each column is read by name, so a row without one of these columns makes the DataRow
        /// indexer throw, and a value whose stored type differs from the cast makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the properties below are assigned and is set back to
            // false before the object is returned.
            F_COMPTEG item = new F_COMPTEG() { IsInitializing = true };
            // CG_Num has no DBNull check, so a null in this column throws InvalidCastException;
            // the mapping treats the number as always present.
            item.CG_Num = (string)dataRow["CG_Num"];
            // Unboxing to Int16? needs the stored value to be exactly a boxed short: DBNull gives
            // null, a boxed short 3 gives 3, and a boxed int 3 would throw.
            item.CG_Type = (System.Int16?)(dataRow["CG_Type"] == DBNull.Value ? null : dataRow["CG_Type"]);
            // String columns are cast only after the DBNull test, because casting DBNull.Value to
            // string would throw.
            item.CG_Intitule = (dataRow["CG_Intitule"] == DBNull.Value ? null : (string)dataRow["CG_Intitule"]);
            item.CG_Classement = (dataRow["CG_Classement"] == DBNull.Value ? null : (string)dataRow["CG_Classement"]);
            item.N_Nature = (System.Int16?)(dataRow["N_Nature"] == DBNull.Value ? null : dataRow["N_Nature"]);
            item.CG_Report = (System.Int16?)(dataRow["CG_Report"] == DBNull.Value ? null : dataRow["CG_Report"]);
            item.CR_Num = (dataRow["CR_Num"] == DBNull.Value ? null : (string)dataRow["CR_Num"]);
            item.CG_Raccourci = (dataRow["CG_Raccourci"] == DBNull.Value ? null : (string)dataRow["CG_Raccourci"]);
            item.CG_Saut = (System.Int16?)(dataRow["CG_Saut"] == DBNull.Value ? null : dataRow["CG_Saut"]);
            item.CG_Regroup = (System.Int16?)(dataRow["CG_Regroup"] == DBNull.Value ? null : dataRow["CG_Regroup"]);
            item.CG_Analytique = (System.Int16?)(dataRow["CG_Analytique"] == DBNull.Value ? null : dataRow["CG_Analytique"]);
            item.CG_Echeance = (System.Int16?)(dataRow["CG_Echeance"] == DBNull.Value ? null : dataRow["CG_Echeance"]);
            item.CG_Quantite = (System.Int16?)(dataRow["CG_Quantite"] == DBNull.Value ? null : dataRow["CG_Quantite"]);
            item.CG_Lettrage = (System.Int16?)(dataRow["CG_Lettrage"] == DBNull.Value ? null : dataRow["CG_Lettrage"]);
            item.CG_Tiers = (System.Int16?)(dataRow["CG_Tiers"] == DBNull.Value ? null : dataRow["CG_Tiers"]);
            // The stored value must be a boxed DateTime for this cast to succeed.
            item.CG_DateCreate = (System.DateTime?)(dataRow["CG_DateCreate"] == DBNull.Value ? null : dataRow["CG_DateCreate"]);
            item.CG_Devise = (System.Int16?)(dataRow["CG_Devise"] == DBNull.Value ? null : dataRow["CG_Devise"]);
            item.N_Devise = (System.Int16?)(dataRow["N_Devise"] == DBNull.Value ? null : dataRow["N_Devise"]);
            item.TA_Code = (dataRow["TA_Code"] == DBNull.Value ? null : (string)dataRow["TA_Code"]);
            item.CG_Sommeil = (System.Int16?)(dataRow["CG_Sommeil"] == DBNull.Value ? null : dataRow["CG_Sommeil"]);
            item.CG_ReportAnal = (System.Int16?)(dataRow["CG_ReportAnal"] == DBNull.Value ? null : dataRow["CG_ReportAnal"]);
            // Read as a plain string here, although GetSqlParameter sends it back typed as Char.
            item.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"]);
            // Read as DateTime, while the write side types this column as SmallDateTime.
            item.cbModification = (System.DateTime?)(dataRow["cbModification"] == DBNull.Value ? null : dataRow["cbModification"]);
            item.CG_LettrageSaisie = (System.Int16?)(dataRow["CG_LettrageSaisie"] == DBNull.Value ? null : dataRow["CG_LettrageSaisie"]);

            // Cleared only after every property is set, so the assignments above all happen while
            // the flag is true.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null for any field name not listed in the switch, so callers must check the
        /// result before adding it to a command.
        /// </summary>
        protected override SqlParameter GetSqlParameter(String fieldName, F_COMPTEG item)
        {
            SqlParameter param = new SqlParameter();
            // The name is "@" plus the field name with diacritics removed, so "CG_Num" becomes
            // "@CG_Num"; the switch below still matches the unmodified fieldName.
            param.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CG_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Assigned as is, with no DBNull conversion, matching the read side, which
                    // treats CG_Num as always present.
                    param.Value = item.CG_Num;
                    break;
                case "CG_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // The (object) cast gives both branches one type; a non-null Int16? boxes to
                    // its short value, so CG_Type = 2 becomes boxed short 2 and null becomes
                    // DBNull.Value.
                    param.Value = (item.CG_Type == null ? (object)DBNull.Value : item.CG_Type);
                    break;
                case "CG_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Null strings become DBNull.Value, which is the reverse of the DBNull test in
                    // GetObjectFromDataRow.
                    param.Value = (item.CG_Intitule == null ? (object)DBNull.Value : item.CG_Intitule);
                    break;
                case "CG_Classement":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_Classement == null ? (object)DBNull.Value : item.CG_Classement);
                    break;
                case "N_Nature":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.N_Nature == null ? (object)DBNull.Value : item.N_Nature);
                    break;
                case "CG_Report":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Report == null ? (object)DBNull.Value : item.CG_Report);
                    break;
                case "CR_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CR_Num == null ? (object)DBNull.Value : item.CR_Num);
                    break;
                case "CG_Raccourci":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_Raccourci == null ? (object)DBNull.Value : item.CG_Raccourci);
                    break;
                case "CG_Saut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Saut == null ? (object)DBNull.Value : item.CG_Saut);
                    break;
                case "CG_Regroup":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Regroup == null ? (object)DBNull.Value : item.CG_Regroup);
                    break;
                case "CG_Analytique":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Analytique == null ? (object)DBNull.Value : item.CG_Analytique);
                    break;
                case "CG_Echeance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Echeance == null ? (object)DBNull.Value : item.CG_Echeance);
                    break;
                case "CG_Quantite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Quantite == null ? (object)DBNull.Value : item.CG_Quantite);
                    break;
                case "CG_Lettrage":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Lettrage == null ? (object)DBNull.Value : item.CG_Lettrage);
                    break;
                case "CG_Tiers":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Tiers == null ? (object)DBNull.Value : item.CG_Tiers);
                    break;
                case "CG_DateCreate":
                    // Typed DateTime, whereas cbModification below is typed SmallDateTime, so the
                    // two date columns are sent with different SQL types.
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = (item.CG_DateCreate == null ? (object)DBNull.Value : item.CG_DateCreate);
                    break;
                case "CG_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Devise == null ? (object)DBNull.Value : item.CG_Devise);
                    break;
                case "N_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.N_Devise == null ? (object)DBNull.Value : item.N_Devise);
                    break;
                case "TA_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.TA_Code == null ? (object)DBNull.Value : item.TA_Code);
                    break;
                case "CG_Sommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_Sommeil == null ? (object)DBNull.Value : item.CG_Sommeil);
                    break;
                case "CG_ReportAnal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_ReportAnal == null ? (object)DBNull.Value : item.CG_ReportAnal);
                    break;
                case "cbCreateur":
                    // Sent as fixed-length Char, unlike the other text columns, which are VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    param.Value = (item.cbCreateur == null ? (object)DBNull.Value : item.cbCreateur);
                    break;
                case "cbModification":
                    // Typed SmallDateTime; a value outside that type's range could be rejected
                    // when the command runs.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    param.Value = (item.cbModification == null ? (object)DBNull.Value : item.cbModification);
                    break;
                case "CG_LettrageSaisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.CG_LettrageSaisie == null ? (object)DBNull.Value : item.CG_LettrageSaisie);
                    break;
                default:
                    // Any unlisted name, including different casing of a listed one, ends here,
                    // because string switch matching is case-sensitive.
                    return null;
            }
            // Reached only from a matched case, so the parameter always has a name, a SqlDbType
            // and a value.
            return param;
        }
    }
}
