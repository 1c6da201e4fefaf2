/*
 * Converts between rows of F_COMPTEG and F_COMPTEG entities as a SageRepository<F_COMPTEG>, in the
 * same shape as the F_COMPTEA repository beside it. GetObjectFromDataRow reads every column by
 * name into a new entity while its IsInitializing flag is set. GetSqlParameter does the reverse
 * for one field at a time, choosing a SqlDbType and a value. Database NULL and C# null stand for
 * each other in both directions. Adding a column means adding a line to the reader and a case to
 * the switch, using the same literal name in both.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
	internal class F_COMPTEGRepository : SageRepository<F_COMPTEG>
	{
		public F_COMPTEGRepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			return "F_COMPTEG";
		}

		/// <summary>
		/// Expects a row carrying all twenty-five named columns; a missing one makes the DataRow
		/// indexer throw. A value whose runtime type differs from its cast, such as an int where
		/// Int16 is expected, throws InvalidCastException.
		/// </summary>
		protected override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
		{
			F_COMPTEG f_COMPTEG = new F_COMPTEG();
			// Every assignment below runs with the flag true; it is cleared just before return, so
			// the caller never receives an entity still flagged as initializing.
			f_COMPTEG.IsInitializing = true;

			// CG_Num is the one column read with no DBNull test; a NULL there makes the String
			// cast throw instead of producing null.
			f_COMPTEG.CG_Num = (String)dataRow["CG_Num"];
			// Every other column turns DBNull into null and otherwise casts: a CG_Type of 1 yields
			// 1, a NULL yields null. The typed null on value-type lines gives the conditional a
			// single result type.
			f_COMPTEG.CG_Type = dataRow["CG_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Type"];
			f_COMPTEG.CG_Intitule = dataRow["CG_Intitule"] == DBNull.Value ? null : (String)dataRow["CG_Intitule"];
			f_COMPTEG.CG_Classement = dataRow["CG_Classement"] == DBNull.Value ? null : (String)dataRow["CG_Classement"];
			f_COMPTEG.N_Nature = dataRow["N_Nature"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Nature"];
			f_COMPTEG.CG_Report = dataRow["CG_Report"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Report"];
			f_COMPTEG.CR_Num = dataRow["CR_Num"] == DBNull.Value ? null : (String)dataRow["CR_Num"];
			f_COMPTEG.CG_Raccourci = dataRow["CG_Raccourci"] == DBNull.Value ? null : (String)dataRow["CG_Raccourci"];
			f_COMPTEG.CG_Saut = dataRow["CG_Saut"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Saut"];
			f_COMPTEG.CG_Regroup = dataRow["CG_Regroup"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Regroup"];
			f_COMPTEG.CG_Analytique = dataRow["CG_Analytique"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Analytique"];
			f_COMPTEG.CG_Echeance = dataRow["CG_Echeance"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Echeance"];
			f_COMPTEG.CG_Quantite = dataRow["CG_Quantite"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Quantite"];
			f_COMPTEG.CG_Lettrage = dataRow["CG_Lettrage"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Lettrage"];
			f_COMPTEG.CG_Tiers = dataRow["CG_Tiers"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Tiers"];
			f_COMPTEG.CG_Devise = dataRow["CG_Devise"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Devise"];
			f_COMPTEG.N_Devise = dataRow["N_Devise"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Devise"];
			f_COMPTEG.TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (String)dataRow["TA_Code"];
			f_COMPTEG.CG_Sommeil = dataRow["CG_Sommeil"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_Sommeil"];
			f_COMPTEG.CG_ReportAnal = dataRow["CG_ReportAnal"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_ReportAnal"];
			f_COMPTEG.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"];
			f_COMPTEG.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];
			// Assignment order need not follow column order, because each line reads its own
			// column by name, so CG_LettrageSaisie can sit between the audit columns.
			f_COMPTEG.CG_LettrageSaisie = dataRow["CG_LettrageSaisie"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CG_LettrageSaisie"];
			f_COMPTEG.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbCreation"];
			f_COMPTEG.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid)dataRow["cbCreationUser"];

			f_COMPTEG.IsInitializing = false;

			return f_COMPTEG;
		}

		/// <summary>
		/// Produces a parameter for the named field of item, or null for a name not handled below,
		/// leaving the caller to skip or reject it. Only name, type and value are set.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
		{
			SqlParameter parameter = new SqlParameter();
			// The parameter name is built from the field name after StringTool.RemoveDiacritics,
			// but the switch matches the original string, so case labels must match the name as
			// passed in.
			parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
				case "CG_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					// CG_Num goes in as is; if it is null, Value is null and ADO.NET reports the
					// parameter as not supplied, unlike the DBNull.Value sent for the nullable
					// fields.
					parameter.Value = item.CG_Num;
					break;
				case "CG_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// A null property sends DBNull.Value so SQL receives NULL; casting the other
					// branch to object lets the conditional compile, and a non-null Int16? is
					// boxed as a plain Int16.
					parameter.Value = item.CG_Type == null ? DBNull.Value : (object)item.CG_Type;
					break;
				case "CG_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_Intitule == null ? DBNull.Value : (object)item.CG_Intitule;
					break;
				case "CG_Classement":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_Classement == null ? DBNull.Value : (object)item.CG_Classement;
					break;
				case "N_Nature":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.N_Nature == null ? DBNull.Value : (object)item.N_Nature;
					break;
				case "CG_Report":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Report == null ? DBNull.Value : (object)item.CG_Report;
					break;
				case "CR_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CR_Num == null ? DBNull.Value : (object)item.CR_Num;
					break;
				case "CG_Raccourci":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_Raccourci == null ? DBNull.Value : (object)item.CG_Raccourci;
					break;
				case "CG_Saut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Saut == null ? DBNull.Value : (object)item.CG_Saut;
					break;
				case "CG_Regroup":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Regroup == null ? DBNull.Value : (object)item.CG_Regroup;
					break;
				case "CG_Analytique":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Analytique == null ? DBNull.Value : (object)item.CG_Analytique;
					break;
				case "CG_Echeance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Echeance == null ? DBNull.Value : (object)item.CG_Echeance;
					break;
				case "CG_Quantite":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Quantite == null ? DBNull.Value : (object)item.CG_Quantite;
					break;
				case "CG_Lettrage":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Lettrage == null ? DBNull.Value : (object)item.CG_Lettrage;
					break;
				case "CG_Tiers":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Tiers == null ? DBNull.Value : (object)item.CG_Tiers;
					break;
				case "CG_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Devise == null ? DBNull.Value : (object)item.CG_Devise;
					break;
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.N_Devise == null ? DBNull.Value : (object)item.N_Devise;
					break;
				case "TA_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.TA_Code == null ? DBNull.Value : (object)item.TA_Code;
					break;
				case "CG_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_Sommeil == null ? DBNull.Value : (object)item.CG_Sommeil;
					break;
				case "CG_ReportAnal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_ReportAnal == null ? DBNull.Value : (object)item.CG_ReportAnal;
					break;
				case "cbCreateur":
					// cbCreateur is the only field here sent as Char; the other text fields use
					// VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.cbModification == null ? DBNull.Value : (object)item.cbModification;
					break;
				case "CG_LettrageSaisie":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CG_LettrageSaisie == null ? DBNull.Value : (object)item.CG_LettrageSaisie;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.cbCreation == null ? DBNull.Value : (object)item.cbCreation;
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = item.cbCreationUser == null ? DBNull.Value : (object)item.cbCreationUser;
					break;
				default:
					// String matching is exact and case-sensitive, so any other spelling ends here
					// and the prepared parameter is dropped.
					parameter = null;
					break;
			}

			return parameter;
		}
	}
}
