/*
 * Maps rows of the F_MODELER table to F_MODELER objects and maps fields back to typed
 * SqlParameters, using the same three overrides of SageRepositoryV1 as the other repositories.
 * Only MR_No is read without a DBNull check, and the parameter switch accepts the four column
 * names the reader uses.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_MODELERRepository : SageRepositoryV1<F_MODELER>
    {
        public F_MODELERRepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "F_MODELER";
        }

        public override F_MODELER GetObjectFromDataRow(DataRow dataRow)
        {
            F_MODELER f_MODELER = new F_MODELER();
            // Held true across the four assignments and cleared just before the object is
            // returned.
            f_MODELER.IsInitializing = true;
            // MR_No is a plain int cast, so a DBNull in this column throws InvalidCastException.
            f_MODELER.MR_No = (int)dataRow["MR_No"];
            f_MODELER.MR_Intitule = (dataRow["MR_Intitule"] != DBNull.Value) ? (string)dataRow["MR_Intitule"] : null;
            f_MODELER.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            f_MODELER.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            f_MODELER.IsInitializing = false;
            return f_MODELER;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_MODELER item)
        {
            SqlParameter p = new SqlParameter();
            // The switch matches the raw fieldName, not this diacritic-stripped name.
            p.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
               case "MR_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    // MR_No is a non-nullable int, so it always has a value and needs no DBNull
                    // branch.
                    p.Value = item.MR_No;
                    break;
                case "MR_Intitule":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null intitulé is sent as DBNull.Value, because a C# null Value would leave
                    // the parameter unsupplied.
                    if(item.MR_Intitule == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.MR_Intitule;
                    break;
                case "cbCreateur":
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbModification;
                    break;

                default:
                    // Any name other than the four above, including a differently cased one,
                    // yields null.
                    return null;
			}
			return p;
        }
    }

}
