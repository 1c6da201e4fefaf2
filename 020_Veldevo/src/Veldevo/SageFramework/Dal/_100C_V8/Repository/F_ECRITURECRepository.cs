/*
 * Maps rows of the F_ECRITUREC table to F_ECRITUREC objects and turns their fields back into SQL
 * parameters. The constructor passes the context to the generic base repository. This class only
 * supplies the table name, a row-to-object conversion and a builder for one parameter per field.
 * Reading goes through GetObjectFromDataRow, which copies each column of a DataRow into the
 * matching property and maps DBNull to null for the nullable ones. Writing goes one field at a
 * time through GetSqlParameter, which picks the SQL type for a named field and maps null back to
 * DBNull. Both methods name every column by hand, so an added or renamed column must be changed in
 * both places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
	/// <summary>
	/// Repository for a single table. It does no querying of its own: its three overrides only
	/// describe the table's name, how to read a row and how to bind each field.
	/// </summary>
	internal class F_ECRITURECRepository:SageRepositoryV1<F_ECRITUREC>
	{
		/// <summary>
		/// Holds no state of its own; the context is only passed on to the base constructor.
		/// </summary>
		public F_ECRITURECRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns a fixed literal rather than deriving it from a type name, so renaming the class
		/// or the DTO leaves the table name unchanged.
		/// </summary>
		public override string GetTableName()
		{
			return "F_ECRITUREC";
		}
		/// <summary>
		/// Builds one entity from a row by reading every column by name and casting the boxed
		/// value. Five columns (JO_Num, EC_No, JM_Date, CG_Num and cbMarq) are cast without a
		/// DBNull check, so a NULL in any of them throws InvalidCastException. Every other column
		/// is tested against DBNull.Value first and becomes null when empty. The casts are unboxing
		/// conversions, so each column's runtime type must match exactly. A smallint arrives as a
		/// boxed short and unboxes to short?, while a boxed int cast to short? would throw. A
		/// column absent from the row's table makes the indexer throw ArgumentException.
		/// </summary>
		public override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
		{
            // IsInitializing is listed first in the initializer, and initializer assignments run
            // in written order, so it is already true while every later property is set. For
            // example, EC_Sens holding DBNull yields null, while a stored 1 yields (short?)1.
            // EC_FactureGUID holding a Guid unboxes to that same value as Guid?.
            var Obj = new F_ECRITUREC { IsInitializing = true , JO_Num = (string)dataRow["JO_Num"],EC_No = (int)dataRow["EC_No"],EC_NoLink = dataRow["EC_NoLink"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoLink"],JM_Date = (DateTime)dataRow["JM_Date"],EC_Jour = dataRow["EC_Jour"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Jour"],EC_Date = dataRow["EC_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Date"],EC_Piece = dataRow["EC_Piece"] == DBNull.Value ? (string)null : (string)dataRow["EC_Piece"],EC_RefPiece = dataRow["EC_RefPiece"] == DBNull.Value ? (string)null : (string)dataRow["EC_RefPiece"],EC_TresoPiece = dataRow["EC_TresoPiece"] == DBNull.Value ? (string)null : (string)dataRow["EC_TresoPiece"],CG_Num = (string)dataRow["CG_Num"],CG_NumCont = dataRow["CG_NumCont"] == DBNull.Value ? (string)null : (string)dataRow["CG_NumCont"],CT_Num = dataRow["CT_Num"] == DBNull.Value ? (string)null : (string)dataRow["CT_Num"],EC_Intitule = dataRow["EC_Intitule"] == DBNull.Value ? (string)null : (string)dataRow["EC_Intitule"],N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"],EC_Echeance = dataRow["EC_Echeance"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_Echeance"],EC_Parite = dataRow["EC_Parite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Parite"],EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Quantite"],N_Devise = dataRow["N_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"],EC_Sens = dataRow["EC_Sens"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Sens"],EC_Montant = dataRow["EC_Montant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Montant"],EC_Lettre = dataRow["EC_Lettre"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Lettre"],EC_Lettrage = dataRow["EC_Lettrage"] == DBNull.Value ? (string)null : (string)dataRow["EC_Lettrage"],EC_Point = dataRow["EC_Point"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Point"],EC_Pointage = dataRow["EC_Pointage"] == DBNull.Value ? (string)null : (string)dataRow["EC_Pointage"],EC_Impression = dataRow["EC_Impression"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Impression"],EC_Cloture = dataRow["EC_Cloture"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Cloture"],EC_CType = dataRow["EC_CType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_CType"],EC_Rappel = dataRow["EC_Rappel"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Rappel"],CT_NumCont = dataRow["CT_NumCont"] == DBNull.Value ? (string)null : (string)dataRow["CT_NumCont"],EC_LettreQ = dataRow["EC_LettreQ"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_LettreQ"],EC_LettrageQ = dataRow["EC_LettrageQ"] == DBNull.Value ? (string)null : (string)dataRow["EC_LettrageQ"],EC_ANType = dataRow["EC_ANType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ANType"],EC_RType = dataRow["EC_RType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_RType"],EC_Devise = dataRow["EC_Devise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_Devise"],EC_Remise = dataRow["EC_Remise"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Remise"],EC_ExportExpert = dataRow["EC_ExportExpert"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportExpert"],TA_Code = dataRow["TA_Code"] == DBNull.Value ? (string)null : (string)dataRow["TA_Code"],EC_Norme = dataRow["EC_Norme"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_Norme"],TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"],EC_PenalType = dataRow["EC_PenalType"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_PenalType"],EC_DatePenal = dataRow["EC_DatePenal"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DatePenal"],EC_DateRelance = dataRow["EC_DateRelance"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRelance"],EC_DateRappro = dataRow["EC_DateRappro"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRappro"],EC_Reference = dataRow["EC_Reference"] == DBNull.Value ? (string)null : (string)dataRow["EC_Reference"],EC_StatusRegle = dataRow["EC_StatusRegle"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_StatusRegle"],EC_MontantRegle = dataRow["EC_MontantRegle"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EC_MontantRegle"],EC_DateRegle = dataRow["EC_DateRegle"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateRegle"],EC_RIB = dataRow["EC_RIB"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_RIB"],EC_DateOp = dataRow["EC_DateOp"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateOp"],EC_NoCloture = dataRow["EC_NoCloture"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_NoCloture"],EC_ExportRappro = dataRow["EC_ExportRappro"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExportRappro"],EC_FactureGUID = dataRow["EC_FactureGUID"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureGUID"],EC_DateCloture = dataRow["EC_DateCloture"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["EC_DateCloture"],cbMarq = (int)dataRow["cbMarq"],cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],EC_FactureFile = dataRow["EC_FactureFile"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_FactureFile"],cbHashDate = dataRow["cbHashDate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbHashDate"],cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],EC_PaymentID = dataRow["EC_PaymentID"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["EC_PaymentID"],EC_PayNowUrl = dataRow["EC_PayNowUrl"] == DBNull.Value ? (string)null : (string)dataRow["EC_PayNowUrl"],EC_ExtProvenance = dataRow["EC_ExtProvenance"] == DBNull.Value ? (short?)null : (short?)dataRow["EC_ExtProvenance"],EC_ExtSequence = dataRow["EC_ExtSequence"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_ExtSequence"]};

            // Cleared only after every property has been assigned. If any cast above throws, the
            // method exits before this point and no object is returned.
            Obj.IsInitializing = false;
			return Obj;
		}
		public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
		{
			var p = new SqlParameter(); 
            // The name is fieldName passed through TextHelper.RemoveDiacritics with an "@" prefix.
            // The switch below still matches on the unaltered fieldName, so only the parameter
            // name is affected by that helper.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName) }";
			switch (fieldName)
			{
				// JO_Num is assigned as it stands with no null test. The same holds for EC_No,
				// JM_Date, CG_Num and cbMarq, mirroring the columns the reader casts without a
				// DBNull check.
				case "JO_Num": p.SqlDbType = SqlDbType.VarChar; p.Value = item.JO_Num; break;
				case "EC_No": p.SqlDbType = SqlDbType.Int; p.Value = item.EC_No; break;
				// Nullable fields follow one pattern. A null property becomes DBNull.Value, which
				// is how ADO.NET parameters carry SQL NULL; any other value is stored boxed, with
				// the SqlDbType set just before it.
				case "EC_NoLink": p.SqlDbType = SqlDbType.Int; if(item.EC_NoLink == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_NoLink;} break;
				// JM_Date is a non-nullable DateTime, so it always carries a value, even an unset
				// default one.
				case "JM_Date": p.SqlDbType = SqlDbType.DateTime; p.Value = item.JM_Date; break;
				case "EC_Jour": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Jour == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Jour;} break;
				case "EC_Date": p.SqlDbType = SqlDbType.DateTime; if(item.EC_Date == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Date;} break;
				case "EC_Piece": p.SqlDbType = SqlDbType.VarChar; if(item.EC_Piece == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Piece;} break;
				case "EC_RefPiece": p.SqlDbType = SqlDbType.VarChar; if(item.EC_RefPiece == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_RefPiece;} break;
				case "EC_TresoPiece": p.SqlDbType = SqlDbType.VarChar; if(item.EC_TresoPiece == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_TresoPiece;} break;
				// CG_Num is the only non-nullable string besides JO_Num and is passed through
				// without a null check.
				case "CG_Num": p.SqlDbType = SqlDbType.VarChar; p.Value = item.CG_Num; break;
				case "CG_NumCont": p.SqlDbType = SqlDbType.VarChar; if(item.CG_NumCont == null){ p.Value =  DBNull.Value; }else{p.Value = item.CG_NumCont;} break;
				case "CT_Num": p.SqlDbType = SqlDbType.VarChar; if(item.CT_Num == null){ p.Value =  DBNull.Value; }else{p.Value = item.CT_Num;} break;
				case "EC_Intitule": p.SqlDbType = SqlDbType.VarChar; if(item.EC_Intitule == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Intitule;} break;
				case "N_Reglement": p.SqlDbType = SqlDbType.SmallInt; if(item.N_Reglement == null){ p.Value =  DBNull.Value; }else{p.Value = item.N_Reglement;} break;
				case "EC_Echeance": p.SqlDbType = SqlDbType.DateTime; if(item.EC_Echeance == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Echeance;} break;
				// Decimal fields get the type only; the decimal? value is assigned as it stands,
				// with no precision or scale set here.
				case "EC_Parite": p.SqlDbType = SqlDbType.Decimal; if(item.EC_Parite == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Parite;} break;
				case "EC_Quantite": p.SqlDbType = SqlDbType.Decimal; if(item.EC_Quantite == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Quantite;} break;
				case "N_Devise": p.SqlDbType = SqlDbType.SmallInt; if(item.N_Devise == null){ p.Value =  DBNull.Value; }else{p.Value = item.N_Devise;} break;
				case "EC_Sens": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Sens == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Sens;} break;
				case "EC_Montant": p.SqlDbType = SqlDbType.Decimal; if(item.EC_Montant == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Montant;} break;
				case "EC_Lettre": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Lettre == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Lettre;} break;
				case "EC_Lettrage": p.SqlDbType = SqlDbType.VarChar; if(item.EC_Lettrage == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Lettrage;} break;
				case "EC_Point": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Point == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Point;} break;
				case "EC_Pointage": p.SqlDbType = SqlDbType.VarChar; if(item.EC_Pointage == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Pointage;} break;
				case "EC_Impression": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Impression == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Impression;} break;
				case "EC_Cloture": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Cloture == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Cloture;} break;
				case "EC_CType": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_CType == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_CType;} break;
				case "EC_Rappel": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Rappel == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Rappel;} break;
				case "CT_NumCont": p.SqlDbType = SqlDbType.VarChar; if(item.CT_NumCont == null){ p.Value =  DBNull.Value; }else{p.Value = item.CT_NumCont;} break;
				case "EC_LettreQ": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_LettreQ == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_LettreQ;} break;
				case "EC_LettrageQ": p.SqlDbType = SqlDbType.VarChar; if(item.EC_LettrageQ == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_LettrageQ;} break;
				case "EC_ANType": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_ANType == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_ANType;} break;
				case "EC_RType": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_RType == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_RType;} break;
				case "EC_Devise": p.SqlDbType = SqlDbType.Decimal; if(item.EC_Devise == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Devise;} break;
				case "EC_Remise": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Remise == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Remise;} break;
				case "EC_ExportExpert": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_ExportExpert == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_ExportExpert;} break;
				case "TA_Code": p.SqlDbType = SqlDbType.VarChar; if(item.TA_Code == null){ p.Value =  DBNull.Value; }else{p.Value = item.TA_Code;} break;
				case "EC_Norme": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_Norme == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Norme;} break;
				case "TA_Provenance": p.SqlDbType = SqlDbType.SmallInt; if(item.TA_Provenance == null){ p.Value =  DBNull.Value; }else{p.Value = item.TA_Provenance;} break;
				case "EC_PenalType": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_PenalType == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_PenalType;} break;
				case "EC_DatePenal": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DatePenal == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DatePenal;} break;
				case "EC_DateRelance": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DateRelance == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DateRelance;} break;
				case "EC_DateRappro": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DateRappro == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DateRappro;} break;
				case "EC_Reference": p.SqlDbType = SqlDbType.VarChar; if(item.EC_Reference == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_Reference;} break;
				case "EC_StatusRegle": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_StatusRegle == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_StatusRegle;} break;
				case "EC_MontantRegle": p.SqlDbType = SqlDbType.Decimal; if(item.EC_MontantRegle == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_MontantRegle;} break;
				case "EC_DateRegle": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DateRegle == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DateRegle;} break;
				// EC_RIB is the only Int field in this stretch, matching the int? cast the reader
				// applies to the same column.
				case "EC_RIB": p.SqlDbType = SqlDbType.Int; if(item.EC_RIB == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_RIB;} break;
				case "EC_DateOp": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DateOp == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DateOp;} break;
				case "EC_NoCloture": p.SqlDbType = SqlDbType.Int; if(item.EC_NoCloture == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_NoCloture;} break;
				case "EC_ExportRappro": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_ExportRappro == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_ExportRappro;} break;
				// Guid? fields are sent as UniqueIdentifier; EC_FactureFile, cbCreationUser and
				// EC_PaymentID follow the same mapping.
				case "EC_FactureGUID": p.SqlDbType = SqlDbType.UniqueIdentifier; if(item.EC_FactureGUID == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_FactureGUID;} break;
				case "EC_DateCloture": p.SqlDbType = SqlDbType.DateTime; if(item.EC_DateCloture == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_DateCloture;} break;
				// cbMarq is sent as a plain Int with no null test, matching the reader's direct
				// (int) cast.
				case "cbMarq": p.SqlDbType = SqlDbType.Int; p.Value = item.cbMarq; break;
				// cbCreateur is the only string field sent as fixed-length Char; every other
				// string field uses VarChar.
				case "cbCreateur": p.SqlDbType = SqlDbType.Char; if(item.cbCreateur == null){ p.Value =  DBNull.Value; }else{p.Value = item.cbCreateur;} break;
				case "cbModification": p.SqlDbType = SqlDbType.DateTime; if(item.cbModification == null){ p.Value =  DBNull.Value; }else{p.Value = item.cbModification;} break;
				case "EC_FactureFile": p.SqlDbType = SqlDbType.UniqueIdentifier; if(item.EC_FactureFile == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_FactureFile;} break;
				case "cbHashDate": p.SqlDbType = SqlDbType.DateTime; if(item.cbHashDate == null){ p.Value =  DBNull.Value; }else{p.Value = item.cbHashDate;} break;
				case "cbCreation": p.SqlDbType = SqlDbType.DateTime; if(item.cbCreation == null){ p.Value =  DBNull.Value; }else{p.Value = item.cbCreation;} break;
				case "cbCreationUser": p.SqlDbType = SqlDbType.UniqueIdentifier; if(item.cbCreationUser == null){ p.Value =  DBNull.Value; }else{p.Value = item.cbCreationUser;} break;
				case "EC_PaymentID": p.SqlDbType = SqlDbType.UniqueIdentifier; if(item.EC_PaymentID == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_PaymentID;} break;
				case "EC_PayNowUrl": p.SqlDbType = SqlDbType.VarChar; if(item.EC_PayNowUrl == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_PayNowUrl;} break;
				case "EC_ExtProvenance": p.SqlDbType = SqlDbType.SmallInt; if(item.EC_ExtProvenance == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_ExtProvenance;} break;
				case "EC_ExtSequence": p.SqlDbType = SqlDbType.Int; if(item.EC_ExtSequence == null){ p.Value =  DBNull.Value; }else{p.Value = item.EC_ExtSequence;} break;
				// Any name not listed, including one that differs only in case, returns null
				// instead of a parameter. The caller therefore receives null rather than an
				// exception for a field this table does not list.
				default: return null;
			}
			// Reached only for a matched field; p then carries the name, type and value set in
			// that field's case.
			return p;
		}
	}
}
