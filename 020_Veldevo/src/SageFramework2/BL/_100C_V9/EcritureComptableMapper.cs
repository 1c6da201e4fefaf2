/*
 * Maps accounting entries between the Ecriture business object and the F_ECRITUREC row, for the
 * accounting application only. The field dictionary links business property names to columns or
 * SQL expressions, and GetConversionSqlResult turns criteria into SQL through the base conversion.
 * An insert starts from a row where every column has a default, then gets its creation data and
 * MapToDbObject values. A read goes back through MapToBusinessObject, which also looks up the
 * currency ISO code and copies free info fields. The entry date is stored in two parts: JM_Date
 * holds the first day of the month and EC_Jour the day number.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Criterias;
using SageFramework2.Dal._100C_V9;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V9
{
    /// <summary>
    /// The base constructor gets only the Comptabilite application type, so this mapper serves the
    /// accounting side alone.
    /// </summary>
    internal class EcritureComptableMapper : EcritureComptableMapperBase<F_ECRITUREC, F_ECRITURECRepository>, IEcritureComptableMapper
    {
        public EcritureComptableMapper(IHelperHolder helperHolder)
        : base(helperHolder, new[] { TypeApplicationSage.Comptabilite })
        { }

        /// <summary>
        /// Keys are business property names and values are what criteria on them become in SQL;
        /// Dictionary.Add throws on a key already present, so each name may appear only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string,string> dicoToComplete)
        {
            dicoToComplete.Add("CodeJournal", "JO_Num");
            dicoToComplete.Add("CodeTaxe", "TA_Code");
            dicoToComplete.Add("CompteGeneral", "CG_Num");
            dicoToComplete.Add("CompteGeneralContrepartie", "CG_NumCont");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateEcheance", "EC_Echeance");
            // The entry date has no column of its own, so criteria on DateEcriture use this
            // expression, which adds the day number to the month start: the first of the month
            // plus 15 minus 1 gives the 15th.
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
            dicoToComplete.Add("IdSessionSAC", "SAC_Id");
            dicoToComplete.Add("Quantite" , "EC_Quantite");
        }
        /// <summary>
        /// Every column gets an explicit value: dates get MinDateValue instead of null, strings get
        /// empty or null, and cbCreation gets the local time. Columns that MapToDbObject never
        /// writes, such as EC_TresoPiece, EC_Point or the hash columns, keep these values on
        /// insert.
        /// </summary>
        protected override F_ECRITUREC CreateAndInitializeNewDbInstanceForInsert()
        {
            var dbObject = new F_ECRITUREC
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
                EC_Parite = 0 ,
                EC_Quantite = 0,
                N_Devise = 0,
                EC_Sens = 0,
                EC_Montant = 0,
                EC_Lettre = 0 ,
                EC_Lettrage = string.Empty,
                EC_Point = 0 ,
                EC_Pointage = string.Empty,
                EC_Impression = 0 ,
                EC_Cloture = 0 ,
                EC_CType = 0 ,
                EC_Rappel = 0 ,
                CT_NumCont = null,
                EC_LettreQ = 0 ,
                EC_LettrageQ = string.Empty,
                EC_ANType = 0 ,
                EC_RType = 0 ,
                EC_Devise = 0 ,
                EC_Remise = 0 ,
                EC_ExportExpert = 0 ,
                TA_Code = null,
                EC_Norme = 0 ,
                TA_Provenance = 0 ,
                EC_PenalType = 0 ,
                EC_DatePenal = MinDateValue,
                EC_DateRelance = MinDateValue,
                EC_DateRappro = MinDateValue,
                EC_Reference = string.Empty,
                EC_StatusRegle = 0 ,
                EC_MontantRegle = 0 ,
                EC_DateRegle = MinDateValue,
                EC_RIB = 0 ,
                EC_DateOp = MinDateValue,
                EC_NoCloture = 0 ,
                EC_ExportRappro = 0,
                EC_FactureGUID = null,
                cbCreateur = Createur,
                cbHashDate = MinDateValue,
                EC_FactureFile = null,
                cbCreationUser = null,
                cbCreation = DateTime.Now,
                EC_ExtProvenance = 0 ,
                EC_ExtSequence = 0 ,
                SAC_Id = string.Empty,
                cbHashOrder = 0,
                cbHashVersion = 1,
            };
            return dbObject;
        }

        public ConversionSqlResult GetConversionSqlResult(Criteria criteria)
        {
            // ur 459 : il fallait juste dire à mon framework de faire la conversion (l'objet Ecriture s'occupant du nom de l'index de l'écriture)
            return ConvertCriteria(criteria);
        }

        protected override F_ECRITURECRepository GetNewRepository()
        {
            return new F_ECRITURECRepository(Context);
        }

        /// <summary>
        /// Sets the creator code and the creating user's Guid; a null Guid is stored as null.
        /// </summary>
        protected override void ManageCreationData(F_ECRITUREC dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreationUser = guidCreateur;
        }

        protected override Ecriture MapToBusinessObject(F_ECRITUREC dbObject)
        {
            var ecriture = new Ecriture
            {
                Id = dbObject.EC_No,
                CodeJournal = dbObject.JO_Num,
                NumeroPiece = dbObject.EC_Piece,
                DateEcriture = dbObject.JM_Date.AddDays(dbObject.EC_Jour.Value - 1),
                DateSaisie = dbObject.EC_Date.HasValue ? dbObject.EC_Date.GetValueOrDefault() : MinDateValue,
                DateEcheance = dbObject.EC_Echeance.HasValue ? dbObject.EC_Echeance.GetValueOrDefault() : MinDateValue,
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
                GuidFichierPdf = dbObject.EC_FactureFile,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification.HasValue ? dbObject.cbModification.GetValueOrDefault() : ModificationMinDateValue,
                DateCreation = dbObject.cbCreation.HasValue ? dbObject.cbCreation.GetValueOrDefault() : MinDateValue,
                UtilisateurCreateur = HelperHolder.UserCacheHelper.GetUserNameByCbCreationUser(dbObject.cbCreationUser, TypeApplicationSageCollection),
                NumCloture = dbObject.EC_NoCloture.GetValueOrDefault(1),
                ExtProvenance = (ExternalProvenence)dbObject.EC_ExtProvenance.GetValueOrDefault(),
                ExtSequence = dbObject.EC_ExtSequence.GetValueOrDefault(),
                IdSessionSAC = dbObject.SAC_Id,
            };

            // The currency code is looked up only for a non-zero, non-null currency id. When the
            // id is not in DicoDevise, CodeIsoDevise keeps its default.
            int? devise = dbObject.N_Devise;
            if (devise != 0 && devise != null)
            {
                Devise d;
                if (HelperHolder.ExistenceChecker.DicoDevise.TryGetValue((short)devise, out d))
                {
                    ecriture.CodeIsoDevise = d.CodeIso;
                }
                
            }
            // Free info fields are added to the empty list created in the initializer, after all
            // other properties are set.
            dbObject.GetInfoLibres().ForEach(o => ecriture.InfosLibres.Add(o));
            return ecriture;
        }

        /// <summary>
        /// Writes each mapped property back onto the row; columns not named here keep their current
        /// or insert-default values.
        /// </summary>
        protected override void MapToDbObject(Ecriture blObject, F_ECRITUREC dbObject, bool useSageProcess = true)
        {
            dbObject.EC_No = blObject.Id;
            dbObject.JO_Num = blObject.CodeJournal;
            dbObject.EC_Piece = blObject.NumeroPiece;
            // Splits the entry date for storage: for the 15th of a month, JM_Date gets the month
            // start and EC_Jour gets 15.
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

            // A blank or whitespace tax code is stored as null, and then no tax lookup takes
            // place.
            dbObject.TA_Code = string.IsNullOrWhiteSpace(blObject.CodeTaxe) ? null : blObject.CodeTaxe;
            if(dbObject.TA_Code != null)
            {
                // Pour l'import, on mappe la taxe pour savoir sa provenance
                var d = HelperHolder.ExistenceChecker.GetTaxeOrThrowExceptionIfNotExists(dbObject.TA_Code);
                // Stores the tax's ProvenanceTaxe plus one, so a provenance of 0 is written as 1.
                // When TA_Code is null, TA_Provenance keeps its earlier value, which is 0 on a
                // fresh insert row.
                dbObject.TA_Provenance = (short)(d.ProvenanceTaxe + 1); // Fait au sens du framework
            }
            dbObject.N_Reglement = blObject.IdReglement;
            dbObject.EC_Lettre = (short)(blObject.EstLettree ? 1 : 0);
            // A null Lettre is stored as an empty string, matching the insert default.
            dbObject.EC_Lettrage = blObject.Lettre ?? string.Empty;
            dbObject.EC_Cloture = (short)(blObject.EstCloturee ? 1 : 0);
            dbObject.EC_FactureFile = blObject.GuidFichierPdf;
            // A null InfosLibres list is skipped; otherwise each entry is passed to AddInfoLibre
            // on the row.
            blObject.InfosLibres?.ForEach(o => dbObject.AddInfoLibre(o));

            dbObject.EC_NoCloture = blObject.NumCloture;
            dbObject.SAC_Id = blObject.IdSessionSAC;
        }
    }
}
