/*
 * Converts general-ledger entries between F_ECRITUREC rows and Ecriture business objects, for the
 * accounting application type only, on top of EcritureComptableMapperBase. The entry date is
 * stored split into a month-start JM_Date and a day number EC_Jour. The field dictionary rebuilds
 * that date as an SQL expression, so criteria on DateEcriture still work. New rows start from an
 * instance where every column has a default, which MapToDbObject then overwrites with the business
 * values. Writing looks up the tax provenance and copies free fields; reading resolves the
 * currency ISO code from a cached currency dictionary.
 */
using System;
using System.Collections.Generic;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal._100C_V5;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.Commons;
using SageFramework2.BL.Commons;

namespace SageFramework2.BL._100C_V5
{
    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helperHolder">Sage helper object</param>
        public EcritureComptableMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        { }

        #endregion Constructors

        #region "Private methods"

        /// <summary>
        /// DateEcriture maps to an expression rather than a column. In SQL Server, adding an
        /// integer to a datetime adds that many days, so a month start plus EC_Jour 15 minus 1
        /// gives the 15th.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
		{
			dicoToComplete.Add("CodeJournal", "JO_Num");
			dicoToComplete.Add("CodeTaxe", "TA_Code");
			dicoToComplete.Add("CompteGeneral", "CG_Num");
			dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
			dicoToComplete.Add("Createur", "cbCreateur");
			dicoToComplete.Add("DateEcheance", "EC_Echeance");
			dicoToComplete.Add("DateEcriture", "(JM_Date+EC_Jour-1)");
			dicoToComplete.Add("DateModification", "cbModification");
			dicoToComplete.Add("DateSaisie", "EC_Date");
			dicoToComplete.Add("EstCloturee", "EC_Cloture");
			dicoToComplete.Add("EstLettree", "EC_Lettre");
			dicoToComplete.Add("Id", "EC_No");
			dicoToComplete.Add("IdDevise", "N_Devise");
			dicoToComplete.Add("IdReglement", "N_Reglement");
			dicoToComplete.Add("Intitule", "EC_Intitule");
			dicoToComplete.Add("Lettre", "EC_Lettrage");
			dicoToComplete.Add("Montant", "EC_Montant");
			dicoToComplete.Add("MontantDevise", "EC_Devise");
			dicoToComplete.Add("NumCloture", "EC_NoCloture");
			dicoToComplete.Add("NumeroFacture", "EC_RefPiece");
			dicoToComplete.Add("NumeroPiece", "EC_Piece");
			dicoToComplete.Add("NumeroTiers", "CT_Num");
			dicoToComplete.Add("NumeroTiersContrepartie", "CT_NumCont");
			dicoToComplete.Add("Parite", "EC_Parite");
			dicoToComplete.Add("Reference", "EC_Reference");
			dicoToComplete.Add("Sens", "EC_Sens");
			dicoToComplete.Add("CessionCreance", "EC_StatFinexKap");
			dicoToComplete.Add("GuidFichierPdf", "EC_FactureFile");
			dicoToComplete.Add("DateCreation", "cbCreation");
			dicoToComplete.Add("Quantite","EC_Quantite");
		}

		/// <summary>
		/// Every column gets an explicit default, with only the account, third-party, tax, invoice
		/// GUID, invoice file and creation-user columns left null. cbCreation is set here to the
		/// full current time, and cbHashVersion starts at 1.
		/// </summary>
		protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
		{
			var dbObject = new F_ECRITUREC()
			{
				JO_Num = string.Empty,
				EC_No = 0,
				EC_NoLink = 0,
				JM_Date = MinDateValue,
				EC_Jour = 0,
				EC_Date = MinDateValue,
				EC_Piece = string.Empty,
				EC_RefPiece = string.Empty,
				EC_TresoPiece = string.Empty,
				CG_Num = null,
				CG_NumCont = null,
				CT_Num = null,
				EC_Intitule = string.Empty,
				N_Reglement = 0,
				EC_Echeance = MinDateValue,
				EC_Parite = 0,
				EC_Quantite = 0,
				N_Devise = 0,
				EC_Sens = 0,
				EC_Montant = 0,
				EC_Lettre = 0,
				EC_Lettrage = string.Empty,
				EC_Point = 0,
				EC_Pointage = string.Empty,
				EC_Impression = 0,
				EC_Cloture = 0,
				EC_CType = 0,
				EC_Rappel = 0,
				CT_NumCont = null,
				EC_LettreQ = 0,
				EC_LettrageQ = string.Empty,
				EC_ANType = 0,
				EC_RType = 0,
				EC_Devise = 0,
				EC_Remise = 0,
				EC_ExportExpert = 0,
				TA_Code = null,
				EC_Norme = 0,
				TA_Provenance = 0,
				EC_PenalType = 0,
				EC_DatePenal = MinDateValue,
				EC_DateRelance= MinDateValue,
				EC_DateRappro = MinDateValue,
				EC_Reference = string.Empty,
				EC_StatusRegle = 0,
				EC_MontantRegle = 0,
				EC_DateRegle = MinDateValue,
				EC_RIB = 0,
				EC_DateOp = MinDateValue,
				EC_NoCloture = 0,
				EC_ExportRappro = 0,
				EC_FactureGUID = null,
				EC_StatFinexKap = 0,
				cbCreateur = this.Createur,
				cbHashDate = MinDateValue,
				EC_FactureFile = null,
				cbCreationUser = null,
				cbCreation = DateTime.Now,
				cbHashOrder = 0,
				cbHashVersion = 1
			};
			return dbObject;
		}

        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        /// <summary>
        /// Unlike the other mappers here, this one leaves cbCreation alone, because it was already
        /// set when CreateAndInitializeNewDbInstanceForInsert built the instance.
        /// </summary>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            var ecriture = new Ecriture();
            ecriture.Id = dbObject.EC_No;
            ecriture.CodeJournal = dbObject.JO_Num;
            ecriture.NumeroPiece = dbObject.EC_Piece;
            // Rebuilds the date as the month start plus EC_Jour minus one: EC_Jour 1 gives the
            // month start itself, and 15 gives the 15th. The .Value call requires EC_Jour to be
            // non-null.
            ecriture.DateEcriture = dbObject.JM_Date.AddDays(dbObject.EC_Jour.Value - 1);
            ecriture.DateSaisie = (DateTime)(dbObject.EC_Date != null ? dbObject.EC_Date : MinDateValue);
            ecriture.DateEcheance = (DateTime)(dbObject.EC_Echeance != null ? dbObject.EC_Echeance : MinDateValue);
            ecriture.NumeroFacture = dbObject.EC_RefPiece;
            ecriture.Reference = dbObject.EC_Reference;
            ecriture.Intitule = dbObject.EC_Intitule;
            ecriture.CompteGeneral = dbObject.CG_Num;
            ecriture.CompteGeneralContrepartie = dbObject.CG_NumCont;
            ecriture.NumeroTiers = dbObject.CT_Num;
            ecriture.NumeroTiersContrepartie = dbObject.CT_NumCont;
            ecriture.Montant = dbObject.EC_Montant ?? 0;
            ecriture.Sens = (SensEcriture)(dbObject.EC_Sens ?? 0);
            ecriture.Parite = dbObject.EC_Parite ?? 0;
            ecriture.MontantDevise = dbObject.EC_Devise ?? 0;
            ecriture.IdDevise = dbObject.N_Devise ?? 0;
            ecriture.Quantite = dbObject.EC_Quantite ?? 0;
            ecriture.CodeTaxe = dbObject.TA_Code;
            ecriture.IdReglement = dbObject.N_Reglement ?? 0;
            // Any non-zero EC_Lettre counts as lettered, while EstCloturee below is true only when
            // EC_Cloture is exactly 1.
            ecriture.EstLettree = (dbObject.EC_Lettre ?? 0) != 0;
            ecriture.Lettre = dbObject.EC_Lettrage;
            ecriture.EstCloturee = dbObject.EC_Cloture == 1;
            ecriture.CessionCreance = (CessionCreanceEcriture)(dbObject.EC_StatFinexKap ?? 0);
            ecriture.InfosLibres = new ListInfoLibre();
            // The free fields come from the row's GetInfoLibres and are copied into a new
            // ListInfoLibre.
            dbObject.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));
            ecriture.GuidFichierPdf = dbObject.EC_FactureFile;
            ecriture.Createur = dbObject.cbCreateur;
            ecriture.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            ecriture.DateCreation = dbObject.cbCreation ?? MinDateValue;
            ecriture.UtilisateurCreateur = HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(dbObject.cbCreationUser, TypeApplicationSageCollection);
            // A null closing number defaults to 1, not 0.
            ecriture.NumCloture = dbObject.EC_NoCloture ?? 1;
            // A null or 0 currency id means no currency. The ISO code is set only when DicoDevise
            // holds the id; otherwise CodeIsoDevise keeps its default.
            if (dbObject.N_Devise != null && dbObject.N_Devise.Value != 0) {
                if (HelperHolder.ExistenceChecker.DicoDevise.TryGetValue((short)dbObject.N_Devise.Value, out Devise dev)) {
                    ecriture.CodeIsoDevise = dev.CodeIso;
                }
            }

            return ecriture;
        }

        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Inverse of the read path: a date on the 15th is stored as JM_Date at the start of
            // that month with EC_Jour 15.
            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = (short)blObject.DateEcriture.Day;
            dbObject.EC_Date = blObject.DateSaisie;
            dbObject.EC_Echeance = blObject.DateEcheance;
            dbObject.EC_RefPiece = blObject.NumeroFacture;
            dbObject.EC_Reference = blObject.Reference;
            dbObject.EC_Intitule = blObject.Intitule;
            dbObject.CG_Num = blObject.CompteGeneral;
            dbObject.CG_NumCont = blObject.CompteGeneralContrepartie;
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.CT_NumCont = blObject.NumeroTiersContrepartie;
            dbObject.EC_Montant = blObject.Montant;
            dbObject.EC_Sens = (short)blObject.Sens;
            dbObject.EC_Parite = blObject.Parite;
            dbObject.EC_Devise = blObject.MontantDevise;
            dbObject.N_Devise = blObject.IdDevise;
            dbObject.EC_Quantite = blObject.Quantite;
            // A blank or whitespace-only tax code is stored as null, and that null then skips the
            // provenance lookup below.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;

            // TA_Provenance is the tax's ProvenanceTaxe plus one, read through
            // GetTaxeOrThrowExceptionIfNotExists. Without a tax code, the column keeps its current
            // value, which is 0 for a new row.
            if (dbObject.TA_Code != null)
                dbObject.TA_Provenance = (short)(HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code).ProvenanceTaxe + 1);

            dbObject.N_Reglement = blObject.IdReglement;
            dbObject.EC_Lettre = (short)(blObject.EstLettree ? 1 : 0);
            // A null letter string is stored as an empty string, matching the insert default.
            dbObject.EC_Lettrage = blObject.Lettre != null ? blObject.Lettre : string.Empty;
            dbObject.EC_Cloture = (short)(blObject.EstCloturee ? 1 : 0);
            dbObject.EC_StatFinexKap = (short)blObject.CessionCreance;
            dbObject.EC_FactureFile = blObject.GuidFichierPdf;
            // Each free field is passed to AddInfoLibre on the row, but only when the business
            // object has a list.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
			dbObject.EC_NoCloture = blObject.NumCloture;
		}

		#endregion "Private methods"

	}
}
