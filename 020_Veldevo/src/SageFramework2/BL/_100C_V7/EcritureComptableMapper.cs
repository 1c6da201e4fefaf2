/*
 * Converts accounting entries between the business `Ecriture` model and the `F_ECRITUREC` row type
 * by overriding hooks of `EcritureComptableMapperBase`. The hooks supply a property-to-column
 * dictionary, default values for a fresh insert row, a repository bound to the mapper's `Context`,
 * creation audit data, and mapping in both directions. The entry date is kept as a month-start
 * date plus a day of month and is rebuilt when read. On read, the creator's user name comes from
 * `HelperHolder`'s user cache and the currency ISO code from its currency dictionary.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V7;
using System;
using System.Collections.Generic;


namespace SageFramework2.BL._100C_V7
{
    internal class EcritureComptableMapper : EcritureComptableMapperBase<SageFramework2.Dal._100C_V7.F_ECRITUREC, F_ECRITURECRepository>, SageFramework.Common.Interfaces.IEcritureComptableMapper, IDisposable
    {
        /// <summary>
        /// Passes the accounting application as the only entry in the base's application-type
        /// collection.
        /// </summary>
        public EcritureComptableMapper(IHelperHolder helperHolder)
          : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite }) { }

        /// <summary>
        /// Keys are business property names; values are column names or, for DateEcriture, an SQL
        /// expression. `Dictionary.Add` throws `ArgumentException` if the dictionary already holds
        /// any of these keys.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateEcheance", "EC_Echeance");
            // The entry date has no column of its own, so it is computed as month start plus day
            // minus one; EC_Jour 15 yields the 15th of the month in JM_Date.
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
            dicoToComplete.Add("Quantite", "EC_Quantite");
        }

        /// <summary>
        /// Builds a row for insertion. Strings start empty, numbers start at zero and dates start
        /// at MinDateValue. The general account, both third-party numbers and the tax code stay
        /// null. The creator comes from `Createur`, cbCreation is the current local time, and
        /// cbHashVersion is 1.
        /// </summary>
        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_ECRITUREC
            {
                JO_Num = string.Empty,
                EC_No = 0,
                EC_NoLink = new int?(0),
                JM_Date = MinDateValue,
                EC_Jour = new short?((short)0),
                EC_Date = new DateTime?(MinDateValue),
                EC_Piece = string.Empty,
                EC_RefPiece = string.Empty,
                EC_TresoPiece = string.Empty,
                CG_Num = null,
                CG_NumCont = null,
                CT_Num = null,
                EC_Intitule = string.Empty,
                N_Reglement = new short?((short)0),
                EC_Echeance = new DateTime?(MinDateValue),
                EC_Parite = new Decimal?(0M),
                EC_Quantite = new Decimal?(0M),
                N_Devise = new short?((short)0),
                EC_Sens = new short?((short)0),
                EC_Montant = new Decimal?(0M),
                EC_Lettre = new short?((short)0),
                EC_Lettrage = string.Empty,
                EC_Point = new short?((short)0),
                EC_Pointage = string.Empty,
                EC_Impression = new short?((short)0),
                EC_Cloture = new short?((short)0),
                EC_CType = new short?((short)0),
                EC_Rappel = new short?((short)0),
                CT_NumCont = null,
                EC_LettreQ = new short?((short)0),
                EC_LettrageQ = string.Empty,
                EC_ANType = new short?((short)0),
                EC_RType = new short?((short)0),
                EC_Devise = new Decimal?(0M),
                EC_Remise = new short?((short)0),
                EC_ExportExpert = new short?((short)0),
                TA_Code = null,
                EC_Norme = new short?((short)0),
                TA_Provenance = new short?((short)0),
                EC_PenalType = new short?((short)0),
                EC_DatePenal = new DateTime?(MinDateValue),
                EC_DateRelance = new DateTime?(MinDateValue),
                EC_DateRappro = new DateTime?(MinDateValue),
                EC_Reference = string.Empty,
                EC_StatusRegle = new short?((short)0),
                EC_MontantRegle = new Decimal?(0M),
                EC_DateRegle = new DateTime?(MinDateValue),
                EC_RIB = new int?(0),
                EC_DateOp = new DateTime?(MinDateValue),
                EC_NoCloture = new int?(0),
                EC_ExportRappro = new short?((short)0),
                EC_FactureGUID = new Guid?(),
                cbCreateur = this.Createur,
                cbHashDate = new DateTime?(MinDateValue),
                EC_FactureFile = new Guid?(),
                cbCreationUser = new Guid?(),
                cbCreation = new DateTime?(DateTime.Now),
                cbHashOrder = new int?(0),
                cbHashVersion = new short?((short)1)
            };
        }

        /// <summary>
        /// Each call creates a new repository on the mapper's shared `Context`.
        /// </summary>
        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository(this.Context);
        }

        /// <summary>
        /// Overwrites the creator text and sets the creation user GUID, which may be null and is
        /// then stored as null.
        /// </summary>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Builds a new business object from a row. Most nullable numbers fall back to zero, while
        /// NumCloture falls back to one. Absent dates fall back to MinDateValue, or to
        /// ModificationMinDateValue for the modification date.
        /// </summary>
        protected override Veldevo.SageFramework.DataModel.Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            Veldevo.SageFramework.DataModel.Ecriture ecriture = new Veldevo.SageFramework.DataModel.Ecriture();
            ecriture.Id = dbObject.EC_No;
            ecriture.CodeJournal = dbObject.JO_Num;
            ecriture.NumeroPiece = dbObject.EC_Piece;
            // Rebuilds the date from its stored parts: day 1 gives JM_Date itself and day 15 adds
            // 14 days. `EC_Jour.Value` throws `InvalidOperationException` when the day is null.
            ecriture.DateEcriture = dbObject.JM_Date.AddDays((double)(dbObject.EC_Jour.Value - (short)1));
            DateTime? ecDate = dbObject.EC_Date;
            ecriture.DateSaisie = ecDate.HasValue ? ecDate.GetValueOrDefault() : MinDateValue;
            ecDate = dbObject.EC_Echeance;
            ecriture.DateEcheance = ecDate.HasValue ? ecDate.GetValueOrDefault() : MinDateValue;
            ecriture.NumeroFacture = dbObject.EC_RefPiece;
            ecriture.Reference = dbObject.EC_Reference;
            ecriture.Intitule = dbObject.EC_Intitule;
            ecriture.CompteGeneral = dbObject.CG_Num;
            ecriture.CompteGeneralContrepartie = dbObject.CG_NumCont;
            ecriture.NumeroTiers = dbObject.CT_Num;
            ecriture.NumeroTiersContrepartie = dbObject.CT_NumCont;
            ecriture.Montant = dbObject.EC_Montant.GetValueOrDefault();
            // Casts the stored short straight to `SensEcriture` without a range check, so an
            // unlisted value becomes an unnamed enum value.
            ecriture.Sens = (SensEcriture)dbObject.EC_Sens.GetValueOrDefault();
            ecriture.Parite = dbObject.EC_Parite.GetValueOrDefault();
            ecriture.MontantDevise = dbObject.EC_Devise.GetValueOrDefault();
            ecriture.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            ecriture.Quantite = dbObject.EC_Quantite.GetValueOrDefault();
            ecriture.CodeTaxe = dbObject.TA_Code;
            ecriture.IdReglement = dbObject.N_Reglement.GetValueOrDefault();
            // Any nonzero lettering flag counts as lettered, whereas the closed flag below must
            // equal exactly 1.
            ecriture.EstLettree = dbObject.EC_Lettre.GetValueOrDefault() != 0;
            ecriture.Lettre = dbObject.EC_Lettrage;
            ecriture.EstCloturee = dbObject.EC_Cloture.GetValueOrDefault() == 1;
            // A new list is built for each entry. The cast to `List<InfoLibre>` requires
            // `ListInfoLibre` to be a `List<InfoLibre>`; otherwise it throws
            // `InvalidCastException`.
            ecriture.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach((Action<Veldevo.SageFramework.DataModel.InfoLibre>)(o => ((List<Veldevo.SageFramework.DataModel.InfoLibre>)ecriture.InfosLibres).Add(o)));
            ecriture.GuidFichierPdf = dbObject.EC_FactureFile;
            ecriture.Createur = dbObject.cbCreateur;
            DateTime? cbModification = dbObject.cbModification;
            ecriture.DateModification = cbModification.HasValue ? cbModification.GetValueOrDefault() : ModificationMinDateValue;
            DateTime? cbCreation = dbObject.cbCreation;
            ecriture.DateCreation = cbCreation.HasValue ? cbCreation.GetValueOrDefault() : MinDateValue;
            // Resolves the creator's display name from the creation-user GUID, scoped by the
            // mapper's application types.
            ecriture.UtilisateurCreateur = this.HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(dbObject.cbCreationUser, this.TypeApplicationSageCollection);
            // A null closing number reads as 1 rather than 0.
            ecriture.NumCloture = dbObject.EC_NoCloture.GetValueOrDefault(1);

            // The currency ISO code is set only for a non-null, nonzero currency id found in the
            // currency dictionary; otherwise `CodeIsoDevise` keeps whatever value the new object
            // starts with.
            short? nDevise = dbObject.N_Devise;
            Devise devise;
            if (nDevise != 0 && nDevise.HasValue && this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue(nDevise.Value, out devise))
                ecriture.CodeIsoDevise = devise.CodeIso;

            return ecriture;
        }

        /// <summary>
        /// Writes business values onto an existing or new row. Fields the business model does not
        /// carry, and the audit columns apart from EC_FactureFile, keep their current values.
        /// </summary>
        protected override void MapToDbObject(Veldevo.SageFramework.DataModel.Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Splits the entry date into its month start and day number. For the 15th, EC_Jour
            // becomes 15, and reading back adds 15 - 1 = 14 days to the month start, giving the
            // same date.
            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = new short?((short)blObject.DateEcriture.Day);
            dbObject.EC_Date = new DateTime?(blObject.DateSaisie);
            dbObject.EC_Echeance = new DateTime?(blObject.DateEcheance);
            dbObject.EC_RefPiece = blObject.NumeroFacture;
            dbObject.EC_Reference = blObject.Reference;
            dbObject.EC_Intitule = blObject.Intitule;
            dbObject.CG_Num = blObject.CompteGeneral;
            dbObject.CG_NumCont = blObject.CompteGeneralContrepartie;
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.CT_NumCont = blObject.NumeroTiersContrepartie;
            dbObject.EC_Montant = new Decimal?(blObject.Montant);
            dbObject.EC_Sens = new short?((short)blObject.Sens);
            dbObject.EC_Parite = new Decimal?(blObject.Parite);
            dbObject.EC_Devise = new Decimal?(blObject.MontantDevise);
            dbObject.N_Devise = new short?(blObject.IdDevise);
            dbObject.EC_Quantite = new Decimal?(blObject.Quantite);
            // A null, empty or whitespace-only tax code is stored as null; any other code is
            // stored untrimmed.
            dbObject.TA_Code = blObject.CodeTaxe == null || !(blObject.CodeTaxe.Trim() != string.Empty) ? (string) null : blObject.CodeTaxe;
            // For a non-null code, the tax is looked up and TA_Provenance is set to its
            // `ProvenanceTaxe` value plus one; the lookup throws if the code is unknown. With no
            // tax code, TA_Provenance keeps its previous value.
            if (dbObject.TA_Code != null)
                dbObject.TA_Provenance = new short?((short)((int)this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code, null).ProvenanceTaxe + 1));
            dbObject.N_Reglement = new short?(blObject.IdReglement);
            // Booleans are stored as 1 or 0, which the read side accepts: any nonzero lettering
            // flag and a closed flag of exactly 1.
            dbObject.EC_Lettre = new short?((short)(blObject.EstLettree ? 1 : 0));
            // A null letter code is stored as an empty string, matching the insert default.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = new short?((short)(blObject.EstCloturee ? 1 : 0));
            dbObject.EC_FactureFile = blObject.GuidFichierPdf;
            // Each free-info entry is handed to the row's `AddInfoLibre`; a null list adds
            // nothing.
            if (blObject.InfosLibres != null)
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            // The closing number is always written, including zero; zero reads back as zero, and
            // only a null column reads back as 1.
            dbObject.EC_NoCloture = new int?(blObject.NumCloture);
        }
    }
}
