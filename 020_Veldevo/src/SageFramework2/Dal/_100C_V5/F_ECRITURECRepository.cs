/*
 * Turns rows of the F_ECRITUREC table into F_ECRITUREC objects and turns those objects' fields
 * back into SQL parameters, supplying the table-specific parts that the generic SageRepository
 * base works with. On the read path, GetObjectFromDataRow copies each column of a DataRow into the
 * matching property, mapping DBNull to null, while the object's IsInitializing flag is raised. On
 * the write path, GetSqlParameter takes one field name at a time and returns a typed parameter
 * named after it, sending DBNull.Value for absent values and null for names it does not know.
 * GetTableName gives the table whose columns both methods assume.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Maps one table to one entity type; the class keeps no fields of its own, and the only state
	/// it receives is the context handed to the base.
	/// </summary>
	internal class F_ECRITURECRepository : SageRepository<F_ECRITUREC>
    {
		/// <summary>
		/// Passes the context straight to the base constructor and does nothing else.
		/// </summary>
		public F_ECRITURECRepository(ISageContext context) : base(context) { }
    
        /// <summary>
        /// The returned name has to match the table whose columns are read and written by name in
        /// the two methods below; renaming it without those columns would make the indexer lookups
        /// and parameters point at the wrong table.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ECRITUREC";
		}

        /// <summary>
        /// Each column is read by name and cast directly, which unboxes the stored value, so the
        /// DataRow's column types must match exactly: a smallint column arrives as short and reads
        /// into short?, while casting it to int would throw InvalidCastException. A column missing
        /// from the row makes the DataRow indexer throw ArgumentException, so the query behind the
        /// row must select every column listed here.
        /// </summary>
        protected override F_ECRITUREC GetObjectFromDataRow(DataRow dataRow)
        {
			// Object initializers assign in the order written, so IsInitializing is already true
			// while every other property below is set, and it only goes back to false after the
			// whole initializer has run.
			var newItem = new F_ECRITUREC() 
			{
				IsInitializing = true,
				JO_Num = (string)dataRow["JO_Num"],
				EC_No = (int)dataRow["EC_No"],
				EC_NoLink = (dataRow["EC_NoLink"] == DBNull.Value) ? null : (int?)dataRow["EC_NoLink"],
				JM_Date = (DateTime)dataRow["JM_Date"],
				EC_Jour = (dataRow["EC_Jour"] == DBNull.Value) ? null : (short?)dataRow["EC_Jour"],
				EC_Date = (dataRow["EC_Date"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_Date"],
				EC_Piece = (dataRow["EC_Piece"] == DBNull.Value) ? null : (string)dataRow["EC_Piece"],
				EC_RefPiece = (dataRow["EC_RefPiece"] == DBNull.Value) ? null : (string)dataRow["EC_RefPiece"],
				EC_TresoPiece = (dataRow["EC_TresoPiece"] == DBNull.Value) ? null : (string)dataRow["EC_TresoPiece"],
				CG_Num = (string)dataRow["CG_Num"],
				CG_NumCont = (dataRow["CG_NumCont"] == DBNull.Value) ? null : (string)dataRow["CG_NumCont"],
				CT_Num = (dataRow["CT_Num"] == DBNull.Value) ? null : (string)dataRow["CT_Num"],
				EC_Intitule = (dataRow["EC_Intitule"] == DBNull.Value) ? null : (string)dataRow["EC_Intitule"],
				N_Reglement = (dataRow["N_Reglement"] == DBNull.Value) ? null : (short?)dataRow["N_Reglement"],
				EC_Echeance = (dataRow["EC_Echeance"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_Echeance"],
				EC_Parite = (dataRow["EC_Parite"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Parite"],
				EC_Quantite = (dataRow["EC_Quantite"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Quantite"],
				N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? null : (short?)dataRow["N_Devise"],
				EC_Sens = (dataRow["EC_Sens"] == DBNull.Value) ? null : (short?)dataRow["EC_Sens"],
				EC_Montant = (dataRow["EC_Montant"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Montant"],
				EC_Lettre = (dataRow["EC_Lettre"] == DBNull.Value) ? null : (short?)dataRow["EC_Lettre"],
				EC_Lettrage = (dataRow["EC_Lettrage"] == DBNull.Value) ? null : (string)dataRow["EC_Lettrage"],
				EC_Point = (dataRow["EC_Point"] == DBNull.Value) ? null : (short?)dataRow["EC_Point"],
				EC_Pointage = (dataRow["EC_Pointage"] == DBNull.Value) ? null : (string)dataRow["EC_Pointage"],
				EC_Impression = (dataRow["EC_Impression"] == DBNull.Value) ? null : (short?)dataRow["EC_Impression"],
				EC_Cloture = (dataRow["EC_Cloture"] == DBNull.Value) ? null : (short?)dataRow["EC_Cloture"],
				EC_CType = (dataRow["EC_CType"] == DBNull.Value) ? null : (short?)dataRow["EC_CType"],
				EC_Rappel = (dataRow["EC_Rappel"] == DBNull.Value) ? null : (short?)dataRow["EC_Rappel"],
				CT_NumCont = (dataRow["CT_NumCont"] == DBNull.Value) ? null : (string)dataRow["CT_NumCont"],
				EC_LettreQ = (dataRow["EC_LettreQ"] == DBNull.Value) ? null : (short?)dataRow["EC_LettreQ"],
				EC_LettrageQ = (dataRow["EC_LettrageQ"] == DBNull.Value) ? null : (string)dataRow["EC_LettrageQ"],
				EC_ANType = (dataRow["EC_ANType"] == DBNull.Value) ? null : (short?)dataRow["EC_ANType"],
				EC_RType = (dataRow["EC_RType"] == DBNull.Value) ? null : (short?)dataRow["EC_RType"],
				EC_Devise = (dataRow["EC_Devise"] == DBNull.Value) ? null : (decimal?)dataRow["EC_Devise"],
				EC_Remise = (dataRow["EC_Remise"] == DBNull.Value) ? null : (short?)dataRow["EC_Remise"],
				EC_ExportExpert = (dataRow["EC_ExportExpert"] == DBNull.Value) ? null : (short?)dataRow["EC_ExportExpert"],
				TA_Code = (dataRow["TA_Code"] == DBNull.Value) ? null : (string)dataRow["TA_Code"],
				EC_Norme = (dataRow["EC_Norme"] == DBNull.Value) ? null : (short?)dataRow["EC_Norme"],
				TA_Provenance = (dataRow["TA_Provenance"] == DBNull.Value) ? null : (short?)dataRow["TA_Provenance"],
				EC_PenalType = (dataRow["EC_PenalType"] == DBNull.Value) ? null : (short?)dataRow["EC_PenalType"],
				EC_DatePenal = (dataRow["EC_DatePenal"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DatePenal"],
				EC_DateRelance = (dataRow["EC_DateRelance"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRelance"],
				EC_DateRappro = (dataRow["EC_DateRappro"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRappro"],
				EC_Reference = (dataRow["EC_Reference"] == DBNull.Value) ? null : (string)dataRow["EC_Reference"],
				EC_StatusRegle = (dataRow["EC_StatusRegle"] == DBNull.Value) ? null : (short?)dataRow["EC_StatusRegle"],
				EC_MontantRegle = (dataRow["EC_MontantRegle"] == DBNull.Value) ? null : (decimal?)dataRow["EC_MontantRegle"],
				EC_DateRegle = (dataRow["EC_DateRegle"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateRegle"],
				EC_RIB = (dataRow["EC_RIB"] == DBNull.Value) ? null : (int?)dataRow["EC_RIB"],
				EC_DateOp = (dataRow["EC_DateOp"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateOp"],
				EC_NoCloture = (dataRow["EC_NoCloture"] == DBNull.Value) ? null : (int?)dataRow["EC_NoCloture"],
				EC_ExportRappro = (dataRow["EC_ExportRappro"] == DBNull.Value) ? null : (short?)dataRow["EC_ExportRappro"],
				EC_FactureGUID = (dataRow["EC_FactureGUID"] == DBNull.Value) ? null : (Guid?)dataRow["EC_FactureGUID"],
				EC_DateCloture = (dataRow["EC_DateCloture"] == DBNull.Value) ? null : (DateTime?)dataRow["EC_DateCloture"],
				EC_StatFinexKap = (dataRow["EC_StatFinexKap"] == DBNull.Value) ? null : (short?)dataRow["EC_StatFinexKap"],
				cbMarq = (int)dataRow["cbMarq"],
				cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"],
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"],
				EC_FactureFile = (dataRow["EC_FactureFile"] == DBNull.Value) ? null : (Guid?)dataRow["EC_FactureFile"],
				cbHashDate = (dataRow["cbHashDate"] == DBNull.Value) ? null : (DateTime?)dataRow["cbHashDate"],
				cbHashOrder = (dataRow["cbHashOrder"] == DBNull.Value) ? null : (int?)dataRow["cbHashOrder"],
				cbHashVersion = (dataRow["cbHashVersion"] == DBNull.Value) ? null : (short?)dataRow["cbHashVersion"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null : (Guid?)dataRow["cbCreationUser"],
				EC_PaymentID = (dataRow["EC_PaymentID"] == DBNull.Value) ? null : (Guid?)dataRow["EC_PaymentID"],
				EC_PayNowUrl = (dataRow["EC_PayNowUrl"] == DBNull.Value) ? null : (string)dataRow["EC_PayNowUrl"]
			};
			// Clearing the flag after construction is what ends the loading state; leaving it out
			// would hand back an object still marked as initializing.
			newItem.IsInitializing = false;
			return newItem;
		}
   
        /// <summary>
        /// Builds a single parameter for the named field from the item's current value, or returns
        /// null when the name matches no case. The name is matched with an ordinal, case-sensitive
        /// string switch, so "jo_num" or a name with stray spaces falls through to the default and
        /// yields null, and callers must be ready for that.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREC item)
        {
            var parameter = new SqlParameter();
            // The name is built before the switch, so it is computed even for unknown fields that
            // then return null; for "EC_No" the parameter name is "@" followed by the result of
            // RemoveDiacritics on "EC_No".
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The switch compares the raw fieldName, not the diacritic-stripped one, so only the
            // exact spellings below select a case.
            switch (fieldName)
            {
                // JO_Num, like CG_Num, is assigned with no null check, unlike the optional strings
                // further down; a null JO_Num leaves Value as null rather than DBNull.Value.
                case "JO_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.JO_Num;
                    break;
                case "EC_No":
                    parameter.SqlDbType = SqlDbType.Int;
					// EC_No is a non-nullable int, so its value is always present and is boxed
					// into Value as is.
					parameter.Value = item.EC_No;
                    break;
                case "EC_NoLink":
                    parameter.SqlDbType = SqlDbType.Int;
					// For nullable value types the HasValue test chooses between the value and
					// DBNull.Value: EC_NoLink = 42 boxes as the int 42, and EC_NoLink = null sends
					// DBNull.Value so the column is written as NULL.
					if (item.EC_NoLink.HasValue) parameter.Value = item.EC_NoLink; else parameter.Value = DBNull.Value;
                    break;
                case "JM_Date":
                    parameter.SqlDbType = SqlDbType.DateTime;
					// JM_Date has no null branch because the property is read as a non-nullable
					// DateTime.
					parameter.Value = item.JM_Date;
                    break;
                case "EC_Jour":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Jour.HasValue) parameter.Value = item.EC_Jour; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Date":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_Date.HasValue) parameter.Value = item.EC_Date; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Piece":
                    parameter.SqlDbType = SqlDbType.VarChar;
					// For optional strings only null maps to DBNull.Value; an empty string "" is
					// not null and is sent as an empty VarChar value.
					if (item.EC_Piece != null) parameter.Value = item.EC_Piece; else parameter.Value = DBNull.Value;
                    break;
                case "EC_RefPiece":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_RefPiece != null) parameter.Value = item.EC_RefPiece; else parameter.Value = DBNull.Value;
                    break;
                case "EC_TresoPiece":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_TresoPiece != null) parameter.Value = item.EC_TresoPiece; else parameter.Value = DBNull.Value;
                    break;
                case "CG_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_Num;
                    break;
                case "CG_NumCont":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumCont != null) parameter.Value = item.CG_NumCont; else parameter.Value = DBNull.Value;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num != null) parameter.Value = item.CT_Num; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Intitule != null) parameter.Value = item.EC_Intitule; else parameter.Value = DBNull.Value;
                    break;
                case "N_Reglement":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Reglement.HasValue) parameter.Value = item.N_Reglement; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Echeance":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_Echeance.HasValue) parameter.Value = item.EC_Echeance; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Parite":
                    // EC_Parite uses the Decimal type, as do EC_Quantite, EC_Montant, EC_Devise
                    // and EC_MontantRegle; only the type and value are set, with Precision and
                    // Scale left untouched.
                    parameter.SqlDbType = SqlDbType.Decimal;
					if (item.EC_Parite.HasValue) parameter.Value = item.EC_Parite; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Quantite":
                    parameter.SqlDbType = SqlDbType.Decimal;
					if (item.EC_Quantite.HasValue) parameter.Value = item.EC_Quantite; else parameter.Value = DBNull.Value;
                    break;
                case "N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Devise.HasValue) parameter.Value = item.N_Devise; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Sens":
                    // EC_Sens follows the SmallInt pattern, matching the short? it is read into,
                    // so the type used on write mirrors the cast used on read.
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Sens.HasValue) parameter.Value = item.EC_Sens; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Montant":
                    parameter.SqlDbType = SqlDbType.Decimal;
					// A null EC_Montant is written as NULL, not as zero; a value of 0m has
					// HasValue true and is sent as 0.
					if (item.EC_Montant.HasValue) parameter.Value = item.EC_Montant; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Lettre":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Lettre.HasValue) parameter.Value = item.EC_Lettre; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Lettrage":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Lettrage != null) parameter.Value = item.EC_Lettrage; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Point":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Point.HasValue) parameter.Value = item.EC_Point; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Pointage":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Pointage != null) parameter.Value = item.EC_Pointage; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Impression":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Impression.HasValue) parameter.Value = item.EC_Impression; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Cloture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Cloture.HasValue) parameter.Value = item.EC_Cloture; else parameter.Value = DBNull.Value;
                    break;
                case "EC_CType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_CType.HasValue) parameter.Value = item.EC_CType; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Rappel":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Rappel.HasValue) parameter.Value = item.EC_Rappel; else parameter.Value = DBNull.Value;
                    break;
                case "CT_NumCont":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumCont != null) parameter.Value = item.CT_NumCont; else parameter.Value = DBNull.Value;
                    break;
                case "EC_LettreQ":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_LettreQ.HasValue) parameter.Value = item.EC_LettreQ; else parameter.Value = DBNull.Value;
                    break;
                case "EC_LettrageQ":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_LettrageQ != null) parameter.Value = item.EC_LettrageQ; else parameter.Value = DBNull.Value;
                    break;
                case "EC_ANType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_ANType.HasValue) parameter.Value = item.EC_ANType; else parameter.Value = DBNull.Value;
                    break;
                case "EC_RType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_RType.HasValue) parameter.Value = item.EC_RType; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Devise":
                    parameter.SqlDbType = SqlDbType.Decimal;
					// EC_Devise is a decimal here, the same as its short? neighbour N_Devise is
					// not; the two names differ only by prefix, and their parameter types follow
					// their own read casts.
					if (item.EC_Devise.HasValue) parameter.Value = item.EC_Devise; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Remise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Remise.HasValue) parameter.Value = item.EC_Remise; else parameter.Value = DBNull.Value;
                    break;
                case "EC_ExportExpert":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_ExportExpert.HasValue) parameter.Value = item.EC_ExportExpert; else parameter.Value = DBNull.Value;
                    break;
                case "TA_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.TA_Code != null) parameter.Value = item.TA_Code; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Norme":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_Norme.HasValue) parameter.Value = item.EC_Norme; else parameter.Value = DBNull.Value;
                    break;
                case "TA_Provenance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.TA_Provenance.HasValue) parameter.Value = item.TA_Provenance; else parameter.Value = DBNull.Value;
                    break;
                case "EC_PenalType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_PenalType.HasValue) parameter.Value = item.EC_PenalType; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DatePenal":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DatePenal.HasValue) parameter.Value = item.EC_DatePenal; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DateRelance":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DateRelance.HasValue) parameter.Value = item.EC_DateRelance; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DateRappro":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DateRappro.HasValue) parameter.Value = item.EC_DateRappro; else parameter.Value = DBNull.Value;
                    break;
                case "EC_Reference":
                    parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EC_Reference != null) parameter.Value = item.EC_Reference; else parameter.Value = DBNull.Value;
                    break;
                case "EC_StatusRegle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_StatusRegle.HasValue) parameter.Value = item.EC_StatusRegle; else parameter.Value = DBNull.Value;
                    break;
                case "EC_MontantRegle":
                    parameter.SqlDbType = SqlDbType.Decimal;
					if (item.EC_MontantRegle.HasValue) parameter.Value = item.EC_MontantRegle; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DateRegle":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DateRegle.HasValue) parameter.Value = item.EC_DateRegle; else parameter.Value = DBNull.Value;
                    break;
                case "EC_RIB":
                    parameter.SqlDbType = SqlDbType.Int;
					// EC_RIB and EC_NoCloture use Int, matching the int? they are read into.
					if (item.EC_RIB.HasValue) parameter.Value = item.EC_RIB; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DateOp":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DateOp.HasValue) parameter.Value = item.EC_DateOp; else parameter.Value = DBNull.Value;
                    break;
                case "EC_NoCloture":
                    parameter.SqlDbType = SqlDbType.Int;
					if (item.EC_NoCloture.HasValue) parameter.Value = item.EC_NoCloture; else parameter.Value = DBNull.Value;
                    break;
                case "EC_ExportRappro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_ExportRappro.HasValue) parameter.Value = item.EC_ExportRappro; else parameter.Value = DBNull.Value;
                    break;
                case "EC_FactureGUID":
                    // Guid? fields use UniqueIdentifier, with a missing Guid sent as DBNull.Value,
                    // the same as other nullable types.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.EC_FactureGUID.HasValue) parameter.Value = item.EC_FactureGUID; else parameter.Value = DBNull.Value;
                    break;
                case "EC_DateCloture":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.EC_DateCloture.HasValue) parameter.Value = item.EC_DateCloture; else parameter.Value = DBNull.Value;
                    break;
                case "EC_StatFinexKap":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EC_StatFinexKap.HasValue) parameter.Value = item.EC_StatFinexKap; else parameter.Value = DBNull.Value;
                    break;
                case "cbMarq":
                    parameter.SqlDbType = SqlDbType.Int;
					// cbMarq has no null branch; the int property's current value, including 0
					// when unset, is what gets sent.
					parameter.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one case that uses the fixed-length Char type instead of
                    // VarChar, even though it is read as an ordinary string.
                    parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur != null) parameter.Value = item.cbCreateur; else parameter.Value = DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification.HasValue) parameter.Value = item.cbModification; else parameter.Value = DBNull.Value;
                    break;
                case "EC_FactureFile":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.EC_FactureFile.HasValue) parameter.Value = item.EC_FactureFile; else parameter.Value = DBNull.Value;
                    break;
                case "cbHashDate":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbHashDate.HasValue) parameter.Value = item.cbHashDate; else parameter.Value = DBNull.Value;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation.HasValue) parameter.Value = item.cbCreation; else parameter.Value = DBNull.Value;
                    break;
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					// cbCreationUser is a Guid? and follows the same HasValue test as the other
					// UniqueIdentifier fields.
					if (item.cbCreationUser.HasValue) parameter.Value = item.cbCreationUser; else parameter.Value = DBNull.Value;
                    break;
                case "EC_PaymentID":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.EC_PaymentID.HasValue) parameter.Value = item.EC_PaymentID; else parameter.Value = DBNull.Value;
                    break;
                case "EC_PayNowUrl":
                    parameter.SqlDbType = SqlDbType.VarChar;
					// EC_PayNowUrl uses the string pattern: null becomes DBNull.Value and any
					// other text, empty included, is sent as VarChar.
					if (item.EC_PayNowUrl != null) parameter.Value = item.EC_PayNowUrl; else parameter.Value = DBNull.Value;
                    break;
                // cbHashOrder and cbHashVersion come after EC_PayNowUrl here but before it in the
                // read mapping; case order in a switch has no effect on which case matches.
                case "cbHashOrder":
                    parameter.SqlDbType = SqlDbType.Int;
					if (item.cbHashOrder.HasValue) parameter.Value = item.cbHashOrder; else parameter.Value = DBNull.Value;
                    break;
                case "cbHashVersion":
                    parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.cbHashVersion.HasValue) parameter.Value = item.cbHashVersion; else parameter.Value = DBNull.Value;
                    break;
                default:
                    // Unknown field names return null instead of throwing, so a caller that adds
                    // the result to a command without checking would fail later with a null
                    // parameter.
                    return null;
            }

            // The returned parameter carries only a name, type and value, so Direction, Size and
            // the other settings keep their SqlParameter defaults.
            return parameter;
        }
    }
}
