/*
 * Converts accounting entries between the Sage row type F_ECRITUREC and the business type
 * Ecriture, as a Comptabilite-only specialisation of EcritureComptableMapperBase. The field
 * dictionary pairs business property names with Sage column names or SQL expressions. The insert
 * factory and ManageCreationData prepare new rows. MapToBusinessObject and MapToDbObject handle
 * the two directions of copying. Both mapping methods split the entry date into a month-start date
 * plus a day number, and both go through the HelperHolder caches for currency and tax data.
 * Repositories are created per call over the mapper's shared Context.
 */
namespace SageFramework2.BL._100C
{
    using System.Collections.Generic;

    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal._100C;
    using System;

    /// <summary>
    /// Gère les opérations sur les écritures pour sage comptabilité
    /// </summary>
    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="helperHolder">helper holder</param>
        public EcritureComptableMapper(IHelperHolder helperHolder)
                    : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite })
        {
        }

        /// <summary>
        /// méthode pour compléter les champs avec leurs alias sage
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire des pairs champs métier / champs base sage</param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Each key is an Ecriture property name and each value is the Sage column or
            // expression it stands for; keys must be unique, because Dictionary.Add throws on a
            // duplicate key.
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateEcheance", "EC_Echeance");
            // The entry date has no column of its own: it is stored as the month start JM_Date
            // plus the day number EC_Jour, so the expression rebuilds it, e.g. a month start plus
            // EC_Jour 15 minus 1 gives the 15th of that month.
            dicoToComplete.Add("DateEcriture", "(JM_Date+EC_Jour-1)");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateSaisie", "EC_Date");
            dicoToComplete.Add("EstCloturee", "EC_Cloture");
            dicoToComplete.Add("EstLettree", "EC_Lettre");
            // The business Id is the Sage entry number EC_No, which MapToDbObject also writes back
            // from Id.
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
            // CessionCreance is stored as the short EC_StatFinexKap, cast to and from
            // CessionCreanceEcriture in the mapping methods.
            dicoToComplete.Add("CessionCreance", "EC_StatFinexKap");
            dicoToComplete.Add("Quantite", "EC_Quantite");
        }

        /// <summary>
        /// méthode usine de F_ECRITUREC pour initialiser les valeur par défaut.
        /// </summary>
        /// <returns>
        /// une instance de F_ECRITUREC
        /// </returns>
        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            // Text columns start as empty strings, and date columns start at MinDateValue.
            // Account, third-party, counterpart and tax codes start as null rather than empty, so
            // an entry created without them carries no code at all.
            F_ECRITUREC dbObject = new F_ECRITUREC()
            {
                JO_Num = string.Empty,
                EC_No = 0,
                EC_NoLink = 0,
                JM_Date = this.MinDateValue,
                EC_Jour = 0,
                EC_Date = this.MinDateValue,
                EC_Piece = string.Empty,
                EC_RefPiece = string.Empty,
                EC_TresoPiece = string.Empty,
                CG_Num = null,
                CG_NumCont = null,
                CT_Num = null,
                EC_Intitule = string.Empty,
                N_Reglement = 0,
                EC_Echeance = this.MinDateValue,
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
                EC_DatePenal = this.MinDateValue,
                EC_DateRelance = this.MinDateValue,
                EC_DateRappro = this.MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = 0,
                EC_MontantRegle = 0,
                EC_DateRegle = this.MinDateValue,
                EC_RIB = 0,
                EC_DateOp = this.MinDateValue,
                EC_NoCloture = 0,
                EC_ExportRappro = 0,
                EC_FactureGUID = null,
                EC_StatFinexKap = 0,
                cbCreateur = this.Createur
            };

            // EC_Jour is still 0 here, so MapToDbObject must set the entry date before the row is
            // read back through MapToBusinessObject; otherwise the day arithmetic would land on
            // the day before JM_Date.
            return dbObject;
        }

        /// <summary>
        /// obtenir un nouveau repository sage pour cet objets
        /// </summary>
        /// <returns>
        /// un repo
        /// </returns>
        protected override F_ECRITURECRepository GetNewRepository()
        {
            // Each call builds a fresh repository bound to this mapper's Context.
            return new F_ECRITURECRepository(this.Context);
        }

        /// <summary>
        /// pour la création d'un objet, les paramêtres de créations seront initialisés.
        ///  cela peut etre : guid createur, date de creation ...
        /// </summary>
        /// <param name="dbObject">l'objet crée ou charger</param>
        /// <param name="guidCreateur">soit le guid sage soit le guid web de l'application demandant la creation</param>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            // On creation only the creator is stamped, taken from the mapper's Createur value.
            dbObject.cbCreateur = this.Createur;
        }

        /// <summary>
        /// methode pour copier les propriétés de l'objet sage vers l'objet métier passé en paramêtre
        /// certaines données seront formatées pour mise à jour.
        /// </summary>
        /// <param name="dbObject">dbObject copié vers business objet</param>
        /// <returns>Business Object mis à jour.</returns>
        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            // DateEcriture reverses the month-start/day split and reads EC_Jour.Value, so a row
            // with a null EC_Jour raises InvalidOperationException; EC_Jour 1 yields JM_Date
            // itself. Flag columns become true only when they equal exactly 1.
            Ecriture ecriture = new Ecriture()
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
                EstLettree = dbObject.EC_Lettre.GetValueOrDefault() == 1,
                Lettre = dbObject.EC_Lettrage,
                EstCloturee = dbObject.EC_Cloture.GetValueOrDefault() == 1,
                CessionCreance = (CessionCreanceEcriture)dbObject.EC_StatFinexKap.GetValueOrDefault(),
            };
            // Free fields are copied one by one from the row into a new ListInfoLibre, so the
            // business object never shares the row's collection.
            ecriture.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));
            ecriture.GuidFichierPdf = null;
            ecriture.Createur = dbObject.cbCreateur;
            ecriture.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // No creation-date column is read for entries, so DateCreation is always MinDateValue
            // and GuidFichierPdf and UtilisateurCreateur are always null.
            ecriture.DateCreation = this.MinDateValue;
            ecriture.UtilisateurCreateur = null;
            // A null closing number is read as 1.
            ecriture.NumCloture = dbObject.EC_NoCloture ?? 1;
            short? idDevise = dbObject.N_Devise;
            // Currency 0 means no currency, so the ISO code is looked up only for a non-zero id.
            // An id that is missing from DicoDevise leaves CodeIsoDevise unset instead of failing.
            if (idDevise.GetValueOrDefault() != 0 && idDevise.HasValue)
            {
                Devise devise;
                if (this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue(idDevise.Value, out devise))
                {
                    ecriture.CodeIsoDevise = devise.CodeIso;
                }
            }

            return ecriture;
        }

        /// <summary>
        /// methode pour copier les propriétés de l'objet métier vers l'objet F_ECRITUREC passé en référence.
        /// certaines données seront formatées pour la mise à jour.
        /// </summary>
        /// <param name="blObject">blObject copié</param>
        /// <param name="dbObject">dbObject copié à la suite des propriétés du blObject.</param>
        /// <param name="useSageProcess">permet de forcer l'utilisation des process sage dans l'enregistrement</param>
        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            // Every column is overwritten from the business object, including the key EC_No, so
            // the caller decides whether Id targets an existing entry or a new one.
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // The entry date is split as the read side expects, e.g. a date on the 15th gives
            // JM_Date at that month's first day and EC_Jour 15.
            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = (short?)blObject.DateEcriture.Day;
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
            dbObject.EC_Sens = (short?)blObject.Sens;
            dbObject.EC_Parite = blObject.Parite;
            dbObject.EC_Devise = blObject.MontantDevise;
            dbObject.N_Devise = blObject.IdDevise;
            dbObject.EC_Quantite = blObject.Quantite;
            // Blank or whitespace tax codes are stored as null, which also skips the tax lookup
            // below.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;
            if (dbObject.TA_Code != null)
            {
                // A non-null code must exist, or GetTaxeOrThrowExceptionIfNotExists throws and the
                // mapping stops partway, with earlier columns already changed. The tax's
                // ProvenanceTaxe is stored shifted by one, so provenance 0 becomes TA_Provenance
                // 1.
                dbObject.TA_Provenance = (short?)(this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code, null).ProvenanceTaxe + 1);
            }

            dbObject.N_Reglement = blObject.IdReglement;
            // Booleans are written as 1 or 0, matching the == 1 tests in MapToBusinessObject.
            dbObject.EC_Lettre = blObject.EstLettree ? (short)1 : (short)0;
            // A null letter code is stored as an empty string, matching the insert default.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = blObject.EstCloturee ? (short)1 : (short)0;
            dbObject.EC_StatFinexKap = (short)blObject.CessionCreance;

            if (blObject.InfosLibres != null)
            {
                // Free fields are passed one at a time to AddInfoLibre on the row. A null
                // InfosLibres list leaves the row's free fields as they were.
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // The closing number is copied as given, so a null NumCloture is later read back as 1.
            dbObject.EC_NoCloture = blObject.NumCloture;
        }
    }
}
