/*
 * Maps rows of the F_ABOENTETEINFOS table to Dto.F_ABOENTETEINFOS objects and back to SQL
 * parameters for the repository base class. The base class calls three overrides: one for the
 * table name, one to convert a row into an object and one to build a parameter for a column. When
 * reading, each column becomes a typed property, and DBNull becomes null for the nullable columns.
 * When writing, each property becomes a typed SqlParameter, and null becomes DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ABOENTETEINFOSRepository : SageRepositoryV1<Dto.F_ABOENTETEINFOS>
    {
        public F_ABOENTETEINFOSRepository(ISageContext context) : base(context) { }

        #region public members

        public override String GetTableName()
        {
            return "F_ABOENTETEINFOS";
        }

        /// <summary>
        /// IsInitializing is set first in the object initializer, before any column value is
        /// assigned, and is cleared only after all are assigned. AB_No, AI_Code and AI_Intitule are
        /// cast directly, so a DBNull in any of them throws InvalidCastException instead of giving
        /// null.
        /// </summary>
        public override Dto.F_ABOENTETEINFOS GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new Dto.F_ABOENTETEINFOS() { 
                        IsInitializing = true,

						AB_No = (Int32)dataRow["AB_No"],

						AI_Code = (System.String)dataRow["AI_Code"],

						AI_Intitule = (System.String)dataRow["AI_Intitule"],

						AI_Type = dataRow["AI_Type"] == System.DBNull.Value ? null : (Int16?)dataRow["AI_Type"],

						AI_Valeur = dataRow["AI_Valeur"] != System.DBNull.Value ? (System.String)dataRow["AI_Valeur"] : null,

						cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (System.String)dataRow["cbCreateur"] : null,

						cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (DateTime?)dataRow["cbModification"]	                        
                    };
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null instead of throwing when fieldName matches no case label, so callers must
        /// check the result. The switch matches the exact, case-sensitive column name. The
        /// parameter name is that column name passed through RemoveDiacritics, with an @ in front.
        /// </summary>
        public override SqlParameter GetSqlParameter(String fieldName, Dto.F_ABOENTETEINFOS item)
        {
            SqlParameter param = new SqlParameter();

            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            switch (fieldName)
            {
				case "AB_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					param.Value = item.AB_No;
					break;

				case "AI_Code":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					param.Value = item.AI_Code;
					break;

				case "AI_Intitule":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					param.Value = item.AI_Intitule;
					break;

				case "AI_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					if (item.AI_Type == null)
						param.Value = System.DBNull.Value;
					else
						param.Value = item.AI_Type;
					break;

				case "AI_Valeur":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AI_Valeur == null)
						param.Value = System.DBNull.Value;
					else
						param.Value = item.AI_Valeur;
					break;

				case "cbCreateur":
					param.SqlDbType = System.Data.SqlDbType.Char;
					if (item.cbCreateur == null)
						param.Value = System.DBNull.Value;
					else
						param.Value = item.cbCreateur;
					break;

				case "cbModification":
					param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					if (item.cbModification == null)
						param.Value = System.DBNull.Value;
					else
						param.Value = item.cbModification;
					break;
				default:
                    return null;
            }

            return param;
        }

        #endregion
    }
}
