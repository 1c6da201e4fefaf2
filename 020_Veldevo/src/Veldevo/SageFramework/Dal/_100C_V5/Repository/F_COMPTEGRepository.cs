/*
 * Converts between rows of the F_COMPTEG table and F_COMPTEG objects for the generic
 * SageRepositoryV1 base, which gets the context straight from the constructor. GetTableName
 * supplies the table name. GetObjectFromDataRow builds one object from a fetched row.
 * GetSqlParameter builds one typed parameter for a single named field of an item. Both methods
 * handle the same 25 columns in the same order, so a new column has to be added to both or it will
 * be read but never written, or the other way round.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    class F_COMPTEGRepository : SageRepositoryV1<F_COMPTEG>
    {
        public F_COMPTEGRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_COMPTEG";
        }

        /// <summary>
        /// Reads every column by name through the DataRow indexer, which throws ArgumentException
        /// if the row's table lacks any of these 25 columns. Every column except CG_Num maps DBNull
        /// to null and otherwise casts the stored value to the property's type.
        /// </summary>
        public override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
        {
            F_COMPTEG obj = new F_COMPTEG();
            // The flag is set to true before any property is assigned and set back to false only
            // after the last one, so all assignments happen while it is true. If any cast below
            // throws, the flag is never reset, but the half-built object is never returned.
            obj.IsInitializing = true;
            // Unlike every other column, CG_Num is cast with no DBNull check, so the row must hold
            // a value here: a DBNull throws InvalidCastException.
            obj.CG_Num = (string)dataRow["CG_Num"];
            // Unboxing to short? only works if the column arrives as a boxed Int16, which is what
            // a SQL smallint gives. An int or byte column would throw InvalidCastException even
            // when the value is small.
            obj.CG_Type = (dataRow["CG_Type"] == DBNull.Value) ? null : (short?)dataRow["CG_Type"];
            // The string columns test != DBNull.Value with the branches swapped, which gives the
            // same result: null for DBNull, otherwise the string itself.
            obj.CG_Intitule = (dataRow["CG_Intitule"] != DBNull.Value) ? (string)dataRow["CG_Intitule"] : null;
            obj.CG_Classement = (dataRow["CG_Classement"] != DBNull.Value) ? (string)dataRow["CG_Classement"] : null;
            obj.N_Nature = (dataRow["N_Nature"] == DBNull.Value) ? null : (short?)dataRow["N_Nature"];
            obj.CG_Report = (dataRow["CG_Report"] == DBNull.Value) ? null : (short?)dataRow["CG_Report"];
            obj.CR_Num = (dataRow["CR_Num"] != DBNull.Value) ? (string)dataRow["CR_Num"] : null;
            obj.CG_Raccourci = (dataRow["CG_Raccourci"] != DBNull.Value) ? (string)dataRow["CG_Raccourci"] : null;
            obj.CG_Saut = (dataRow["CG_Saut"] == DBNull.Value) ? null : (short?)dataRow["CG_Saut"];
            obj.CG_Regroup = (dataRow["CG_Regroup"] == DBNull.Value) ? null : (short?)dataRow["CG_Regroup"];
            obj.CG_Analytique = (dataRow["CG_Analytique"] == DBNull.Value) ? null : (short?)dataRow["CG_Analytique"];
            obj.CG_Echeance = (dataRow["CG_Echeance"] == DBNull.Value) ? null : (short?)dataRow["CG_Echeance"];
            obj.CG_Quantite = (dataRow["CG_Quantite"] == DBNull.Value) ? null : (short?)dataRow["CG_Quantite"];
            obj.CG_Lettrage = (dataRow["CG_Lettrage"] == DBNull.Value) ? null : (short?)dataRow["CG_Lettrage"];
            obj.CG_Tiers = (dataRow["CG_Tiers"] == DBNull.Value) ? null : (short?)dataRow["CG_Tiers"];
            obj.CG_Devise = (dataRow["CG_Devise"] == DBNull.Value) ? null : (short?)dataRow["CG_Devise"];
            obj.N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? null : (short?)dataRow["N_Devise"];
            obj.TA_Code = (dataRow["TA_Code"] != DBNull.Value) ? (string)dataRow["TA_Code"] : null;
            obj.CG_Sommeil = (dataRow["CG_Sommeil"] == DBNull.Value) ? null : (short?)dataRow["CG_Sommeil"];
            obj.CG_ReportAnal = (dataRow["CG_ReportAnal"] == DBNull.Value) ? null : (short?)dataRow["CG_ReportAnal"];
            obj.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            // A SQL datetime arrives as a boxed DateTime, so it unboxes straight to DateTime?.
            obj.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbModification"];
            obj.CG_LettrageSaisie = (dataRow["CG_LettrageSaisie"] == DBNull.Value) ? null : (short?)dataRow["CG_LettrageSaisie"];
            obj.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null : (System.DateTime?)dataRow["cbCreation"];
            // A SQL uniqueidentifier arrives as a boxed Guid, so it unboxes to Guid?.
            obj.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null : (System.Guid?)dataRow["cbCreationUser"];
            obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Returns a fully set parameter for one field name, or null for any name not in the
        /// switch. A caller that builds commands over a list of field names has to skip or reject a
        /// null result.
        /// </summary>
        public override SqlParameter GetSqlParameter(
            string fieldName,
            F_COMPTEG item
        )
        {
            SqlParameter sqlParameter = new SqlParameter();
            // For example, "CG_Type" becomes "@CG_Type". RemoveDiacritics is applied only to the
            // parameter name, while the switch below matches the raw fieldName.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive: "cg_type" falls through to default and yields
            // null.
            switch (fieldName)
            {
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The key is assigned as it stands, with no DBNull substitution, in line with
                    // the read side, which also treats CG_Num as always present.
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "CG_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Boxing a null short? yields null, so the ?? swaps in DBNull.Value. A CG_Type
                    // of 3 becomes a boxed short 3, and a null CG_Type becomes DBNull.Value.
                    sqlParameter.Value = (object)item.CG_Type ?? DBNull.Value;
                    break;
                case "CG_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (object)item.CG_Intitule ?? DBNull.Value;
                    break;
                case "CG_Classement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (object)item.CG_Classement ?? DBNull.Value;
                    break;
                case "N_Nature":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.N_Nature ?? DBNull.Value;
                    break;
                case "CG_Report":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Report ?? DBNull.Value;
                    break;
                case "CR_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (object)item.CR_Num ?? DBNull.Value;
                    break;
                case "CG_Raccourci":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (object)item.CG_Raccourci ?? DBNull.Value;
                    break;
                case "CG_Saut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Saut ?? DBNull.Value;
                    break;
                case "CG_Regroup":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Regroup ?? DBNull.Value;
                    break;
                case "CG_Analytique":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Analytique ?? DBNull.Value;
                    break;
                case "CG_Echeance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Echeance ?? DBNull.Value;
                    break;
                case "CG_Quantite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Quantite ?? DBNull.Value;
                    break;
                case "CG_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Lettrage ?? DBNull.Value;
                    break;
                case "CG_Tiers":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Tiers ?? DBNull.Value;
                    break;
                case "CG_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Devise ?? DBNull.Value;
                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.N_Devise ?? DBNull.Value;
                    break;
                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = (object)item.TA_Code ?? DBNull.Value;
                    break;
                case "CG_Sommeil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_Sommeil ?? DBNull.Value;
                    break;
                case "CG_ReportAnal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_ReportAnal ?? DBNull.Value;
                    break;
                case "cbCreateur":
                    // This field alone is sent as fixed-length Char, while the other text fields
                    // use VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = (object)item.cbCreateur ?? DBNull.Value;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (object)item.cbModification ?? DBNull.Value;
                    break;
                case "CG_LettrageSaisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (object)item.CG_LettrageSaisie ?? DBNull.Value;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (object)item.cbCreation ?? DBNull.Value;
                    break;
                case "cbCreationUser":
                    // A null Guid? is sent as DBNull.Value in the same way as the nullable numeric
                    // and date fields.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = (object)item.cbCreationUser ?? DBNull.Value;
                    break;
                default:
                    // Returns null before reaching the shared return, so an unknown name never
                    // yields a half-configured parameter.
                    return null;
            }

            return sqlParameter;
        }
    }
}
