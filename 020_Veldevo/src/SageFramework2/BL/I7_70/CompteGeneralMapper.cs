/*
 * Converts between CompteGeneral and the F_COMPTEG row through the AbstractMapper hooks,
 * identifying a row by CG_Num alone. GetById queries by the business property name, so it relies
 * on the dictionary entry for NumeroCompte to reach the column. When writing, the number is
 * upper-cased and capped, flags become 1 or 0, CG_Classement is derived from the stored label, and
 * the modification time is set last. New rows come from a fully defaulted factory, while
 * ManageCreationData does the creation stamping separately.
 */
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons.Mappers;
using Veldevo.SageFramework.Common.Extensions;
using SageFramework2.Dal.I7_70;
using SageFramework2.Tools;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        public CompteGeneralMapper(IHelperHolder helperHolder) : base(helperHolder) { }

        /// <summary>
        /// This cap is applied to CG_Num in MapToDbObject.
        /// </summary>
        public int LengthMaxNumCompteGeneral
        {
            get { return 13; }
        }

        public CompteGeneral GetById(string numeroCompte)
        {
            // Uses an equality comparison on the property name. The base mapper turns it into
            // CG_Num through the dictionary below.
            var crit = new CriteriaComparison(nameof(CompteGeneral.NumeroCompte), ComparisonOperator.Equals, numeroCompte);
            return GetByCriteria(crit).FirstOrDefault();
        }

        /// <summary>
        /// Using nameof keeps each key identical to the CompteGeneral property name that criteria
        /// refer to.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            mapProperties.Add(nameof(CompteGeneral.NumeroCompte), "CG_Num");
            mapProperties.Add(nameof(CompteGeneral.Intitule), "CG_Intitule");
            mapProperties.Add(nameof(CompteGeneral.TypeCompte), "CG_Type");
            mapProperties.Add(nameof(CompteGeneral.NatureCompte), "N_Nature");
            mapProperties.Add(nameof(CompteGeneral.ReportCompte), "CG_Report");
            mapProperties.Add(nameof(CompteGeneral.EstAnalytique), "CG_Analytique");
            mapProperties.Add(nameof(CompteGeneral.EstEnSommeil), "CG_Sommeil");
            mapProperties.Add(nameof(CompteGeneral.SaisirCompteTiers), "CG_Tiers");
            mapProperties.Add(nameof(CompteGeneral.Createur), "cbCreateur");
            mapProperties.Add(nameof(CompteGeneral.DateModification), "cbModification");
            mapProperties.Add(nameof(CompteGeneral.DateCreation), "CG_DateCreate");
            mapProperties.Add(nameof(CompteGeneral.SaisirDateEcheance), "CG_Echeance");
            mapProperties.Add(nameof(CompteGeneral.SaisirEnDevise), "CG_Devise");
            mapProperties.Add(nameof(CompteGeneral.SaisirEnQuantite), "CG_Quantite");
        }

        /// <summary>
        /// Finds the stored row by account number only, and returns null when that number is not
        /// present.
        /// </summary>
        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            return GetNewRepository()
                .GetByWhere("CG_Num = @CG_Num"
                    , new List<SqlParameter> { new SqlParameter("@CG_Num", blObject.NumeroCompte) }
                )
                .FirstOrDefault();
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
            // Each flag is true only when its column equals 1; a null column compares unequal and
            // gives false. Null type, nature and report columns become enum value 0.
            var compte = new CompteGeneral
            {
                NumeroCompte = dbObjet.CG_Num,
                Intitule = dbObjet.CG_Intitule,
                TypeCompte = (TypeCompte)(dbObjet.CG_Type ?? 0),
                NatureCompte = (TypeNatureCompte)(dbObjet.N_Nature ?? 0),
                ReportCompte = (TypeReportCompte)(dbObjet.CG_Report ?? 0),
                EstAnalytique = dbObjet.CG_Analytique == 1,
                EstEnSommeil = dbObjet.CG_Sommeil == 1,
                SaisirCompteTiers = dbObjet.CG_Tiers == 1,
                SaisirDateEcheance = dbObjet.CG_Echeance == 1,
                Createur = dbObjet.cbCreateur,
                DateModification = dbObjet.cbModification ?? ModificationMinDateValue,
                SaisirEnDevise = dbObjet.CG_Devise == 1,
                SaisirEnQuantite = dbObjet.CG_Quantite == 1,
                InfosLibres = new ListInfoLibre()
            };
            dbObjet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));

            // A missing creation date falls back to MinDateValue, while a missing modification
            // date above falls back to ModificationMinDateValue.
            compte.DateCreation = dbObjet.CG_DateCreate ?? MinDateValue;
            compte.UtilisateurCreateur = null;
            return compte;
        }

        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // A null number becomes empty before LimitText. For example, "401abc" is stored as
            // "401ABC", capped at LengthMaxNumCompteGeneral.
            dbObject.CG_Num = (blObject.NumeroCompte ?? string.Empty).ToUpperIgnoreNull().LimitText(LengthMaxNumCompteGeneral);
            // Only Detail and Total are written, as 0 and 1. Any other TypeCompte leaves the row's
            // existing CG_Type unchanged.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Detail:
                    dbObject.CG_Type = 0;
                    break;
                case TypeCompte.Total:
                    dbObject.CG_Type = 1;
                    break;
                default:
                    break;
            }
            dbObject.CG_Intitule = blObject.Intitule.LimitText(35);
            dbObject.CG_Sommeil = (short)(blObject.EstEnSommeil == true ? 1 : 0);
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers == true ? 1 : 0);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance == true ? 1 : 0);
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique == true ? 1 : 0);
            dbObject.CG_Devise = (short)(blObject.SaisirEnDevise == true ? 1 : 0);
            dbObject.CG_Report = (short)blObject.ReportCompte;
            dbObject.CG_Quantite = (short)(blObject.SaisirEnQuantite == true ? 1 : 0);
            // Derived from CG_Intitule after it has already been capped at 35 above, so it must
            // stay after that line; a long label gives its first 17 characters here.
            dbObject.CG_Classement = dbObject.CG_Intitule.LimitText(17);
            // The nature step runs only when useSageProcess is true, which is the default.
            if (useSageProcess)
            {
                FillFromNatureCompteGeneral(dbObject);
            }
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }

            // Setting the modification time last means it is written whatever path the earlier
            // steps took.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.CG_DateCreate = DateTime.Today;
        }

        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // Defaults for insert: CG_Report and CG_Saut start at 1, CR_Num and TA_Code stay null,
            // and the creator and today's date are set here as well as in ManageCreationData.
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
                CG_DateCreate = DateTime.Today
            };
        }

        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            HelperHolder.NatureCompteGeneralMapper.GetAll();
        }
    }
}
