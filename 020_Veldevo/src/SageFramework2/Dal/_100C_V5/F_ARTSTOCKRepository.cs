/*
 * Maps rows of the F_ARTSTOCK table to F_ARTSTOCK objects and back for the generic base
 * repository, in the same shape as F_ARTSTOCKEMPLRepository but with more columns.
 * GetObjectFromDataRow reads a DataRow into a new object, with only AR_Ref and DE_No required.
 * GetSqlParameter turns one named field of an object into a typed SqlParameter and returns null
 * for names it does not know. Both methods list the same twenty columns, so they must change
 * together.
 */
using SageFramework2.Dal.Repositories;
using System;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
    internal class F_ARTSTOCKRepository : SageRepository<F_ARTSTOCK>
    {
        /// <summary>
        /// The context goes straight to the base class; this type keeps no state of its own.
        /// </summary>
        public F_ARTSTOCKRepository(ISageContext context) 
        : base(context)
        {
        }

        /// <summary>
        /// Fixed table name for the base class; it must match the table whose columns the two
        /// methods below read and write.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ARTSTOCK";
        }

		/// <summary>
		/// Needs a row holding all twenty columns. AR_Ref and DE_No are cast directly, so DBNull
		/// there throws InvalidCastException. Every other value is unboxed to an exact type:
		/// AS_Principal and AS_Mouvemente must come back as Int16 and DP_NoPrincipal and
		/// DP_NoControle as Int32. A column that arrived as Int32 for AS_Principal, say, would
		/// throw rather than convert.
		/// </summary>
		protected override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
		{
			F_ARTSTOCK result = new F_ARTSTOCK() { IsInitializing = true
				, AR_Ref = (String)dataRow["AR_Ref"]
				, DE_No = (Int32)dataRow["DE_No"]
				, AS_QteMini = (decimal?)((dataRow["AS_QteMini"] != DBNull.Value) ? dataRow["AS_QteMini"] : null)
				, AS_QteMaxi = (decimal?)((dataRow["AS_QteMaxi"] != DBNull.Value) ? dataRow["AS_QteMaxi"] : null)
				, AS_MontSto = (decimal?)((dataRow["AS_MontSto"] != DBNull.Value) ? dataRow["AS_MontSto"] : null)
				, AS_QteSto = (decimal?)((dataRow["AS_QteSto"] != DBNull.Value) ? dataRow["AS_QteSto"] : null)
				, AS_QteRes = (decimal?)((dataRow["AS_QteRes"] != DBNull.Value) ? dataRow["AS_QteRes"] : null)
				, AS_QteCom = (decimal?)((dataRow["AS_QteCom"] != DBNull.Value) ? dataRow["AS_QteCom"] : null)
				, AS_Principal = (Int16?)((dataRow["AS_Principal"] != DBNull.Value) ? dataRow["AS_Principal"] : null)
				, AS_QteResCM = (decimal?)((dataRow["AS_QteResCM"] != DBNull.Value) ? dataRow["AS_QteResCM"] : null)
				, AS_QteComCM = (decimal?)((dataRow["AS_QteComCM"] != DBNull.Value) ? dataRow["AS_QteComCM"] : null)
				, AS_QtePrepa = (decimal?)((dataRow["AS_QtePrepa"] != DBNull.Value) ? dataRow["AS_QtePrepa"] : null)
				, DP_NoPrincipal = (Int32?)((dataRow["DP_NoPrincipal"] != DBNull.Value) ? dataRow["DP_NoPrincipal"] : null)
				, DP_NoControle = (Int32?)((dataRow["DP_NoControle"] != DBNull.Value) ? dataRow["DP_NoControle"] : null)
				, AS_QteAControler = (decimal?)((dataRow["AS_QteAControler"] != DBNull.Value) ? dataRow["AS_QteAControler"] : null)
				, AS_Mouvemente = (Int16?)((dataRow["AS_Mouvemente"] != DBNull.Value) ? dataRow["AS_Mouvemente"] : null)
				, cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null
				, cbModification = (DateTime?)((dataRow["cbModification"] != DBNull.Value) ? dataRow["cbModification"] : null)
				, cbCreation = (DateTime?)((dataRow["cbCreation"] != DBNull.Value) ? dataRow["cbCreation"] : null)
				, cbCreationUser = (Guid?)((dataRow["cbCreationUser"] != DBNull.Value) ? dataRow["cbCreationUser"] : null)
			};

            // The object is filled with IsInitializing true throughout; the flag is cleared only
            // after the last column is assigned.
            result.IsInitializing = false;

			return result;
		}

		/// <summary>
		/// One call yields at most one parameter; the caller asks per field name, and the match is
		/// exact and case-sensitive.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
		{
			SqlParameter parameter = new SqlParameter();
			// The name is derived through TextHelper.RemoveDiacritics, while the switch below
			// compares the unaltered fieldName.
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
                
				case "AR_Ref":
					// AR_Ref and DE_No are passed as they are, with no DBNull step, matching the
					// reader that treats them as required.
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
                
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.DE_No;
					break;
                
				case "AS_QteMini":
					parameter.SqlDbType = SqlDbType.Decimal;
					// A null quantity is sent as DBNull.Value, since a parameter left with a null
					// Value carries no value instead of SQL NULL; every nullable case below does
					// the same.
					if (item.AS_QteMini == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteMini; }
					break;
                
				case "AS_QteMaxi":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteMaxi == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteMaxi; }
					break;
                
				case "AS_MontSto":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_MontSto == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_MontSto; }
					break;
                
				case "AS_QteSto":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteSto == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteSto; }
					break;
                
				case "AS_QteRes":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteRes == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteRes; }
					break;
                
				case "AS_QteCom":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteCom == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteCom; }
					break;
                
				case "AS_Principal":
					// SmallInt matches the Int16? property, so a present value goes in as a boxed
					// short.
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AS_Principal == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_Principal; }
					break;
                
				case "AS_QteResCM":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteResCM == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteResCM; }
					break;
                
				case "AS_QteComCM":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteComCM == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteComCM; }
					break;
                
				case "AS_QtePrepa":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QtePrepa == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QtePrepa; }
					break;
                
				case "DP_NoPrincipal":
					// Unlike DE_No, DP_NoPrincipal and DP_NoControle are optional Int32 values, so
					// they take the DBNull branch.
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DP_NoPrincipal == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.DP_NoPrincipal; }
					break;
                
				case "DP_NoControle":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DP_NoControle == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.DP_NoControle; }
					break;
                
				case "AS_QteAControler":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.AS_QteAControler == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_QteAControler; }
					break;
                
				case "AS_Mouvemente":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AS_Mouvemente == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.AS_Mouvemente; }
					break;
                
				case "cbCreateur":
					// Sent as fixed-length Char rather than VarChar; with no Size set, SqlClient
					// infers the length from the string value.
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreateur; }
					break;
                
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbModification; }
					break;
                
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreation; }
					break;
                
				case "cbCreationUser":
					// UniqueIdentifier pairs with the Guid? property; a null Guid becomes
					// DBNull.Value like the other optional fields.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
					{ parameter.Value = DBNull.Value; }
					else
					{ parameter.Value = item.cbCreationUser; }
					break;
                
				default:
					// Any name outside the twenty cases ends here, and the caller receives null
					// instead of a parameter.
					return null;
			}

			return parameter;
		}
    }
}
