/*
 * Acts as a lazily filled registry of the Tiers, CompteGeneral, CompteAnalytique, Article, Gamme
 * and FactureElectronique helpers, checkers, mappers, readers and initializers used with one Sage
 * manager. Each public property reads a private cache field through GetOrCreateIfNull, which
 * builds the object on first read from one of three factories reached through the inherited
 * GlobalFactory, then returns the same instance on later reads. Most factory calls receive this
 * holder, so the built object can reach back to it and to its siblings. A few properties pass
 * through to the manager for its creator, connection manager, application version and dates
 * holder. CompleteCleanProcess disposes and nulls many cached fields, so a later read of those
 * properties builds a fresh instance.
 */
namespace SageFramework2.BL
{
    /// <summary>
    /// Manager, GlobalFactory and VersionSage are used here without being declared here, so they
    /// come from AbstractBaseSageManagerable. The constructor builds nothing, so every cached
    /// collaborator is created only when its property is first read.
    /// </summary>
    internal class HelperHolder : SageFramework2.Common.AbstractBaseSageManagerable, IHelperHolder, System.IDisposable
    {
        private SageFramework2.BL.Interfaces.ITiersDeletor _tiersDeletor;
        /// <summary>
        /// Most fields from here down stay null until the matching property is first read;
        /// GetOrCreateIfNull then stores the factory result, and CompleteCleanProcess resets many
        /// of them to null.
        /// </summary>
        private SageFramework2.BL.Interfaces.IDatabaseStructureHelper _databaseStructureHelper;
        private SageFramework2.BL.Interfaces.INumerotationTiersHelper _numerotationTiersHelper;
        private SageFramework2.BL.Interfaces.ITiersMapper _tiersMapper;
        private SageFramework2.BL.Interfaces.IModeleReglementTiersHelper _modeleReglementTiersHelper;
        private SageFramework2.BL.Interfaces.IParametreTiersMapper _parametreTiersMapper;
        private SageFramework2.BL.Interfaces.ICompteGeneralTiersHelper _compteGeneralTiersHelper;
        private SageFramework2.BL.Interfaces.IUtilitiesHelper _utilitiesHelper;
        private SageFramework2.BL.Interfaces.IExistenceChecker _existenceChecker;
        private SageFramework2.BL.Interfaces.IAdresseLivraisonHelper _adresseLivraisonHelper;
        private SageFramework2.BL.Interfaces.ICompteGeneralMapper _compteGeneralMapper;
        private SageFramework2.BL.Interfaces.ICompteAnalytiqueMapper _compteAnalytiqueMapper;
        private SageFramework2.BL.Interfaces.IAssuranceCreditTiersChecker _assuranceCreditTiersChecker;
        private SageFramework2.BL.Interfaces.IIntituleTiersChecker _intituleTiersChecker;
        private SageFramework2.BL.Interfaces.ICompteCollectifTiersChecker _compteCollectifTiersChecker;
        private SageFramework2.BL.Interfaces.ITiersPayeurTiersChecker _tiersPayeurTiersChecker;
        private SageFramework2.BL.Interfaces.ICategorieTarifaireTiersChecker _categorieTarifaireTiersChecker;
        private SageFramework2.BL.Interfaces.ICategorieComptableTiersChecker _categorieComptableTiersChecker;
        private SageFramework2.BL.Interfaces.IModeExpeditionTiersChecker _modeExpeditionTiersChecker;
        private SageFramework2.BL.Interfaces.IConditionLivraisonTiersChecker _conditionLivraisonTiersChecker;
        private SageFramework2.BL.Interfaces.IModeleReglementTiersChecker _modeleReglementTiersChecker;
        private SageFramework2.BL.Interfaces.IDepotTiersChecker _depotTiersChecker;
        private SageFramework2.BL.Interfaces.ICentraleAchatTiersChecker _centraleAchatTiersChecker;
        private SageFramework2.BL.Interfaces.IRepresentantTiersChecker _representantTiersChecker;
        private SageFramework2.BL.Interfaces.IRisqueTiersChecker _risqueTiersChecker;
        private SageFramework2.BL.Interfaces.IModeControleEncoursTiersChecker _modeControleEncoursTiersChecker;
        private SageFramework2.BL.Interfaces.IPeriodiciteTiersChecker _periodiciteTiersChecker;
        /// <summary>
        /// Backs AutorisationLivraisonPartielleChecker; the field and property names drop the Tiers
        /// part that the interface type carries.
        /// </summary>
        private SageFramework2.BL.Interfaces.IAutorisationLivraisonPartielleTiersChecker _autorisationLivraisonPartielleChecker;
        private SageFramework2.BL.Interfaces.IFactureParBonLivraisonTiersChecker _factureParBonLivraisonTiersChecker;
        private SageFramework2.BL.Interfaces.IPrioriteLivraisonTiersChecker _prioriteLivraisonTiersChecker;
        private SageFramework2.BL.Interfaces.IDelaiApproTiersChecker _delaiApproTiersChecker;
        private SageFramework2.BL.Interfaces.IDelaiTransportTiersChecker _delaiTransportTiersChecker;
        private SageFramework2.BL.Interfaces.INePasAppliquerPenaliteRetardTiersChecker _nePasAppliquerPenaliteRetardTiersChecker;
        private SageFramework2.BL.Interfaces.IDeviseTiersChecker _deviseTiersChecker;
        private SageFramework2.BL.Interfaces.IAbregeTiersChecker _abregeTiersChecker;
        private SageFramework2.BL.Interfaces.IStatistiqueTiersChecker _statistiqueTiersChecker;
        private SageFramework2.BL.Interfaces.IEstProspectTiersChecker _estProspectTiersChecker;
        private SageFramework2.BL.Interfaces.IParametreTiersHelper _parametreTiersHelper;
        private SageFramework2.BL.Interfaces.IParametrageGescomHelper _parametrageGescomHelper;
        private SageFramework2.BL.Interfaces.IParametrageGescomMapper _parametrageGescomMapper;
        private SageFramework2.BL.Interfaces.ISectionAnalytiqueTiersChecker _sectionAnalytiqueTiersChecker;
        private SageFramework2.BL.Interfaces.IInfoLibreChecker _infoLibreChecker;
        private SageFramework2.BL.Interfaces.IInfoLibreHelper _infoLibreHelper;
        /// <summary>
        /// Typed by an interface from Veldevo.SageFramework.Interface.Helpers rather than
        /// SageFramework2.BL.Interfaces; backs GuidUserChecker and is filled by the checkers
        /// factory.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IGuidUserChecker _guidUserChecker;
        /// <summary>
        /// Backs the InfolibreMapper property, which is spelled with a lowercase l, while the
        /// factory method is GetNewInfoLibreMapper.
        /// </summary>
        private SageFramework2.BL.Interfaces.IInfoLibreMapper _infolibreMapper;
        private SageFramework2.BL.Interfaces.INatureCompteGeneralMapper _natureCompteGeneralMapper;
        private SageFramework2.BL.Interfaces.ICategorieComptableMapper _categorieComptableMapper;
        private SageFramework2.BL.Interfaces.ICollaborateurMapper _collaborateurMapper;
        private SageFramework2.BL.Interfaces.IAdresseInsertor _adresseInsertor;
        private SageFramework2.BL.Interfaces.IIntituleAdresseChecker _intituleAdresseChecker;
        private SageFramework2.BL.Interfaces.IModeExpeditionAdresseChecker _modeExpeditionAdresseChecker;
        private SageFramework2.BL.Interfaces.IDelaiTransportLivraisonAdresseChecker _delaiTransportLivraisonAdresseChecker;
        private SageFramework2.BL.Interfaces.IConditionLivraisonAdresseChecker _conditionLivraisonAdresseChecker;
        private SageFramework2.BL.Interfaces.ITypeTiersAdresseChecker _typeTiersAdresseChecker;
        private SageFramework2.BL.Interfaces.IModeExpeditionMapper _modeExpeditionMapper;
        /// <summary>
        /// Backs CategorieTarifaireMapper; the field name starts with a capital C, unlike the other
        /// fields.
        /// </summary>
        private SageFramework2.BL.Interfaces.ICategorieTarifaireMapper _CategorieTarifaireMapper;
        private SageFramework2.BL.Interfaces.IModeleReglementMapper _modeleReglementMapper;
        private SageFramework2.BL.Interfaces.IStockMapper _stockMapper;
        private SageFramework2.BL.Interfaces.IRisqueMapper _risqueMapper;
        private SageFramework2.BL.Interfaces.IFamilleStatistiqueMapper _familleStatistiqueMapper;
        private SageFramework2.BL.Interfaces.IStatistiqueMapper _statistiqueMapper;
        private SageFramework2.BL.Interfaces.IPeriodiciteMapper _periodiciteMapper;
        private SageFramework2.BL.Interfaces.IDeviseMapper _deviseMapper;
        private SageFramework2.BL.Interfaces.ICompteGeneralTiersMapper _compteGeneralTiersMapper;
        private SageFramework2.BL.Interfaces.IModeleReglementTiersMapper _modeleReglementTiersMapper;
        private SageFramework2.BL.Interfaces.IReglementTiersMapper _reglementTiersMapper;
        private SageFramework2.BL.Interfaces.IAdresseLivraisonMapper _adresseLivraisonMapper;
        private SageFramework2.BL.Interfaces.ICalendrierTiersChecker _calendrierTiersChecker;
        private SageFramework2.BL.Interfaces.ICalendrierMapper _calendrierMapper;
        private SageFramework2.BL.Interfaces.IContactTiersMapper _contactTiersMapper;
        private SageFramework2.BL.Interfaces.IContactTiersChecker _contactTiersChecker;
        private SageFramework2.BL.Interfaces.IConditionReglementChecker _conditionReglementChecker;
        /// <summary>
        /// This field and the two after it use Veldevo interface types; the two after it are helper
        /// interfaces even though their field and property names end in Mapper.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Holds an IUserComptaHelper, built by the mappers factory and exposed as
        /// UserComptaMapper.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper _userComptaMapper;
        private Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper _userGescomMapper;
        private SageFramework2.BL.Interfaces.IJournalMapper _journalMapper;
        private SageFramework2.BL.Interfaces.IDocumentFilesMapper _documentFilesMapper;
        private SageFramework2.BL.Interfaces.IConditionLivraisonMapper _conditionLivraisonMapper;
        private SageFramework2.BL.Interfaces.IMentionExonerationTaxeMapper _mentionExonerationTaxeMapper;
        private SageFramework2.BL.Interfaces.ITaxeMapper _taxeMapper;
        private SageFramework2.BL.Interfaces.IPeppolHelper _peppolHelper;
        private SageFramework2.BL.Interfaces.ISectionCompteAnalytiqueChecker _sectionCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IPlanAnalytiqueCompteAnalytiqueChecker _planAnalytiqueCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IPlanAnalytiqueMapper _planAnalytiqueMapper;
        private SageFramework2.BL.Interfaces.IAbregeCompteAnalytiqueChecker _abregeCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.INiveauAnalyseCompteAnalytiqueChecker _niveauAnalyseCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.INiveauAnalyseMapper _niveauAnalyseMapper;
        private SageFramework2.BL.Interfaces.IRaccourciCompteAnalytiqueChecker _raccourciCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IIntituleCompteAnalytiqueChecker _intituleCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.INbSautCompteAnalytiqueChecker _nbSautCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IEstEnSommeilCompteAnalytiqueChecker _estEnSommeilCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IGenererReportANouveauCompteAnalytiqueChecker _genererReportANouveauCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IDatesCompteAnalytiqueChecker _datesCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.ITypeCompteAnalytiqueChecker _typeCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IDomaineCompteAnalytiqueChecker _domaineCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.ICollaborateurCompteAnalytiqueChecker _collaborateurCompteAnalytiqueChecker;
        private SageFramework2.BL.Interfaces.IEnumGammeReader _enumGammeReader;
        private SageFramework2.BL.Interfaces.IGammeMapper _gammeMapper;
        private SageFramework2.BL.Interfaces.IGammeArticleMapper _gammeArticleMapper;
        /// <summary>
        /// Backs CriteriaMapper and holds an IOrderCriteriaMapper, whose factory call takes no
        /// holder argument.
        /// </summary>
        private SageFramework2.BL.Interfaces.IOrderCriteriaMapper _criteriaMapper;
        private SageFramework2.BL.Interfaces.ICombinaisonArticleReader _combinaisonArticleReader;
        private SageFramework2.BL.Interfaces.IArticleMapper _articleMapper;
        /// <summary>
        /// Backs ArticleStatistiqueReader; the field name drops the Reader suffix.
        /// </summary>
        private SageFramework2.BL.Interfaces.IArticleStatistiqueReader _articleStatistique;
        private SageFramework2.BL.Interfaces.IUniteVenteMapper _uniteVenteMapper;
        private SageFramework2.BL.Interfaces.ICatalogueMapper _catalogueMapper;
        private SageFramework2.BL.Interfaces.IStatistiqueArticleReader _statistiqueArticleReader;
        private SageFramework2.BL.Interfaces.IArticleFournisseurMapper _articleFournisseurMapper;
        private SageFramework2.BL.Interfaces.INomenclatureArticleMapper _nomenclatureArticleMapper;
        private SageFramework2.BL.Interfaces.IFamilleMapper _familleMapper;
        private SageFramework2.BL.Interfaces.IConditionnementHelper _conditionnementHelper;
        private SageFramework2.BL.Interfaces.IGammeArticleParametersChecker _gammeArticleParametersChecker;
        private SageFramework2.BL.Interfaces.IConditionnementArticleMapper _conditionnementArticleMapper;
        private SageFramework2.BL.Interfaces.IFamilleDataReader _familleDataReader;
        private SageFramework2.BL.Interfaces.IEnumGammeMapper _enumGammeMapper;
        private SageFramework2.BL.Interfaces.IArteNumRefMapper _arteNumRefMapper;
        private SageFramework2.BL.Interfaces.IEnumereConditionnementReader _enumereConditionnementReader;
        private SageFramework2.BL.Interfaces.IInsertGammesArticleHelper _insertGammesArticleHelper;
        private SageFramework2.BL.Interfaces.IInsertConditionnementArticleHelper _insertConditionnementArticleHelper;
        /// <summary>
        /// Holds an IArticleRelationChecker but is exposed as ArticleCheckRelationHelper.
        /// </summary>
        private SageFramework2.BL.Interfaces.IArticleRelationChecker _articleCheckRelationHelper;
        private SageFramework2.BL.Interfaces.IArticleReferenceChecker _articleReferenceChecker;
        private SageFramework2.BL.Interfaces.IArticleExistenceFamilleChecker _articleExistenceFamilleChecker;
        private SageFramework2.BL.Interfaces.IArticleGammesChecker _articleGammesChecker;
        private SageFramework2.BL.Interfaces.IArticleConditionnementChecker _articleConditionnementChecker;
        private SageFramework2.BL.Interfaces.ICatalogueHierarchieChecker _catalogueHierarchieChecker;
        /// <summary>
        /// Backs the StatistiquesArticleChecker property, whose name has an extra s compared with
        /// this field.
        /// </summary>
        private SageFramework2.BL.Interfaces.IStatistiquesArticleChecker _statistiqueArticleChecker;
        private SageFramework2.BL.Interfaces.ICompatibiliteVenteAuDebitChecker _compatibiliteVenteAuDebitChecker;
        private SageFramework2.BL.Interfaces.IArticleEnumsValidityChecker _articleEnumsValidityChecker;
        private SageFramework2.BL.Interfaces.IArticleCatalogueInitializer _articleCatalogueInitializer;
        private SageFramework2.BL.Interfaces.IArticleCodeFiscalInitializer _articleCodeFiscalInitializer;
        private SageFramework2.BL.Interfaces.IArticleCodeBarresInitializer _articleCodeBarresInitializer;
        private SageFramework2.BL.Interfaces.IArticleCoefficientInitializer _articleCoefficientInitializer;
        private SageFramework2.BL.Interfaces.IArticlePoidsBrutInitializer _articlePoidsBrutInitializer;
        private SageFramework2.BL.Interfaces.IArticlePoidsNetInitializer _articlePoidsNetInitializer;
        private SageFramework2.BL.Interfaces.IArticleCoutStandardInitializer _articleCoutStandardInitializer;
        private SageFramework2.BL.Interfaces.IArticleDelaiLivraisonInitializer _articleDelaiLivraisonInitializer;
        private SageFramework2.BL.Interfaces.IArticleDelaiFabricationInitializer _articleDelaiFabricationInitializer;
        private SageFramework2.BL.Interfaces.IArticleDelaiSecuriteInitializer _articleDelaiSecuriteInitializer;
        private SageFramework2.BL.Interfaces.IArticleCodeEDIInitializer _articleCodeEDIInitializer;
        private SageFramework2.BL.Interfaces.IArticleGarantieInitializer _articleGarantieInitializer;
        private SageFramework2.BL.Interfaces.IArticleLanguesInitializer _articleLanguesInitializer;
        private SageFramework2.BL.Interfaces.IArticleNbColisInitializer _articleNbColisInitializer;
        private SageFramework2.BL.Interfaces.IArticlePaysInitializer _articlePaysInitializer;
        private SageFramework2.BL.Interfaces.IArticlePhotoInitializer _articlePhotoInitializer;
        private SageFramework2.BL.Interfaces.IArticlePrevisionInitializer _articlePrevisionInitializer;
        private SageFramework2.BL.Interfaces.IArticlePrixInitializer _articlePrixInitializer;
        private SageFramework2.BL.Interfaces.IArticleQuantitesInitializer _articleQuantitesInitializer;
        private SageFramework2.BL.Interfaces.IArticleSubstitutInitializer _articleSubstitutInitializer;
        private SageFramework2.BL.Interfaces.IArticleUniteVenteInitializer _articleUniteVenteInitializer;
        private SageFramework2.BL.Interfaces.IArticleNomenclatureChecker _articleNomenclatureChecker;
        private SageFramework2.BL.Interfaces.IArticleMandatoryFieldChecker _articleMandatoryFieldChecker;
        private SageFramework2.BL.Interfaces.IArticleDelaiPeremptionInitializer _articleDelaiPeremptionInitializer;
        private SageFramework2.BL.Interfaces.IArticleUpdateChecker _articleUpdateChecker;
        /// <summary>
        /// The only cached type here taken from SageFramework2.Common instead of
        /// SageFramework2.BL.Interfaces; backs TrackingHelper.
        /// </summary>
        private SageFramework2.Common.ITrackingHelper _trackingHelper;
        private SageFramework2.BL.Interfaces.IArticleTrackingHelper _articleTrackingHelper;
        private SageFramework2.BL.Interfaces.ISuiviStockArticleChecker _suiviStockArticleChecker;
        private SageFramework2.BL.Interfaces.IFactureElectroniqueAssujettissementTVATiersChecker _factureElectroniqueAssujettissementTVATiersChecker;
        private SageFramework2.BL.Interfaces.ICodeEDITiersChecker _codeEDITiersChecker;
        private SageFramework2.BL.Interfaces.IFactureElectroniqueAutreIdentifiantTiersChecker _factureElectroniqueAutreIdentifiantTiersChecker;
        private SageFramework2.BL.Interfaces.IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker _factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker;
        private SageFramework2.BL.Interfaces.IPaysMapper _paysMapper;
        private SageFramework2.BL.Interfaces.ITarifClientHelper _tarifClientHelper;
        private SageFramework2.BL.Interfaces.IIntituleStatistiquesMapper _intituleStatistiquesMapper;
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueMapper _routageReceptionFactureElectroniqueMapper;
        /// <summary>
        /// Backs RoutageReceptionFactureElectroniqueCodeRoutageChecker even though the field name
        /// says Valeur; CompleteCleanProcess releases it under this field name.
        /// </summary>
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueCodeRoutageChecker _routageReceptionFactureElectroniqueValeurChecker;
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueTypeRoutageChecker _routageReceptionFactureElectroniqueTypeRoutageChecker;
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIntituleChecker _routageReceptionFactureElectroniqueIntituleChecker;
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIndexChecker _routageReceptionFactureElectroniqueIndexChecker;
        private SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueNumeroTiersChecker _routageReceptionFactureElectroniqueNumeroTiersChecker;
        private SageFramework2.BL.Interfaces.IStatistiqueTiersMapper _statistiqueTiersMapper;
        private SageFramework2.BL.Interfaces.IEnumereStatistiqueTiersMapper _enumereStatistiqueTiersMapper;

        /// <summary>
        /// Only forwards the manager to the base class; no factory is touched here, so no
        /// collaborator exists until a property is read.
        /// </summary>
        public HelperHolder(Veldevo.SageFramework.Common.ISageManager sageManager) : base(sageManager)
        {
        }

        /// <summary>
        /// Explicit IHelperHolder implementation that returns the inherited VersionSage. Inside the
        /// class, this.VersionSage cannot bind to an explicit interface member, so it reaches the
        /// base member and the getter does not call itself.
        /// </summary>
        Veldevo.SageFramework.DataModel.VersionSage IHelperHolder.VersionSage
        {
            get
            {
                return this.VersionSage;
            }
        }

        /// <summary>
        /// Reads through to Manager on every access and caches nothing, so it always reflects the
        /// manager's current value.
        /// </summary>
        public string Createur
        {
            get
            {
                return Manager.Createur;
            }
        }

        /// <summary>
        /// Pass-through to the manager's connection manager on each read; this holder neither owns
        /// it nor disposes it in CompleteCleanProcess.
        /// </summary>
        public Veldevo.SageFramework.Common.IConnectionManager ConnectionManager
        {
            get
            {
                return Manager.ConnectionManager;
            }
        }

        /// <summary>
        /// Casts Manager to IGlobalFactoryHolder on every read; if the manager does not implement
        /// that interface, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public SageFramework2.Common.IDatesHolder DatesHolder
        {
            get
            {
                return ((Veldevo.SageFramework.Bll.Interface.IGlobalFactoryHolder)Manager).DatesHolder;
            }
        }

        /// <summary>
        /// Shortcut to GlobalFactory.Helpers, read again each time a lazy property needs to build
        /// something. It supplies the helper, initializer and tracking properties, and some of the
        /// readers.
        /// </summary>
        private SageFramework2.Common.IHelpersFactory HelpersFactory
        {
            get
            {
                return this.GlobalFactory.Helpers;
            }
        }

        /// <summary>
        /// Shortcut to GlobalFactory.Checkers; every property below whose type name ends in Checker
        /// is built through it, including ExistenceChecker and GuidUserChecker.
        /// </summary>
        private SageFramework2.Common.ICheckersFactory CheckersFactory
        {
            get
            {
                return this.GlobalFactory.Checkers;
            }
        }

        /// <summary>
        /// Shortcut to GlobalFactory.Mappers. Besides the mappers, it also builds EnumGammeReader,
        /// CombinaisonArticleReader and the two user helpers exposed as UserComptaMapper and
        /// UserGescomMapper.
        /// </summary>
        private SageFramework2.Common.IMappersFactory MappersFactory
        {
            get
            {
                return this.GlobalFactory.Mappers;
            }
        }

        /// <summary>
        /// Pass-through to the manager's application version; no copy is kept in this holder.
        /// </summary>
        public System.Version AppVersion
        {
            get
            {
                return Manager.AppVersion;
            }
        }

        /// <summary>
        /// Built by the helpers factory with this holder as argument and cached in
        /// _databaseStructureHelper. CompleteCleanProcess disposes and clears it, so the next read
        /// after cleanup builds a new one.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDatabaseStructureHelper DatabaseStructureHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDatabaseStructureHelper>(ref _databaseStructureHelper, () =>
                {
                    return this.HelpersFactory.GetNewDatabaseStructureHelper(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the helpers factory and kept in _numerotationTiersHelper; it is released
        /// in CompleteCleanProcess, so callers use the returned object without disposing it
        /// themselves.
        /// </summary>
        public SageFramework2.BL.Interfaces.INumerotationTiersHelper NumerotationTiersHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INumerotationTiersHelper>(ref _numerotationTiersHelper, () =>
                {
                    return this.HelpersFactory.GetNewNumerotationTiersHelper(this);
                });
            }
        }

        /// <summary>
        /// Built once by the checkers factory, then shared by every caller of this holder. It is
        /// disposed and nulled during CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IExistenceChecker ExistenceChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IExistenceChecker>(ref _existenceChecker, () =>
                {
                    return this.CheckersFactory.GetNewExistenceChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the mappers factory. For example, two reads in a row call
        /// GetNewTiersMapper once and return the same object; after CompleteCleanProcess has nulled
        /// _tiersMapper, a third read calls the factory again and returns a different instance.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITiersMapper TiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITiersMapper>(ref _tiersMapper, () =>
                {
                    return this.MappersFactory.GetNewTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory on first read and cached in _modeleReglementTiersHelper;
        /// later reads return that instance without calling the factory.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeleReglementTiersHelper ModeleReglementTiersHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeleReglementTiersHelper>(ref _modeleReglementTiersHelper, () =>
                {
                    return this.HelpersFactory.GetNewModeleReglementTiersHelper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached; it is separate from ParametreTiersHelper, which
        /// comes from the helpers factory and has its own field. Both are released during
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IParametreTiersMapper ParametreTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IParametreTiersMapper>(ref _parametreTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewParametreTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory product held in _compteGeneralTiersHelper. It is disposed and set to
        /// null during cleanup; a read after that rebuilds it.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompteGeneralTiersHelper CompteGeneralTiersHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompteGeneralTiersHelper>(ref _compteGeneralTiersHelper, () =>
                {
                    return this.HelpersFactory.GetNewCompteGeneralTiersHelper(this);
                });
            }
        }

        /// <summary>
        /// Built on first use by the helpers factory with this holder passed in, so the helper can
        /// reach the other members of the holder. Released by CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IUtilitiesHelper UtilitiesHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IUtilitiesHelper>(ref _utilitiesHelper, () =>
                {
                    return this.HelpersFactory.GetNewUtilitiesHelper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and cached in _adresseLivraisonHelper; a companion
        /// AdresseLivraisonMapper comes from the mappers factory. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAdresseLivraisonHelper AdresseLivraisonHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAdresseLivraisonHelper>(ref _adresseLivraisonHelper, () =>
                {
                    return this.HelpersFactory.GetNewAdresseLivraisonHelper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _compteGeneralMapper. It is disposed and nulled in
        /// CompleteCleanProcess, so any reference a caller kept afterwards points to a disposed
        /// object.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompteGeneralMapper CompteGeneralMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompteGeneralMapper>(ref _compteGeneralMapper, () =>
                {
                    return this.MappersFactory.GetNewCompteGeneralMapper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the mappers factory with this holder as argument, then returned
        /// unchanged on every later read through _compteAnalytiqueMapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompteAnalytiqueMapper CompteAnalytiqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompteAnalytiqueMapper>(ref _compteAnalytiqueMapper, () =>
                {
                    return this.MappersFactory.GetNewCompteAnalytiqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; the field is disposed and cleared by
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAssuranceCreditTiersChecker AssuranceCreditTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAssuranceCreditTiersChecker>(ref _assuranceCreditTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewAssuranceCreditTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory product cached in _infoLibreHelper; InfoLibreChecker and InfolibreMapper
        /// are built separately by their own factories. All three are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IInfoLibreHelper InfoLibreHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IInfoLibreHelper>(ref _infoLibreHelper, () =>
                {
                    return this.HelpersFactory.GetNewInfoLibreHelper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory and typed by a Veldevo helper interface. It is cached for
        /// the lifetime of this holder through _guidUserChecker.
        /// </summary>
        public Veldevo.SageFramework.Interface.Helpers.IGuidUserChecker GuidUserChecker
        {
            get
            {
                return this.GetOrCreateIfNull<Veldevo.SageFramework.Interface.Helpers.IGuidUserChecker>(ref _guidUserChecker, () =>
                {
                    return this.CheckersFactory.GetNewGuidUserChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory and cached in _intituleTiersChecker. Released and
        /// nulled by CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IIntituleTiersChecker IntituleTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IIntituleTiersChecker>(ref _intituleTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewIntituleTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _compteCollectifTiersChecker. Disposed during cleanup,
        /// after which a new read creates a fresh checker.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompteCollectifTiersChecker CompteCollectifTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompteCollectifTiersChecker>(ref _compteCollectifTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCompteCollectifTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// The property name and factory method say TiersPayeurChecker, while the type and field
        /// carry TiersPayeurTiersChecker. The instance is cached in _tiersPayeurTiersChecker and
        /// disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITiersPayeurTiersChecker TiersPayeurChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITiersPayeurTiersChecker>(ref _tiersPayeurTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewTiersPayeurChecker(this);
                });
            }
        }

        /// <summary>
        /// Built through GetNewCategorieTarifaireChecker, whose name lacks the Tiers part of the
        /// returned type. It is cached and then disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICategorieTarifaireTiersChecker CategorieTarifaireTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICategorieTarifaireTiersChecker>(ref _categorieTarifaireTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCategorieTarifaireChecker(this);
                });
            }
        }

        /// <summary>
        /// Built through GetNewCategorieComptableChecker and cached in
        /// _categorieComptableTiersChecker; CategorieComptableMapper is a separate mappers-factory
        /// object. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICategorieComptableTiersChecker CategorieComptableTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICategorieComptableTiersChecker>(ref _categorieComptableTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCategorieComptableChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product, cached after the first read. A separate
        /// ModeExpeditionAdresseChecker exists for addresses. Both are released in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeExpeditionTiersChecker ModeExpeditionTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeExpeditionTiersChecker>(ref _modeExpeditionTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewModeExpeditionTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory; ConditionLivraisonAdresseChecker and
        /// ConditionLivraisonMapper are separate cached objects. This one is disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionLivraisonTiersChecker ConditionLivraisonTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionLivraisonTiersChecker>(ref _conditionLivraisonTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewConditionLivraisonTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory with this holder passed in and stored in
        /// _modeleReglementTiersChecker. Disposed and cleared during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeleReglementTiersChecker ModeleReglementTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeleReglementTiersChecker>(ref _modeleReglementTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewModeleReglementTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _depotTiersChecker. It is disposed during
        /// CompleteCleanProcess and rebuilt on the next read.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDepotTiersChecker DepotTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDepotTiersChecker>(ref _depotTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewDepotTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built on first read by the checkers factory; CompleteCleanProcess disposes it and sets
        /// the field back to null.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICentraleAchatTiersChecker CentraleAchatTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICentraleAchatTiersChecker>(ref _centraleAchatTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCentraleAchatTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily created by the checkers factory and shared through _representantTiersChecker
        /// until cleanup disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRepresentantTiersChecker RepresentantTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRepresentantTiersChecker>(ref _representantTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewRepresentantTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _risqueTiersChecker; RisqueMapper is a separate
        /// mappers-factory object with its own field. This checker is disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRisqueTiersChecker RisqueTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRisqueTiersChecker>(ref _risqueTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewRisqueTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory when first needed and reused afterwards. Disposed and
        /// nulled in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeControleEncoursTiersChecker ModeControleEncoursTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeControleEncoursTiersChecker>(ref _modeControleEncoursTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewModeControleEncoursTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product; PeriodiciteMapper is cached separately. This checker is
        /// released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPeriodiciteTiersChecker PeriodiciteTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPeriodiciteTiersChecker>(ref _periodiciteTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewPeriodiciteTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Cached in _autorisationLivraisonPartielleChecker after one call to
        /// GetNewAutorisationLivraisonPartielleChecker. CompleteCleanProcess disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAutorisationLivraisonPartielleTiersChecker AutorisationLivraisonPartielleChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAutorisationLivraisonPartielleTiersChecker>(ref _autorisationLivraisonPartielleChecker, () =>
                {
                    return this.CheckersFactory.GetNewAutorisationLivraisonPartielleChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and kept in _factureParBonLivraisonTiersChecker
        /// until cleanup disposes and clears it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFactureParBonLivraisonTiersChecker FactureParBonLivraisonTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFactureParBonLivraisonTiersChecker>(ref _factureParBonLivraisonTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewFactureParBonLivraisonTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product reused for every read until CompleteCleanProcess disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPrioriteLivraisonTiersChecker PrioriteLivraisonTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPrioriteLivraisonTiersChecker>(ref _prioriteLivraisonTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewPrioriteLivraisonTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first use and cached in _delaiApproTiersChecker.
        /// Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDelaiApproTiersChecker DelaiApproTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDelaiApproTiersChecker>(ref _delaiApproTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewDelaiApproTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product for the Tiers delay; DelaiTransportLivraisonAdresseChecker is a
        /// different object with its own field. This one is disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDelaiTransportTiersChecker DelaiTransportTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDelaiTransportTiersChecker>(ref _delaiTransportTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewDelaiTransportTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory and held in
        /// _nePasAppliquerPenaliteRetardTiersChecker. Disposed and set to null during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.INePasAppliquerPenaliteRetardTiersChecker NePasAppliquerPenaliteRetardTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INePasAppliquerPenaliteRetardTiersChecker>(ref _nePasAppliquerPenaliteRetardTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewNePasAppliquerPenaliteRetardTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product; DeviseMapper comes from the mappers factory and is cached
        /// separately. This checker is released in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDeviseTiersChecker DeviseTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDeviseTiersChecker>(ref _deviseTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewDeviseTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; AbregeCompteAnalytiqueChecker is a separate
        /// checker. This one is disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAbregeTiersChecker AbregeTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAbregeTiersChecker>(ref _abregeTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewAbregeTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _statistiqueTiersChecker; the Tiers statistics
        /// mappers below have their own fields. Disposed by CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStatistiqueTiersChecker StatistiqueTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStatistiqueTiersChecker>(ref _statistiqueTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewStatistiqueTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built once by the checkers factory with this holder as argument and cached; released
        /// during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEstProspectTiersChecker EstProspectTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEstProspectTiersChecker>(ref _estProspectTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewEstProspectTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and cached in _parametreTiersHelper. Disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IParametreTiersHelper ParametreTiersHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IParametreTiersHelper>(ref _parametreTiersHelper, () =>
                {
                    return this.HelpersFactory.GetNewParametreTiersHelper(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory product; ParametrageGescomMapper is built by the mappers factory and has
        /// its own field. This helper is disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IParametrageGescomHelper ParametrageGescomHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IParametrageGescomHelper>(ref _parametrageGescomHelper, () =>
                {
                    return this.HelpersFactory.GetNewParametrageGescomHelper(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory and stored in _sectionAnalytiqueTiersChecker;
        /// disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ISectionAnalytiqueTiersChecker SectionAnalytiqueTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ISectionAnalytiqueTiersChecker>(ref _sectionAnalytiqueTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewSectionAnalytiqueTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached on first read and released with the other cached objects
        /// in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IInfoLibreChecker InfoLibreChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IInfoLibreChecker>(ref _infoLibreChecker, () =>
                {
                    return this.CheckersFactory.GetNewInfoLibreChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory on first read and then returned from
        /// _parametrageGescomMapper on every later read.
        /// </summary>
        public SageFramework2.BL.Interfaces.IParametrageGescomMapper ParametrageGescomMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IParametrageGescomMapper>(ref _parametrageGescomMapper, () =>
                {
                    return this.MappersFactory.GetNewParametrageGescomMapper(this);
                });
            }
        }

        /// <summary>
        /// Cached in _infolibreMapper after one call to GetNewInfoLibreMapper; the property spells
        /// Infolibre with a lowercase l. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IInfoLibreMapper InfolibreMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IInfoLibreMapper>(ref _infolibreMapper, () =>
                {
                    return this.MappersFactory.GetNewInfoLibreMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product held in _natureCompteGeneralMapper. CompleteCleanProcess
        /// disposes and clears it.
        /// </summary>
        public SageFramework2.BL.Interfaces.INatureCompteGeneralMapper NatureCompteGeneralMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INatureCompteGeneralMapper>(ref _natureCompteGeneralMapper, () =>
                {
                    return this.MappersFactory.GetNewNatureCompteGeneralMapper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the mappers factory; the Tiers-side CategorieComptableTiersChecker is a
        /// separate checker. This mapper is released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICategorieComptableMapper CategorieComptableMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICategorieComptableMapper>(ref _categorieComptableMapper, () =>
                {
                    return this.MappersFactory.GetNewCategorieComptableMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _collaborateurMapper;
        /// CollaborateurCompteAnalytiqueChecker is built separately by the checkers factory. This
        /// mapper is disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICollaborateurMapper CollaborateurMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICollaborateurMapper>(ref _collaborateurMapper, () =>
                {
                    return this.MappersFactory.GetNewCollaborateurMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory and cached; IntituleTiersChecker and
        /// IntituleCompteAnalytiqueChecker are distinct objects. This one is disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IIntituleAdresseChecker IntituleAdresseChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IIntituleAdresseChecker>(ref _intituleAdresseChecker, () =>
                {
                    return this.CheckersFactory.GetNewIntituleAdresseChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product for addresses, cached in _modeExpeditionAdresseChecker and
        /// disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeExpeditionAdresseChecker ModeExpeditionAdresseChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeExpeditionAdresseChecker>(ref _modeExpeditionAdresseChecker, () =>
                {
                    return this.CheckersFactory.GetNewModeExpeditionAdresseChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read and then served from
        /// _delaiTransportLivraisonAdresseChecker.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDelaiTransportLivraisonAdresseChecker DelaiTransportLivraisonAdresseChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDelaiTransportLivraisonAdresseChecker>(ref _delaiTransportLivraisonAdresseChecker, () =>
                {
                    return this.CheckersFactory.GetNewDelaiTransportLivraisonAdresseChecker(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory; CompleteCleanProcess disposes it and nulls the
        /// field.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionLivraisonAdresseChecker ConditionLivraisonAdresseChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionLivraisonAdresseChecker>(ref _conditionLivraisonAdresseChecker, () =>
                {
                    return this.CheckersFactory.GetNewConditionLivraisonAdresseChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _typeTiersAdresseChecker. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITypeTiersAdresseChecker TypeTiersAdresseChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITypeTiersAdresseChecker>(ref _typeTiersAdresseChecker, () =>
                {
                    return this.CheckersFactory.GetNewTypeTiersAdresseChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _modeExpeditionMapper. Disposed and cleared in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeExpeditionMapper ModeExpeditionMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeExpeditionMapper>(ref _modeExpeditionMapper, () =>
                {
                    return this.MappersFactory.GetNewModeExpeditionMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached in the capitalised field
        /// _CategorieTarifaireMapper; later reads reuse it.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICategorieTarifaireMapper CategorieTarifaireMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICategorieTarifaireMapper>(ref _CategorieTarifaireMapper, () =>
                {
                    return this.MappersFactory.GetNewCategorieTarifaireMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory on first read; ModeleReglementTiersMapper is a separate
        /// object with its own field.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeleReglementMapper ModeleReglementMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeleReglementMapper>(ref _modeleReglementMapper, () =>
                {
                    return this.MappersFactory.GetNewModeleReglementMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _stockMapper and returned unchanged on later reads.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStockMapper StockMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStockMapper>(ref _stockMapper, () =>
                {
                    return this.MappersFactory.GetNewStockMapper(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the mappers factory with this holder as argument and kept in
        /// _risqueMapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRisqueMapper RisqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRisqueMapper>(ref _risqueMapper, () =>
                {
                    return this.MappersFactory.GetNewRisqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory when first read; FamilleStatistiqueMapper and
        /// StatistiqueTiersMapper are cached separately.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStatistiqueMapper StatistiqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStatistiqueMapper>(ref _statistiqueMapper, () =>
                {
                    return this.MappersFactory.GetNewStatistiqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product kept in _familleStatistiqueMapper and reused on every later
        /// read.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFamilleStatistiqueMapper FamilleStatistiqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFamilleStatistiqueMapper>(ref _familleStatistiqueMapper, () =>
                {
                    return this.MappersFactory.GetNewFamilleStatistiqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Built on demand by the mappers factory and cached in _periodiciteMapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPeriodiciteMapper PeriodiciteMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPeriodiciteMapper>(ref _periodiciteMapper, () =>
                {
                    return this.MappersFactory.GetNewPeriodiciteMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _deviseMapper; reading the property again returns the
        /// same instance.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDeviseMapper DeviseMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDeviseMapper>(ref _deviseMapper, () =>
                {
                    return this.MappersFactory.GetNewDeviseMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached; CompteGeneralTiersHelper comes from the helpers
        /// factory instead. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompteGeneralTiersMapper CompteGeneralTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompteGeneralTiersMapper>(ref _compteGeneralTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewCompteGeneralTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product held in _modeleReglementTiersMapper. CompleteCleanProcess
        /// disposes and clears it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IModeleReglementTiersMapper ModeleReglementTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IModeleReglementTiersMapper>(ref _modeleReglementTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewModeleReglementTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the mappers factory and returned from _reglementTiersMapper on later
        /// reads.
        /// </summary>
        public SageFramework2.BL.Interfaces.IReglementTiersMapper ReglementTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IReglementTiersMapper>(ref _reglementTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewReglementTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _adresseLivraisonMapper. Disposed during cleanup
        /// together with AdresseLivraisonHelper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAdresseLivraisonMapper AdresseLivraisonMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAdresseLivraisonMapper>(ref _adresseLivraisonMapper, () =>
                {
                    return this.MappersFactory.GetNewAdresseLivraisonMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICalendrierTiersChecker CalendrierTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICalendrierTiersChecker>(ref _calendrierTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCalendrierTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _calendrierMapper. Released during cleanup right after
        /// the Calendrier checker.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICalendrierMapper CalendrierMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICalendrierMapper>(ref _calendrierMapper, () =>
                {
                    return this.MappersFactory.GetNewCalendrierMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and typed by a Veldevo helper interface. It is kept in
        /// _userCacheHelper for later reads.
        /// </summary>
        public Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
        {
            get
            {
                return this.GetOrCreateIfNull<Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper>(ref _userCacheHelper, () =>
                {
                    return this.HelpersFactory.GetNewUserCacheHelper(this);
                });
            }
        }

        /// <summary>
        /// Despite the Mapper name, this returns an IUserComptaHelper, built by the mappers factory
        /// through GetNewUserComptaMapper and cached in _userComptaMapper.
        /// </summary>
        public Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper UserComptaMapper
        {
            get
            {
                return this.GetOrCreateIfNull<Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper>(ref _userComptaMapper, () =>
                {
                    return this.MappersFactory.GetNewUserComptaMapper(this);
                });
            }
        }

        /// <summary>
        /// Like UserComptaMapper, the type is a Veldevo helper interface while the factory is the
        /// mappers factory. The result is cached in _userGescomMapper.
        /// </summary>
        public Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper UserGescomMapper
        {
            get
            {
                return this.GetOrCreateIfNull<Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper>(ref _userGescomMapper, () =>
                {
                    return this.MappersFactory.GetNewUserGescomMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _contactTiersMapper; disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IContactTiersMapper ContactTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IContactTiersMapper>(ref _contactTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewContactTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read and cached; CompleteCleanProcess disposes it
        /// just before the Contact mapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IContactTiersChecker ContactTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IContactTiersChecker>(ref _contactTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewContactTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and returned from _conditionReglementChecker on
        /// later reads.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionReglementChecker ConditionReglementChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionReglementChecker>(ref _conditionReglementChecker, () =>
                {
                    return this.CheckersFactory.GetNewConditionReglementChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _journalMapper after the first read.
        /// </summary>
        public SageFramework2.BL.Interfaces.IJournalMapper JournalMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IJournalMapper>(ref _journalMapper, () =>
                {
                    return this.MappersFactory.GetNewJournalMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory on demand and kept in _documentFilesMapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDocumentFilesMapper DocumentFilesMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDocumentFilesMapper>(ref _documentFilesMapper, () =>
                {
                    return this.MappersFactory.GetNewDocumentFilesMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _conditionLivraisonMapper; the two ConditionLivraison
        /// checkers are separate objects.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionLivraisonMapper ConditionLivraisonMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionLivraisonMapper>(ref _conditionLivraisonMapper, () =>
                {
                    return this.MappersFactory.GetNewConditionLivraisonMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached; CompleteCleanProcess disposes it right after
        /// TaxeMapper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IMentionExonerationTaxeMapper MentionExonerationTaxeMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IMentionExonerationTaxeMapper>(ref _mentionExonerationTaxeMapper, () =>
                {
                    return this.MappersFactory.GetNewMentionExonerationTaxeMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _taxeMapper. Disposed and nulled during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITaxeMapper TaxeMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITaxeMapper>(ref _taxeMapper, () =>
                {
                    return this.MappersFactory.GetNewTaxeMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory with this holder as argument and kept in _peppolHelper.
        /// Released in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPeppolHelper PeppolHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPeppolHelper>(ref _peppolHelper, () =>
                {
                    return this.HelpersFactory.GetNewPeppolHelper(this);
                });
            }
        }

        /// <summary>
        /// First of the CompteAnalytique checkers, all built by the checkers factory with this
        /// holder as argument. This one is cached in _sectionCompteAnalytiqueChecker and disposed
        /// during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ISectionCompteAnalytiqueChecker SectionCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ISectionCompteAnalytiqueChecker>(ref _sectionCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewSectionCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product; PlanAnalytiqueMapper comes from the mappers factory and is
        /// cached separately.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPlanAnalytiqueCompteAnalytiqueChecker PlanAnalytiqueCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPlanAnalytiqueCompteAnalytiqueChecker>(ref _planAnalytiqueCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewPlanAnalytiqueCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and cached in _typeCompteAnalytiqueChecker;
        /// disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITypeCompteAnalytiqueChecker TypeCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITypeCompteAnalytiqueChecker>(ref _typeCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewTypeCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _domaineCompteAnalytiqueChecker until
        /// CompleteCleanProcess disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDomaineCompteAnalytiqueChecker DomaineCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDomaineCompteAnalytiqueChecker>(ref _domaineCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewDomaineCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; disposed and cleared in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IDatesCompteAnalytiqueChecker DatesCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IDatesCompteAnalytiqueChecker>(ref _datesCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewDatesCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _planAnalytiqueMapper and reused on every later read.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPlanAnalytiqueMapper PlanAnalytiqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPlanAnalytiqueMapper>(ref _planAnalytiqueMapper, () =>
                {
                    return this.MappersFactory.GetNewPlanAnalytiqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory; AbregeTiersChecker is a separate checker for Tiers. This
        /// one is disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IAbregeCompteAnalytiqueChecker AbregeCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IAbregeCompteAnalytiqueChecker>(ref _abregeCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewAbregeCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product; NiveauAnalyseMapper is built by the mappers factory and cached
        /// separately. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.INiveauAnalyseCompteAnalytiqueChecker NiveauAnalyseCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INiveauAnalyseCompteAnalytiqueChecker>(ref _niveauAnalyseCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewNiveauAnalyseCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product held in _niveauAnalyseMapper. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.INiveauAnalyseMapper NiveauAnalyseMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INiveauAnalyseMapper>(ref _niveauAnalyseMapper, () =>
                {
                    return this.MappersFactory.GetNewNiveauAnalyseMapper(this);
                });
            }
        }

        /// <summary>
        /// Lazily built by the checkers factory and cached in _raccourciCompteAnalytiqueChecker;
        /// disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRaccourciCompteAnalytiqueChecker RaccourciCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRaccourciCompteAnalytiqueChecker>(ref _raccourciCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewRaccourciCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _intituleCompteAnalytiqueChecker. Released and nulled
        /// during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IIntituleCompteAnalytiqueChecker IntituleCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IIntituleCompteAnalytiqueChecker>(ref _intituleCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewIntituleCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Built on first read by the checkers factory; disposed and set to null by
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.INbSautCompteAnalytiqueChecker NbSautCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INbSautCompteAnalytiqueChecker>(ref _nbSautCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewNbSautCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _estEnSommeilCompteAnalytiqueChecker; released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEstEnSommeilCompteAnalytiqueChecker EstEnSommeilCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEstEnSommeilCompteAnalytiqueChecker>(ref _estEnSommeilCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewEstEnSommeilCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and kept until CompleteCleanProcess disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IGenererReportANouveauCompteAnalytiqueChecker GenererReportANouveauCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IGenererReportANouveauCompteAnalytiqueChecker>(ref _genererReportANouveauCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewGenererReportANouveauCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Last of the CompteAnalytique checkers, built by the checkers factory and cached in
        /// _collaborateurCompteAnalytiqueChecker. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICollaborateurCompteAnalytiqueChecker CollaborateurCompteAnalytiqueChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICollaborateurCompteAnalytiqueChecker>(ref _collaborateurCompteAnalytiqueChecker, () =>
                {
                    return this.CheckersFactory.GetNewCollaborateurCompteAnalytiqueChecker(this);
                });
            }
        }

        /// <summary>
        /// Although typed as a reader, it comes from the mappers factory. Cached in
        /// _enumGammeReader and disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEnumGammeReader EnumGammeReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEnumGammeReader>(ref _enumGammeReader, () =>
                {
                    return this.MappersFactory.GetNewEnumGammeReader(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _gammeMapper. EnumGammeMapper and GammeArticleMapper
        /// are separate objects. Disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IGammeMapper GammeMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IGammeMapper>(ref _gammeMapper, () =>
                {
                    return this.MappersFactory.GetNewGammeMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached in _gammeArticleMapper; released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IGammeArticleMapper GammeArticleMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IGammeArticleMapper>(ref _gammeArticleMapper, () =>
                {
                    return this.MappersFactory.GetNewGammeArticleMapper(this);
                });
            }
        }

        /// <summary>
        /// Cached in _criteriaMapper and disposed during cleanup, like the other mappers. Its
        /// construction differs, as the factory line shows.
        /// </summary>
        public SageFramework2.BL.Interfaces.IOrderCriteriaMapper CriteriaMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IOrderCriteriaMapper>(ref _criteriaMapper, () =>
                {
                    // The only factory call in this class that passes no holder, so this mapper
                    // gets no reference back to this holder from the call.
                    return this.MappersFactory.GetNewOrderCriteriaMapper();
                });
            }
        }

        /// <summary>
        /// Typed as a reader but built by the mappers factory. Cached in _combinaisonArticleReader
        /// and disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICombinaisonArticleReader CombinaisonArticleReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICombinaisonArticleReader>(ref _combinaisonArticleReader, () =>
                {
                    return this.MappersFactory.GetNewCombinaisonArticleReader(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _articleMapper. Disposed and cleared in
        /// CompleteCleanProcess; a read afterwards builds a new one.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleMapper ArticleMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleMapper>(ref _articleMapper, () =>
                {
                    return this.MappersFactory.GetNewArticleMapper(this);
                });
            }
        }

        /// <summary>
        /// Typed as a reader and built by the helpers factory; the cache field is
        /// _articleStatistique. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleStatistiqueReader ArticleStatistiqueReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleStatistiqueReader>(ref _articleStatistique, () =>
                {
                    return this.HelpersFactory.GetNewArticleStatistiqueReader(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _uniteVenteMapper; ArticleUniteVenteInitializer is a
        /// separate helpers-factory object. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IUniteVenteMapper UniteVenteMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IUniteVenteMapper>(ref _uniteVenteMapper, () =>
                {
                    return this.MappersFactory.GetNewUniteVenteMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory; disposed during cleanup alongside the other Article
        /// mappers.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICatalogueMapper CatalogueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICatalogueMapper>(ref _catalogueMapper, () =>
                {
                    return this.MappersFactory.GetNewCatalogueMapper(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory reader, separate from ArticleStatistiqueReader and cached in its own
        /// field _statistiqueArticleReader. Disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStatistiqueArticleReader StatistiqueArticleReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStatistiqueArticleReader>(ref _statistiqueArticleReader, () =>
                {
                    return this.HelpersFactory.GetNewStatistiqueArticleReader(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _articleFournisseurMapper. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleFournisseurMapper ArticleFournisseurMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleFournisseurMapper>(ref _articleFournisseurMapper, () =>
                {
                    return this.MappersFactory.GetNewArticleFournisseurMapper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the mappers factory and kept in _nomenclatureArticleMapper; disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.INomenclatureArticleMapper NomenclatureArticleMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.INomenclatureArticleMapper>(ref _nomenclatureArticleMapper, () =>
                {
                    return this.MappersFactory.GetNewNomenclatureArticleMapper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _familleMapper; FamilleDataReader comes from the
        /// helpers factory and has its own field.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFamilleMapper FamilleMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFamilleMapper>(ref _familleMapper, () =>
                {
                    return this.MappersFactory.GetNewFamilleMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and cached in _conditionnementHelper. Disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionnementHelper ConditionnementHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionnementHelper>(ref _conditionnementHelper, () =>
                {
                    return this.HelpersFactory.GetNewConditionnementHelper(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _gammeArticleParametersChecker; disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IGammeArticleParametersChecker GammeArticleParametersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IGammeArticleParametersChecker>(ref _gammeArticleParametersChecker, () =>
                {
                    return this.CheckersFactory.GetNewGammeArticleParametersChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _conditionnementArticleMapper. Released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IConditionnementArticleMapper ConditionnementArticleMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IConditionnementArticleMapper>(ref _conditionnementArticleMapper, () =>
                {
                    return this.MappersFactory.GetNewConditionnementArticleMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory rather than the mappers factory that builds FamilleMapper.
        /// Cached in _familleDataReader and disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFamilleDataReader FamilleDataReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFamilleDataReader>(ref _familleDataReader, () =>
                {
                    return this.HelpersFactory.GetNewFamilleDataReader(this);
                });
            }
        }

        /// <summary>
        /// Built through GetNewsEnumGammeMapper, whose name has an extra s after GetNew. Cached in
        /// _enumGammeMapper and disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEnumGammeMapper EnumGammeMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEnumGammeMapper>(ref _enumGammeMapper, () =>
                {
                    return this.MappersFactory.GetNewsEnumGammeMapper(this);
                });
            }
        }

        /// <summary>
        /// Built through GetNewsArteNumRefMapper on the mappers factory and cached in
        /// _arteNumRefMapper. Disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArteNumRefMapper ArteNumRefMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArteNumRefMapper>(ref _arteNumRefMapper, () =>
                {
                    return this.MappersFactory.GetNewsArteNumRefMapper(this);
                });
            }
        }

        /// <summary>
        /// Reader built by the helpers factory and cached in _enumereConditionnementReader.
        /// Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEnumereConditionnementReader EnumereConditionnementReader
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEnumereConditionnementReader>(ref _enumereConditionnementReader, () =>
                {
                    return this.HelpersFactory.GetNewEnumereConditionnementReader(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory product cached in _insertGammesArticleHelper; disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IInsertGammesArticleHelper InsertGammesArticleHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IInsertGammesArticleHelper>(ref _insertGammesArticleHelper, () =>
                {
                    return this.HelpersFactory.GetNewInsertGammesArticleHelper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the helpers factory and cached; cleanup disposes it just before
        /// InsertGammesArticleHelper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IInsertConditionnementArticleHelper InsertConditionnementArticleHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IInsertConditionnementArticleHelper>(ref _insertConditionnementArticleHelper, () =>
                {
                    return this.HelpersFactory.GetNewInsertConditionnementArticleHelper(this);
                });
            }
        }

        /// <summary>
        /// Exposes an IArticleRelationChecker under a Helper name. It is built by
        /// GetNewArticleRelationChecker on the checkers factory and cached in
        /// _articleCheckRelationHelper.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleRelationChecker ArticleCheckRelationHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleRelationChecker>(ref _articleCheckRelationHelper, () =>
                {
                    return this.CheckersFactory.GetNewArticleRelationChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _articleReferenceChecker. Disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleReferenceChecker ArticleReferenceChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleReferenceChecker>(ref _articleReferenceChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleReferenceChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleExistenceFamilleChecker ArticleExistenceFamilleChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleExistenceFamilleChecker>(ref _articleExistenceFamilleChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleExistenceFamilleChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _articleGammesChecker; released in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleGammesChecker ArticleGammesChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleGammesChecker>(ref _articleGammesChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleGammesChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and cached in _articleConditionnementChecker;
        /// disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleConditionnementChecker ArticleConditionnementChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleConditionnementChecker>(ref _articleConditionnementChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleConditionnementChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _catalogueHierarchieChecker and returned unchanged on
        /// later reads.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICatalogueHierarchieChecker CatalogueHierarchieChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICatalogueHierarchieChecker>(ref _catalogueHierarchieChecker, () =>
                {
                    return this.CheckersFactory.GetNewCatalogueHierarchieChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory and stored in _statistiqueArticleChecker, whose name lacks
        /// the s in the property name.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStatistiquesArticleChecker StatistiquesArticleChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStatistiquesArticleChecker>(ref _statistiqueArticleChecker, () =>
                {
                    return this.CheckersFactory.GetNewStatistiquesArticleChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _compatibiliteVenteAuDebitChecker. Disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICompatibiliteVenteAuDebitChecker CompatibiliteVenteAuDebitChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICompatibiliteVenteAuDebitChecker>(ref _compatibiliteVenteAuDebitChecker, () =>
                {
                    return this.CheckersFactory.GetNewCompatibiliteVenteAuDebitChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read and cached; released in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleEnumsValidityChecker ArticleEnumsValidityChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleEnumsValidityChecker>(ref _articleEnumsValidityChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleEnumsValidityChecker(this);
                });
            }
        }

        /// <summary>
        /// First of the Article initializers, each built by the helpers factory with this holder as
        /// argument. This one is cached in _articleCatalogueInitializer and disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCatalogueInitializer ArticleCatalogueInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCatalogueInitializer>(ref _articleCatalogueInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCatalogueInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articleCodeFiscalInitializer; disposed and nulled
        /// in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCodeFiscalInitializer ArticleCodeFiscalInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCodeFiscalInitializer>(ref _articleCodeFiscalInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCodeFiscalInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the helpers factory and cached; CodeEDI has its own initializer further
        /// down. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCodeBarresInitializer ArticleCodeBarresInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCodeBarresInitializer>(ref _articleCodeBarresInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCodeBarresInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer kept in _articleCoefficientInitializer. Released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCoefficientInitializer ArticleCoefficientInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCoefficientInitializer>(ref _articleCoefficientInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCoefficientInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory; the net weight has its own initializer next. Disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePoidsBrutInitializer ArticlePoidsBrutInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePoidsBrutInitializer>(ref _articlePoidsBrutInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePoidsBrutInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articlePoidsNetInitializer; disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePoidsNetInitializer ArticlePoidsNetInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePoidsNetInitializer>(ref _articlePoidsNetInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePoidsNetInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built on first read by the helpers factory and cached; disposed and cleared in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCoutStandardInitializer ArticleCoutStandardInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCoutStandardInitializer>(ref _articleCoutStandardInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCoutStandardInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer held in _articleDelaiLivraisonInitializer. Released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleDelaiLivraisonInitializer ArticleDelaiLivraisonInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleDelaiLivraisonInitializer>(ref _articleDelaiLivraisonInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleDelaiLivraisonInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the helpers factory and cached in _articleDelaiFabricationInitializer;
        /// disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleDelaiFabricationInitializer ArticleDelaiFabricationInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleDelaiFabricationInitializer>(ref _articleDelaiFabricationInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleDelaiFabricationInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articleDelaiSecuriteInitializer. Disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleDelaiSecuriteInitializer ArticleDelaiSecuriteInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleDelaiSecuriteInitializer>(ref _articleDelaiSecuriteInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleDelaiSecuriteInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and cached; the Tiers-side CodeEDITiersChecker is a
        /// separate checker. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleCodeEDIInitializer ArticleCodeEDIInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleCodeEDIInitializer>(ref _articleCodeEDIInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleCodeEDIInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer kept in _articleGarantieInitializer. Released and nulled
        /// during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleGarantieInitializer ArticleGarantieInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleGarantieInitializer>(ref _articleGarantieInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleGarantieInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the helpers factory; disposed in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleLanguesInitializer ArticleLanguesInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleLanguesInitializer>(ref _articleLanguesInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleLanguesInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articleNbColisInitializer. Disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleNbColisInitializer ArticleNbColisInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleNbColisInitializer>(ref _articleNbColisInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleNbColisInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and cached; PaysMapper is a separate mappers-factory
        /// object. Both are disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePaysInitializer ArticlePaysInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePaysInitializer>(ref _articlePaysInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePaysInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer held in _articlePhotoInitializer; disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePhotoInitializer ArticlePhotoInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePhotoInitializer>(ref _articlePhotoInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePhotoInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built on first read by the helpers factory; released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePrevisionInitializer ArticlePrevisionInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePrevisionInitializer>(ref _articlePrevisionInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePrevisionInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articlePrixInitializer; TarifClientHelper is a
        /// separate helper. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticlePrixInitializer ArticlePrixInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticlePrixInitializer>(ref _articlePrixInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticlePrixInitializer(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the helpers factory and held in _articleQuantitesInitializer; disposed
        /// in CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleQuantitesInitializer ArticleQuantitesInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleQuantitesInitializer>(ref _articleQuantitesInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleQuantitesInitializer(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articleSubstitutInitializer. Released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleSubstitutInitializer ArticleSubstitutInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleSubstitutInitializer>(ref _articleSubstitutInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleSubstitutInitializer(this);
                });
            }
        }

        /// <summary>
        /// Last initializer cleanup walks through. It is built by the helpers factory and cached in
        /// _articleUniteVenteInitializer.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleUniteVenteInitializer ArticleUniteVenteInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleUniteVenteInitializer>(ref _articleUniteVenteInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleUniteVenteInitializer(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _articleNomenclatureChecker;
        /// NomenclatureArticleMapper is the matching mapper. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleNomenclatureChecker ArticleNomenclatureChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleNomenclatureChecker>(ref _articleNomenclatureChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleNomenclatureChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read and cached. Disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleMandatoryFieldChecker ArticleMandatoryFieldChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleMandatoryFieldChecker>(ref _articleMandatoryFieldChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleMandatoryFieldChecker(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory initializer cached in _articleDelaiPeremptionInitializer and returned
        /// unchanged on later reads.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleDelaiPeremptionInitializer ArticleDelaiPeremptionInitializer
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleDelaiPeremptionInitializer>(ref _articleDelaiPeremptionInitializer, () =>
                {
                    return this.HelpersFactory.GetNewArticleDelaiPeremptionInitializer(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product kept in _articleUpdateChecker. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleUpdateChecker ArticleUpdateChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleUpdateChecker>(ref _articleUpdateChecker, () =>
                {
                    return this.CheckersFactory.GetNewArticleUpdateChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and typed by SageFramework2.Common.ITrackingHelper. Cached
        /// in _trackingHelper and disposed during cleanup just before ArticleTrackingHelper.
        /// </summary>
        public SageFramework2.Common.ITrackingHelper TrackingHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.Common.ITrackingHelper>(ref _trackingHelper, () =>
                {
                    return this.HelpersFactory.GetNewTrackingHelper(this);
                });
            }
        }

        /// <summary>
        /// Helpers factory product cached in _articleTrackingHelper; disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IArticleTrackingHelper ArticleTrackingHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IArticleTrackingHelper>(ref _articleTrackingHelper, () =>
                {
                    return this.HelpersFactory.GetNewArticleTrackingHelper(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and cached in _suiviStockArticleChecker; released
        /// during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.ISuiviStockArticleChecker SuiviStockArticleChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ISuiviStockArticleChecker>(ref _suiviStockArticleChecker, () =>
                {
                    return this.CheckersFactory.GetNewSuiviStockArticleChecker(this);
                });
            }
        }

        /// <summary>
        /// First of the FactureElectronique Tiers checkers, each built by the checkers factory.
        /// This one is cached in its own field and disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFactureElectroniqueAssujettissementTVATiersChecker FactureElectroniqueAssujettissementTVATiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFactureElectroniqueAssujettissementTVATiersChecker>(ref _factureElectroniqueAssujettissementTVATiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewFactureElectroniqueAssujettissementTVATiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in _codeEDITiersChecker. Cleanup disposes it after the
        /// three FactureElectronique checkers.
        /// </summary>
        public SageFramework2.BL.Interfaces.ICodeEDITiersChecker CodeEDITiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ICodeEDITiersChecker>(ref _codeEDITiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewCodeEDITiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Built by the checkers factory on first read; disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFactureElectroniqueAutreIdentifiantTiersChecker FactureElectroniqueAutreIdentifiantTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFactureElectroniqueAutreIdentifiantTiersChecker>(ref _factureElectroniqueAutreIdentifiantTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewFactureElectroniqueAutreIdentifiantTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached under the matching long field name; released during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker>(ref _factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker, () =>
                {
                    return this.CheckersFactory.GetNewFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _paysMapper. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IPaysMapper PaysMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IPaysMapper>(ref _paysMapper, () =>
                {
                    return this.MappersFactory.GetNewPaysMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the helpers factory and kept in _tarifClientHelper; disposed in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.ITarifClientHelper TarifClientHelper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.ITarifClientHelper>(ref _tarifClientHelper, () =>
                {
                    return this.HelpersFactory.GetNewTarifClientHelper(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _intituleStatistiquesMapper. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IIntituleStatistiquesMapper IntituleStatistiquesMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IIntituleStatistiquesMapper>(ref _intituleStatistiquesMapper, () =>
                {
                    return this.MappersFactory.GetNewIntituleStatistiquesMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached. The five RoutageReceptionFactureElectronique
        /// checkers that follow are separate checkers-factory objects. All six are disposed during
        /// cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueMapper RoutageReceptionFactureElectroniqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueMapper>(ref _routageReceptionFactureElectroniqueMapper, () =>
                {
                    return this.MappersFactory.GetNewRoutageReceptionFactureElectroniqueMapper(this);
                });
            }
        }

        /// <summary>
        /// Built through GetRoutageReceptionFactureElectroniqueCodeRoutageChecker, which lacks the
        /// GetNew prefix used elsewhere; the result is still cached. The cache field is
        /// _routageReceptionFactureElectroniqueValeurChecker, not a CodeRoutage-named field.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueCodeRoutageChecker RoutageReceptionFactureElectroniqueCodeRoutageChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueCodeRoutageChecker>(ref _routageReceptionFactureElectroniqueValeurChecker, () =>
                {
                    return this.CheckersFactory.GetRoutageReceptionFactureElectroniqueCodeRoutageChecker(this);
                });
            }
        }

        /// <summary>
        /// Built once by the checkers factory through a Get-prefixed method and cached in
        /// _routageReceptionFactureElectroniqueTypeRoutageChecker; disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueTypeRoutageChecker RoutageReceptionFactureElectroniqueTypeRoutageChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueTypeRoutageChecker>(ref _routageReceptionFactureElectroniqueTypeRoutageChecker, () =>
                {
                    return this.CheckersFactory.GetRoutageReceptionFactureElectroniqueTypeRoutageChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product built through a Get-prefixed method and held in its own field
        /// until CompleteCleanProcess disposes it.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIntituleChecker RoutageReceptionFactureElectroniqueIntituleChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIntituleChecker>(ref _routageReceptionFactureElectroniqueIntituleChecker, () =>
                {
                    return this.CheckersFactory.GetRoutageReceptionFactureElectroniqueIntituleChecker(this);
                });
            }
        }

        /// <summary>
        /// Built lazily by the checkers factory and cached in
        /// _routageReceptionFactureElectroniqueIndexChecker. Released during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIndexChecker RoutageReceptionFactureElectroniqueIndexChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueIndexChecker>(ref _routageReceptionFactureElectroniqueIndexChecker, () =>
                {
                    return this.CheckersFactory.GetRoutageReceptionFactureElectroniqueIndexChecker(this);
                });
            }
        }

        /// <summary>
        /// Checkers factory product cached in
        /// _routageReceptionFactureElectroniqueNumeroTiersChecker; disposed and nulled in
        /// CompleteCleanProcess.
        /// </summary>
        public SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueNumeroTiersChecker RoutageReceptionFactureElectroniqueNumeroTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IRoutageReceptionFactureElectroniqueNumeroTiersChecker>(ref _routageReceptionFactureElectroniqueNumeroTiersChecker, () =>
                {
                    return this.CheckersFactory.GetRoutageReceptionFactureElectroniqueNumeroTiersChecker(this);
                });
            }
        }

        /// <summary>
        /// Mappers factory product cached in _statistiqueTiersMapper; StatistiqueTiersChecker is
        /// the matching checker. Disposed during cleanup.
        /// </summary>
        public SageFramework2.BL.Interfaces.IStatistiqueTiersMapper StatistiqueTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IStatistiqueTiersMapper>(ref _statistiqueTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewStatistiqueTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Built by the mappers factory and cached in _enumereStatistiqueTiersMapper. It is the
        /// last field CompleteCleanProcess disposes.
        /// </summary>
        public SageFramework2.BL.Interfaces.IEnumereStatistiqueTiersMapper EnumereStatistiqueTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull<SageFramework2.BL.Interfaces.IEnumereStatistiqueTiersMapper>(ref _enumereStatistiqueTiersMapper, () =>
                {
                    return this.MappersFactory.GetNewEnumereStatistiqueTiersMapper(this);
                });
            }
        }

        /// <summary>
        /// Shared by every lazy property. It returns the field when it is set; otherwise it runs
        /// creationFunc, stores the result through the ref and returns it. For example, with
        /// _gammeMapper null the first read calls GetNewGammeMapper and fills the field, and a
        /// second read returns that same object without calling the factory.
        /// </summary>
        private T GetOrCreateIfNull<T>(ref T t, System.Func<T> creationFunc)
        {
            // With the interface types used here this is a plain reference null test. If a factory
            // returns null, the field stays null and the next read calls the factory again.
            if (t == null)
            {
                // The field is written only after creationFunc returns. A factory that reads the
                // same property of this holder while building would therefore find the field still
                // null and enter creation again instead of getting a cached value.
                t = creationFunc();
            }

            return t;
        }

        /// <summary>
        /// Overrides the base class's clean step. It walks the cached fields in a fixed order,
        /// disposing each non-null one and setting it to null. Fields whose property was never read
        /// are null and are passed over. If one Dispose throws, the fields listed after it are
        /// neither disposed nor cleared.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            // Order matters only when one cached object's Dispose reaches another through this
            // holder. A sibling already nulled higher in this list would then be rebuilt by its
            // property instead of being found.
            DisposeAndSetToNull(ref this._tiersDeletor);
            DisposeAndSetToNull(ref this._databaseStructureHelper);
            DisposeAndSetToNull(ref this._numerotationTiersHelper);
            DisposeAndSetToNull(ref this._tiersMapper);
            DisposeAndSetToNull(ref this._parametreTiersMapper);
            DisposeAndSetToNull(ref this._compteGeneralTiersHelper);
            DisposeAndSetToNull(ref this._utilitiesHelper);
            DisposeAndSetToNull(ref this._existenceChecker);
            DisposeAndSetToNull(ref this._adresseLivraisonHelper);
            // The Tiers checkers below come from the checkers factory and are released in roughly
            // the order their fields are declared.
            DisposeAndSetToNull(ref this._compteGeneralMapper);
            DisposeAndSetToNull(ref this._assuranceCreditTiersChecker);
            DisposeAndSetToNull(ref this._intituleTiersChecker);
            DisposeAndSetToNull(ref this._compteCollectifTiersChecker);
            DisposeAndSetToNull(ref this._tiersPayeurTiersChecker);
            DisposeAndSetToNull(ref this._categorieTarifaireTiersChecker);
            DisposeAndSetToNull(ref this._categorieComptableTiersChecker);
            DisposeAndSetToNull(ref this._modeExpeditionTiersChecker);
            DisposeAndSetToNull(ref this._conditionLivraisonTiersChecker);
            DisposeAndSetToNull(ref this._modeleReglementTiersChecker);
            DisposeAndSetToNull(ref this._depotTiersChecker);
            DisposeAndSetToNull(ref this._centraleAchatTiersChecker);
            DisposeAndSetToNull(ref this._representantTiersChecker);
            DisposeAndSetToNull(ref this._risqueTiersChecker);
            DisposeAndSetToNull(ref this._modeControleEncoursTiersChecker);
            DisposeAndSetToNull(ref this._periodiciteTiersChecker);
            DisposeAndSetToNull(ref this._autorisationLivraisonPartielleChecker);
            DisposeAndSetToNull(ref this._factureParBonLivraisonTiersChecker);
            DisposeAndSetToNull(ref this._prioriteLivraisonTiersChecker);
            DisposeAndSetToNull(ref this._delaiApproTiersChecker);
            DisposeAndSetToNull(ref this._delaiTransportTiersChecker);
            DisposeAndSetToNull(ref this._nePasAppliquerPenaliteRetardTiersChecker);
            DisposeAndSetToNull(ref this._deviseTiersChecker);
            DisposeAndSetToNull(ref this._abregeTiersChecker);
            DisposeAndSetToNull(ref this._statistiqueTiersChecker);
            DisposeAndSetToNull(ref this._estProspectTiersChecker);
            DisposeAndSetToNull(ref this._parametreTiersHelper);
            DisposeAndSetToNull(ref this._parametrageGescomHelper);
            DisposeAndSetToNull(ref this._sectionAnalytiqueTiersChecker);
            DisposeAndSetToNull(ref this._infoLibreChecker);
            DisposeAndSetToNull(ref this._infoLibreHelper);
            DisposeAndSetToNull(ref this._infolibreMapper);
            DisposeAndSetToNull(ref this._natureCompteGeneralMapper);
            DisposeAndSetToNull(ref this._categorieComptableMapper);
            DisposeAndSetToNull(ref this._collaborateurMapper);
            // The address-related fields are released here, between the collaborator mapper and
            // the Mode d'expedition mapper.
            DisposeAndSetToNull(ref this._adresseInsertor);
            DisposeAndSetToNull(ref this._intituleAdresseChecker);
            DisposeAndSetToNull(ref this._modeExpeditionAdresseChecker);
            DisposeAndSetToNull(ref this._conditionLivraisonAdresseChecker);
            DisposeAndSetToNull(ref this._typeTiersAdresseChecker);
            DisposeAndSetToNull(ref this._modeExpeditionMapper);
            DisposeAndSetToNull(ref this._compteGeneralTiersMapper);
            DisposeAndSetToNull(ref this._modeleReglementTiersMapper);
            DisposeAndSetToNull(ref this._adresseLivraisonMapper);
            DisposeAndSetToNull(ref this._calendrierTiersChecker);
            DisposeAndSetToNull(ref this._calendrierMapper);
            DisposeAndSetToNull(ref this._contactTiersChecker);
            DisposeAndSetToNull(ref this._contactTiersMapper);
            DisposeAndSetToNull(ref this._taxeMapper);
            DisposeAndSetToNull(ref this._mentionExonerationTaxeMapper);
            DisposeAndSetToNull(ref this._peppolHelper);
            // The CompteAnalytique checkers and NiveauAnalyseMapper are released here; they are
            // not released in the order their properties appear above.
            DisposeAndSetToNull(ref this._sectionCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._planAnalytiqueCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._abregeCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._niveauAnalyseCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._niveauAnalyseMapper);
            DisposeAndSetToNull(ref this._raccourciCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._intituleCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._nbSautCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._estEnSommeilCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._genererReportANouveauCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._datesCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._typeCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._domaineCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref this._collaborateurCompteAnalytiqueChecker);
            // From here on, the Gamme, Article, Conditionnement and Catalogue objects are
            // released, including the reader built with no holder argument (_criteriaMapper).
            DisposeAndSetToNull(ref this._enumGammeReader);
            DisposeAndSetToNull(ref this._gammeMapper);
            DisposeAndSetToNull(ref this._gammeArticleMapper);
            DisposeAndSetToNull(ref this._criteriaMapper);
            DisposeAndSetToNull(ref this._combinaisonArticleReader);
            DisposeAndSetToNull(ref this._articleMapper);
            DisposeAndSetToNull(ref this._articleStatistique);
            DisposeAndSetToNull(ref this._uniteVenteMapper);
            DisposeAndSetToNull(ref this._catalogueMapper);
            DisposeAndSetToNull(ref this._statistiqueArticleReader);
            DisposeAndSetToNull(ref this._articleFournisseurMapper);
            DisposeAndSetToNull(ref this._nomenclatureArticleMapper);
            DisposeAndSetToNull(ref this._conditionnementHelper);
            DisposeAndSetToNull(ref this._gammeArticleParametersChecker);
            DisposeAndSetToNull(ref this._conditionnementArticleMapper);
            DisposeAndSetToNull(ref this._familleDataReader);
            DisposeAndSetToNull(ref this._enumGammeMapper);
            DisposeAndSetToNull(ref this._arteNumRefMapper);
            DisposeAndSetToNull(ref this._enumereConditionnementReader);
            DisposeAndSetToNull(ref this._insertConditionnementArticleHelper);
            DisposeAndSetToNull(ref this._insertGammesArticleHelper);
            DisposeAndSetToNull(ref this._articleReferenceChecker);
            DisposeAndSetToNull(ref this._articleExistenceFamilleChecker);
            DisposeAndSetToNull(ref this._articleGammesChecker);
            DisposeAndSetToNull(ref this._articleConditionnementChecker);
            DisposeAndSetToNull(ref this._compatibiliteVenteAuDebitChecker);
            DisposeAndSetToNull(ref this._articleEnumsValidityChecker);
            // The Article initializers that follow were all built by the helpers factory.
            DisposeAndSetToNull(ref this._articleCatalogueInitializer);
            DisposeAndSetToNull(ref this._articleCodeFiscalInitializer);
            DisposeAndSetToNull(ref this._articleCodeBarresInitializer);
            DisposeAndSetToNull(ref this._articleCoefficientInitializer);
            DisposeAndSetToNull(ref this._articlePoidsBrutInitializer);
            DisposeAndSetToNull(ref this._articlePoidsNetInitializer);
            DisposeAndSetToNull(ref this._articleCoutStandardInitializer);
            DisposeAndSetToNull(ref this._articleDelaiLivraisonInitializer);
            DisposeAndSetToNull(ref this._articleDelaiFabricationInitializer);
            DisposeAndSetToNull(ref this._articleDelaiSecuriteInitializer);
            DisposeAndSetToNull(ref this._articleCodeEDIInitializer);
            DisposeAndSetToNull(ref this._articleGarantieInitializer);
            DisposeAndSetToNull(ref this._articleLanguesInitializer);
            DisposeAndSetToNull(ref this._articleNbColisInitializer);
            DisposeAndSetToNull(ref this._articlePaysInitializer);
            DisposeAndSetToNull(ref this._articlePhotoInitializer);
            DisposeAndSetToNull(ref this._articlePrevisionInitializer);
            DisposeAndSetToNull(ref this._articlePrixInitializer);
            DisposeAndSetToNull(ref this._articleQuantitesInitializer);
            DisposeAndSetToNull(ref this._articleSubstitutInitializer);
            DisposeAndSetToNull(ref this._articleUniteVenteInitializer);
            DisposeAndSetToNull(ref this._articleNomenclatureChecker);
            DisposeAndSetToNull(ref this._articleMandatoryFieldChecker);
            DisposeAndSetToNull(ref this._articleUpdateChecker);
            DisposeAndSetToNull(ref this._trackingHelper);
            DisposeAndSetToNull(ref this._articleTrackingHelper);
            DisposeAndSetToNull(ref this._suiviStockArticleChecker);
            // These FactureElectronique checkers are released before the CodeEDI Tiers checker,
            // though its property is declared between them.
            DisposeAndSetToNull(ref this._factureElectroniqueAssujettissementTVATiersChecker);
            DisposeAndSetToNull(ref this._factureElectroniqueAutreIdentifiantTiersChecker);
            DisposeAndSetToNull(ref this._factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker);
            DisposeAndSetToNull(ref this._codeEDITiersChecker);
            DisposeAndSetToNull(ref this._paysMapper);
            DisposeAndSetToNull(ref this._tarifClientHelper);
            DisposeAndSetToNull(ref this._intituleStatistiquesMapper);
            // The Routage mapper goes first, then its five checkers; the CodeRoutage checker is
            // released under its Valeur field name.
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueMapper);
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueValeurChecker);
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueTypeRoutageChecker);
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueIntituleChecker);
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueIndexChecker);
            DisposeAndSetToNull(ref this._routageReceptionFactureElectroniqueNumeroTiersChecker);
            DisposeAndSetToNull(ref this._statistiqueTiersMapper);
            DisposeAndSetToNull(ref this._enumereStatistiqueTiersMapper);
        }

        /// <summary>
        /// The class, IDisposable constraint means each field passed in must have a reference type
        /// that implements IDisposable, so each interface listed in CompleteCleanProcess derives
        /// from IDisposable. Passing by ref lets this method clear the caller's field itself.
        /// </summary>
        private static void DisposeAndSetToNull<T>(ref T disposable) where T : class, System.IDisposable
        {
            // The null-conditional call skips fields whose property was never read, so cleanup
            // works on a holder with few or no cached objects.
            disposable?.Dispose();
            // The field is nulled after Dispose so that GetOrCreateIfNull sees an empty slot and
            // builds a fresh instance on the next read, instead of returning the disposed one.
            disposable = null;
        }
    }
}
