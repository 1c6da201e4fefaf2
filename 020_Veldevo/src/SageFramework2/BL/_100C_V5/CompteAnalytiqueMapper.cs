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
    /// Business logic class for the CompteAnalytique business object for 100COMPTEv5 and Objets100cV9 versions.
    /// </summary>
    internal class CompteAnalytiqueMapper : AbstractMapper<CompteAnalytique, F_COMPTEA, F_COMPTEARepository>, ICompteAnalytiqueMapper
    {
        #region CONSTRUCTORS
        public CompteAnalytiqueMapper(IHelperHolder helperHolder) : base(helperHolder) { }
        #endregion
        #region METHODS
        /// <summary>
        /// Retrieves the analytical account with the ID of the specified analytical plan and the specified account.
        /// </summary>
        /// <param name="idPlanAnalytique">ID of the analytical plan.</param>
        /// <param name="compte">Compte.</param>
        /// <returns>The analytical account.</returns>
        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            // A null or empty account number returns null without querying the database.
            if (String.IsNullOrEmpty(compte))
                return null;

            // The account number is matched with a Like comparison and the plan with an exact
            // comparison, and the two are joined by And. A row must meet both.
            CriteriaComparison criteria1 = new CriteriaComparison("CA_Num", ComparisonOperator.Like, compte);
            CriteriaComparison criteria2 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });

            // Only the first match is returned. When no row satisfies both conditions, the result
            // is null.
            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Returns the list of Analytical Accounts matching the specified criteria
        /// </summary>
        /// <param name="criteria">Criteria to be respected</param>
        /// <param name="orders">Orders</param>
        /// <param name="pageNumber">The number of the page to retrieve. If pageNumber is 0, all results are returned, rowsPerPage parameter is then ignored.</param>
        /// <param name="rowsPerPage">The number of rows per page.</param>
        /// <returns>A list of BL objects.</returns>
        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // A pageNumber of 0 returns every matching row and ignores rowsPerPage. The criteria
            // and orders may be left null.
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }
        /// <summary>
        /// get cbMarq
        /// </summary>
        /// <param name="idPlanAnalytique"></param>
        /// <param name="numSection"></param>
        /// <returns></returns>
        public int GetCbMarq(short idPlanAnalytique, string numSection)
        {
            // The repository is created fresh on each call and shares the mapper's Context.
            F_COMPTEARepository repository = GetNewRepository();
            // The values are passed as SqlParameters rather than concatenated into the SQL text.
            // This means a section number containing quotes cannot alter the where clause.
            string whereClause = "N_Analytique = @idPlanAnalytique AND CA_Num = @section";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@idPlanAnalytique", idPlanAnalytique));
            parameters.Add(new SqlParameter("@section", numSection));
            var dbCompteA =  repository.GetByWhere(whereClause, parameters).FirstOrDefault();
            // When no row matches the plan and section, the result is 0, which is not a cbMarq of
            // an existing row. Callers must treat 0 as "not found".
            return dbCompteA?.cbMarq ?? 0;
        }
        /// <summary>
        /// Complete the dictionary of standard properties/fields
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // These entries map business property names to column names. Adding a key that is
            // already present makes Dictionary.Add throw, so each property may appear only once.
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Intitule", "CA_Intitule");
            dicoToComplete.Add("Section", "CA_Num");
            dicoToComplete.Add("TypeCompte", "CA_Type");
            dicoToComplete.Add("EstEnSommeil", "CA_Sommeil");
            dicoToComplete.Add("Abrege", "CA_Classement");
            dicoToComplete.Add("Raccourci", "CA_Raccourci");
            dicoToComplete.Add("NbLignesSaut", "CA_Saut");
            dicoToComplete.Add("GenererReportANouveau", "CA_Report");
            dicoToComplete.Add("NiveauAnalyse", "N_Analyse");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("ModeFacturationAffaire", "CA_ModeFacturation");
        }       
        /// <summary>
        /// On récupère l'objet Db F_COMPTEA en faisant attention de ne pas charger les infos libres afin de ne pas écraser les valeurs présentes en base.
        /// </summary>
        /// <param name="blObject"></param>
        /// <returns></returns>
        protected override F_COMPTEA GetDbObjectWithoutFreeFieldsForUpdate(CompteAnalytique blObject)
        {
            // The row is located by plan and section, the same pair used in GetCbMarq. Free fields
            // are not loaded here, so the values already stored in the database are not
            // overwritten on update.
            var whereClause = "N_Analytique = @N_Analytique AND CA_Num = @CaNum";
            var paramQuery = new List<SqlParameter>()
            {
                new SqlParameter("@N_Analytique", blObject.IdPlanAnalytique),
                new SqlParameter("@CaNum", blObject.Section),
            };

            // When the account does not yet exist in that plan, the result is null.
            return GetNewRepository().GetByWhere(whereClause, paramQuery).FirstOrDefault();
        }
        /// <summary>
        /// Récupère la liste des champs libres dans le DataModel
        /// </summary>
        /// <returns>Liste champs libres</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfolibreMapper.GetInfoLibreCompteAnalytique();

        }
        /// <summary>
        /// Create and initialize an instance of the DAL object with the values used to add a business object in our DB.
        /// </summary>
        /// <returns>A new instance of the DAL object.</returns>
        protected override F_COMPTEA CreateAndInitializeNewDbInstanceForInsert()
        {
            // IsInitializing is set to true before the field assignments and back to false after
            // them. Object initializers run in order, so this last assignment must stay at the
            // end.
            var newItem = new F_COMPTEA
            {
                IsInitializing = true,

                CA_Achat = 0,
                CA_Classement = string.Empty, //raccourci 17 car.
                CA_DateAcceptAffaire = MinDateValue,
                CA_DateCreationAffaire = MinDateValue,
                CA_DateDebutAffaire = MinDateValue,
                CA_DateFinAffaire = MinDateValue,
                CA_Domaine = 0,
                CA_Intitule = string.Empty,
                CA_ModeFacturation = 0,
                CA_Num = string.Empty,
                CA_Raccourci = string.Empty, //7 max
                CA_Report = 0,
                CA_Saut = 0,
                CA_Sommeil = (short) FlagType.NoChecked,
                CA_Statut = 0,
                CA_Type = 0,
                CA_Vente = 0,
                cbCreateur = Createur,
                CO_No = 0,
                cbCreation = DateTime.Today,
                N_Analyse = 0,
                N_Analytique = 0
            };
            newItem.IsInitializing = false;
            return newItem;
        }
        /// <summary>
        /// Retrieve a new repository instance
        /// </summary>
        /// <returns>A new repository instance</returns>
        protected override F_COMPTEARepository GetNewRepository()
        {
            return new F_COMPTEARepository(Context);
        }      
        /// <summary>
        /// Convert a Db object to a BL object
        /// </summary>
        /// <param name="dbObject">Database object</param>
        /// <returns>Business logic object</returns>
        protected override CompteAnalytique MapToBusinessObject(F_COMPTEA dbObject)
        {
            // Nullable columns are replaced with defaults. Text becomes empty, dates become
            // MinDateValue, and enums become 0. NbLignesSaut and NiveauAnalyse default to 1, not
            // 0. DateModification falls back to ModificationMinDateValue instead of MinDateValue.
            var compte = new CompteAnalytique()
            {
                Abrege = dbObject.CA_Classement ?? string.Empty,
                DateAcceptationAffaire = dbObject.CA_DateAcceptAffaire ?? MinDateValue,
                DateCreationAffaire = dbObject.CA_DateCreationAffaire ?? MinDateValue,
                DateDebutAffaire = dbObject.CA_DateDebutAffaire ?? MinDateValue,
                DateFinAffaire = dbObject.CA_DateFinAffaire ?? MinDateValue,
                DomaineAffaire = (DomaineAffaire)(dbObject.CA_Domaine ?? 0),
                EstEnSommeil = (dbObject.CA_Sommeil ?? 0) == 1,
                GenererReportANouveau = dbObject.CA_Report == 1,
                IdCollaborateur = dbObject.CO_No ?? 0,
                IdPlanAnalytique = dbObject.N_Analytique,
                Intitule = dbObject.CA_Intitule,
                ModeFacturationAffaire = (ModeFacturationAffaire)(dbObject.CA_ModeFacturation ?? 0),
                NbLignesSaut = dbObject.CA_Saut ?? 1,
                NiveauAnalyse = dbObject.N_Analyse ?? 1,
                ObjectifChiffreAffaireAchat = dbObject.CA_Achat ?? 0,
                ObjectifChiffreAffaireVente = dbObject.CA_Vente ?? 0,
                Raccourci = dbObject.CA_Raccourci ?? string.Empty,
                Section = dbObject.CA_Num,
                StatutAffaire = (StatutAffaire)(dbObject.CA_Statut ?? 0),
                TypeCompte = (TypeCompte)(dbObject.CA_Type ?? 0),
                Createur = dbObject.cbCreateur,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                InfosLibres = new ListInfoLibre()
            };
            // The free fields are copied after the object is built, so InfosLibres must already be
            // a new list at this point.
            dbObject.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            return compte;
        }
        /// <summary>
        /// Convert a BL object to a Db object. This personalization of the method is needed because we need to handle special cases.
        /// </summary>
        /// <param name="blObject">Business logic object</param>
        /// <param name="dbObject">Database object</param>
        /// <param name="useSageProcess">Indicates if Sage process must be used to set some fields.</param>
        protected override void MapToDbObject(CompteAnalytique blObject, F_COMPTEA dbObject, bool useSageProcess = true)
        {
            // When no row is supplied, a freshly initialized instance is used so that every column
            // gets its insert default first.
            if (dbObject == null)
                dbObject = CreateAndInitializeNewDbInstanceForInsert();

            dbObject.CA_Achat = blObject.ObjectifChiffreAffaireAchat;
            // The lengths follow the column widths: 17 for the abbreviation, 35 for the title, 13
            // for the section and 7 for the shortcut. For example, a 15 character section keeps
            // only its first 13 characters before being uppercased.
            dbObject.CA_Classement = blObject.Abrege.LimitText(17);
            dbObject.CA_DateAcceptAffaire = blObject.DateAcceptationAffaire;
            dbObject.CA_DateCreationAffaire = blObject.DateCreationAffaire;
            dbObject.CA_DateDebutAffaire = blObject.DateDebutAffaire;
            dbObject.CA_DateFinAffaire = blObject.DateFinAffaire;
            dbObject.CA_Domaine = (short)blObject.DomaineAffaire;
            dbObject.CA_Intitule = blObject.Intitule.LimitText(35);
            dbObject.CA_ModeFacturation = (short)blObject.ModeFacturationAffaire;
            // The section is truncated first and then uppercased. The lookups by CA_Num therefore
            // see uppercase values, while GetCompteAnalytique passes the number as given.
            dbObject.CA_Num = blObject.Section.LimitText(13).ToUpperInvariant();
            dbObject.CA_Raccourci = blObject.Raccourci.LimitText(7).ToUpperInvariant();
            // Booleans are stored as 1 or 0. On reading, only 1 maps back to true.
            dbObject.CA_Report = (short)(blObject.GenererReportANouveau ? 1 : 0);
            dbObject.CA_Saut = blObject.NbLignesSaut;
            dbObject.CA_Sommeil = (short)(blObject.EstEnSommeil ? 1 : 0);
            dbObject.CA_Statut = (short)blObject.StatutAffaire;
            dbObject.CA_Type = (short)blObject.TypeCompte;
            dbObject.CA_Vente = blObject.ObjectifChiffreAffaireVente;
            // The modification time is always reset here, without milliseconds, even when no field
            // changed.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.CO_No = blObject.IdCollaborateur;
            dbObject.N_Analyse = blObject.NiveauAnalyse;
            dbObject.N_Analytique = blObject.IdPlanAnalytique;
            // Free fields are added only when the business object carries a list. A null list
            // leaves the row's free fields untouched.
            if (blObject.InfosLibres != null) blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
        }

        /// <summary>
        /// Manage creation data
        /// </summary>
        /// <param name="dbObject"></param>
        /// <param name="guidCreateur"></param>
        protected override void ManageCreationData(F_COMPTEA dbObject, Guid? guidCreateur)
        {
            // The creation time is taken without milliseconds. The user guid may be null.
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        #endregion
    }
}
