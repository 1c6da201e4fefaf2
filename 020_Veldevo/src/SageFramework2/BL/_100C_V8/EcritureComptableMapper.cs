/*
 * Maps accounting entries between the business Ecriture and F_ECRITUREC rows, built on
 * EcritureComptableMapperBase and tied to the Comptabilite application. The field dictionary pairs
 * business property names with columns. DateEcriture is paired with an expression because the
 * entry date is stored split, as the month start in JM_Date and the day number in EC_Jour. Inserts
 * start from a fully initialised row, then MapToDbObject copies the business values and
 * ManageCreationData stamps the creator. Reads go through MapToBusinessObject, which turns nulls
 * into defaults and resolves the currency ISO code.
 */
namespace SageFramework2.BL._100C_V8
{
    using System;
    using System.Collections.Generic;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal._100C_V8;
    using SageFramework.Common.Interfaces;

    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper
    {
        public EcritureComptableMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateEcheance", "EC_Echeance");
            // Rebuilds the entry date from its two columns. For example, EC_Jour 15 gives the
            // month start plus 14 days, which is the 15th.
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
            dicoToComplete.Add("GuidFichierPdf", "EC_FactureFile");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("ExtProvenance", "EC_ExtProvenance");
            dicoToComplete.Add("ExtSequence", "EC_ExtSequence");
            dicoToComplete.Add("Quantite", "EC_Quantite");
        }

        /// <summary>
        /// Gives every column an explicit value: empty strings, zeros, nulls or MinDateValue.
        /// cbCreateur comes from Createur, cbCreation is the current local time, and cbHashVersion
        /// is 1. MapToDbObject then overwrites the business columns.
        /// </summary>
        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ECRITUREC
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
                EC_Parite = 0m,
                EC_Quantite = 0m,
                N_Devise = 0,
                EC_Sens = 0,
                EC_Montant = 0m,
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
                EC_Devise = 0m,
                EC_Remise = 0,
                EC_ExportExpert = 0,
                TA_Code = null,
                EC_Norme = 0,
                TA_Provenance = 0,
                EC_PenalType = 0,
                EC_DatePenal = MinDateValue,
                EC_DateRelance = MinDateValue,
                EC_DateRappro = MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = 0,
                EC_MontantRegle = 0m,
                EC_DateRegle = MinDateValue,
                EC_RIB = 0,
                EC_DateOp = MinDateValue,
                EC_NoCloture = 0,
                EC_ExportRappro = 0,
                EC_FactureGUID = null,
                cbCreateur = Createur,
                cbHashDate = MinDateValue,
                EC_FactureFile = null,
                cbCreationUser = null,
                cbCreation = DateTime.Now,
                EC_ExtProvenance = 0,
                EC_ExtSequence = 0,
                cbHashOrder = 0,
                cbHashVersion = 1,
            };
        }

        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository(this.Context);
        }

        /// <summary>
        /// Stamps the creator code and the creating user's Guid. A null guidCreateur leaves
        /// cbCreationUser null.
        /// </summary>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            // Nullable numbers read as their type default (0), and nullable dates read as
            // MinDateValue. EstLettree is true for any nonzero EC_Lettre, but EstCloturee only
            // when EC_Cloture is exactly 1.
            var ecriture = new Ecriture
            {
                Id = dbObject.EC_No,
                CodeJournal = dbObject.JO_Num,
                NumeroPiece = dbObject.EC_Piece,
                DateEcriture = dbObject.JM_Date.AddDays(dbObject.EC_Jour.Value - 1),
                DateSaisie = dbObject.EC_Date ?? MinDateValue,
                DateEcheance = dbObject.EC_Echeance ?? MinDateValue,
                NumeroFacture = dbObject.EC_RefPiece,
                Reference = dbObject.EC_Reference,
                Intitule = dbObject.EC_Intitule,
                CompteGeneral = dbObject.CG_Num,
                CompteGeneralContrepartie = dbObject.CG_NumCont,
                NumeroTiers = dbObject.CT_Num,
                NumeroTiersContrepartie = dbObject.CT_NumCont,
                Montant = dbObject.EC_Montant.GetValueOrDefault(),
                Sens = (SensEcriture)dbObject.EC_Sens.GetValueOrDefault(),
                Parite = dbObject.EC_Parite.GetValueOrDefault(),
                MontantDevise = dbObject.EC_Devise.GetValueOrDefault(),
                IdDevise = dbObject.N_Devise.GetValueOrDefault(),
                Quantite = dbObject.EC_Quantite.GetValueOrDefault(),
                CodeTaxe = dbObject.TA_Code,
                IdReglement = dbObject.N_Reglement.GetValueOrDefault(),
                EstLettree = dbObject.EC_Lettre.GetValueOrDefault() != 0,
                Lettre = dbObject.EC_Lettrage,
                EstCloturee = dbObject.EC_Cloture.GetValueOrDefault() == 1,
                InfosLibres = new ListInfoLibre(),
            };

            // Copies the row's free fields into the new ListInfoLibre.
            dbObject.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));

            ecriture.GuidFichierPdf = dbObject.EC_FactureFile;
            ecriture.Createur = dbObject.cbCreateur;
            // A missing modification date falls back to ModificationMinDateValue, not
            // MinDateValue.
            ecriture.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            ecriture.DateCreation = dbObject.cbCreation ?? MinDateValue;
            ecriture.UtilisateurCreateur = this.HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(dbObject.cbCreationUser, TypeApplicationSageCollection);
            // A null EC_NoCloture reads as 1, not as 0 like the other numeric columns.
            ecriture.NumCloture = dbObject.EC_NoCloture.GetValueOrDefault(1);
            ecriture.ExtProvenance = (ExternalProvenence)dbObject.EC_ExtProvenance.GetValueOrDefault();
            ecriture.ExtSequence = dbObject.EC_ExtSequence.GetValueOrDefault();

            Devise devise;
            var idDevise = dbObject.N_Devise;
            // The ISO code is filled only for a nonzero currency id found in the
            // ExistenceChecker's DicoDevise cache. Otherwise CodeIsoDevise is left unset.
            if (idDevise.HasValue && idDevise.Value != 0 && this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue(idDevise.Value, out devise))
            {
                ecriture.CodeIsoDevise = devise.CodeIso;
            }

            return ecriture;
        }

        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Splits the entry date so that JM_Date holds the first of the month and EC_Jour the
            // day. For example, the 15th stores the month start and 15, which the read path and
            // the dictionary expression combine back.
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
            // Blank or whitespace tax codes are stored as null, so they skip the tax lookup below.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;

            if (dbObject.TA_Code != null)
            {
                // Throws if the tax code is unknown. TA_Provenance stores the tax's ProvenanceTaxe
                // value plus one, so provenance 0 is written as 1.
                var taxe = this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code, null);
                dbObject.TA_Provenance = (short)((int)taxe.ProvenanceTaxe + 1);
            }

            dbObject.N_Reglement = blObject.IdReglement;
            // Booleans are stored as 1 or 0, matching the read side. A null Lettre becomes an
            // empty string, the same value an insert starts with.
            dbObject.EC_Lettre = (short)(blObject.EstLettree ? 1 : 0);
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = (short)(blObject.EstCloturee ? 1 : 0);
            dbObject.EC_FactureFile = blObject.GuidFichierPdf;

            // Free fields are added only when the business object has a list. A null list leaves
            // the row's free fields as they were.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            dbObject.EC_NoCloture = blObject.NumCloture;
        }
    }
}
