/*
 * Converts F_ENUMLIBRECPTA rows into objects and builds one typed SqlParameter per named property
 * for the generic base repository. NULL becomes null when reading, and null becomes DBNull when
 * writing. The column set and SQL types are the same as in the F_ENUMLIBRECIAL repository; only
 * the table and DTO differ.
 */
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I8_01.Dto;
    using Veldevo.SageFramework.Dal.Interface;

    /// <summary>
    /// Holds no fields. It supplies the table name and both mappings to its base, and passes the
    /// context straight through.
    /// </summary>
    internal class F_ENUMLIBRECPTARepository : SageRepositoryV1<F_ENUMLIBRECPTA>
    {
        public F_ENUMLIBRECPTARepository(ISageContext context)
            : base(context)
        {
        }
        public override string GetTableName()
        {
            // This literal must match the database table name exactly.
            return "F_ENUMLIBRECPTA";
        }

        public override F_ENUMLIBRECPTA GetObjectFromDataRow(DataRow dataRow)
        {
            // The five properties are assigned while IsInitializing is true, and the flag is
            // cleared only afterwards.
            var dbObject = new F_ENUMLIBRECPTA { IsInitializing = true };

                    // N_Info and N_File unbox to short?, so the columns must be smallint or the
                    // cast throws.
                    dbObject.N_Info = dataRow["N_Info"] != DBNull.Value ? (short?)dataRow["N_Info"] : null;
                    dbObject.N_File = dataRow["N_File"] != DBNull.Value ? (short?)dataRow["N_File"] : null;
                    // Strings need only the DBNull check and are not trimmed.
                    dbObject.EL_Intitule = (dataRow["EL_Intitule"] != DBNull.Value) ? (string)dataRow["EL_Intitule"] : null;
                    dbObject.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
                    dbObject.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
                
            dbObject.IsInitializing = false;

            return dbObject;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMLIBRECPTA item)
        {
            var param = new SqlParameter();
            // The parameter name comes from TextHelper.RemoveDiacritics, but the case labels use
            // the raw fieldName.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                                    case nameof(F_ENUMLIBRECPTA.N_Info):
                        param.SqlDbType = SqlDbType.SmallInt;
                        // A null Value counts as an unsupplied parameter in SqlClient, hence
                        // DBNull.Value. Example: N_Info null gives DBNull.Value; N_Info 7 gives 7
                        // typed SmallInt.
                        if (item.N_Info == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.N_Info;
                        }
                        break;
                    case nameof(F_ENUMLIBRECPTA.N_File):
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.N_File == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.N_File;
                        }
                        break;
                    case nameof(F_ENUMLIBRECPTA.EL_Intitule):
                        // EL_Intitule goes out as VarChar, while cbCreateur goes out as
                        // fixed-length Char.
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.EL_Intitule == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.EL_Intitule;
                        }
                        break;
                    case nameof(F_ENUMLIBRECPTA.cbCreateur):
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbCreateur;
                        }
                        break;
                    case nameof(F_ENUMLIBRECPTA.cbModification):
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbModification;
                        }
                        break;
            
                // Any other name, or one differing only in case, returns null.
                default:
                    return null;
            }

            return param;
        }
    }
}
