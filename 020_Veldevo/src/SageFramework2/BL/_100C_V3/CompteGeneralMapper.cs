/*
 * Maps general ledger accounts between the business CompteGeneral object and the F_COMPTEG row,
 * building on AbstractMapper. CompleteStandardFieldDico pairs business property names with column
 * names. Reading turns nullable short columns into booleans, enums and dates. Writing does the
 * reverse: it passes text through LimitText to the column sizes and stamps the modification time.
 * ManageCreationData and CreateAndInitializeNewDbInstanceForInsert both set the creator and
 * today's date as the creation date. The row to update is looked up by account number.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V3;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL._100C_V3
{
    internal class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        public CompteGeneralMapper(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        #region constants

        /// <summary>
        /// Used as the limit given to LimitText for the upper-cased account number in
        /// MapToDbObject.
        /// </summary>
        public int LengthMaxNumCompteGeneral
        {
            get { return 13; }
        }
        #endregion

        /// <summary>
        /// Keys are business property names and values are F_COMPTEG column names. Dictionary.Add
        /// throws on a duplicate key, so each property can appear only once.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add("NumeroCompte", "CG_Num");
            mapProperties.Add("Intitule", "CG_Intitule");
            mapProperties.Add("TypeCompte", "CG_Type");
            mapProperties.Add("NatureCompte", "N_Nature");
            mapProperties.Add("ReportCompte", "CG_Report");
            mapProperties.Add("EstAnalytique", "CG_Analytique");
            mapProperties.Add("EstEnSommeil", "CG_Sommeil");
            mapProperties.Add("SaisirCompteTiers", "CG_Tiers");

            mapProperties.Add("Createur", "cbCreateur");
            mapProperties.Add("DateModification", "cbModification");
            mapProperties.Add("DateCreation", "CG_DateCreate");

            mapProperties.Add("SaisirDateEcheance", "CG_Echeance");
            mapProperties.Add("LettrageEnSaisie", "CG_LettrageSaisie");

            mapProperties.Add("SaisirEnDevise", "CG_Devise");
            mapProperties.Add("SaisirEnQuantite", "CG_Quantite");
        }

        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            // Parameterised lookup on CG_Num. The parameter name is built with nameof, so it
            // matches the "@CG_Num" placeholder in the where clause. FirstOrDefault yields null
            // when no row has that number.
            return GetNewRepository().GetByWhere("CG_Num = @" + nameof(F_COMPTEG.CG_Num),
                    new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@" + nameof(F_COMPTEG.CG_Num), blObject.NumeroCompte) })
                .FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
        }

        protected override F_COMPTEGRepository GetNewRepository()
        {
            // A new repository is built on the inherited Context at each call.
            return new F_COMPTEGRepository(Context);
        }

        /// <summary>
        /// Map DbObject to BL Object
        /// 
        /// </summary>
        /// <param name="dbObjet"></param>
        /// <returns></returns>
        protected override CompteGeneral MapToBusinessObject(F_COMPTEG dbObjet)
        {
            // Each nullable column falls back to 0 through GetValueOrDefault, so a null CG_Type
            // becomes the TypeCompte value 0. Only a stored 1 reads as true: a stored 0, 2 or null
            // in CG_Sommeil all give EstEnSommeil false.
            CompteGeneral compte = new CompteGeneral();
            compte.NumeroCompte = dbObjet.CG_Num;
            compte.Intitule = dbObjet.CG_Intitule;
            compte.TypeCompte = (TypeCompte)dbObjet.CG_Type.GetValueOrDefault();
            compte.NatureCompte = (TypeNatureCompte)dbObjet.N_Nature.GetValueOrDefault();
            compte.ReportCompte = (TypeReportCompte)dbObjet.CG_Report.GetValueOrDefault();
            compte.EstAnalytique = dbObjet.CG_Analytique.GetValueOrDefault() == 1;
            compte.EstEnSommeil = dbObjet.CG_Sommeil.GetValueOrDefault() == 1;
            compte.SaisirCompteTiers = dbObjet.CG_Tiers.GetValueOrDefault() == 1;
            compte.SaisirDateEcheance = dbObjet.CG_Echeance.GetValueOrDefault() == 1;

            compte.Createur = dbObjet.cbCreateur;
            // A missing modification date becomes the inherited ModificationMinDateValue, and a
            // missing creation date below becomes MinDateValue.
            compte.DateModification = dbObjet.cbModification.HasValue ? dbObjet.cbModification.GetValueOrDefault() : ModificationMinDateValue;

            compte.SaisirEnDevise = dbObjet.CG_Devise.GetValueOrDefault() == 1;
            compte.LettrageEnSaisie = dbObjet.CG_LettrageSaisie.GetValueOrDefault() == 1;
            compte.SaisirEnQuantite = dbObjet.CG_Quantite.GetValueOrDefault() == 1;

            compte.InfosLibres = new ListInfoLibre();
            // Free fields are copied one by one from the row's GetInfoLibres result into the fresh
            // ListInfoLibre.
            dbObjet.GetInfoLibres().ForEach((o) => compte.InfosLibres.Add(o));

            compte.DateCreation = dbObjet.CG_DateCreate.HasValue ? dbObjet.CG_DateCreate.GetValueOrDefault() : MinDateValue;
            compte.UtilisateurCreateur = null;
            return compte;
        }

        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // The number is upper-cased first and then limited to LengthMaxNumCompteGeneral
            // characters, so the stored key is upper case.
            dbObject.CG_Num = blObject.NumeroCompte.ToUpperIgnoreNull().LimitText(LengthMaxNumCompteGeneral);
            // Only Detail and Total are written. Any other TypeCompte value leaves CG_Type as it
            // already is on the row, which is Detail for an instance from
            // CreateAndInitializeNewDbInstanceForInsert.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Detail:
                    dbObject.CG_Type = (short)TypeCompte.Detail;
                    break;

                case TypeCompte.Total:
                    dbObject.CG_Type = (short)TypeCompte.Total;
                    break;
            }
            dbObject.CG_Intitule = blObject.Intitule.LimitText(35);
            dbObject.CG_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers ? 1 : 0);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance ? 1 : 0);
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique ? 1 : 0);
            dbObject.CG_Devise = (short)(blObject.SaisirEnDevise ? 1 : 0);
            dbObject.CG_Report = (short)blObject.ReportCompte;
            dbObject.CG_LettrageSaisie = (short)(blObject.LettrageEnSaisie ? 1 : 0);
            dbObject.CG_Quantite = (short)(blObject.SaisirEnQuantite ? 1 : 0);
            // CG_Classement is derived from the intitulé already limited to 35 characters, passed
            // through LimitText(17). It therefore follows every change of the intitulé.
            dbObject.CG_Classement = dbObject.CG_Intitule.LimitText(17);

            // Runs only when useSageProcess is true, which is the default.
            if (useSageProcess)
            {
                FillFromNatureCompteGeneral(dbObject);
            }

            // A null free-field list adds nothing to the row.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach((o) => dbObject.AddInfoLibre(o));
            }

            // The modification time is set to now on every call, whichever fields actually
            // changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            // The creator comes from the inherited Createur. CG_DateCreate gets DateTime.Today,
            // the current date at midnight.
            dbObject.cbCreateur = Createur;
            dbObject.CG_DateCreate = DateTime.Today;
        }

        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // A new row starts as a Detail account with nature Aucune, report Solde and empty
            // strings, with CR_Num and TA_Code null. Every numeric flag starts at 0 except
            // CG_Saut, which starts at 1. Creator and creation date are set as in
            // ManageCreationData.
            return new F_COMPTEG
            {
                CG_Num = string.Empty,
                CG_Type = (short)TypeCompte.Detail,
                CG_Intitule = string.Empty,
                CG_Classement = string.Empty,
                N_Nature = (short)TypeNatureCompte.Aucune,
                CG_Report = (short)TypeReportCompte.Solde,
                CR_Num = null, // RefCentr no nullable di db
                CG_Raccourci = string.Empty, //Interdit dans la base
                CG_Saut = 1,
                CG_Regroup = 0,
                CG_Analytique = 0,
                CG_Echeance = 0,
                CG_Quantite = 0,
                CG_Lettrage = 0,
                CG_Tiers = 0, // je pars du principe que ca ne nécessite pas de paramètrés
                CG_Devise = 0,
                N_Devise = 0,
                TA_Code = null, // RefTaxe no nullable di db
                CG_Sommeil = 0,
                CG_ReportAnal = 0,
                cbCreateur = Createur,
                CG_DateCreate = DateTime.Today,
                CG_LettrageSaisie = 0
            };
        }

        #region methods
        /// <summary>
        /// Finds one account by exact number through the inherited criteria search. FirstOrDefault
        /// gives null when no account matches.
        /// </summary>
        public CompteGeneral GetById(string numeroCompte)
        {
            return GetByCriteria(new CriteriaComparison("NumeroCompte", ComparisonOperator.Equals, numeroCompte))
           .FirstOrDefault();
        }
        #endregion

        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            HelperHolder.NatureCompteGeneralMapper.GetAll();
        }
    }
}
