/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and builds SqlParameter values
 * from them, following the same SageRepositoryV1 override pattern as F_PROTECTIONCPTARepository.
 * Every column is treated as nullable in both directions: DBNull.Value reads become null, and null
 * properties are written as DBNull.Value. GetObjectFromDataRow and GetSqlParameter name the same
 * eleven columns, so adding a column means adding it to both.
 */
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
    {
#region constructors
        public P_DOSSIERCIALRepository(ISageContext context) : base(context) { }
#endregion

#region mapper
		/// <summary>
		/// Literal table name; it must match the table whose column names the two mapping methods
		/// use.
		/// </summary>
		public override string GetTableName()
		{
			return "P_DOSSIERCIAL";
		}
				
		/// <summary>
		/// Each named column must exist in the row's table, or the DataRow indexer throws
		/// ArgumentException; unlike the F_PROTECTIONCPTA mapping, no column here is read without a
		/// DBNull check.
		/// </summary>
		public override P_DOSSIERCIAL GetObjectFromDataRow (DataRow dataRow) 
		{
			// Initializer members are assigned in written order, so IsInitializing is true while
			// the remaining properties are set, and it is reset only after the initializer
			// finishes.
			var obj = new P_DOSSIERCIAL
			{
				IsInitializing = true ,
				D_FormatQte = dataRow["D_FormatQte"] == DBNull.Value ? null : (string)dataRow["D_FormatQte"], 
				D_FormatPrix = dataRow["D_FormatPrix"] == DBNull.Value ? null : (string)dataRow["D_FormatPrix"], 
				N_DeviseCompte = dataRow["N_DeviseCompte"] == DBNull.Value ? (short?)null : (short)dataRow["N_DeviseCompte"], 
				N_DeviseEquival = dataRow["N_DeviseEquival"] == DBNull.Value ? (short?)null : (short)dataRow["N_DeviseEquival"], 
				D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["D_ArchivePeriod"], 
				D_ValiditePeriod = dataRow["D_ValiditePeriod"] == DBNull.Value ? (short?)null : (short)dataRow["D_ValiditePeriod"], 
				D_DerniereCloture = dataRow["D_DerniereCloture"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["D_DerniereCloture"], 
				D_ImprimeFacture = dataRow["D_ImprimeFacture"] == DBNull.Value ? null : (string)dataRow["D_ImprimeFacture"], 
				D_ImprimeCGV = dataRow["D_ImprimeCGV"] == DBNull.Value ? null : (string)dataRow["D_ImprimeCGV"], 
				D_FormatParamCpta = dataRow["D_FormatParamCpta"] == DBNull.Value ? null : (string)dataRow["D_FormatParamCpta"], 
				CAL_No = dataRow["CAL_No"] == DBNull.Value ? (int?)null : (int)dataRow["CAL_No"]
			};
			obj.IsInitializing = false ;
			return obj ;
		}
				
		/// <summary>
		/// Returns a typed parameter for one field, or null for a name no case matches; matching is
		/// exact and case-sensitive, so "cal_no" returns null.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item) 
		{
			var result = new SqlParameter();
			// The name sent is "@" plus fieldName after TextHelper.RemoveDiacritics, while the
			// switch tests fieldName as given.
			result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName) 
			{
				case "D_FormatQte":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.D_FormatQte == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_FormatQte;
					}
					break;
				case "D_FormatPrix":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.D_FormatPrix == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_FormatPrix;
					}
					break;
				case "N_DeviseCompte":
					// For example, N_DeviseCompte = null yields SmallInt with DBNull.Value, while
					// N_DeviseCompte = 2 yields SmallInt with a boxed short 2.
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.N_DeviseCompte == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.N_DeviseCompte;
					}
					break;
				case "N_DeviseEquival":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.N_DeviseEquival == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.N_DeviseEquival;
					}
					break;
				case "D_ArchivePeriod":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.D_ArchivePeriod == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.D_ArchivePeriod;
					}
					break;
				case "D_ValiditePeriod":
					result.SqlDbType  = SqlDbType.SmallInt;
					if (item.D_ValiditePeriod == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.D_ValiditePeriod;
					}
					break;
				case "D_DerniereCloture":
					result.SqlDbType  = SqlDbType.DateTime;
					if (item.D_DerniereCloture == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.D_DerniereCloture;
					}
					break;
				case "D_ImprimeFacture":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.D_ImprimeFacture == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_ImprimeFacture;
					}
					break;
				case "D_ImprimeCGV":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.D_ImprimeCGV == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_ImprimeCGV;
					}
					break;
				case "D_FormatParamCpta":
					result.SqlDbType  = SqlDbType.VarChar;
					if (item.D_FormatParamCpta == null)
					{
						result.Value = DBNull.Value;
					}
					else
					{
						result.Value = item.D_FormatParamCpta;
					}
					break;
				case "CAL_No":
					result.SqlDbType  = SqlDbType.Int;
					if (item.CAL_No == null)
					{
						result.Value  = DBNull.Value;
					}
					else
					{
						result.Value  = item.CAL_No;
					}
					break;
				default:
					// A field outside the eleven cases produces no parameter, and the caller
					// receives null.
					return null;
			}
			return result;
		}
#endregion
    }
}
