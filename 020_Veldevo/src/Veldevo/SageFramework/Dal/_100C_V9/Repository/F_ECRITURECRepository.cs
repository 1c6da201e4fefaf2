/*
 * Converts between rows of the F_ECRITUREC table and F_ECRITUREC objects, as overrides of
 * SageRepositoryV1<F_ECRITUREC>. GetObjectFromDataRow reads a whole DataRow into a new object,
 * turning DBNull into null for nullable columns. GetSqlParameter goes the other way for one field
 * at a time: it builds a named, typed SqlParameter from the matching property and turns null into
 * DBNull.Value. GetTableName supplies the table name, and the constructor only hands the
 * ISageContext to the base type. The column names and types in the two mapping methods have to
 * agree with each other and with the table.
 */
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
	#pragma warning disable 1591

	/// <summary>
	/// Table-specific mapping for F_ECRITUREC, supplying the table name, the row-to-object
	/// conversion and the per-field parameter builder required by the generic SageRepositoryV1
	/// base.
	/// </summary>
	internal class F_ECRITURECRepository : SageRepositoryV1<F_ECRITUREC>
	{
		/// <summary>
		/// Holds no state of its own; the context is passed straight to the base constructor.
		/// </summary>
		public F_ECRITURECRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// The literal must match the database table whose columns are read by GetObjectFromDataRow
		/// and named in GetSqlParameter.
		/// </summary>
		public override string GetTableName()
		{
			return "F_ECRITUREC";
		}

		/// <summary>
		/// Builds one F_ECRITUREC from a row that must contain every column named below, since
		/// indexing a DataRow by a missing column name throws. Each value is unboxed with an exact
		/// cast, so the column's runtime type must match. For example, EC_Jour must come back as a
		/// boxed short, and a boxed int there would throw InvalidCastException. Nullable columns
		/// are tested against DBNull.Value first. A few columns are cast without that test and so
		/// must never be NULL in the row.
		/// </summary>
		public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is raised in the initializer, before any other property is assigned,
			// and is only lowered at the end, so every assignment in between happens while it is
			// true. JO_Num and EC_No are cast directly here, so a DBNull in either throws
			// InvalidCastException. EC_NoLink shows the nullable pattern: DBNull yields a null
			// int?, and any other value is unboxed to int?.
			F_ECRITUREC item = new F_ECRITUREC() {
				IsInitializing = true,
				JO_Num = (string)dataRow["JO_Num"],
				EC_No = (int)dataRow["EC_No"],
				EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value? (int?)null :	(int?)dataRow["EC_NoLink"]
			};

			// JM_Date has no DBNull check; a NULL in this column throws InvalidCastException
			// instead of producing a default date.
			item.JM_Date = (DateTime)dataRow["JM_Date"];
			item.EC_Jour = dataRow["EC_Jour"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Jour"];
			item.EC_Date = dataRow["EC_Date"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_Date"];
			// String columns use the reverse test, != DBNull.Value, but the effect is the same:
			// DBNull becomes a null string and anything else must be a string.
			item.EC_Piece = dataRow["EC_Piece"] != DBNull.Value ? (string)dataRow["EC_Piece"] : null;
			item.EC_RefPiece = dataRow["EC_RefPiece"] != DBNull.Value ? (string)dataRow["EC_RefPiece"] : null;
			item.EC_TresoPiece = dataRow["EC_TresoPiece"] != DBNull.Value ? (string)dataRow["EC_TresoPiece"] : null;
			// CG_Num, like JO_Num, is cast without a DBNull check and is expected to always hold a
			// value.
			item.CG_Num = (string)dataRow["CG_Num"];
			item.CG_NumCont = dataRow["CG_NumCont"] != DBNull.Value ? (string)dataRow["CG_NumCont"] : null;
			item.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null;
			item.EC_Intitule = dataRow["EC_Intitule"] != DBNull.Value ? (string)dataRow["EC_Intitule"] : null;
			item.N_Reglement = dataRow["N_Reglement"] == DBNull.Value? (short?)null :	(short?)dataRow["N_Reglement"];
			item.EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_Echeance"];
			// Decimal columns unbox to decimal?, so the provider must return System.Decimal. A
			// double or float from the row would make this cast throw.
			item.EC_Parite = dataRow["EC_Parite"] == DBNull.Value? (decimal?)null :	(decimal?)dataRow["EC_Parite"];
			item.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value? (decimal?)null :	(decimal?)dataRow["EC_Quantite"];
			item.N_Devise = dataRow["N_Devise"] == DBNull.Value? (short?)null :	(short?)dataRow["N_Devise"];
			item.EC_Sens = dataRow["EC_Sens"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Sens"];
			item.EC_Montant = dataRow["EC_Montant"] == DBNull.Value? (decimal?)null :	(decimal?)dataRow["EC_Montant"];
			item.EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Lettre"];
			item.EC_Lettrage = dataRow["EC_Lettrage"] != DBNull.Value ? (string)dataRow["EC_Lettrage"] : null;
			item.EC_Point = dataRow["EC_Point"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Point"];
			item.EC_Pointage = dataRow["EC_Pointage"] != DBNull.Value ? (string)dataRow["EC_Pointage"] : null;
			item.EC_Impression = dataRow["EC_Impression"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Impression"];
			item.EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Cloture"];
			item.EC_CType = dataRow["EC_CType"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_CType"];
			item.EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Rappel"];
			item.CT_NumCont = dataRow["CT_NumCont"] != DBNull.Value ? (string)dataRow["CT_NumCont"] : null;
			item.EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_LettreQ"];
			item.EC_LettrageQ = dataRow["EC_LettrageQ"] != DBNull.Value ? (string)dataRow["EC_LettrageQ"] : null;
			item.EC_ANType = dataRow["EC_ANType"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_ANType"];
			item.EC_RType = dataRow["EC_RType"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_RType"];
			item.EC_Devise = dataRow["EC_Devise"] == DBNull.Value? (decimal?)null :	(decimal?)dataRow["EC_Devise"];
			item.EC_Remise = dataRow["EC_Remise"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Remise"];
			item.EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_ExportExpert"];
			item.TA_Code = dataRow["TA_Code"] != DBNull.Value ? (string)dataRow["TA_Code"] : null;
			item.EC_Norme = dataRow["EC_Norme"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_Norme"];
			item.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value? (short?)null :	(short?)dataRow["TA_Provenance"];
			item.EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_PenalType"];
			item.EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DatePenal"];
			item.EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DateRelance"];
			item.EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DateRappro"];
			item.EC_Reference = dataRow["EC_Reference"] != DBNull.Value ? (string)dataRow["EC_Reference"] : null;
			item.EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_StatusRegle"];
			item.EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value? (decimal?)null :	(decimal?)dataRow["EC_MontantRegle"];
			item.EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DateRegle"];
			// EC_RIB is read as int?, unlike most of the flag-like columns around it, which are
			// short?.
			item.EC_RIB = dataRow["EC_RIB"] == DBNull.Value? (int?)null :	(int?)dataRow["EC_RIB"];
			item.EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DateOp"];
			item.EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value? (int?)null :	(int?)dataRow["EC_NoCloture"];
			item.EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_ExportRappro"];
			// Uniqueidentifier columns arrive as boxed Guid and map to Guid?, with DBNull giving
			// null.
			item.EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value? (Guid?)null :	(Guid?)dataRow["EC_FactureGUID"];
			item.EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["EC_DateCloture"];
			// cbMarq is read as a plain int with no DBNull check, and GetSqlParameter also writes
			// it without a null branch.
			item.cbMarq = (int)dataRow["cbMarq"];
			// cbCreateur is read like the other strings here. GetSqlParameter sends it back as
			// SqlDbType.Char rather than VarChar.
			item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			item.cbModification = dataRow["cbModification"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["cbModification"];
			item.EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value? (Guid?)null :	(Guid?)dataRow["EC_FactureFile"];
			item.cbHashDate = dataRow["cbHashDate"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["cbHashDate"];
			item.cbCreation = dataRow["cbCreation"] == DBNull.Value? (DateTime?)null :	(DateTime?)dataRow["cbCreation"];
			item.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value? (Guid?)null :	(Guid?)dataRow["cbCreationUser"];
			item.EC_PaymentID = dataRow["EC_PaymentID"] == DBNull.Value? (Guid?)null :	(Guid?)dataRow["EC_PaymentID"];
			item.EC_PayNowUrl = dataRow["EC_PayNowUrl"] != DBNull.Value ? (string)dataRow["EC_PayNowUrl"] : null;
			item.EC_ExtProvenance = dataRow["EC_ExtProvenance"] == DBNull.Value? (short?)null :	(short?)dataRow["EC_ExtProvenance"];
			item.EC_ExtSequence = dataRow["EC_ExtSequence"] == DBNull.Value? (int?)null :	(int?)dataRow["EC_ExtSequence"];
			item.SAC_Id = dataRow["SAC_Id"] != DBNull.Value ? (string)dataRow["SAC_Id"] : null;
			// Lowered only after the last column is copied, so the object leaves this method with
			// the flag false.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Returns a parameter for exactly one field of item, or null when fieldName is not one of
		/// the column names handled below. Nullable value properties are tested with HasValue and
		/// strings with == null. Either case becomes DBNull.Value, because a SqlParameter whose
		/// Value is null sends no value at all rather than SQL NULL. The (object) casts give both
		/// branches of each conditional a common type. A nullable with a value is boxed as its
		/// underlying type, so for example EC_NoLink = 5 is sent as a boxed int 5.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
		{
			SqlParameter parameter = new SqlParameter();
			// The parameter name is formed before the switch, so it is also built for unknown
			// field names, in which case the parameter is thrown away. For "EC_No" the name is "@"
			// followed by TextHelper.RemoveDiacritics("EC_No").
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

			// String switch matching is ordinal and case-sensitive, so "ec_no" or "EC_NO" does not
			// match and falls to the default branch.
			switch (fieldName)
			{
				case "JO_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					// JO_Num is assigned as is, with no null-to-DBNull conversion, in line with it
					// being read without a DBNull check.
					parameter.Value = item.JO_Num;
					break;
				case "EC_No":
					parameter.SqlDbType = SqlDbType.Int;
					// EC_No is a non-nullable int, so it is always boxed and sent.
					parameter.Value = item.EC_No;
					break;
				case "EC_NoLink":
					parameter.SqlDbType = SqlDbType.Int;
					// A null EC_NoLink becomes DBNull.Value so the database receives NULL.
					parameter.Value = !item.EC_NoLink.HasValue? DBNull.Value : (object)item.EC_NoLink;
					break;
				case "JM_Date":
					parameter.SqlDbType = SqlDbType.DateTime;
					// JM_Date is non-nullable and is sent directly as DateTime.
					parameter.Value = item.JM_Date;
					break;
				case "EC_Jour":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Jour.HasValue? DBNull.Value : (object)item.EC_Jour;
					break;
				case "EC_Date":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_Date.HasValue? DBNull.Value : (object)item.EC_Date;
					break;
				case "EC_Piece":
					parameter.SqlDbType = SqlDbType.VarChar;
					// String fields follow the same null-to-DBNull rule as nullable value fields,
					// and an empty string is sent as an empty string, not NULL.
					parameter.Value = item.EC_Piece == null? DBNull.Value : (object)item.EC_Piece;
					break;
				case "EC_RefPiece":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_RefPiece == null? DBNull.Value : (object)item.EC_RefPiece;
					break;
				case "EC_TresoPiece":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_TresoPiece == null? DBNull.Value : (object)item.EC_TresoPiece;
					break;
				case "CG_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					// CG_Num, like JO_Num, skips the DBNull conversion.
					parameter.Value = item.CG_Num;
					break;
				case "CG_NumCont":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_NumCont == null? DBNull.Value : (object)item.CG_NumCont;
					break;
				case "CT_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CT_Num == null? DBNull.Value : (object)item.CT_Num;
					break;
				case "EC_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_Intitule == null? DBNull.Value : (object)item.EC_Intitule;
					break;
				case "N_Reglement":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.N_Reglement.HasValue? DBNull.Value : (object)item.N_Reglement;
					break;
				case "EC_Echeance":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_Echeance.HasValue? DBNull.Value : (object)item.EC_Echeance;
					break;
				case "EC_Parite":
					// Decimal fields only set SqlDbType here; the value is the boxed decimal taken
					// from the nullable property.
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = !item.EC_Parite.HasValue? DBNull.Value : (object)item.EC_Parite;
					break;
				case "EC_Quantite":
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = !item.EC_Quantite.HasValue? DBNull.Value : (object)item.EC_Quantite;
					break;
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.N_Devise.HasValue? DBNull.Value : (object)item.N_Devise;
					break;
				case "EC_Sens":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Sens.HasValue? DBNull.Value : (object)item.EC_Sens;
					break;
				case "EC_Montant":
					parameter.SqlDbType = SqlDbType.Decimal;
					// A null EC_Montant is sent as NULL rather than zero, so a missing amount and
					// a zero amount stay distinct.
					parameter.Value = !item.EC_Montant.HasValue? DBNull.Value : (object)item.EC_Montant;
					break;
				case "EC_Lettre":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Lettre.HasValue? DBNull.Value : (object)item.EC_Lettre;
					break;
				case "EC_Lettrage":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_Lettrage == null? DBNull.Value : (object)item.EC_Lettrage;
					break;
				case "EC_Point":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Point.HasValue? DBNull.Value : (object)item.EC_Point;
					break;
				case "EC_Pointage":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_Pointage == null? DBNull.Value : (object)item.EC_Pointage;
					break;
				case "EC_Impression":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Impression.HasValue? DBNull.Value : (object)item.EC_Impression;
					break;
				case "EC_Cloture":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Cloture.HasValue? DBNull.Value : (object)item.EC_Cloture;
					break;
				case "EC_CType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_CType.HasValue? DBNull.Value : (object)item.EC_CType;
					break;
				case "EC_Rappel":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Rappel.HasValue? DBNull.Value : (object)item.EC_Rappel;
					break;
				case "CT_NumCont":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CT_NumCont == null? DBNull.Value : (object)item.CT_NumCont;
					break;
				case "EC_LettreQ":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_LettreQ.HasValue? DBNull.Value : (object)item.EC_LettreQ;
					break;
				case "EC_LettrageQ":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_LettrageQ == null? DBNull.Value : (object)item.EC_LettrageQ;
					break;
				case "EC_ANType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_ANType.HasValue? DBNull.Value : (object)item.EC_ANType;
					break;
				case "EC_RType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_RType.HasValue? DBNull.Value : (object)item.EC_RType;
					break;
				case "EC_Devise":
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = !item.EC_Devise.HasValue? DBNull.Value : (object)item.EC_Devise;
					break;
				case "EC_Remise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Remise.HasValue? DBNull.Value : (object)item.EC_Remise;
					break;
				case "EC_ExportExpert":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_ExportExpert.HasValue? DBNull.Value : (object)item.EC_ExportExpert;
					break;
				case "TA_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.TA_Code == null? DBNull.Value : (object)item.TA_Code;
					break;
				case "EC_Norme":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_Norme.HasValue? DBNull.Value : (object)item.EC_Norme;
					break;
				case "TA_Provenance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.TA_Provenance.HasValue? DBNull.Value : (object)item.TA_Provenance;
					break;
				case "EC_PenalType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_PenalType.HasValue? DBNull.Value : (object)item.EC_PenalType;
					break;
				case "EC_DatePenal":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DatePenal.HasValue? DBNull.Value : (object)item.EC_DatePenal;
					break;
				case "EC_DateRelance":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DateRelance.HasValue? DBNull.Value : (object)item.EC_DateRelance;
					break;
				case "EC_DateRappro":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DateRappro.HasValue? DBNull.Value : (object)item.EC_DateRappro;
					break;
				case "EC_Reference":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.EC_Reference == null? DBNull.Value : (object)item.EC_Reference;
					break;
				case "EC_StatusRegle":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_StatusRegle.HasValue? DBNull.Value : (object)item.EC_StatusRegle;
					break;
				case "EC_MontantRegle":
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = !item.EC_MontantRegle.HasValue? DBNull.Value : (object)item.EC_MontantRegle;
					break;
				case "EC_DateRegle":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DateRegle.HasValue? DBNull.Value : (object)item.EC_DateRegle;
					break;
				case "EC_RIB":
					parameter.SqlDbType = SqlDbType.Int;
					// EC_RIB is sent as Int, matching the int? read in GetObjectFromDataRow.
					parameter.Value = !item.EC_RIB.HasValue? DBNull.Value : (object)item.EC_RIB;
					break;
				case "EC_DateOp":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DateOp.HasValue? DBNull.Value : (object)item.EC_DateOp;
					break;
				case "EC_NoCloture":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = !item.EC_NoCloture.HasValue? DBNull.Value : (object)item.EC_NoCloture;
					break;
				case "EC_ExportRappro":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_ExportRappro.HasValue? DBNull.Value : (object)item.EC_ExportRappro;
					break;
				case "EC_FactureGUID":
					// Guid? properties map to UniqueIdentifier, with null becoming DBNull.Value as
					// for the other nullable fields.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.EC_FactureGUID.HasValue? DBNull.Value : (object)item.EC_FactureGUID;
					break;
				case "EC_DateCloture":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.EC_DateCloture.HasValue? DBNull.Value : (object)item.EC_DateCloture;
					break;
				case "cbMarq":
					parameter.SqlDbType = SqlDbType.Int;
					// cbMarq is boxed and sent without a null branch because the property is a
					// plain int.
					parameter.Value = item.cbMarq;
					break;
				case "cbCreateur":
					// cbCreateur is the only string field sent as fixed-length Char; every other
					// string field uses VarChar.
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = item.cbCreateur == null? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbModification.HasValue? DBNull.Value : (object)item.cbModification;
					break;
				case "EC_FactureFile":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.EC_FactureFile.HasValue? DBNull.Value : (object)item.EC_FactureFile;
					break;
				case "cbHashDate":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbHashDate.HasValue? DBNull.Value : (object)item.cbHashDate;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = !item.cbCreation.HasValue? DBNull.Value : (object)item.cbCreation;
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.cbCreationUser.HasValue? DBNull.Value : (object)item.cbCreationUser;
					break;
				case "EC_PaymentID":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = !item.EC_PaymentID.HasValue? DBNull.Value : (object)item.EC_PaymentID;
					break;
				case "EC_PayNowUrl":
					parameter.SqlDbType = SqlDbType.VarChar;
					// EC_PayNowUrl is a plain string field with the usual null-to-DBNull rule and
					// no formatting or checks.
					parameter.Value = item.EC_PayNowUrl == null? DBNull.Value : (object)item.EC_PayNowUrl;
					break;
				case "EC_ExtProvenance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = !item.EC_ExtProvenance.HasValue? DBNull.Value : (object)item.EC_ExtProvenance;
					break;
				case "EC_ExtSequence":
					parameter.SqlDbType = SqlDbType.Int;
					// EC_ExtSequence is sent as Int, matching the int? read for the same column.
					parameter.Value = !item.EC_ExtSequence.HasValue? DBNull.Value : (object)item.EC_ExtSequence;
					break;
				case "SAC_Id":
					parameter.SqlDbType = SqlDbType.VarChar;
					// SAC_Id is the last mapped column; a new column needs a case here and a read
					// in GetObjectFromDataRow.
					parameter.Value = item.SAC_Id == null? DBNull.Value : (object)item.SAC_Id;
					break;
				// Unknown field names yield null instead of throwing, so callers must check for
				// null before adding the result to a command.
				default:
					return null;
			}

			// Reached only after a case has set both SqlDbType and Value.
			return parameter;
		}
	}
#pragma warning restore 1591
}
