/*
 * Maps general ledger account rows (F_COMPTEG) to CompteGeneral business objects and back, through
 * the AbstractMapper overrides. Reads go through MapToBusinessObject, which turns the short 0/1
 * flags into booleans and null dates into minimum date values. Writes go through MapToDbObject,
 * which uppercases and limits the account number, writes the flags back as 0/1 and stamps
 * cbModification. New rows start from the defaults in CreateAndInitializeNewDbInstanceForInsert,
 * and updates find the existing row by CG_Num. Free field definitions come from the
 * InfoLibreMapper list for F_COMPTEG.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using F_COMPTEGRepository = SageFramework2.Dal.I7_70.F_COMPTEGRepository;

namespace SageFramework2.BL.I7_70
{
    using F_COMPTEG = SageFramework2.Dal.I7_70.F_COMPTEG;

    internal class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        public CompteGeneralMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #region Surcharge du mapper abstrait

        /// <summary>
        /// Pairs each business property name with its F_COMPTEG column; GetById filters on
        /// NumeroCompte, which this table pairs with CG_Num.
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
        }

        #endregion Surcharge du mapper abstrait

        #region Implémentations

        /// <summary>
        /// Looks up the stored row by the business account number through a SQL parameter. It
        /// returns null when no row matches and the first row when several do.
        /// </summary>
        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            var repository = GetNewRepository();
            return repository.GetByWhere("CG_Num = @CG_Num"
                                       , new List<System.Data.SqlClient.SqlParameter>()
                                         {
                                             new System.Data.SqlClient.SqlParameter("@CG_Num", blObject.NumeroCompte)
                                         }).FirstOrDefault();
        }
        
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
        }

        protected override F_COMPTEGRepository GetNewRepository()
        {
            return new F_COMPTEGRepository(Context);
        }

        protected override CompteGeneral MapToBusinessObject(F_COMPTEG dbObjet)
        {
            // Flags are true only when the column holds exactly 1, so null, 0 or 2 all read as
            // false. Enum columns that are null become value 0 of their enum.
            var compte = new CompteGeneral
                         {
                             NumeroCompte = dbObjet.CG_Num,
                             Intitule = dbObjet.CG_Intitule,
                             TypeCompte = (TypeCompte)dbObjet.CG_Type.GetValueOrDefault(),
                             NatureCompte = (TypeNatureCompte)dbObjet.N_Nature.GetValueOrDefault(),
                             ReportCompte = (TypeReportCompte)dbObjet.CG_Report.GetValueOrDefault(),
                             EstAnalytique = dbObjet.CG_Analytique == 1,
                             EstEnSommeil = dbObjet.CG_Sommeil == 1,
                             SaisirCompteTiers = dbObjet.CG_Tiers == 1,
                             SaisirDateEcheance = dbObjet.CG_Echeance == 1,
                             Createur = dbObjet.cbCreateur,
                             DateModification = dbObjet.cbModification == null ? MinModificationDateValue : (DateTime)dbObjet.cbModification,
                             InfosLibres = new ListInfoLibre()
                         };
            // Copies each free field value carried by the row into the freshly created InfosLibres
            // list.
            dbObjet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            // A null creation date becomes MinDateValue, so DateCreation is never left unset on
            // the business object.
            compte.DateCreation = (dbObjet.CG_DateCreate == null) ? MinDateValue : (DateTime)dbObjet.CG_DateCreate;
            compte.UtilisateurCreateur = null;
            return compte;
        }

        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // A null number becomes empty before uppercasing, and the result is limited to
            // LengthMaxNumCompteGeneral (13) characters.
            dbObject.CG_Num = StringTool.LimitText(StringTool.ToUpperIgnoreNull(blObject.NumeroCompte ?? string.Empty), LengthMaxNumCompteGeneral);

            // Only Collectif (0) and Général (1) are written. Any other TypeCompte leaves CG_Type
            // as it was, which for a new row is the 0 set at creation.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Collectif:
                    dbObject.CG_Type = (short)0;
                    break;
                case TypeCompte.Général:
                    dbObject.CG_Type = (short)1;
                    break;
            }

            dbObject.CG_Intitule = StringTool.LimitText(blObject.Intitule,35);
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique ? 1 : 0);
            dbObject.CG_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers ? 1 : 0);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance ? 1 : 0);
            // Must come after the CG_Intitule assignment, because the classification is taken from
            // the already-limited title and cut to 17 characters.
            dbObject.CG_Classement = StringTool.LimitText(dbObject.CG_Intitule, 17);
            
            if (useSageProcess)
            {
                this.FillFromNatureCompteGeneral(dbObject);
            }

            // Free fields are pushed only when the list exists; a null list leaves the row's free
            // fields as they were.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // Set on every mapping, whether for insert or update, from the current local time
            // passed through DateTool.TimeWithoutMilliseconds.
            dbObject.cbModification = DateTool.TimeWithoutMilliseconds(DateTime.Now);
        }

        /// <summary>
        /// Fills the creator and creation date from the Createur property and today's date;
        /// guidCreateur is not read here.
        /// </summary>
        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.CG_DateCreate = DateTime.Today;
        }

        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // Defaults for a new row: strings are empty, most flags are 0, and CG_Report and
            // CG_Saut are 1. MapToDbObject does not write N_Nature, CG_Report, CG_Saut or the
            // other columns set only here, so an insert keeps these values.
            return new F_COMPTEG
                   {
                       CG_Num = string.Empty,
                       CG_Type = 0,
                       CG_Intitule = string.Empty,
                       CG_Classement = string.Empty,
                       N_Nature = 0,
                       CG_Report = 1,
                       CR_Num = null,
                       CG_Raccourci = string.Empty,
                       CG_Saut = 1,
                       CG_Regroup = 0,
                       CG_Analytique = 0,
                       CG_Echeance = 0,
                       CG_Quantite = 0,
                       CG_Lettrage = 0,
                       CG_Tiers = 0,
                       CG_Devise = 0,
                       N_Devise = 0,
                       TA_Code = null,
                       CG_Sommeil = 0,
                       CG_ReportAnal = 0,
                       cbCreateur = Createur,
                       CG_DateCreate = DateTime.Today,
                   };
        }

        #endregion Implémentations

        #region Methodes

        /// <summary>
        /// Upper bound on CG_Num length, applied in MapToDbObject.
        /// </summary>
        public int LengthMaxNumCompteGeneral => 13;

        /// <summary>
        /// Returns the first account whose number equals numeroCompte, or null when none does.
        /// </summary>
        public CompteGeneral GetById(string numeroCompte)
        {
            return this.GetByCriteria(new CriteriaComparison("NumeroCompte", ComparisonOperator.Égale, numeroCompte)).FirstOrDefault();
        }

        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            this.HelperHolder.NatureCompteGeneralMapper.GetAll();
        }

        #endregion Methodes
    }
}
