/*
 * Maps rows of the F_CATALOGUE table to F_CATALOGUE entities and back to SQL parameters.
 * GetObjectFromDataRow reads each column by name, unboxing to the exact type and turning DBNull
 * into null except for CL_Intitule. GetSqlParameter builds one typed parameter per known column
 * name, or null for any other name. The two methods must list the same column names.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal.Interface;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using SageFramework2.Dal.Repositories;
    using Veldevo.SageFramework.Common.Helper;

    internal class F_CATALOGUERepository : SageRepository<F_CATALOGUE>
    {
        public F_CATALOGUERepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_CATALOGUE";
        }

        protected override F_CATALOGUE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is true while the initializer assigns every property and is cleared
            // after, as in the other repositories. A CL_No or CL_NoParent cell must hold a boxed
            // Int32, and the level and stock cells a boxed Int16, or unboxing throws.
            F_CATALOGUE entity = new F_CATALOGUE
            {
                IsInitializing = true,
                CL_No = ((int?)((dataRow["CL_No"] == DBNull.Value) ? null : dataRow["CL_No"])),
                CL_Intitule = ((string)dataRow["CL_Intitule"]),
                CL_Code = ((dataRow["CL_Code"] == DBNull.Value) ? null : ((string)dataRow["CL_Code"])),
                CL_Stock = ((short?)((dataRow["CL_Stock"] == DBNull.Value) ? null : dataRow["CL_Stock"])),
                CL_NoParent = ((int?)((dataRow["CL_NoParent"] == DBNull.Value) ? null : dataRow["CL_NoParent"])),
                CL_Niveau = ((short?)((dataRow["CL_Niveau"] == DBNull.Value) ? null : dataRow["CL_Niveau"])),
                cbCreateur = ((dataRow["cbCreateur"] == DBNull.Value) ? null : ((string)dataRow["cbCreateur"])),
                cbModification = ((dataRow["cbModification"] == DBNull.Value) ? null : ((DateTime?)dataRow["cbModification"]))
            };
            entity.IsInitializing = false;
            return entity;
        }
        protected override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
        {
            SqlParameter parameter = new SqlParameter();
            // Uses the extension form of RemoveDiacritics, but the @-prefixed name must still
            // match the SQL placeholder for the column.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch (fieldName)
            {
                case "CL_No": parameter.SqlDbType = SqlDbType.Int; if (!item.CL_No.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CL_No; } break;
                // CL_Intitule is passed as it is, with no DBNull substitution, just as it is read
                // without a DBNull test.
                case "CL_Intitule": parameter.SqlDbType = SqlDbType.VarChar; parameter.Value = item.CL_Intitule; break;
                case "CL_Code": parameter.SqlDbType = SqlDbType.VarChar; if (item.CL_Code == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CL_Code; } break;
                case "CL_Stock": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CL_Stock.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CL_Stock; } break;
                case "CL_NoParent": parameter.SqlDbType = SqlDbType.Int; if (!item.CL_NoParent.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CL_NoParent; } break;
                case "CL_Niveau": parameter.SqlDbType = SqlDbType.SmallInt; if (!item.CL_Niveau.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CL_Niveau; } break;
                case "cbCreateur": parameter.SqlDbType = SqlDbType.Char; if (item.cbCreateur == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbCreateur; } break;
                case "cbModification": parameter.SqlDbType = SqlDbType.SmallDateTime; if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbModification; } break;
                // Column names not listed above give null, so callers must skip them.
                default: return null;
            }
            return parameter;
        }
    }

}
