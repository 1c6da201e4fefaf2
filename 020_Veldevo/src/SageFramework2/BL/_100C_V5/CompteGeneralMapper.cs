namespace SageFramework2.BL._100C_V5
{
    using Commons.Mappers;
    using Dal._100C_V5;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using Tools;

    /// <summary>
    /// Mapper for the General Account business object for 100COMPTEv5 and Objets100cV9 versions.
    /// </summary>
    internal class CompteGeneralMapper : AbstractMapper<CompteGeneral, F_COMPTEG, F_COMPTEGRepository>, ICompteGeneralMapper
    {
        #region CONSTRUCTORS
        public CompteGeneralMapper(IHelperHolder helperHolder) : base(helperHolder) { }
        #endregion
        #region PROPERTIES
        /// <summary>
        /// Get the max lenght of the field N.Num = 13
        /// </summary>
        public int LengthMaxNumCompteGeneral
        {
            get
            {
                return 13;
            }
        }
        #endregion
        #region METHODS
        /// <summary>
        /// The lookup uses the business property name, which the dictionary below translates to
        /// CG_Num. Only the first match is returned, or null when there is none.
        /// </summary>
        public CompteGeneral GetById(string numeroCompte)
        {
            var criteria = new CriteriaComparison("NumeroCompte", ComparisonOperator.Equals, numeroCompte);
            return GetByCriteria(criteria).FirstOrDefault();
        }
        /// <summary>
        /// Complete the dictionary of standard properties/fields
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> mapProperties)
        {
            // These entries map business property names to column names. Each key may be added
            // only once, or Dictionary.Add throws.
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
            mapProperties.Add("DateCreation", "cbCreation");
            mapProperties.Add("SaisirDateEcheance", "CG_Echeance");
            mapProperties.Add("LettrageEnSaisie", "CG_LettrageSaisie");
            mapProperties.Add("SaisirEnDevise", "CG_Devise");
            mapProperties.Add("SaisirEnQuantite", "CG_Quantite");
        }

        /// <summary>
        /// On récupère l'objet Db F_COMPTEG, en veillant à ne pas charger les infos libres afin de ne pas écraser les valeurs présentes en base.
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected override F_COMPTEG GetDbObjectWithoutFreeFieldsForUpdate(CompteGeneral blObject)
        {
            // The row is located by CG_Num alone, without loading free fields, so stored free
            // field values survive the update. The result is null when the number does not exist.
            var whereClause = "CG_Num = @CG_Num";
            var paramQuery = new List<SqlParameter>()
            {
                new SqlParameter("@CG_Num", blObject.NumeroCompte),
            };
            return GetNewRepository().GetByWhere(whereClause, paramQuery).FirstOrDefault();
        }

        /// <summary>
        /// Liste des InfosLibre
        /// </summary>
        /// <returns></returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteGeneral();
        }

        /// <summary>
        /// Retrieve a new instance of the repository used by this mapper.
        /// </summary>
        /// <returns>A new instance of the repository used by this mapper.</returns>
        protected override F_COMPTEGRepository GetNewRepository()
        {
            return new F_COMPTEGRepository(Context);
        }
        /// <summary>
        /// Convert a Db object to a BL object
        /// </summary>
        /// <param name="dbObjet">Database object</param>
        /// <returns>Business logic object</returns>
        protected override CompteGeneral MapToBusinessObject(F_COMPTEG dbObjet)
        {
            // Flags read as true only when the column equals 1. Null and any other value read as
            // false. Missing enums fall back to 0.
            var compte = new CompteGeneral()
            {
                NumeroCompte = dbObjet.CG_Num,
                Intitule = dbObjet.CG_Intitule,
                TypeCompte = (TypeCompte)(dbObjet.CG_Type ?? 0),
                NatureCompte = (TypeNatureCompte)(dbObjet.N_Nature ?? 0),
                ReportCompte = (TypeReportCompte)(dbObjet.CG_Report ?? 0),
                EstAnalytique = (dbObjet.CG_Analytique ?? 0) == 1,
                EstEnSommeil = (dbObjet.CG_Sommeil ?? 0) == 1,
                SaisirCompteTiers = (dbObjet.CG_Tiers ?? 0) == 1,
                SaisirDateEcheance = (dbObjet.CG_Echeance ?? 0) == 1,
                Createur = dbObjet.cbCreateur,
                DateModification = dbObjet.cbModification ?? ModificationMinDateValue,
                SaisirEnDevise = (dbObjet.CG_Devise ?? 0) == 1,
                LettrageEnSaisie = (dbObjet.CG_LettrageSaisie ?? 0) == 1,
                SaisirEnQuantite = (dbObjet.CG_Quantite ?? 0) == 1,
                InfosLibres = new ListInfoLibre()

            };
            // Creation date and creator name are assigned after the free fields have been copied.
            // DateCreation falls back to MinDateValue when cbCreation is null.
            dbObjet.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            compte.DateCreation = dbObjet.cbCreation ?? MinDateValue;
            compte.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObjet.cbCreationUser);
            return compte;
        }
        /// <summary>
        /// Convert a BL object to a Db object
        /// </summary>
        /// <param name="blObject">Business logic object</param>
        /// <param name="dbObject">Database object</param>
        /// <param name="useSageProcess">Indicates if Sage process must be used to set some fields.</param>
        protected override void MapToDbObject(CompteGeneral blObject, F_COMPTEG dbObject, bool useSageProcess = true)
        {
            // A null number becomes empty. The number is then uppercased and cut to
            // LengthMaxNumCompteGeneral, which is 13 characters.
            dbObject.CG_Num = (blObject.NumeroCompte ?? string.Empty).ToUpperIgnoreNull().LimitText(LengthMaxNumCompteGeneral); //13 car Max
            // Only Detail and Total are written. Any other type leaves CG_Type as it already was
            // in the row.
            switch (blObject.TypeCompte)
            {
                case TypeCompte.Detail:
                    dbObject.CG_Type = (short)TypeCompte.Detail;
                    break;
                case TypeCompte.Total:
                    dbObject.CG_Type = (short)TypeCompte.Total;
                    break;
                default:
                    break;
            }
            // The title is limited to 35 characters.
            dbObject.CG_Intitule = blObject.Intitule.LimitText(35); //35 car max
            dbObject.CG_Sommeil = (short)(blObject.EstEnSommeil ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Tiers = (short)(blObject.SaisirCompteTiers ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Echeance = (short)(blObject.SaisirDateEcheance ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Analytique = (short)(blObject.EstAnalytique ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Devise = (short)(blObject.SaisirEnDevise ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Report = (short)(blObject.ReportCompte);
            dbObject.CG_LettrageSaisie = (short)(blObject.LettrageEnSaisie ? FlagType.Checked : FlagType.NoChecked);
            dbObject.CG_Quantite = (short)(blObject.SaisirEnQuantite ? FlagType.Checked : FlagType.NoChecked);
            // The sort key is derived from the already truncated title, limited to 17 characters.
            // For example, a 35 character title keeps its first 17 characters as CG_Classement.
            dbObject.CG_Classement = dbObject.CG_Intitule.LimitText(17);
            // This step runs only when useSageProcess is true.
            if (useSageProcess) FillFromNatureCompteGeneral(dbObject);
            // Free fields are written only when the business object carries a list.
            if (blObject.InfosLibres != null) blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            // The modification time is set last, without milliseconds, on every mapping.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
        }

        /// <summary>
        /// Manage creation data
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_COMPTEG dbObject, Guid? guidCreateur)
        {
            // This step stamps the creator, the creation time without milliseconds and the
            // optional user guid.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        /// <summary>
        /// Create and initialize an instance of the DAL object with the values used to add a business object in our DB.
        /// </summary>
        /// <returns>A new instance of the DAL object.</returns>
        protected override F_COMPTEG CreateAndInitializeNewDbInstanceForInsert()
        {
            // New general accounts start with CG_Report at 1 and CG_Saut at 1, while all flags
            // start unchecked. cbCreation is set to the current time here and is stamped again in
            // ManageCreationData.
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
                CG_Analytique = (short)FlagType.NoChecked,
                CG_Echeance = (short)FlagType.NoChecked,
                CG_Quantite = (short)FlagType.NoChecked,
                CG_Lettrage = (short)FlagType.NoChecked,
                CG_Tiers = (short)FlagType.NoChecked,
                CG_Devise = (short)FlagType.NoChecked,
                N_Devise = 0,
                TA_Code = null,
                CG_Sommeil = (short)FlagType.NoChecked,
                CG_ReportAnal = 0,
                cbCreateur = Createur,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                CG_LettrageSaisie = (short)FlagType.NoChecked
            };
        }

        /// <summary>
        /// Charge les natures de compte général
        /// </summary>
        /// <param name="fCompteg"></param>
        private void FillFromNatureCompteGeneral(F_COMPTEG fCompteg)
        {
            HelperHolder.NatureCompteGeneralMapper.GetAll();
        }

        #endregion
    }
}
