/*
 * Serves article reads and writes by opening a fresh HelperHolder from the base Manager for each
 * public call and handing the work to that holder's mappers, readers, initializers and checkers,
 * with the holder disposed when the call returns. Most reads are one-line delegations, while the
 * enumeration lookups are built on top of GetArticle and the criteria-based list method. Insert
 * and Update keep the whole pipeline inside one holder: existence and usage checks first, then
 * InitializeArticle fills the article's domains, then CheckArticle validates it, and only then
 * does an insertor or updator write it. Delete runs the in-use check before an ArticleDeletor
 * removes the article.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Common;
using DataModel = Veldevo.SageFramework.DataModel;

namespace SageFramework2.Managers
{
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        #region Constructors

        /// <summary>
        /// Passes a one-element list holding TypeApplicationSage.Gescom to the base constructor,
        /// where the other managers in this document pass null instead.
        /// </summary>
        public ArticleManager(ISageManager sageManager) : base(sageManager, new List<TypeApplicationSage>
                                                                            {
                                                                                TypeApplicationSage.Gescom
                                                                            })
        {
        }

        #endregion

        #region Public Methods

        public void Delete(string reference)
        {
            // A null or empty reference throws ArgumentNullException with no parameter name. A
            // whitespace-only reference is not caught here and goes on to the usage check.
            if(String.IsNullOrEmpty(reference) == true)
                throw new ArgumentNullException();

            // The in-use check and the deletion share this one holder, so the deletor runs only
            // after ThrowExceptionIfArticleIsInUse has returned without throwing.
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                // Si l'intance de l'article est utilisée on retourne une erreur
                HelperHolder.UtilitiesHelper.ThrowExceptionIfArticleIsInUse(reference);

                // Suppression de l'article
                ArticleDeletor Deletor = new ArticleDeletor(HelperHolder);
                Deletor.Delete(reference);
            }
        }

        public Article GetArticle(string reference)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                // The reference is handed to the mapper unchecked and the mapper's result is
                // returned as is. Unlike Delete, this method makes no null or empty test of its
                // own.
                return HelperHolder.ArticleMapper.GetArticle(reference);
            }
        }

        public ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.ArticleFournisseurMapper.GetArticleFournisseur(refArticle, numeroTiers);
            }
        }

        public IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.ArticleFournisseurMapper.GetArticleFournisseurList(criteria);
            }
        }

        public Catalogue GetCatalogue(int id)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.CatalogueMapper.GetCatalogue(id);
            }
        }

        public IList<Catalogue> GetCatalogueList()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.CatalogueMapper.GetCatalogueList();
            }
        }

        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            using (IHelperHolder holder = new HelperHolder(Manager))
            {
                return holder.CatalogueMapper.GetCataloguesByParent(parentId);
            }
        }

        public List<Catalogue> GetCataloguesRacines()
        {
            using (IHelperHolder holder = new HelperHolder(Manager))
            {
                return holder.CatalogueMapper.GetCataloguesRacines();
            }
        }

        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null,
                                                                           List<Order> orders = null,
                                                                           int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                // Criteria, orders and paging go straight to the mapper. The ByRefArticle shortcut
                // below leaves orders and paging at their defaults of null and zero.
                return HelperHolder.ConditionnementArticleMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }            
        }

        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            // Builds an equality criterion on the ReferenceArticle property and relies on the
            // default orders and paging of the general list method.
            return GetConditionnementArticleList(criteria: new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equal, refArticle));
        }

        public IList<Conditionnement> GetConditionnementList()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.ConditionnementHelper.GetList();
            }
        }

        public int GetCount(Criteria criteria = null)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.ArticleMapper.GetCount(criteria);
            }
        }

        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> list = null;
            // Ids of zero or below skip the query entirely, and the null check below means the
            // method never returns null. For example, id 0 gives an empty list, and id 5 gives the
            // reader's matches, or an empty list if the reader returns null.
            if (idConditionnement > 0)
            {
                list = this.GetEnumereConditionnementList(new CriteriaComparison("IdConditionnement", ComparisonOperator.Equal, idConditionnement));
            }

            if(list == null)
            {
                list = new List<EnumereConditionnement>();
            }

            return list;            
        }

        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            // GetArticle opens its own holder, separate from the one used later by the id
            // overload. A missing article and an article that is not an ArticleStandard both turn
            // into null through the as cast and give an empty list. A standard article whose
            // IdConditionnement is zero or below also ends in an empty list through the id
            // overload.
            var article = this.GetArticle(refArticle) as ArticleStandard;
            if(article == null)
            {
                IList<EnumereConditionnement> emptyList = new List<EnumereConditionnement>();
                return emptyList;
            }

            return this.GetEnumereConditionnementByIdConditionnement(article.IdConditionnement);
        }
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {                
                return HelperHolder.EnumereConditionnementReader.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.ArticleMapper.GetList(criteria, orders, pageNumber, rowsPerPage);
            }
        }

        public IList<NomenclatureArticle> GetNomenclature(String refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            using (IHelperHolder holder = new HelperHolder(Manager))
            {
                return holder.NomenclatureArticleMapper.GetNomenclature(refArticle, idGamme1, idGamme2);
            }
        }

        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            using (IHelperHolder helper = new HelperHolder(Manager))
            {
                return helper.StatistiqueArticleReader.GetStatistiqueArticleListByIdChamp(idChamp);
            }
        }

        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.StatistiqueArticleReader.GetStatistiqueList();
            }
        }

        public UniteVente GetUniteVenteById(int id)
        {
            using(IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.UniteVenteMapper.GetUniteVenteById(id);
            }
        }

        public UniteVente GetUniteVenteByName(string name)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.UniteVenteMapper.GetUniteVenteByName(name);
            }
        }
        public IList<UniteVente> GetUniteVenteList()
        {
            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                return HelperHolder.UniteVenteMapper.GetUniteVenteList();
            }
        }

        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            if(article == null)
                throw new ArgumentNullException("article");

            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                // From here on the guid handed to the insertor is the value CheckGuidCreateur
                // returns, not the caller's original argument.
                guidCreateur = this.CheckGuidCreateur(guidCreateur, HelperHolder);

                HelperHolder.DatabaseStructureHelper.HaveGescomInstalled();

                // Vérification qu'un article ayant la même référence n'existe pas déjà
                if (String.IsNullOrWhiteSpace(article.Reference) == false)
                {
                    // Trimming writes back into the caller's article before the duplicate check,
                    // so " A1 " is checked and inserted as "A1". A null or whitespace-only
                    // reference skips both steps and is left to the mandatory-field check inside
                    // CheckArticle.
                    article.Reference = article.Reference.Trim();
                    HelperHolder.ExistenceChecker.ThrowExceptionIfArticleExists(article.Reference);
                }

                // Initialization runs before the enumerated-gamme argument check and before
                // CheckArticle, so both of those see the filled-in domain values. useSageProcess
                // reaches only the unit-of-sale and catalogue initializers.
                this.InitializeArticle(HelperHolder, article, useSageProcess);

                HelperHolder.GammeArticleParametersChecker.CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);

                this.CheckArticle(HelperHolder, article, true, useSageProcess);

                // The write happens last and is reached only when every check above has returned
                // without throwing.
                ArticleInsertor Inserter = new ArticleInsertor(HelperHolder);
                Inserter.InsertArticle(article, useSageProcess, guidCreateur, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);
            }
        }

        public void Update(Article article, Guid? guidUtilisateur)
        {
            // Vérification de l'existence de la variable article
            if (article == null)
                throw new ArgumentNullException("article");

            // Vérification du champ référence
            if(String.IsNullOrEmpty(article.Reference))
                throw new ArgumentException("Le champ 'Reference' est obligatoire!");

            using (IHelperHolder HelperHolder = new HelperHolder(Manager))
            {
                // The article this call returns is discarded; only the check matters here. It runs
                // before the Gescom check, the usage check and any initialization.
                HelperHolder.ExistenceChecker.GetArticleThrowExceptionIfNotExists(article.Reference);

                HelperHolder.DatabaseStructureHelper.HaveGescomInstalled();

                // Si l'intance de l'article est utilisée on retourne une erreur
                HelperHolder.UtilitiesHelper.ThrowExceptionIfArticleIsInUse(article.Reference);

                // Initialisation de domaines
                HelperHolder.ArticleCoefficientInitializer.InitializeUpdate(article);
                // These six update-specific initializers all run before InitializeArticle.
                // InitializeArticle then calls the general initializer of each of these same
                // domains, so an update passes through both.
                HelperHolder.ArticleDelaiLivraisonInitializer.InitializeUpdate(article);
                HelperHolder.ArticleGarantieInitializer.InitializeUpdate(article);
                HelperHolder.ArticlePoidsBrutInitializer.InitializeUpdate(article);
                HelperHolder.ArticlePoidsNetInitializer.InitializeUpdate(article);
                HelperHolder.ArticlePrixInitializer.InitializeUpdate(article);
                
                // Initialisation de l'article
                this.InitializeArticle(HelperHolder, article, false);

                // Vérification globales de la validité de l'article
                this.CheckArticle(HelperHolder, article, false, false);

                // Mise à jour de l'article
                ArticleUpdator Updator = new ArticleUpdator(HelperHolder);
                // Update passes false for useSageProcess to both InitializeArticle and
                // CheckArticle, so the catalogue hierarchy and statistics checks always run on an
                // update. Passing false for inInsert adds CheckUpdate. The guid reaches the
                // updator exactly as the caller gave it.
                Updator.UpdateArticle(article, guidUtilisateur);
            }
        }

        /// <summary>
        /// Runs every domain initializer in a fixed order on the caller's holder, changing the
        /// article in place. Only the unit-of-sale and catalogue steps, which run last, depend on
        /// useSageProcess.
        /// </summary>
        private void InitializeArticle(IHelperHolder HelperHolder, Article article, bool useSageProcess)
        {
            // Initialisation des domaines de l'article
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
        /// Validates the article in a fixed sequence on the caller's holder. inInsert chooses
        /// between the insert and update variants of the free-info check and, when false, adds
        /// CheckUpdate at the end. useSageProcess false adds the catalogue hierarchy and statistics
        /// checks.
        /// </summary>
        private void CheckArticle(IHelperHolder HelperHolder, Article article, bool inInsert, bool useSageProcess)
        {
            // Vérification de la validité des valeurs enumérées
            HelperHolder.ArticleEnumsValidityChecker.CheckEnumsValueValidity(article);

            // Vérification de la conformité de la référence
            // A null reference is left to the mandatory field check below.
            if (article.Reference != null)
            {
                // Only an upper-cased copy is checked, so "ab-1" is tested as "AB-1" while
                // article.Reference keeps its original case.
                HelperHolder.ArticleReferenceChecker.CheckReferenceArticle(article.Reference.ToUpper());
            }

            // Vérification si les champs obligatoires sont remplis
            HelperHolder.ArticleMandatoryFieldChecker.CheckMandatoryField(article);

            // Vérification de l'existence de la famille
            HelperHolder.ArticleExistenceFamilleChecker.CheckExistenceFamille(article.CodeFamille);

            // Vérification de l'état des gammes
            if (article is ArticleGamme)
            {
                var articleGamme = (ArticleGamme)article;
                HelperHolder.ArticleGammesChecker.CheckGammes(articleGamme);
            }
            
            ArticleStandard articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                // The parameter is rebound to the article the conditionnement checker returns. The
                // free-info, catalogue, sale-by-debit and nomenclature checks below use that
                // object, while the caller's own variable is not reassigned.
                article = HelperHolder.ArticleConditionnementChecker.CheckOrInitializeConditionnement(articleStandard, articleStandard.TypeSuiviStock);
            }

            // Vérification des infos libres
            this.CheckInfosLibres(HelperHolder, article.InfosLibres, inInsert);                        

            if(useSageProcess == false)
            {
                // Vérification des statistiques et catalogues de l'article
                List<Int16> idCatalogues = new List<Int16>
                                           {
                                               article.IdCatalogue1,
                                               article.IdCatalogue2,
                                               article.IdCatalogue3,
                                               article.IdCatalogue4
                                           };
                // The four catalogue ids go to the hierarchy checker together as one list, in the
                // order 1, 2, 3, 4.
                HelperHolder.CatalogueHierarchieChecker.CheckCatalogueHierarchie(idCatalogues);
                HelperHolder.StatistiquesArticleChecker.CheckOrInitializeStatistiquesArticle(article);
            }

            // Vérification du suivi de la vente au debit
            HelperHolder.CompatibiliteVenteAuDebitChecker.CheckCompatibiliteVenteAuDebit(article, useSageProcess);

            // Vérification des composants de la nomenclature
            HelperHolder.ArticleNomenclatureChecker.CheckNomenclature(article);

            // Vérification de la mise à jour de l'article
            if (inInsert == false)
            {
                HelperHolder.ArticleUpdateChecker.CheckUpdate(article);
            }
        }


        private void CheckInfosLibres(IHelperHolder HelperHolder, List<InfoLibre> infosLibre, bool inInsert)
        {
            IInfoLibreChecker InfoLibreChecker = HelperHolder.InfoLibreChecker;
            // The reference list of article free-info fields is read again on every call. It is
            // passed to the checker together with the article's own list and the entity name
            // "Article", and insert and update use different checker methods.
            List<InfoLibre> refInfosLibres = HelperHolder.InfoLibreHelper.GetInfoLibreArticle();

            if(inInsert == true)
            {
                InfoLibreChecker.CheckOrInitializeForInsert(infosLibre, refInfosLibres, "Article");
            }
            else
            {
                InfoLibreChecker.CheckOrInitializeForUpdate(infosLibre, refInfosLibres, "Article");
            }
        }        
        #endregion

    }
}
