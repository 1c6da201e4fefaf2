/*
 * Converts rows of F_ECRITUREC into Ecriture business objects and back, on top of
 * EcritureComptableMapperBase. CompleteStandardFieldDico supplies the table from Ecriture property
 * names to column names. GetNewRepository opens an F_ECRITURECRepository on the shared Context.
 * CreateAndInitializeNewDbInstanceForInsert gives a fresh row starting values, and MapToDbObject
 * then overwrites the mapped fields. The entry date is split across two columns, the month start
 * in JM_Date and the day of the month in EC_Jour, and both directions of the mapping rebuild it
 * the same way.
 */
namespace SageFramework2.BL.I7_70
{
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal.I7_70;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper, IDisposable
    {
        public EcritureComptableMapper(IHelperHolder helperHolder) : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.GestionCommerciale })
        {
        }

        /// <summary>
        /// Keys are Ecriture property names and values are F_ECRITUREC columns. Dictionary.Add
        /// throws on a duplicate key, so each property name can be registered only once in the
        /// dictionary passed in.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateEcheance", "EC_Echeance");
            // DateEcriture has no single column. It is the expression month start plus day minus
            // one, which matches MapToBusinessObject: for day 15 that is JM_Date plus 14 days.
            dicoToComplete.Add("DateEcriture", "JM_Date+EC_Jour-1");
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
            dicoToComplete.Add("Quantite", "EC_Quantite");
        }

        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            // Gives the new row empty strings, zeros and MinDateValue dates, leaving only the
            // account, third-party, tax code and invoice GUID columns null. MapToDbObject later
            // overwrites the mapped fields, so columns it never sets, such as EC_Point,
            // EC_Impression or EC_TresoPiece, keep these values.
            return new F_ECRITUREC { 
                JO_Num = string.Empty, EC_No = 0, EC_NoLink = new int?(0), JM_Date = MinDateValue, EC_Jour = 0, EC_Date = new DateTime?(MinDateValue), EC_Piece = string.Empty, EC_RefPiece = string.Empty, EC_TresoPiece = string.Empty, CG_Num = null, CG_NumCont = null, CT_Num = null, EC_Intitule = string.Empty, N_Reglement = 0, EC_Echeance = new DateTime?(MinDateValue), EC_Parite = new decimal?(0M), 
                EC_Quantite = new decimal?(0M), N_Devise = 0, EC_Sens = 0, EC_Montant = new decimal?(0M), EC_Lettre = new short?((short) 0), EC_Lettrage = string.Empty, EC_Point = 0, EC_Pointage = string.Empty, EC_Impression = new short?((short) 0), EC_Cloture = 0, EC_CType = 0, EC_Rappel = 0, CT_NumCont = null, EC_LettreQ = 0, 
                EC_LettrageQ = string.Empty, EC_ANType = 0, EC_RType = 0, EC_Devise = new decimal?(0M), EC_Remise = new short?((short) 0), EC_ExportExpert = 0, TA_Code = null, EC_Norme = 0, TA_Provenance = 0, EC_PenalType = 0, EC_DatePenal = new DateTime?(MinDateValue), EC_DateRelance = new DateTime?(MinDateValue), EC_DateRappro = new DateTime?(MinDateValue), 
                EC_Reference = string.Empty, EC_StatusRegle = new short?((short) 0), EC_MontantRegle = new decimal?(0M), EC_DateRegle = new DateTime?(MinDateValue), EC_RIB = new int?(0), EC_DateOp = new DateTime?(MinDateValue), EC_NoCloture = new int?(0), EC_ExportRappro = new short?((short) 0), EC_FactureGUID = null, cbCreateur = this.Createur
             };
        }

        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository(this.Context);
        }

        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = this.Createur;
        }

        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            Ecriture bLObject = new Ecriture();
            bLObject.Id = dbObject.EC_No;
            bLObject.CodeJournal = dbObject.JO_Num;
            bLObject.NumeroPiece = dbObject.EC_Piece;
            // Rebuilds the date from the month start plus a day offset. One is subtracted because
            // day 1 is the month start itself, so JM_Date on the first of a month with EC_Jour 15
            // gives the 15th.
            bLObject.DateEcriture = dbObject.JM_Date.AddDays((double) (dbObject.EC_Jour - 1));
            // Null dates and numbers fall back to MinDateValue or zero rather than staying null in
            // the business object.
            bLObject.DateSaisie = dbObject.EC_Date ?? MinDateValue;
            bLObject.DateEcheance = dbObject.EC_Echeance ?? MinDateValue;
            bLObject.NumeroFacture = dbObject.EC_RefPiece;
            bLObject.Reference = dbObject.EC_Reference;
            bLObject.Intitule = dbObject.EC_Intitule;
            bLObject.CompteGeneral = dbObject.CG_Num;
            bLObject.CompteGeneralContrepartie = dbObject.CG_NumCont;
            bLObject.NumeroTiers = dbObject.CT_Num;
            bLObject.NumeroTiersContrepartie = dbObject.CT_NumCont;
            bLObject.Montant = dbObject.EC_Montant.GetValueOrDefault();
            // A null EC_Sens becomes 0 before the cast, so it maps to whichever SensEcriture
            // member has value 0.
            bLObject.Sens = (SensEcriture) dbObject.EC_Sens.GetValueOrDefault();
            bLObject.Parite = dbObject.EC_Parite.GetValueOrDefault();
            bLObject.MontantDevise = dbObject.EC_Devise.GetValueOrDefault();
            bLObject.IdDevise = dbObject.N_Devise.GetValueOrDefault();
            bLObject.Quantite = dbObject.EC_Quantite.GetValueOrDefault();
            bLObject.CodeTaxe = dbObject.TA_Code;
            bLObject.IdReglement = dbObject.N_Reglement.GetValueOrDefault();
            // Lettering counts any non-zero flag, while closure below counts only exactly 1.
            // MapToDbObject writes only 0 or 1 for both.
            bLObject.EstLettree = dbObject.EC_Lettre.GetValueOrDefault() != 0;
            bLObject.Lettre = dbObject.EC_Lettrage;
            bLObject.EstCloturee = dbObject.EC_Cloture.GetValueOrDefault() == 1;
            bLObject.InfosLibres = new ListInfoLibre();
            // Free fields are copied one by one from the row's own GetInfoLibres into a freshly
            // created list.
            dbObject.GetInfoLibres().ForEach(o => bLObject.InfosLibres.Add(o));
            bLObject.GuidFichierPdf = null;
            bLObject.Createur = dbObject.cbCreateur;
            bLObject.DateModification = dbObject.cbModification ?? this.ModificationMinDateValue;
            // No creation date or creator user is read from the row: DateCreation is always
            // MinDateValue and UtilisateurCreateur is null.
            bLObject.DateCreation = this.MinDateValue;
            bLObject.UtilisateurCreateur = null;
            // A null closure number is read as 1, not 0.
            bLObject.NumCloture = dbObject.EC_NoCloture ?? 1;
            short? idDevise = dbObject.N_Devise;
            Devise devise;
            // The ISO code is filled only for a non-zero currency id that the existence checker's
            // DicoDevise contains. Id 0 or an unknown id leaves CodeIsoDevise unset.
            if (idDevise.HasValue && idDevise.Value != 0 && this.HelperHolder.ExistenceChecker.DicoDevise.TryGetValue(idDevise.Value, out devise))
            {
                bLObject.CodeIsoDevise = devise.CodeIso;
            }
            return bLObject;
        }

        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            // The key EC_No is written too, so the row takes whatever Id the business object
            // carries.
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Splits DateEcriture back into month start and day: the 15th of a month stores that
            // month's first day in JM_Date and 15 in EC_Jour, the inverse of the read path.
            dbObject.JM_Date = blObject.DateEcriture.GetStartOfMonth();
            dbObject.EC_Jour = new short?((short) blObject.DateEcriture.Day);
            dbObject.EC_Date = new DateTime?(blObject.DateSaisie);
            dbObject.EC_Echeance = new DateTime?(blObject.DateEcheance);
            dbObject.EC_RefPiece = blObject.NumeroFacture;
            dbObject.EC_Reference = blObject.Reference;
            dbObject.EC_Intitule = blObject.Intitule;
            dbObject.CG_Num = blObject.CompteGeneral;
            dbObject.CG_NumCont = blObject.CompteGeneralContrepartie;
            dbObject.CT_Num = blObject.NumeroTiers;
            dbObject.CT_NumCont = blObject.NumeroTiersContrepartie;
            dbObject.EC_Montant = new decimal?(blObject.Montant);
            dbObject.EC_Sens = new short?((short) blObject.Sens);
            dbObject.EC_Parite = new decimal?(blObject.Parite);
            dbObject.EC_Devise = new decimal?(blObject.MontantDevise);
            dbObject.N_Devise = new short?(blObject.IdDevise);
            dbObject.EC_Quantite = new decimal?(blObject.Quantite);
            // Blank or whitespace tax codes are stored as null, and only a non-null code leads to
            // the tax lookup below.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;
            if (dbObject.TA_Code != null)
            {
                // TA_Provenance stores the tax's ProvenanceTaxe plus one, so a provenance of 0 is
                // written as 1. The tax is fetched by its code through the existence checker.
                dbObject.TA_Provenance = new short?((short) (this.HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code).ProvenanceTaxe + 1));
            }
            dbObject.N_Reglement = new short?(blObject.IdReglement);
            dbObject.EC_Lettre = new short?(blObject.EstLettree ? ((short) 1) : ((short) 0));
            // A null Lettre becomes an empty string, the same value the insert defaults use.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = new short?(blObject.EstCloturee ? ((short) 1) : ((short) 0));
            // Free fields are appended to the row only when the list exists. A null list leaves
            // the row's free fields as they were.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
            dbObject.EC_NoCloture = new int?(blObject.NumCloture);
        }
    }
}
