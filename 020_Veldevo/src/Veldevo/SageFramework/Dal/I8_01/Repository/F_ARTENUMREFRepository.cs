/*
 * Maps rows of the F_ARTENUMREF table to F_ARTENUMREF objects and creates one typed SqlParameter
 * per named field. The reader and the parameter builder cover the same eleven columns. Nulls map
 * to DBNull and back, except AR_Ref, which is read and written without that conversion.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_ARTENUMREFRepository : SageRepositoryV1<F_ARTENUMREF>
    {
		public F_ARTENUMREFRepository(ISageContext context)
            : base(context)
		{

		}

		public override string GetTableName()
        {
            return "F_ARTENUMREF";
        }

        /// <summary>
        /// Fills a new object from every listed column while IsInitializing is set. A missing
        /// column throws from the DataRow indexer.
        /// </summary>
        public override F_ARTENUMREF GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTENUMREF item = new F_ARTENUMREF() { IsInitializing = true };
			
			// A NULL AR_Ref throws InvalidCastException on this direct cast, so rows must always
			// have a value here.
			item.AR_Ref = (string)dataRow["AR_Ref"];
			item.AG_No1 = (dataRow["AG_No1"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["AG_No1"]);
			item.AG_No2 = (dataRow["AG_No2"] == DBNull.Value ? (Int32?)null : (Int32?)dataRow["AG_No2"]);
			item.AE_Ref = (dataRow["AE_Ref"] == DBNull.Value ? (string)null : (string)dataRow["AE_Ref"]);
			// Both price columns are unboxed as Decimal?, so the row must hold decimal values; a
			// double or float would throw.
			item.AE_PrixAch = (dataRow["AE_PrixAch"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AE_PrixAch"]);
			item.AE_CodeBarre = (dataRow["AE_CodeBarre"] == DBNull.Value ? (string)null : (string)dataRow["AE_CodeBarre"]);
			item.AE_PrixAchNouv = (dataRow["AE_PrixAchNouv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AE_PrixAchNouv"]);
			item.AE_EdiCode = (dataRow["AE_EdiCode"] == DBNull.Value ? (string)null : (string)dataRow["AE_EdiCode"]);
			item.AE_Sommeil = (dataRow["AE_Sommeil"] == DBNull.Value ? (short?)null : (short?)dataRow["AE_Sommeil"]);
			item.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"]);
			item.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]);

			item.IsInitializing = false;
			return item;
        }

        public override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_ARTENUMREF item)
        {
            System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
            // Builds the "@" name from TextHelper.RemoveDiacritics(fieldName). The switch below
            // matches the original fieldName.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
				// AR_Ref is assigned directly with no DBNull mapping, matching the reader's
				// treatment of this column as never NULL.
				case "AR_Ref":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = item.AR_Ref;
					break;
				case "AG_No1":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.AG_No1.HasValue) ? DBNull.Value : (object)item.AG_No1;
					break;
				case "AG_No2":
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = (!item.AG_No2.HasValue) ? DBNull.Value : (object)item.AG_No2;
					break;
				case "AE_Ref":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AE_Ref == null) ? DBNull.Value : (object)item.AE_Ref;
					break;
				case "AE_PrixAch":
					// Prices go out as SqlDbType.Decimal; as with every other column, a missing
					// value is sent as DBNull.Value.
					parameter.SqlDbType = System.Data.SqlDbType.Decimal;
					parameter.Value = (!item.AE_PrixAch.HasValue) ? DBNull.Value : (object)item.AE_PrixAch;
					break;
				case "AE_CodeBarre":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AE_CodeBarre == null) ? DBNull.Value : (object)item.AE_CodeBarre;
					break;
				case "AE_PrixAchNouv":
					parameter.SqlDbType = System.Data.SqlDbType.Decimal;
					parameter.Value = (!item.AE_PrixAchNouv.HasValue) ? DBNull.Value : (object)item.AE_PrixAchNouv;
					break;
				case "AE_EdiCode":
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = (item.AE_EdiCode == null) ? DBNull.Value : (object)item.AE_EdiCode;
					break;
				case "AE_Sommeil":
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					parameter.Value = (!item.AE_Sommeil.HasValue) ? DBNull.Value : (object)item.AE_Sommeil;
					break;
				case "cbCreateur":
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					parameter.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					parameter.Value = (!item.cbModification.HasValue) ? DBNull.Value : (object)item.cbModification;
					break;

				// Any other field name gives null, and the parameter created above is discarded.
				default:
                    return null;
                
            }

            return parameter;
        }

    }
}
