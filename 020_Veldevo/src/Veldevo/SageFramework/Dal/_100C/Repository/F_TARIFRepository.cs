/*
 * Maps rows of the F_TARIF table to F_TARIF objects and turns single properties back into SQL
 * parameters, one column at a time. GetObjectFromDataRow fills an object from a DataRow and
 * converts DBNull to null for every column. GetSqlParameter builds a typed SqlParameter for one
 * named property and converts null back to DBNull. Both methods, along with GetTableName, override
 * SageRepositoryV1, which receives the context passed to the constructor. The column names used on
 * the read side match the case labels on the write side, so a property read here can be written
 * back under the same name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
	/// <summary>
	/// Binds the generic repository base to the F_TARIF DTO; only the table name and the column
	/// mapping differ from the other repositories built on the same base.
	/// </summary>
	internal class F_TARIFRepository : SageRepositoryV1<F_TARIF>
	{
		public F_TARIFRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// The returned literal is the table this repository targets; it is fixed here rather than
		/// derived from the DTO type.
		/// </summary>
		public override string GetTableName()
		{
			return "F_TARIF";
		}

		public override F_TARIF GetObjectFromDataRow(DataRow dataRow)
		{
			// Each column is read by name, so a row missing any of these columns makes the DataRow
			// indexer throw ArgumentException. Nullable value columns follow one rule: DBNull
			// becomes null, and anything else is unboxed with an exact-type cast. A TF_No of 42
			// yields 42, and a NULL yields null. Because unboxing needs the exact type, a column
			// returned as another numeric type throws InvalidCastException instead of converting.
			// String columns test DBNull the other way round but give the same result, and an
			// empty string stays empty. IsInitializing is set first in the initializer.
			var item = new F_TARIF
			{
				IsInitializing = true,
				TF_No = (dataRow["TF_No"] == DBNull.Value) ? default(Int32?) : (Int32)dataRow["TF_No"], 
				TF_Intitule = (dataRow["TF_Intitule"] != DBNull.Value) ? (String)dataRow["TF_Intitule"] : null, 
				TF_Interes = (dataRow["TF_Interes"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Interes"], 
				TF_Debut = (dataRow["TF_Debut"] == DBNull.Value) ? default(DateTime?) : (DateTime)dataRow["TF_Debut"], 
				TF_Fin = (dataRow["TF_Fin"] == DBNull.Value) ? default(DateTime?) : (DateTime)dataRow["TF_Fin"], 
				TF_Objectif = (dataRow["TF_Objectif"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Objectif"], 
				TF_Domaine = (dataRow["TF_Domaine"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Domaine"], 
				TF_Base = (dataRow["TF_Base"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Base"], 
				TF_Calcul = (dataRow["TF_Calcul"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Calcul"], 
				AR_Ref = (dataRow["AR_Ref"] != DBNull.Value) ? (String)dataRow["AR_Ref"] : null, 
				TF_Remise01REM_Valeur = (dataRow["TF_Remise01REM_Valeur"] == DBNull.Value) ? default(Decimal?) : (Decimal)dataRow["TF_Remise01REM_Valeur"], 
				TF_Remise01REM_Type = (dataRow["TF_Remise01REM_Type"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Remise01REM_Type"], 
				TF_Remise02REM_Valeur = (dataRow["TF_Remise02REM_Valeur"] == DBNull.Value) ? default(Decimal?) : (Decimal)dataRow["TF_Remise02REM_Valeur"], 
				TF_Remise02REM_Type = (dataRow["TF_Remise02REM_Type"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Remise02REM_Type"], 
				TF_Remise03REM_Valeur = (dataRow["TF_Remise03REM_Valeur"] == DBNull.Value) ? default(Decimal?) : (Decimal)dataRow["TF_Remise03REM_Valeur"], 
				TF_Remise03REM_Type = (dataRow["TF_Remise03REM_Type"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Remise03REM_Type"], 
				TF_Type = (dataRow["TF_Type"] == DBNull.Value) ? default(Int16?) : (Int16)dataRow["TF_Type"], 
				CT_Num = (dataRow["CT_Num"] != DBNull.Value) ? (String)dataRow["CT_Num"] : null, 
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (String)dataRow["cbCreateur"] : null, 
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? default(DateTime?) : (DateTime)dataRow["cbModification"], 
			};
			// The flag is lowered only after the whole initializer has run. If any cast above
			// throws, the object is never returned, so no half-filled instance escapes with the
			// flag still set.
			item.IsInitializing = false;

			return item;
		}

		/// <summary>
		/// Convert a property to a SQL Query parameter
		/// </summary>
		/// <param name="fieldName">Property name</param>
		/// <param name="item">Object value</param>
		/// <returns>SQL Query parameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_TARIF item)
		{
			// A new SqlParameter is created on every call, including calls that end up returning
			// null.
			var param = new System.Data.SqlClient.SqlParameter();
			// The name is set before the switch, so it is computed even for field names the switch
			// then rejects.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			// Matching is exact and case-sensitive, so "tf_no" falls to the default branch. Each
			// case sets the SQL type first, then the value.
			switch (fieldName)
			{
				case "TF_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
					
					// A null property is sent as DBNull.Value rather than left null, because
					// ADO.NET treats a null Value as "no value supplied", not as SQL NULL. Every
					// case below repeats this test.
					if (item.TF_No == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_No;
					}
					break;
				case "TF_Intitule":
					// String columns are sent as VarChar with no Size set here, so ADO.NET infers
					// the length from the value.
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					
					if (item.TF_Intitule == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Intitule;
					}
					break;
				case "TF_Interes":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Interes == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Interes;
					}
					break;
				case "TF_Debut":
					// TF_Debut and TF_Fin are typed DateTime, whereas cbModification further down
					// uses SmallDateTime.
					param.SqlDbType = System.Data.SqlDbType.DateTime;
					
					if (item.TF_Debut == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Debut;
					}
					break;
				case "TF_Fin":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
					
					if (item.TF_Fin == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Fin;
					}
					break;
				case "TF_Objectif":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Objectif == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Objectif;
					}
					break;
				case "TF_Domaine":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Domaine == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Domaine;
					}
					break;
				case "TF_Base":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Base == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Base;
					}
					break;
				case "TF_Calcul":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Calcul == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Calcul;
					}
					break;
				case "AR_Ref":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					
					if (item.AR_Ref == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.AR_Ref;
					}
					break;
				case "TF_Remise01REM_Valeur":
					// The three discount value columns are sent as Decimal, with no Precision or
					// Scale set in this method.
					param.SqlDbType = System.Data.SqlDbType.Decimal;
					
					if (item.TF_Remise01REM_Valeur == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise01REM_Valeur;
					}
					break;
				case "TF_Remise01REM_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Remise01REM_Type == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise01REM_Type;
					}
					break;
				case "TF_Remise02REM_Valeur":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
					
					if (item.TF_Remise02REM_Valeur == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise02REM_Valeur;
					}
					break;
				case "TF_Remise02REM_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Remise02REM_Type == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise02REM_Type;
					}
					break;
				case "TF_Remise03REM_Valeur":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
					
					if (item.TF_Remise03REM_Valeur == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise03REM_Valeur;
					}
					break;
				case "TF_Remise03REM_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Remise03REM_Type == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Remise03REM_Type;
					}
					break;
				case "TF_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
					
					if (item.TF_Type == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.TF_Type;
					}
					break;
				case "CT_Num":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					
					if (item.CT_Num == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.CT_Num;
					}
					break;
				case "cbCreateur":
					// cbCreateur alone is sent as fixed-length Char rather than VarChar.
					param.SqlDbType = System.Data.SqlDbType.Char;
					
					if (item.cbCreateur == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.cbCreateur;
					}
					break;
				case "cbModification":
					param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					
					if (item.cbModification == null)
					{
						param.Value = DBNull.Value;
					}
					else
					{
						param.Value = item.cbModification;
					}
					break;
				// An unknown field name returns null instead of throwing, so callers must check
				// the result before adding it to a command.
				default:
					return null;
			}

			return param;
		}
	}
}
