/*
 * Maps table F_JOURNAUX to F_JOURNAUX objects for the generic SageRepository. GetTableName names
 * the table, GetObjectFromDataRow turns one fetched DataRow into an object, and GetSqlParameter
 * turns one named field of an object into a typed SqlParameter. In both directions a database NULL
 * corresponds to a null property, except for JO_Num, which is read and written with no null
 * handling. Column names in the row and field names in the switch must match the property names
 * exactly.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V6
{
	/// <summary>Lecture / ecriture de la table F_JOURNAUX</summary>
	internal class F_JOURNAUXRepository : SageRepository<F_JOURNAUX>
	{
		/// <summary>
		/// Only forwards the context to SageRepository; this class keeps no state of its own.
		/// </summary>
		public F_JOURNAUXRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Nom de la table dans la base de données
		/// </summary>
		protected override string GetTableName()
		{
			// Returned verbatim, so it must match the actual table name in the database.
			return "F_JOURNAUX";
		}

		/// <summary>
		/// Creation d ' un objet a partir d ' une datarow
		/// </summary>
		protected override F_JOURNAUX GetObjectFromDataRow(DataRow dataRow)
		{
			// Object initializer assignments run in written order, so IsInitializing is already
			// true while every column value below is assigned. JO_Num is cast without a DBNull
			// check, so a NULL there throws InvalidCastException; each other column maps DBNull to
			// null. The short casts unbox, so the column must come back as a smallint (Int16); any
			// other boxed type throws.
			F_JOURNAUX fjournaux = new F_JOURNAUX
			{
				IsInitializing = true, 
				JO_Num = (string)dataRow["JO_Num"],
				JO_Intitule = dataRow["JO_Intitule"] != DBNull.Value ? (string)dataRow["JO_Intitule"] : null, 
				CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null, 
				JO_Type = (dataRow["JO_Type"] != DBNull.Value ? new short?((short)dataRow["JO_Type"]) : null), 
				JO_NumPiece = (dataRow["JO_NumPiece"] != DBNull.Value ? new short?((short)dataRow["JO_NumPiece"]) : null), 
				JO_Contrepartie = (dataRow["JO_Contrepartie"] != DBNull.Value ? new short?((short)dataRow["JO_Contrepartie"]) : null), 
				JO_SaisAnal = (dataRow["JO_SaisAnal"] != DBNull.Value ? new short?((short)dataRow["JO_SaisAnal"]) : null), 
				JO_NotCalcTot = (dataRow["JO_NotCalcTot"] != DBNull.Value ? new short?((short)dataRow["JO_NotCalcTot"]) : null), 
				JO_Rappro = (dataRow["JO_Rappro"] != DBNull.Value ? new short?((short)dataRow["JO_Rappro"]) : null), 
				JO_Sommeil = (dataRow["JO_Sommeil"] != DBNull.Value ? new short?((short)dataRow["JO_Sommeil"]) : null), 
				JO_IFRS = (dataRow["JO_IFRS"] != DBNull.Value ? new short?((short)dataRow["JO_IFRS"]) : null), 
				JO_Reglement = (dataRow["JO_Reglement"] != DBNull.Value ? new short?((short)dataRow["JO_Reglement"]) : null), 
				JO_SuiviTreso = (dataRow["JO_SuiviTreso"] != DBNull.Value ? new short?((short)dataRow["JO_SuiviTreso"]) : null), 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = (dataRow["cbModification"] != DBNull.Value ? new DateTime?((DateTime)dataRow["cbModification"]) : null), 
				JO_LettrageSaisie = (dataRow["JO_LettrageSaisie"] != DBNull.Value ? new short?((short)dataRow["JO_LettrageSaisie"]) : null), 
				cbCreation = (dataRow["cbCreation"] != DBNull.Value ? new DateTime?((DateTime)dataRow["cbCreation"]) : null), 
				cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value ? new Guid?((Guid)dataRow["cbCreationUser"]) : null), 
				JO_Protec = (dataRow["JO_Protec"] != DBNull.Value ? new short?((short)dataRow["JO_Protec"]) : null)
			};
			// Cleared only after every column is copied, so later assignments by callers no longer
			// see the object as initializing.
			fjournaux.IsInitializing = false;
			return fjournaux;
		}

		/// <summary>
		/// Creation d ' un sqlparameter a partir d'un objet
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_JOURNAUX item)
		{
			SqlParameter result = new SqlParameter();
			// Builds the name from the field, e.g. "JO_Num" gives "@JO_Num"; any accented letters
			// are stripped by RemoveDiacritics.
			result.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

			// Matching is exact and case-sensitive on the original field name, not on the
			// diacritics-free parameter name.
			switch (fieldName)
			{
				case "JO_Num":
					result.SqlDbType = SqlDbType.VarChar;
					// Passed as is with no DBNull substitution, unlike the nullable fields below.
					result.Value = item.JO_Num;
					break;
				case "JO_Intitule":
					result.SqlDbType = SqlDbType.VarChar;
					// A null property becomes DBNull.Value so SQL NULL is sent. The cast to object
					// gives both branches of the conditional a common type.
					result.Value = (item.JO_Intitule == null ? DBNull.Value : (object)item.JO_Intitule);
					break;
				case "CG_Num":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.CG_Num == null ? DBNull.Value : (object)item.CG_Num);
					break;
				case "JO_Type":
					result.SqlDbType = SqlDbType.SmallInt;
					// Boxing a short? that has a value boxes the short itself, which matches
					// SmallInt.
					result.Value = (item.JO_Type == null ? DBNull.Value : (object)item.JO_Type);
					break;
				case "JO_NumPiece":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_NumPiece == null ? DBNull.Value : (object)item.JO_NumPiece);
					break;
				case "JO_Contrepartie":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_Contrepartie == null ? DBNull.Value : (object)item.JO_Contrepartie);
					break;
				case "JO_SaisAnal":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_SaisAnal == null ? DBNull.Value : (object)item.JO_SaisAnal);
					break;
				case "JO_NotCalcTot":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_NotCalcTot == null ? DBNull.Value : (object)item.JO_NotCalcTot);
					break;
				case "JO_Rappro":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_Rappro == null ? DBNull.Value : (object)item.JO_Rappro);
					break;
				case "JO_Sommeil":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_Sommeil == null ? DBNull.Value : (object)item.JO_Sommeil);
					break;
				case "JO_IFRS":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_IFRS == null ? DBNull.Value : (object)item.JO_IFRS);
					break;
				case "JO_Reglement":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_Reglement == null ? DBNull.Value : (object)item.JO_Reglement);
					break;
				case "JO_SuiviTreso":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_SuiviTreso == null ? DBNull.Value : (object)item.JO_SuiviTreso);
					break;
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar text fields.
					result.SqlDbType = SqlDbType.Char;
					result.Value = (item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur);
					break;
				case "cbModification":
					result.SqlDbType = SqlDbType.DateTime;
					result.Value = (item.cbModification == null ? DBNull.Value : (object)item.cbModification);
					break;
				case "JO_LettrageSaisie":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_LettrageSaisie == null ? DBNull.Value : (object)item.JO_LettrageSaisie);
					break;
				case "cbCreation":
					result.SqlDbType = SqlDbType.DateTime;
					result.Value = (item.cbCreation == null ? DBNull.Value : (object)item.cbCreation);
					break;
				case "cbCreationUser":
					// UniqueIdentifier carries the boxed Guid, or NULL when no creation user is
					// set.
					result.SqlDbType = SqlDbType.UniqueIdentifier;
					result.Value = (item.cbCreationUser == null ? DBNull.Value : (object)item.cbCreationUser);
					break;
				case "JO_Protec":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.JO_Protec == null ? DBNull.Value : (object)item.JO_Protec);
					break;
				default:
					// Any field name not listed yields null instead of a parameter.
					return null;
			}
			return result;
		}
	}
}
