/*
 * Reads and writes rows of the F_MODELER table, which has four columns: MR_No, MR_Intitule,
 * cbCreateur and cbModification. GetObjectFromDataRow maps a DataRow to an entity, and
 * GetSqlParameter maps one named field back to a typed parameter, with null and DBNull converted
 * in each direction.
 */
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class F_MODELERRepository : SageRepository<F_MODELER>
    {
        #region CONSTRUCTORS

        public F_MODELERRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        #endregion

        protected override string GetTableName()
        {
            return "F_MODELER";
        }

        protected override F_MODELER GetObjectFromDataRow(DataRow dataRow)
        {
            // MR_No is cast directly, so a DBNull there throws. Every column is set while
            // IsInitializing is true, because the initializer runs in written order, and the flag
            // is cleared only after the last column.
            F_MODELER item = new F_MODELER() { IsInitializing = true, 
                MR_No = (int)dataRow["MR_No"],
                MR_Intitule = dataRow["MR_Intitule"] != System.DBNull.Value ? (string)dataRow["MR_Intitule"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
            };
            item.IsInitializing = false;
            return item;
        }
        protected override SqlParameter GetSqlParameter(string fieldName, F_MODELER item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The name is "@" plus the field name after StringTool.RemoveDiacritics; the switch
            // compares the raw name case-sensitively.
            sqlParameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "MR_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.MR_No;
                    break;
                case "MR_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null title becomes DBNull.Value, since a null Value would leave the
                    // parameter unsupplied.
                    if (item.MR_Intitule == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.MR_Intitule;
                    }
                    break;
                case "cbCreateur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null) {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
            // Any other field name returns null.
            default:
                sqlParameter = null;
                break;
            }
            return sqlParameter;
        }
    }
}
