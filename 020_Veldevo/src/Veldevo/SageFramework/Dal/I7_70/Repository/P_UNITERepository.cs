/*
 * Maps rows of the P_UNITE table to P_UNITE objects, and single properties back to SQL parameters,
 * in the same way as P_TIERSRepository. GetTableName names the table, GetObjectFromDataRow reads
 * six columns into a new object, and GetSqlParameter builds a typed parameter for one of those
 * same six names or returns null. NULL in the database and null in C# are swapped for each other
 * in both directions.
 */
#pragma warning disable CS0612 // Type or member is obsolete
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
#region Méthodes des dépots génériques - Provider I7_70
    internal class P_UNITERepository : SageRepositoryV1<P_UNITE>
    {
		#region Provider

        public P_UNITERepository(ISageContext context) : base(context) 
		{
		}

		#endregion

		#region Générations automatiques des implémentations des méthodes abstraites

		public override string GetTableName()
		{
			return "P_UNITE";
		}

        /// <summary>
        /// Two columns are text and four are smallint; each non-null smallint must arrive boxed as
        /// Int16, or the unboxing cast throws InvalidCastException.
        /// </summary>
        public override P_UNITE GetObjectFromDataRow(DataRow dataRow)
		{
		    var newItem = new P_UNITE() { IsInitializing = true};

			newItem.U_Intitule = dataRow["U_Intitule"] == DBNull.Value ? null :  (string)dataRow["U_Intitule"];
			// For example, a NULL U_Correspondance gives null, and a stored 2 gives (short?)2.
			newItem.U_Correspondance = dataRow["U_Correspondance"] == DBNull.Value ? (short?)null :  (short)dataRow["U_Correspondance"];
			newItem.U_NbUnite = dataRow["U_NbUnite"] == DBNull.Value ? (short?)null :  (short)dataRow["U_NbUnite"];
			newItem.U_UniteTemps = dataRow["U_UniteTemps"] == DBNull.Value ? (short?)null :  (short)dataRow["U_UniteTemps"];
			newItem.U_EdiCode = dataRow["U_EdiCode"] == DBNull.Value ? null :  (string)dataRow["U_EdiCode"];
			newItem.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (short?)null :  (short)dataRow["cbIndice"];
            // Cleared only after all six reads succeed, so a failed read never returns a
            // half-filled object.
            newItem.IsInitializing = false;
            return newItem;
		}

		/// <summary>
		/// Matches fieldName exactly and case-sensitively; item is dereferenced in every matched
		/// case, so it must not be null for a known name.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_UNITE item)
		{
			var sqlParameter = new SqlParameter();
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			switch (fieldName)
			{
				case "U_Intitule":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.U_Intitule == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.U_Intitule;
                    }
					break;
					case "U_Correspondance":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.U_Correspondance.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.U_Correspondance;
                    }
					break;
					case "U_NbUnite":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.U_NbUnite.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.U_NbUnite;
                    }
					break;
					case "U_UniteTemps":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.U_UniteTemps.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.U_UniteTemps;
                    }
					break;
					case "U_EdiCode":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if(item.U_EdiCode == null)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.U_EdiCode;
                    }
					break;
					case "cbIndice":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.cbIndice.HasValue)
                    {
						sqlParameter.Value = DBNull.Value;
                    }
					else
                    {
						sqlParameter.Value = item.cbIndice;
                    }
					break;
				default:
					// Any name outside the six mapped columns returns null, so callers must check
					// the result before adding it to a command.
					return null;
			}

			return sqlParameter;
		}
		#endregion
	}
#endregion
#pragma warning restore CS0612 // Type or member is obsolete
}
