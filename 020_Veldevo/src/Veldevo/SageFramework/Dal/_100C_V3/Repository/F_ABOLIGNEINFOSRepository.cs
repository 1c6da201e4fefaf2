/*
 * Maps rows of the F_ABOLIGNEINFOS table to F_ABOLIGNEINFOS objects and maps those objects back to
 * typed SQL parameters, on top of the generic SageRepositoryV1 base. Three overrides supply the
 * table name, build one object from a DataRow, and build one SqlParameter for a named field. The
 * column names read from rows match the field names accepted when building parameters.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    class F_ABOLIGNEINFOSRepository : SageRepositoryV1<F_ABOLIGNEINFOS>
    {
        public F_ABOLIGNEINFOSRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ABOLIGNEINFOS";
        }

        public override F_ABOLIGNEINFOS GetObjectFromDataRow(DataRow dataRow)
        {
            F_ABOLIGNEINFOS objet = new F_ABOLIGNEINFOS();

            // The fields are assigned between setting IsInitializing to true and setting it back
            // to false, so the object is flagged as being loaded from the row while they are set.
            objet.IsInitializing = true;

            // AL_No, AC_Code and AC_Intitule are cast with no DBNull check, so a NULL in any of
            // these columns throws InvalidCastException.
            objet.AL_No = (int)dataRow["AL_No"];
            objet.AC_Code = (string)dataRow["AC_Code"];
            objet.AC_Intitule = (string)dataRow["AC_Intitule"];
            // Nullable columns turn DBNull into a C# null.
            objet.AC_Type = dataRow["AC_Type"] != DBNull.Value ? (short?)dataRow["AC_Type"] : default(short?);
            objet.AC_Valeur = dataRow["AC_Valeur"] != DBNull.Value ? (string)dataRow["AC_Valeur"] : null;
            objet.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            objet.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?);

            objet.IsInitializing = false;

            return objet;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNEINFOS item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is the field name with diacritics removed and prefixed with "@",
            // so "AL_No" becomes "@AL_No".
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AL_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = (int)item.AL_No;
                    break;
                case "AC_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (string)item.AC_Code;
                    break;
                case "AC_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (string)item.AC_Intitule;
                    break;
                case "AC_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // A missing value is sent as DBNull.Value so the column receives SQL NULL.
                    if (!item.AC_Type.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = (short?)item.AC_Type;
                    break;
                case "AC_Valeur":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = (string)item.AC_Valeur;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text fields
                    // above.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = (string)item.cbCreateur;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = (DateTime?)item.cbModification;
                    break;
                default:
                    // An unknown field name yields null instead of a parameter.
                    return null;
            }

            return param;
        }
    }
}
