namespace SageFramework2.BL._100C
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using SageFramework2.BL.Commons.Mappers;
    using SageFramework2.Dal.I7_70;
    using SageFramework2.Tools;

    /// <summary>
    /// mapper spécifique sage 100 comptabilité V8 et +
    /// </summary>
    internal class CompteAnalytiqueMapper : AbstractMapper<CompteAnalytique, F_COMPTEA, F_COMPTEARepository>, ICompteAnalytiqueMapper
    {
        /// <summary>
        /// constructor, initialiser le repository sage ainsi que les types d'application supportés
        /// </summary>
        /// <param name="helperHolder">helper holder</param>
        public CompteAnalytiqueMapper(IHelperHolder helperHolder)
                    : base(helperHolder, null)
        {
        }

        /// <summary>
        /// retourner le compte analytique correspondant au plan analytique souhaité et au compte
        /// </summary>
        /// <param name="idPlanAnalytique">numéro du plan analytique</param>
        /// <param name="compte">compte analytique</param>
        /// <returns>compte analytique correspondant</returns>
        public CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte)
        {
            // A null or empty section yields null without querying, so the plan number is never
            // used alone to find an account.
            if (string.IsNullOrEmpty(compte))
            {
                return null;
            }
            // Like is used with the section as given; any wildcard characters inside it act as a
            // pattern, and only the first match is returned.
            var criteria1 = new CriteriaComparison("CA_Num", ComparisonOperator.Like, compte);
            var criteria2 = new CriteriaComparison("N_Analytique", ComparisonOperator.Equals, idPlanAnalytique);
            // Both criteria must hold: a section number identifies an account only within its
            // analytic plan.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });
            return this.GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// retourner une liste en fonction d'un critère
        /// </summary>
        /// <param name="criteria"> critère de récupération (optionnel)</param>
        /// <param name="orders">liste des ordres de tri</param>
        /// <param name="pageNumber">numero de page</param>
        /// <param name="rowsPerPage">nb enregistrements par page</param>
        /// <returns>une liste <see cref="CompteAnalytique"/></returns>
        public IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Getter du CbMarq.
        /// </summary>
        /// <param name="idPlanAnalytique">id du plan dont on veut le cbmarq</param>
        /// <param name="numSectionAnalytique">compte dont on veut le cbmarq</param>
        /// <returns>
        /// cbmarq correspondant
        /// </returns>
        public int GetCbMarq(short idPlanAnalytique, string numSectionAnalytique)
        {
            // Queries the repository directly with SQL parameters rather than the field
            // dictionary, so the column names here must match the table.
            F_COMPTEARepository repository = this.GetNewRepository();
            const string where = "N_Analytique = @idPlan AND CA_Num = @section";
            List<System.Data.SqlClient.SqlParameter> parameters = new List<System.Data.SqlClient.SqlParameter>();
            parameters.Add(new System.Data.SqlClient.SqlParameter("@idPlan", idPlanAnalytique));
            parameters.Add(new System.Data.SqlClient.SqlParameter("@section", numSectionAnalytique));

            F_COMPTEA compteA = repository.GetByWhere(where, parameters).FirstOrDefault();
            // Returns 0 when no account matches the plan and section, so callers must treat 0 as
            // "not found".
            return compteA?.cbMarq ?? 0;
        }

        /// <summary>
        /// méthode pour compléter les champs avec un aliases
        /// </summary>
        /// <param name="dicoToComplete">Dictionnaire des champs à completer </param>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are business property names used in criteria; values are the table columns.
            // Adding a key twice throws, so each property appears once.
            dicoToComplete.Add("IdPlanAnalytique", "N_Analytique");
            dicoToComplete.Add("Section", "CA_Num");
            dicoToComplete.Add("Intitule", "CA_Intitule");
            dicoToComplete.Add("TypeCompte", "CA_Type");
            dicoToComplete.Add("EstEnSommeil", "CA_Sommeil");
            dicoToComplete.Add("Abrege", "CA_Classement");
            dicoToComplete.Add("Raccourci", "CA_Raccourci");
            dicoToComplete.Add("NbLignesSaut", "CA_Saut");
            dicoToComplete.Add("GenererReportANouveau", "CA_Report");
            dicoToComplete.Add("NiveauAnalyse", "N_Analyse");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "CA_DateCreate");
            dicoToComplete.Add("ModeFacturationAffaire", "CA_ModeFacturation");
        }

        /// <summary>
        /// Spécifique : avec sage, on doit identifier le compte analytique par le couple idplananalytique
        /// et section (numcompte sage)
        /// </summary>
        /// <param name="blObject">compte chargé du bl à sauvegarder </param>
        /// <returns> le compte à sauvegarder (sans les champs libres) </returns>
        protected override F_COMPTEA GetDbObjectWithoutFreeFieldsForUpdate(CompteAnalytique blObject)
        {
            // The existing row is found by plan and section, not by an id; if the section was
            // changed on the business object, no row matches and null is returned.
            F_COMPTEA fJournal = this.GetNewRepository().GetByWhere("N_Analytique = @N_Analytique AND CA_Num = @CaNum", new List<System.Data.SqlClient.SqlParameter>
			{
				new System.Data.SqlClient.SqlParameter("@N_Analytique", blObject.IdPlanAnalytique),
				new System.Data.SqlClient.SqlParameter("@CaNum", blObject.Section)
			}).FirstOrDefault();
            return fJournal;
        }

        /// <summary>
        /// récuperer la liste des champs libres correspondant à l'entitée compteanalytique
        /// On récupère les champs libres correspondant au type d'entité
        /// </summary>
        /// <returns>la liste des champs libres paramétrés dans sage</returns>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return this.HelperHolder.InfolibreMapper.GetInfoLibreCompteAnalytique();
        }

        /// <summary>
        /// méthode usine de Fcompte pour initialiser les valeur par défaut.
        /// </summary>
        /// <returns>une instance de Fcompte</returns>
        protected override F_COMPTEA CreateAndInitializeNewDbInstanceForInsert()
        {
            // IsInitializing is set first and reset last so that assignments in between are seen
            // as defaults, not as user changes.
            F_COMPTEA fCompteA = new F_COMPTEA
            {
                IsInitializing = true,
                CA_Achat = 0,
                CA_Classement = string.Empty,
                CA_DateAcceptAffaire = MinDateValue,
                CA_DateCreationAffaire = MinDateValue,
                CA_DateDebutAffaire = MinDateValue,
                CA_DateFinAffaire = MinDateValue,
                CA_Domaine = 0,
                CA_Intitule = string.Empty,
                CA_ModeFacturation = 0,
                CA_Num = string.Empty,
                CA_Raccourci = string.Empty,
                CA_Report = 0,
                CA_Saut = 0,
                CA_Sommeil = 0,
                CA_Statut = 0,
                CA_Type = 0,
                CA_Vente = 0,
                cbCreateur = this.Createur,
                CO_No = 0,
                CA_DateCreate = DateTime.Today,
                N_Analyse = 0,
                N_Analytique = 0
            };
            fCompteA.IsInitializing = false;
            return fCompteA;
        }

        /// <summary>
        /// obtenir un nouveau repository sage pour cet objets
        /// </summary>
        /// <returns>
        /// un repo
        /// </returns>
        protected override F_COMPTEARepository GetNewRepository()
        {
            return new F_COMPTEARepository(this.Context);
        }

        /// <summary>
        /// méthode pour copier les propriétés de l'objet sage vers l'objet métier passé en paramêtre
        /// certaines données seront formatées pour mise à jour.
        /// </summary>
        /// <param name="dbObject"> dbObject copié vers business objet </param>
        /// <returns>  Business Object mis à jour.**</returns>
        protected override CompteAnalytique MapToBusinessObject(F_COMPTEA dbObject)
        {
            // Null text columns become empty strings and null dates become MinDateValue, so the
            // business object carries no nulls for these.
            CompteAnalytique compte = new CompteAnalytique();
            compte.Abrege = dbObject.CA_Classement ?? string.Empty;
            compte.DateAcceptationAffaire = dbObject.CA_DateAcceptAffaire?? MinDateValue;
            compte.DateCreationAffaire = dbObject.CA_DateCreationAffaire?? MinDateValue;
            compte.DateDebutAffaire = dbObject.CA_DateDebutAffaire?? MinDateValue;
            compte.DateFinAffaire = dbObject.CA_DateFinAffaire?? MinDateValue;
            compte.DomaineAffaire = (DomaineAffaire)dbObject.CA_Domaine.GetValueOrDefault();
            compte.EstEnSommeil = dbObject.CA_Sommeil.GetValueOrDefault() == 1;
            compte.GenererReportANouveau = dbObject.CA_Report.GetValueOrDefault() == 1;
            compte.IdCollaborateur = dbObject.CO_No.GetValueOrDefault();
            compte.IdPlanAnalytique = dbObject.N_Analytique;
            compte.Intitule = dbObject.CA_Intitule;
            compte.ModeFacturationAffaire = (ModeFacturationAffaire)dbObject.CA_ModeFacturation.GetValueOrDefault();
            // A missing line skip or analysis level defaults to 1, while other numeric fields
            // default to 0.
            compte.NbLignesSaut = dbObject.CA_Saut.GetValueOrDefault(1);
            compte.NiveauAnalyse = dbObject.N_Analyse.GetValueOrDefault(1);
            compte.ObjectifChiffreAffaireAchat = dbObject.CA_Achat.GetValueOrDefault();
            compte.ObjectifChiffreAffaireVente = dbObject.CA_Vente.GetValueOrDefault();
            compte.Raccourci = dbObject.CA_Raccourci ?? string.Empty;
            compte.Section = dbObject.CA_Num;
            compte.StatutAffaire = (StatutAffaire)dbObject.CA_Statut.GetValueOrDefault();
            compte.TypeCompte = (TypeCompte)dbObject.CA_Type.GetValueOrDefault();
            compte.Createur = dbObject.cbCreateur;
            compte.DateCreation = dbObject.CA_DateCreate?? MinDateValue;
            compte.DateModification = dbObject.cbModification?? ModificationMinDateValue;
            compte.UtilisateurCreateur = null;
            compte.InfosLibres = new ListInfoLibre();
            // Free fields are copied one by one into a fresh list so the business object does not
            // share the row's collection.
            dbObject.GetInfoLibres().ForEach(o => compte.InfosLibres.Add(o));
            return compte;
        }

        /// <summary>
        /// méthode pour copier les propriétés de l'objet métier vers l'objet Fcompte passé en référence.
        /// certaines données seront formatées pour la mise à jour.
        /// </summary>
        /// <param name="blObject">  blObject copié </param>
        /// <param name="dbObject">  dbObject copié à la suite des propriétés du blObject,
        /// null si création nécessaire.**</param>
        /// <param name="useSageProcess">permet de forcer l'utilisation des process sage dans l'enregistrement</param>
        protected override void MapToDbObject(CompteAnalytique blObject, F_COMPTEA dbObject, bool useSageProcess = true)
        {
            // The new instance is created only locally: the caller's reference stays null and
            // receives none of the values below.
            if (dbObject == null)
            {
                dbObject = this.CreateAndInitializeNewDbInstanceForInsert();
            }

            dbObject.CA_Achat = blObject.ObjectifChiffreAffaireAchat;
            // Text is cut to the column widths (17, 35, 13, 7) before saving; section and shortcut
            // are also upper-cased, so "ab12" is stored as "AB12".
            dbObject.CA_Classement = StringTool.LimitText(blObject.Abrege, 17);
            dbObject.CA_DateAcceptAffaire = blObject.DateAcceptationAffaire;
            dbObject.CA_DateCreationAffaire = blObject.DateCreationAffaire;
            dbObject.CA_DateDebutAffaire = blObject.DateDebutAffaire;
            dbObject.CA_DateFinAffaire = blObject.DateFinAffaire;
            dbObject.CA_Domaine = (short)blObject.DomaineAffaire;
            dbObject.CA_Intitule = StringTool.LimitText(blObject.Intitule, 35);
            dbObject.CA_ModeFacturation = (short)blObject.ModeFacturationAffaire;
            dbObject.CA_Num = StringTool.LimitText(blObject.Section, 13).ToUpperInvariant();
            dbObject.CA_Raccourci = StringTool.LimitText(blObject.Raccourci, 7).ToUpperInvariant();
            dbObject.CA_Report = blObject.GenererReportANouveau ? (short)1 : (short)0;
            dbObject.CA_Saut = blObject.NbLignesSaut;
            dbObject.CA_Sommeil = blObject.EstEnSommeil ? (short)1 : (short)0;
            dbObject.CA_Statut = (short)blObject.StatutAffaire;
            dbObject.CA_Type = (short)blObject.TypeCompte;
            dbObject.CA_Vente = blObject.ObjectifChiffreAffaireVente;
            // Milliseconds are dropped from the modification time, e.g. 10:15:30.742 becomes
            // 10:15:30.
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.CO_No = blObject.IdCollaborateur;
            dbObject.N_Analyse = blObject.NiveauAnalyse;
            dbObject.N_Analytique = blObject.IdPlanAnalytique;

            // Free fields are added only when the business object provides a list; a null list
            // leaves the row's free fields as they were.
            if (blObject.InfosLibres != null)
            {
                blObject.InfosLibres.ForEach(o => dbObject.AddInfoLibre(o));
            }
        }

        /// <summary>
        /// pour la création d'un objet, les paramêtres de créations seront initialisés.
        ///  cela peut etre : guid createur, date de creation ...
        /// </summary>
        /// <param name="dbObject"> l'objet crée ou charger </param>
        /// <param name="guidCreateur"> soit le guid sage soit le guid web de l'application demandant la creation</param>
        protected override void ManageCreationData(F_COMPTEA dbObject, Guid? guidCreateur)
        {
            // Creation data always uses the mapper's own creator and today's date; the
            // guidCreateur argument is not used.
            dbObject.cbCreateur = this.Createur;
            dbObject.CA_DateCreate = DateTime.Today;
        }
    }
}
