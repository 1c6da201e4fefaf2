/*
 * Converts rows of the F_COMPTETFACTRECEPTION table into Dto.F_COMPTETFACTRECEPTION objects and
 * turns one of those objects' fields at a time back into a typed SqlParameter. The repository
 * overrides three members of SageRepositoryV1: the table name, row-to-object mapping and per-field
 * parameter building. The column names are the same strings in both directions, so adding a column
 * means updating the mapping and the switch together.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    internal class F_COMPTETFACTRECEPTIONRepository : SageRepositoryV1<Dto.F_COMPTETFACTRECEPTION>
    {
        public F_COMPTETFACTRECEPTIONRepository(ISageContext context) : base(context)
        {
            // NOP
        }

        public override string GetTableName() => "F_COMPTETFACTRECEPTION";

        /// <summary>
        /// Properties are set while IsInitializing is true, and the flag is cleared only after
        /// every column is assigned. CT_Num is the only column read without a DBNull check, so a
        /// NULL there throws InvalidCastException. The nullable casts are unboxing conversions and
        /// need the exact stored type: a smallint value in CFAR_No would throw rather than widen to
        /// int.
        /// </summary>
        public override Dto.F_COMPTETFACTRECEPTION GetObjectFromDataRow(DataRow dataRow) { var item = new Dto.F_COMPTETFACTRECEPTION
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CFAR_No = dataRow["CFAR_No"] == DBNull.Value ? null : (int?)dataRow["CFAR_No"],
                CFAR_CodeRoutageType = dataRow["CFAR_CodeRoutageType"] == DBNull.Value ? null : (short?)dataRow["CFAR_CodeRoutageType"],
                CFAR_CodeRoutageVal = dataRow["CFAR_CodeRoutageVal"] == DBNull.Value ? null : (string)dataRow["CFAR_CodeRoutageVal"],
                CFAR_CodeRoutageIntitule = dataRow["CFAR_CodeRoutageIntitule"] == DBNull.Value ? null : (string)dataRow["CFAR_CodeRoutageIntitule"],
                CFAR_Actif = dataRow["CFAR_Actif"] == DBNull.Value ? null : (short?)dataRow["CFAR_Actif"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (Guid?)dataRow["cbCreationUser"]
            }; item.IsInitializing = false; return item; }

        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_COMPTETFACTRECEPTION item)
        {
            var sqlParameter = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            switch (fieldName)
            {
                case "CT_Num":
                    // Unlike the other fields, CT_Num is not converted to DBNull, so a null value
                    // is passed through as a C# null.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "CFAR_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // A null nullable becomes DBNull.Value so that ADO.NET sends SQL NULL. The
                    // cast to object gives both branches of the conditional a common type.
                    sqlParameter.Value = item.CFAR_No == null ? DBNull.Value : (object)item.CFAR_No;
                    break;
                case "CFAR_CodeRoutageType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CFAR_CodeRoutageType == null ? DBNull.Value : (object)item.CFAR_CodeRoutageType;
                    break;
                case "CFAR_CodeRoutageVal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CFAR_CodeRoutageVal == null ? DBNull.Value : (object)item.CFAR_CodeRoutageVal;
                    break;
                case "CFAR_CodeRoutageIntitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CFAR_CodeRoutageIntitule == null ? DBNull.Value : (object)item.CFAR_CodeRoutageIntitule;
                    break;
                case "CFAR_Actif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CFAR_Actif == null ? DBNull.Value : (object)item.CFAR_Actif;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, while the other text fields use
                    // VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.cbModification == null ? DBNull.Value : (object)item.cbModification;
                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.cbCreation == null ? DBNull.Value : (object)item.cbCreation;
                    break;
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    sqlParameter.Value = item.cbCreationUser == null ? DBNull.Value : (object)item.cbCreationUser;
                    break;

                // Unknown names fall through to here and produce no parameter instead of an
                // exception.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
