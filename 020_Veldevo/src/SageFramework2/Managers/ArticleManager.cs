/*
 * Gives callers access to articles and their related data: catalogues, conditionnements, unités de
 * vente, statistiques, nomenclatures and fournisseur links. Data access goes through a
 * HelperHolder opened in a using block for the duration of one call and disposed on return.
 * Methods that chain other public methods open one holder per step. Insert and Update share a
 * pipeline: pre-checks, then InitializeArticle filling defaults, then CheckArticle validating the
 * filled article. Only after that does an ArticleInsertor or ArticleUpdator write it.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.BL.ItemActors;
using SageFramework2.Common;
using System;
using System.Collections.Generic;



namespace SageFramework2.Managers
{
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        public ArticleManager(ISageManager sageManager)
            : base(sageManager, new List<TypeApplicationSage>() { TypeApplicationSage.GestionCommerciale })
        {
        }



        #region Delete


        /// <summary>
        /// A null or empty reference throws ArgumentNullException. The in-use check runs before
        /// ArticleDeletor is created, so an article reported in use raises before any deletion is
        /// attempted.
        /// </summary>
        public void Delete(string reference)
        {
            if (String.IsNullOrEmpty(reference))
                throw new ArgumentNullException();
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                helperHolder.UtilitiesHelper.ThrowExceptionIfArticleIsInUse(reference);
                ArticleDeletor articleDeletor = new ArticleDeletor(helperHolder);
                articleDeletor.Delete(reference);
            }
        }


        #endregion

        #region Get



        /// <summary>
        /// The result is typed Article but may be a subclass such as ArticleStandard, which
        /// GetEnumereConditionnementByRefArticle relies on.
        /// </summary>
        public Article GetArticle(string reference)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ArticleMapper.GetArticle(reference);
            }
        }
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ArticleFournisseurMapper.GetArticleFournisseur(refArticle, numeroTiers);
            }
        }
        public IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ArticleFournisseurMapper.GetArticleFournisseurList(criteria);
            }
        }



        public Catalogue GetCatalogue(int id)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CatalogueMapper.GetCatalogue(id);
            }
        }
        public IList<Catalogue> GetCatalogueList()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CatalogueMapper.GetCatalogueList();
            }
        }
        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CatalogueMapper.GetCataloguesByParent(parentId);
            }
        }
        public List<Catalogue> GetCataloguesRacines()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CatalogueMapper.GetCataloguesRacines();
            }
        }
        /// <summary>
        /// Criteria, orders and paging go unchanged to the mapper's GetByCriteria; the null and
        /// zero defaults are left to the mapper to interpret.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ConditionnementArticleMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }
        }
        /// <summary>
        /// Builds an Equals comparison on the ReferenceArticle property and keeps the default
        /// ordering and paging. A null refArticle goes into the comparison as is.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return this.GetConditionnementArticleList(new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equals, refArticle));
        }
        public IList<Conditionnement> GetConditionnementList()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ConditionnementHelper.GetList();
            }
        }
        /// <summary>
        /// Uses the same ArticleMapper as GetList and passes a null criteria through unchanged.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ArticleMapper.GetCount(criteria);
            }
        }
        /// <summary>
        /// Never returns null. Ids of zero or below skip the query and give an empty list, and a
        /// null query result is replaced by an empty list. Example: idConditionnement 0 returns an
        /// empty list without opening a HelperHolder; 4 returns the rows whose IdConditionnement
        /// equals 4.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> conditionnement = null;
            if (idConditionnement > 0)
            {
                conditionnement = this.GetEnumereConditionnementList(
                    new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement));
            }
            if (conditionnement == null)
                conditionnement = new List<EnumereConditionnement>();
            return conditionnement;
        }
        /// <summary>
        /// Two holders are opened in sequence, one by GetArticle and one by the list read. An
        /// article that is missing or is not an ArticleStandard yields an empty list. A standard
        /// article with IdConditionnement 0 also yields an empty list, through the id check.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            ArticleStandard articleStandard = this.GetArticle(refArticle) as ArticleStandard;
            if (articleStandard == null)
            {
                IList<EnumereConditionnement> result = new List<EnumereConditionnement>();
                return result;
            }
            return this.GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.EnumereConditionnementReader.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }
        }
        public IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.ArticleMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            }
        }
        /// <summary>
        /// Gamme ids default to 0 when none are given and are passed unchanged to the mapper.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.NomenclatureArticleMapper.GetNomenclature(refArticle, idGamme1, idGamme2);
            }
        }




        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.StatistiqueArticleReader.GetStatistiqueArticleListByIdChamp(idChamp);
            }
        }
        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.StatistiqueArticleReader.GetStatistiqueList();
            }
        }



        public UniteVente GetUniteVenteById(int id)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.UniteVenteMapper.GetUniteVenteById(id);
            }
        }
        public UniteVente GetUniteVenteByName(string name)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.UniteVenteMapper.GetUniteVenteByName(name);
            }
        }
        public IList<UniteVente> GetUniteVenteList()
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.UniteVenteMapper.GetUniteVenteList();
            }
        }

        #endregion

        #region Insert



        /// <summary>
        /// The order matters. The creator guid is resolved first, then the reference is normalised
        /// and checked for duplicates, then defaults are filled and the gamme enumeration arguments
        /// checked. CheckArticle then validates the filled article before ArticleInsertor writes it
        /// together with the enumeration lists and flags.
        /// </summary>
        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false,
            IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            if (article == null)
            {
                throw new ArgumentNullException("article");
            }
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                // guidCreateur is replaced by CheckGuidCreateur's result, and that value is what
                // the insertor receives.
                guidCreateur = this.CheckGuidCreateur(guidCreateur, helperHolder);
                helperHolder.DatabaseStructureHelper.HaveGescomInstalled();
                // Only a non-blank reference is trimmed and checked for duplicates: for example "
                // ABC " becomes "ABC" before ThrowExceptionIfArticleExists. A null or blank
                // reference skips both steps and goes on to initialization as is.
                if (!String.IsNullOrWhiteSpace(article.Reference))
                {
                    article.Reference = article.Reference.Trim();
                    helperHolder.ExistenceChecker.ThrowExceptionIfArticleExists(article.Reference);
                }
                // Initialization runs before every check, so checks such as mandatory fields and
                // conditionnement see the defaults already set.
                InitializeArticle(helperHolder, article, useSageProcess);
                // Checks enumeresGamme1, enumeresGamme2 and their include flags against the
                // article before the general checks run.
                helperHolder.GammeArticleParametersChecker.CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);
                CheckArticle(helperHolder, article, true, useSageProcess);
                ArticleInsertor articleInsertor = new ArticleInsertor(helperHolder);
                // useSageProcess goes to initialization, to the checks and to the insertor, so one
                // mode governs defaults, validation and the write.
                articleInsertor.InsertArticle(article, useSageProcess, guidCreateur, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);
            }
        }


        #endregion

        #region Update



        /// <summary>
        /// A null article throws ArgumentNullException, and a null or empty Reference throws
        /// ArgumentException. The existence check comes first, so a missing article is reported
        /// ahead of the in-use check, and both happen before any field is initialized.
        /// </summary>
        public void Update(Article article, Guid? guidUtilisateur)
        {
            if (article == null)
                throw new ArgumentNullException("article");
            if (String.IsNullOrEmpty(article.Reference))
                throw new ArgumentException("Le champ 'Reference' est obligatoire!");
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                helperHolder.ExistenceChecker.GetArticleThrowExceptionIfNotExists(article.Reference);
                helperHolder.DatabaseStructureHelper.HaveGescomInstalled();
                helperHolder.UtilitiesHelper.ThrowExceptionIfArticleIsInUse(article.Reference);
                // The six InitializeUpdate calls run before InitializeArticle. The general
                // initializers therefore act on what these update steps set for coefficient,
                // delivery delay, garantie, both weights and price.
                helperHolder.ArticleCoefficientInitializer.InitializeUpdate(article);
                helperHolder.ArticleDelaiLivraisonInitializer.InitializeUpdate(article);
                helperHolder.ArticleGarantieInitializer.InitializeUpdate(article);
                helperHolder.ArticlePoidsBrutInitializer.InitializeUpdate(article);
                helperHolder.ArticlePoidsNetInitializer.InitializeUpdate(article);
                helperHolder.ArticlePrixInitializer.InitializeUpdate(article);
                // Update always passes useSageProcess false, so the catalogue hierarchy and
                // statistiques checks in CheckArticle always run, and inInsert false adds
                // ArticleUpdateChecker. guidUtilisateur reaches the updator unchanged, without
                // going through CheckGuidCreateur.
                InitializeArticle(helperHolder, article, false);
                CheckArticle(helperHolder, article, false, false);
                ArticleUpdator articleUpdator = new ArticleUpdator(helperHolder);
                articleUpdator.UpdateArticle(article, guidUtilisateur);
            }
        }



        /// <summary>
        /// Fills article fields one initializer at a time in a fixed order; only the unité de vente
        /// and catalogue initializers receive useSageProcess. Insert and Update both call it,
        /// Update after its own InitializeUpdate steps.
        /// </summary>
        private void InitializeArticle(IHelperHolder HelperHolder, Article article, bool useSageProcess)
        {
            HelperHolder.ArticleCodeBarresInitializer.InitializeCodeBarres(article);
            HelperHolder.ArticleCodeFiscalInitializer.InitializeCodeFiscal(article);
            HelperHolder.ArticlePoidsBrutInitializer.InitializePoidsBrut(article);
            HelperHolder.ArticlePoidsNetInitializer.InitializePoidsNet(article);
            HelperHolder.ArticleCoefficientInitializer.InitializeCoefficient(article);
            HelperHolder.ArticleCoutStandardInitializer.InitializeCoutStandard(article);
            HelperHolder.ArticleDelaiLivraisonInitializer.InitializeDelaiLivraison(article);
            HelperHolder.ArticleDelaiFabricationInitializer.InitializeDelaiFabrication(article);
            HelperHolder.ArticleDelaiPeremptionInitializer.InitializeDelaiPeremption(article);
            HelperHolder.ArticleDelaiSecuriteInitializer.InitializeDelaiSecurite(article);
            HelperHolder.ArticleCodeEDIInitializer.InitializeCodeEDI(article);
            HelperHolder.ArticleGarantieInitializer.InitializeGarantie(article);
            HelperHolder.ArticleLanguesInitializer.InitializeLangues(article);
            HelperHolder.ArticleNbColisInitializer.InitializeNbColis(article);
            HelperHolder.ArticlePaysInitializer.InitializePays(article);
            HelperHolder.ArticlePhotoInitializer.InitializePhoto(article);
            HelperHolder.ArticlePrevisionInitializer.InitializePrevision(article);
            HelperHolder.ArticlePrixInitializer.InitializePrix(article);
            HelperHolder.ArticleQuantitesInitializer.InitializeQuantites(article);
            HelperHolder.ArticleSubstitutInitializer.InitializeSubstitut(article);
            HelperHolder.ArticleUniteVenteInitializer.CheckOrInitialize(article, useSageProcess);
            HelperHolder.ArticleCatalogueInitializer.InitializeCatalogue(article, useSageProcess);
        }

        /// <summary>
        /// Shared by Insert (inInsert true) and Update (inInsert false). It checks enum values,
        /// reference, mandatory fields and famille first, then type-specific checks and infos
        /// libres. Catalogue and statistiques checks follow when useSageProcess is false, then
        /// vente au débit compatibility and nomenclature, and for Update the final update check.
        /// </summary>
        private void CheckArticle(IHelperHolder HelperHolder, Article article, bool inInsert, bool useSageProcess)
        {
            HelperHolder.ArticleEnumsValidityChecker.CheckEnumsValueValidity(article);
            // The reference is checked in upper case. A null reference is not checked here.
            if (article.Reference != null)
            {
                HelperHolder.ArticleReferenceChecker.CheckReferenceArticle(article.Reference.ToUpper());
            }
            HelperHolder.ArticleMandatoryFieldChecker.CheckMandatoryField(article);
            HelperHolder.ArticleExistenceFamilleChecker.CheckExistenceFamille(article.CodeFamille);
            // Gamme articles get their gammes checked; standard articles get their conditionnement
            // checked or initialized according to their stock tracking type.
            if (article is ArticleGamme)
            {
                HelperHolder.ArticleGammesChecker.CheckGammes(article as ArticleGamme);
            }
            if (article is ArticleStandard)
            {
                ArticleStandard articleStandard = article as ArticleStandard;
                if (articleStandard != null)
                {
                    // The returned article replaces the local variable, so infos libres and every
                    // later check in this method work on it; the caller's own variable is not
                    // reassigned.
                    article = HelperHolder.ArticleConditionnementChecker.CheckOrInitializeConditionnement(articleStandard, articleStandard.TypeSuiviStock);
                }
            }
            CheckInfosLibres(HelperHolder, article.InfosLibres, inInsert);
            if (!useSageProcess)
            {
                // The four catalogue ids are passed in level order 1 to 4 for the hierarchy check.
                List<short> idCatalogueList = new List<short> { article.IdCatalogue1, article.IdCatalogue2, article.IdCatalogue3, article.IdCatalogue4 };
                HelperHolder.CatalogueHierarchieChecker.CheckCatalogueHierarchie(idCatalogueList);
                HelperHolder.StatistiquesArticleChecker.CheckOrInitializeStatistiquesArticle(article);
            }
            // Runs in both modes and receives useSageProcess itself.
            HelperHolder.CompatibiliteVenteAuDebitChecker.CheckCompatibiliteVenteAuDebit(article, useSageProcess);
            HelperHolder.ArticleNomenclatureChecker.CheckNomenclature(article);
            if (!inInsert)
            {
                HelperHolder.ArticleUpdateChecker.CheckUpdate(article);
            }
        }

        /// <summary>
        /// Loads the infos libres defined for articles on each call and checks the article's values
        /// against them. inInsert chooses the insert or update variant, and "Article" names the
        /// entity for the checker.
        /// </summary>
        private void CheckInfosLibres(IHelperHolder HelperHolder, List<InfoLibre> infosLibre, bool inInsert)
        {
            IInfoLibreChecker infoLibreChecker = HelperHolder.InfoLibreChecker;
            List<InfoLibre> infosLibreListeArticle = HelperHolder.InfoLibreHelper.GetInfoLibreArticle();
            if (inInsert)
            {
                infoLibreChecker.CheckOrInitializeForInsert(infosLibre, infosLibreListeArticle, "Article");
            }
            else
            {
                infoLibreChecker.CheckOrInitializeForUpdate(infosLibre, infosLibreListeArticle, "Article");
            }
        }
        #endregion
    }
}
