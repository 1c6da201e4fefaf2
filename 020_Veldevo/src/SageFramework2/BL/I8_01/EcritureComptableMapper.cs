/*
 * Converts accounting entries between the business Ecriture model and F_ECRITUREC database rows
 * for the Comptabilite application by overriding hooks of EcritureComptableMapperBase.
 * CompleteStandardFieldDico links each business property name to its column or column expression.
 * CreateAndInitializeNewDbInstanceForInsert builds a fully defaulted row, MapToDbObject copies
 * business values onto a row, and MapToBusinessObject reads one back. The entry date is split into
 * a month start (JM_Date) and a day number (EC_Jour) on write and rebuilt from them on read.
 * Currency and tax lookups go through HelperHolder.ExistenceChecker.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I8_01;
using System;
using System.Collections.Generic;
namespace SageFramework2.BL.I8_01
{
    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper
    {
        /// <summary>
        /// Passes Comptabilite as the only application type to the base mapper.
        /// </summary>
        public EcritureComptableMapper(IHelperHolder helperHolder) : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite })
        { }

        /// <summary>
        /// Adds 27 property-to-column entries; Dictionary.Add throws ArgumentException if any of
        /// these keys is already present in dicoToComplete.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(Ecriture.CodeJournal), "JO_Num");
            dicoToComplete.Add(nameof(Ecriture.CodeTaxe), "TA_Code");
            dicoToComplete.Add(nameof(Ecriture.CompteGeneral), "CG_Num");
            dicoToComplete.Add(nameof(Ecriture.CompteGeneralContrepartie), "CG_NumCont");
            dicoToComplete.Add(nameof(Ecriture.Createur), "cbCreateur");
            dicoToComplete.Add(nameof(Ecriture.DateEcheance), "EC_Echeance");
            dicoToComplete.Add(nameof(Ecriture.DateEcriture), "JM_Date+EC_Jour-1");
            dicoToComplete.Add(nameof(Ecriture.DateModification), "cbModification");
            dicoToComplete.Add(nameof(Ecriture.DateSaisie), "EC_Date");
            dicoToComplete.Add(nameof(Ecriture.EstCloturee), "EC_Cloture");
            dicoToComplete.Add(nameof(Ecriture.EstLettree), "EC_Lettre");
            dicoToComplete.Add(nameof(Ecriture.Id), "EC_No");
            dicoToComplete.Add(nameof(Ecriture.IdDevise), "N_Devise");
            dicoToComplete.Add(nameof(Ecriture.IdReglement), "N_Reglement");
            dicoToComplete.Add(nameof(Ecriture.Intitule), "EC_Intitule");
            dicoToComplete.Add(nameof(Ecriture.Lettre), "EC_Lettrage");
            dicoToComplete.Add(nameof(Ecriture.Montant), "EC_Montant");
            dicoToComplete.Add(nameof(Ecriture.MontantDevise), "EC_Devise");
            dicoToComplete.Add(nameof(Ecriture.NumCloture), "EC_NoCloture");
            dicoToComplete.Add(nameof(Ecriture.NumeroFacture), "EC_RefPiece");
            dicoToComplete.Add(nameof(Ecriture.NumeroPiece), "EC_Piece");
            dicoToComplete.Add(nameof(Ecriture.NumeroTiers), "CT_Num");
            dicoToComplete.Add(nameof(Ecriture.NumeroTiersContrepartie), "CT_NumCont");
            dicoToComplete.Add(nameof(Ecriture.Parite), "EC_Parite");
            dicoToComplete.Add(nameof(Ecriture.Reference), "EC_Reference");
            dicoToComplete.Add(nameof(Ecriture.Sens), "EC_Sens");
            dicoToComplete.Add(nameof(Ecriture.Quantite), "EC_Quantite");
        }

        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            // Every column gets an explicit value so the row is complete before business values
            // are copied in: text columns get empty strings, account, third-party and tax codes
            // get null, numbers get 0 and dates get MinDateValue.
            F_ECRITUREC newEcriture = new F_ECRITUREC()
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
                EC_DateRelance = MinDateValue,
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
                cbCreateur = this.Createur,
                EC_DateCloture = MinDateValue
            };
            return newEcriture;
        }

        /// <summary>
        /// Each repository is built on the mapper's current Context.
        /// </summary>
        protected override F_ECRITURECRepository GetNewRepository() => new F_ECRITURECRepository(this.Context);

        /// <summary>
        /// The creator is always taken from this.Createur; the guidCreateur argument is not read
        /// here.
        /// </summary>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
        }

        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            Ecriture ecriture = new Veldevo.SageFramework.DataModel.Ecriture();
            ecriture.Id = dbObject.EC_No;
            ecriture.CodeJournal = dbObject.JO_Num;
            ecriture.NumeroPiece = dbObject.EC_Piece;

            // EC_Jour is a 1-based day within the month starting at JM_Date, so day 15 adds 14
            // days; EC_Jour must be set, because .Value throws InvalidOperationException on null.
            ecriture.DateEcriture = dbObject.JM_Date.AddDays((dbObject.EC_Jour.Value - 1));
            // Missing dates fall back to MinDateValue rather than staying null.
            ecriture.DateSaisie = dbObject.EC_Date ?? MinDateValue;
            ecriture.DateEcheance = dbObject.EC_Echeance ?? MinDateValue;

            ecriture.NumeroFacture = dbObject.EC_RefPiece;
            ecriture.Reference = dbObject.EC_Reference;
            ecriture.Intitule = dbObject.EC_Intitule;
            ecriture.CompteGeneral = dbObject.CG_Num;
            ecriture.CompteGeneralContrepartie = dbObject.CG_NumCont;
            ecriture.NumeroTiers = dbObject.CT_Num;
            ecriture.NumeroTiersContrepartie = dbObject.CT_NumCont;

            ecriture.Montant = dbObject.EC_Montant ?? 0;
            // A null EC_Sens becomes 0 before the cast to SensEcriture.
            ecriture.Sens = (SensEcriture)(dbObject.EC_Sens ?? 0);
            ecriture.Parite = dbObject.EC_Parite ?? 0;
            ecriture.MontantDevise = dbObject.EC_Devise ?? 0;

            ecriture.IdDevise = dbObject.N_Devise ?? 0;
            ecriture.Quantite = dbObject.EC_Quantite ?? 0;
            ecriture.CodeTaxe = dbObject.TA_Code;
            ecriture.IdReglement = dbObject.N_Reglement ?? 0;

            ecriture.EstLettree = (dbObject.EC_Lettre ?? 0) != 0;
            ecriture.Lettre = dbObject.EC_Lettrage;
            ecriture.EstCloturee = (dbObject.EC_Cloture ?? 0) == 1;
            // Starts a fresh list and copies in each free-information value returned by the row's
            // GetInfoLibres.
            ecriture.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));

            ecriture.GuidFichierPdf = null;

            ecriture.Createur = dbObject.cbCreateur;
            ecriture.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // Creation date and creator user are not read from the row: DateCreation is always
            // MinDateValue and UtilisateurCreateur is null.
            ecriture.DateCreation = MinDateValue;
            ecriture.UtilisateurCreateur = null;

            // A null closing number defaults to 1, not 0.
            ecriture.NumCloture = dbObject.EC_NoCloture ?? 1;

            // The ISO currency code is set only when N_Devise is positive and found in DicoDevise;
            // a null, 0 or unknown number leaves CodeIsoDevise as the new Ecriture had it.
            var numeroDeviseSage = dbObject.N_Devise;
            if ((numeroDeviseSage != null) && (numeroDeviseSage > 0) && this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue(numeroDeviseSage.Value, out Devise deviseTrouvee))
            {
                ecriture.CodeIsoDevise = deviseTrouvee.CodeIso;
            }

            return ecriture;
        }

        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            // The business Id is written straight to EC_No, so mapping an entry whose Id is 0
            // keeps the 0 from the insert defaults.
            dbObject.EC_No = blObject.Id;

            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;

            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = (short)blObject.DateEcriture.Day; ;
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
            // Blank or whitespace tax codes are stored as null so that no tax lookup happens.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;
            if (dbObject.TA_Code != null)
            {
                // A non-blank tax code must exist, otherwise GetTaxeOrThrowExceptionIfNotExists
                // throws and the remaining fields are not mapped.
                var taxe = this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code);
                // The stored provenance is one more than the tax's ProvenanceTaxe, so a
                // ProvenanceTaxe of 0 is stored as 1; without a tax code, TA_Provenance keeps its
                // current value.
                dbObject.TA_Provenance =(short)( taxe.ProvenanceTaxe+1);
            }
            dbObject.N_Reglement = blObject.IdReglement;

            dbObject.EC_Lettre = (short)(blObject.EstLettree ? 1 : 0);
            // A null letter is stored as an empty string, so it reads back as empty, not null.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = (short)(blObject.EstCloturee ? 1 : 0);
            // A null InfosLibres list is skipped; otherwise each value is passed to the row's
            // AddInfoLibre.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
            // NumCloture is written as given, with no default applied on this side.
            dbObject.EC_NoCloture = blObject.NumCloture;
        }
    }
}
