/*
 * Converts rows of the F_ARTICLEMEDIA table into F_ARTICLEMEDIA objects, and object fields into
 * typed SQL parameters, through three overrides of the SageRepositoryV1 base. The row reader and
 * the parameter builder both cover AR_Ref, ME_Commentaire, ME_Fichier, cbCreateur and
 * cbModification, so the two lists have to change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ARTICLEMEDIARepository : SageRepositoryV1<F_ARTICLEMEDIA>
    {
        public F_ARTICLEMEDIARepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ARTICLEMEDIA";
        }

        /// <summary>
        /// Every column is looked up by its exact name, so a row lacking one of the five makes the
        /// indexer throw ArgumentException.
        /// </summary>
        public override F_ARTICLEMEDIA GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ARTICLEMEDIA
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                ME_Commentaire = dataRow["ME_Commentaire"] == DBNull.Value ? null : (string)dataRow["ME_Commentaire"],
                ME_Fichier = dataRow["ME_Fichier"] == DBNull.Value ? null : (string)dataRow["ME_Fichier"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"]
            };
            // The flag is true only while the initializer copies the row's values and is reset to
            // false before the object leaves this method.
            obj.IsInitializing = false;

            return obj;
        }

        /// <summary>
        /// The parameter name is "@" followed by the field name after RemoveDiacritics, and the
        /// type and value come from the case that matches the field.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLEMEDIA item)
        {
            var parameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            // Matching is ordinal and case-sensitive, so "me_fichier" or a column not listed here
            // falls to default and returns null.
            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref is assigned without a null check, so a null reference leaves Value
                    // null instead of DBNull.Value.
                    parameter.Value = item.AR_Ref;
                    break;
                case "ME_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Null text is sent as DBNull.Value so the column receives SQL NULL.
                    if (item.ME_Commentaire == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.ME_Commentaire;
                    break;
                case "ME_Fichier":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.ME_Fichier == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.ME_Fichier;
                    break;
                case "cbCreateur":
                    // Char is a fixed-length non-Unicode type, whereas the ME_ columns above use
                    // VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime stores minutes but not seconds, so the seconds of
                    // cbModification are lost once the value is written.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = (DateTime)item.cbModification;
                    break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
