/*
 * Gives the mappers, checkers, readers and helpers for third parties (tiers), analytic accounts
 * and articles one property each, all built the same way. Every getter calls the inherited
 * GetOrCreateIfNull with an underscore field passed by reference and a lambda that asks
 * MappersFactory, CheckersFactory or HelpersFactory for a new instance. The lambda runs only when
 * GetOrCreateIfNull invokes it, so no factory is called while this holder is constructed. Every
 * lambda except the CriteriaMapper one passes this holder to the factory, so those components
 * receive a reference back to the holder that built them. No getter depends on another having been
 * read first.
 */
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;
using System;

namespace SageFramework2.BL
{
    /// <summary>
    /// Cette classe permetta aux classes mappers de connaitre le helper a
    /// utilise pour convertir les objets.
    /// 
    /// Trick : Le helper se souvient du mapper a utiliser
    /// </summary>
    internal partial class HelperHolder : AbstractBaseSageManagerable, IHelperHolder, IDisposable
    {
        /// <summary>
        /// Tiers-related mappers start here. Passing the field by ref lets GetOrCreateIfNull read
        /// and write the same storage the next call will see, and the lambda hands this holder to
        /// the factory so the new mapper is tied to this holder instance.
        /// </summary>
        public IFamilleStatistiqueMapper FamilleStatistiqueMapper => GetOrCreateIfNull(ref _familleStatistiqueMapper,
            () => MappersFactory.GetNewFamilleStatistiqueMapper(this));

        public IPeriodiciteMapper PeriodiciteMapper => GetOrCreateIfNull(ref _periodiciteMapper,
            () => MappersFactory.GetNewPeriodiciteMapper(this));

        public IDeviseMapper DeviseMapper => GetOrCreateIfNull(ref _deviseMapper,
            () => MappersFactory.GetNewDeviseMapper(this));

        /// <summary>
        /// Like the other tiers mappers, this getter's only link to its sibling properties is the
        /// holder reference passed in, not any argument taken from them.
        /// </summary>
        public ICompteGeneralTiersMapper CompteGeneralTiersMapper => GetOrCreateIfNull(ref _compteGeneralTiersMapper,
            () => MappersFactory.GetNewCompteGeneralTiersMapper(this));

        public IModeleReglementTiersMapper ModeleReglementTiersMapper => GetOrCreateIfNull(ref _modeleReglementTiersMapper,
           () => MappersFactory.GetNewModeleReglementTiersMapper(this));

        public IReglementTiersMapper ReglementTiersMapper => GetOrCreateIfNull(ref _reglementTiersMapper,
            () => MappersFactory.GetNewReglementTiersMapper(this));

        public IAdresseLivraisonMapper AdresseLivraisonMapper => GetOrCreateIfNull(ref _adresseLivraisonMapper,
            () => MappersFactory.GetNewAdresseLivraisonMapper(this));

        /// <summary>
        /// Checkers come from CheckersFactory rather than MappersFactory, but they use the same
        /// GetOrCreateIfNull pattern and receive this holder in the same way.
        /// </summary>
        public ICalendrierTiersChecker CalendrierTiersChecker => GetOrCreateIfNull(ref _calendrierTiersChecker,
           () => CheckersFactory.GetNewCalendrierTiersChecker(this));

        public ICalendrierMapper CalendrierMapper => GetOrCreateIfNull(ref _calendrierMapper,
           () => MappersFactory.GetNewCalendrierMapper(this));

        /// <summary>
        /// The third source, HelpersFactory, supplies helpers and readers and is called the same
        /// way as the other two factories.
        /// </summary>
        public IUserCacheHelper UserCacheHelper => GetOrCreateIfNull(ref _userCacheHelper,
            () => HelpersFactory.GetNewUserCacheHelper(this));

        /// <summary>
        /// The property is typed IUserComptaHelper while its name and factory method say Mapper.
        /// Callers only see the interface type, so any rename has to keep the factory's return type
        /// assignable to it.
        /// </summary>
        public IUserComptaHelper UserComptaMapper => GetOrCreateIfNull(ref _userComptaMapper,
            () => MappersFactory.GetNewUserComptaMapper(this));

        /// <summary>
        /// Same naming split as the property above: the type is IUserGescomHelper, but the member
        /// and factory method are named as a mapper.
        /// </summary>
        public IUserGescomHelper UserGescomMapper => GetOrCreateIfNull(ref _userGescomMapper,
            () => MappersFactory.GetNewUserGescomMapper(this));

        public IContactTiersMapper ContactTiersMapper => GetOrCreateIfNull(ref _contactTiersMapper,
           () => MappersFactory.GetNewContactTiersMapper(this));

        public IContactTiersChecker ContactTiersChecker => GetOrCreateIfNull(ref _contactTiersChecker,
            () => CheckersFactory.GetNewContactTiersChecker(this));

        /// <summary>
        /// Each checker gets its own field, so two checkers built by the same factory are distinct
        /// objects with separate state.
        /// </summary>
        public IConditionReglementChecker ConditionReglementChecker => GetOrCreateIfNull(ref _conditionReglementChecker,
            () => CheckersFactory.GetNewConditionReglementChecker(this));

        public IJournalMapper JournalMapper => GetOrCreateIfNull(ref _journalMapper,
           () => MappersFactory.GetNewJournalMapper(this));

        public IDocumentFilesMapper DocumentFilesMapper => GetOrCreateIfNull(ref _documentFilesMapper,
           () => MappersFactory.GetNewDocumentFilesMapper(this));

        public IConditionLivraisonMapper ConditionLivraisonMapper => GetOrCreateIfNull(ref _conditionLivraisonMapper,
           () => MappersFactory.GetNewConditionLivraisonMapper(this));

        public IMentionExonerationTaxeMapper MentionExonerationTaxeMapper => GetOrCreateIfNull(ref _mentionExonerationTaxeMapper,
           () => MappersFactory.GetNewMentionExonerationTaxeMapper(this));

        public ITaxeMapper TaxeMapper => GetOrCreateIfNull(ref _taxeMapper,
           () => MappersFactory.GetNewTaxeMapper(this));

        /// <summary>
        /// The Peppol helper comes from HelpersFactory and is handed this holder like the mappers
        /// around it.
        /// </summary>
        public IPeppolHelper PeppolHelper => GetOrCreateIfNull(ref _peppolHelper,
           () => HelpersFactory.GetNewPeppolHelper(this));

        /// <summary>
        /// Analytic-account (compte analytique) checkers start here. There is one per aspect:
        /// section, plan, type, domain, dates, abbreviation, analysis level, shortcut, title, skip
        /// count, dormant flag, carry-forward and collaborator. Each has its own field and factory
        /// method.
        /// </summary>
        public ISectionCompteAnalytiqueChecker SectionCompteAnalytiqueChecker => GetOrCreateIfNull(ref _sectionCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewSectionCompteAnalytiqueChecker(this));

        public IPlanAnalytiqueCompteAnalytiqueChecker PlanAnalytiqueCompteAnalytiqueChecker => GetOrCreateIfNull(ref _planAnalytiqueCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewPlanAnalytiqueCompteAnalytiqueChecker(this));

        public ITypeCompteAnalytiqueChecker TypeCompteAnalytiqueChecker => GetOrCreateIfNull(ref _typeCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewTypeCompteAnalytiqueChecker(this));

        public IDomaineCompteAnalytiqueChecker DomaineCompteAnalytiqueChecker => GetOrCreateIfNull(ref _domaineCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewDomaineCompteAnalytiqueChecker(this));

        public IDatesCompteAnalytiqueChecker DatesCompteAnalytiqueChecker => GetOrCreateIfNull(ref _datesCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewDatesCompteAnalytiqueChecker(this));

        /// <summary>
        /// Plan and analysis-level mappers sit between the analytic checkers; the order of
        /// properties in this file has no effect at runtime.
        /// </summary>
        public IPlanAnalytiqueMapper PlanAnalytiqueMapper => GetOrCreateIfNull(ref _planAnalytiqueMapper,
           () => MappersFactory.GetNewPlanAnalytiqueMapper(this));

        public IAbregeCompteAnalytiqueChecker AbregeCompteAnalytiqueChecker => GetOrCreateIfNull(ref _abregeCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewAbregeCompteAnalytiqueChecker(this));

        public INiveauAnalyseCompteAnalytiqueChecker NiveauAnalyseCompteAnalytiqueChecker => GetOrCreateIfNull(ref _niveauAnalyseCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewNiveauAnalyseCompteAnalytiqueChecker(this));

        public INiveauAnalyseMapper NiveauAnalyseMapper => GetOrCreateIfNull(ref _niveauAnalyseMapper,
           () => MappersFactory.GetNewNiveauAnalyseMapper(this));

        public IRaccourciCompteAnalytiqueChecker RaccourciCompteAnalytiqueChecker => GetOrCreateIfNull(ref _raccourciCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewRaccourciCompteAnalytiqueChecker(this));

        public IIntituleCompteAnalytiqueChecker IntituleCompteAnalytiqueChecker => GetOrCreateIfNull(ref _intituleCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewIntituleCompteAnalytiqueChecker(this));

        public INbSautCompteAnalytiqueChecker NbSautCompteAnalytiqueChecker => GetOrCreateIfNull(ref _nbSautCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewNbSautCompteAnalytiqueChecker(this));

        public IEstEnSommeilCompteAnalytiqueChecker EstEnSommeilCompteAnalytiqueChecker => GetOrCreateIfNull(ref _estEnSommeilCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewEstEnSommeilCompteAnalytiqueChecker(this));

        /// <summary>
        /// The getter name, the field name and the factory method all repeat the same long
        /// identifier. Renaming one means updating all three consistently.
        /// </summary>
        public IGenererReportANouveauCompteAnalytiqueChecker GenererReportANouveauCompteAnalytiqueChecker => GetOrCreateIfNull(ref _genererReportANouveauCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewGenererReportANouveauCompteAnalytiqueChecker(this));

        public ICollaborateurCompteAnalytiqueChecker CollaborateurCompteAnalytiqueChecker => GetOrCreateIfNull(ref _collaborateurCompteAnalytiqueChecker,
           () => CheckersFactory.GetNewCollaborateurCompteAnalytiqueChecker(this));

        /// <summary>
        /// Article-related components (ranges/gammes, combinations, units, catalogues, suppliers,
        /// bills of materials, families, packaging) start here.
        /// </summary>
        public IEnumGammeReader EnumGammeReader => GetOrCreateIfNull(ref _enumGammeReader,
           () => MappersFactory.GetNewEnumGammeReader(this));

        public IGammeMapper GammeMapper => GetOrCreateIfNull(ref _gammeMapper,
           () => MappersFactory.GetNewGammeMapper(this));

        public IGammeArticleMapper GammeArticleMapper => GetOrCreateIfNull(ref _gammeArticleMapper,
           () => MappersFactory.GetNewGammeArticleMapper(this));

        /// <summary>
        /// This is the only lambda here that calls its factory method without passing this holder,
        /// so the order-criteria mapper is built with no reference back to the holder.
        /// </summary>
        public IOrderCriteriaMapper CriteriaMapper => GetOrCreateIfNull(ref _criteriaMapper,
           () => MappersFactory.GetNewOrderCriteriaMapper());

        public ICombinaisonArticleReader CombinaisonArticleReader => GetOrCreateIfNull(ref _combinaisonArticleReader,
           () => MappersFactory.GetNewCombinaisonArticleReader(this));

        public IArticleMapper ArticleMapper => GetOrCreateIfNull(ref _articleMapper,
           () => MappersFactory.GetNewArticleMapper(this));

        /// <summary>
        /// The backing field is _articleStatistique rather than a name matching the property, so a
        /// search by property name will not find it.
        /// </summary>
        public IArticleStatistiqueReader ArticleStatistiqueReader => GetOrCreateIfNull(ref _articleStatistique,
           () => HelpersFactory.GetNewArticleStatistiqueReader(this));

        public IUniteVenteMapper UniteVenteMapper => GetOrCreateIfNull(ref _uniteVenteMapper,
           () => MappersFactory.GetNewUniteVenteMapper(this));

        public ICatalogueMapper CatalogueMapper => GetOrCreateIfNull(ref _catalogueMapper,
           () => MappersFactory.GetNewCatalogueMapper(this));

        /// <summary>
        /// StatistiqueArticleReader and ArticleStatistiqueReader above are separate properties with
        /// separate fields and separate HelpersFactory methods, so they yield different objects.
        /// </summary>
        public IStatistiqueArticleReader StatistiqueArticleReader => GetOrCreateIfNull(ref _statistiqueArticleReader,
           () => HelpersFactory.GetNewStatistiqueArticleReader(this));

        public IArticleFournisseurMapper ArticleFournisseurMapper => GetOrCreateIfNull(ref _articleFournisseurMapper,
           () => MappersFactory.GetNewArticleFournisseurMapper(this));

        public INomenclatureArticleMapper NomenclatureArticleMapper => GetOrCreateIfNull(ref _nomenclatureArticleMapper,
           () => MappersFactory.GetNewNomenclatureArticleMapper(this));

        public IFamilleMapper FamilleMapper => GetOrCreateIfNull(ref _familleMapper,
           () => MappersFactory.GetNewFamilleMapper(this));

        /// <summary>
        /// ConditionnementHelper comes from HelpersFactory, while ConditionnementArticleMapper
        /// further down comes from MappersFactory; they are cached in different fields.
        /// </summary>
        public IConditionnementHelper ConditionnementHelper => GetOrCreateIfNull(ref _conditionnementHelper,
           () => HelpersFactory.GetNewConditionnementHelper(this));

        public IGammeArticleParametersChecker GammeArticleParametersChecker => GetOrCreateIfNull(ref _gammeArticleParametersChecker,
            () => CheckersFactory.GetNewGammeArticleParametersChecker(this));

        public IConditionnementArticleMapper ConditionnementArticleMapper => GetOrCreateIfNull(ref _conditionnementArticleMapper,
           () => MappersFactory.GetNewConditionnementArticleMapper(this));

        public IFamilleDataReader FamilleDataReader => GetOrCreateIfNull(ref _familleDataReader,
           () => HelpersFactory.GetNewFamilleDataReader(this));

        /// <summary>
        /// The factory method is spelled GetNewsEnumGammeMapper, and this property is separate from
        /// EnumGammeReader above, which uses its own field and factory call.
        /// </summary>
        public IEnumGammeMapper EnumGammeMapper => GetOrCreateIfNull(ref _enumGammeMapper,
           () => MappersFactory.GetNewsEnumGammeMapper(this));

        /// <summary>
        /// Like the getter above, this calls a GetNews-prefixed factory method, so a search for
        /// GetNew alone still matches it but an exact-name search will not.
        /// </summary>
        public IArteNumRefMapper ArteNumRefMapper => GetOrCreateIfNull(ref _arteNumRefMapper,
           () => MappersFactory.GetNewsArteNumRefMapper(this));

        public IEnumereConditionnementReader EnumereConditionnementReader => GetOrCreateIfNull(ref _enumereConditionnementReader,
           () => HelpersFactory.GetNewEnumereConditionnementReader(this));

        /// <summary>
        /// The insert helpers for article ranges and packaging are built by HelpersFactory and
        /// receive this holder like the other helpers.
        /// </summary>
        public IInsertGammesArticleHelper InsertGammesArticleHelper => GetOrCreateIfNull(ref _insertGammesArticleHelper,
          () => HelpersFactory.GetNewInsertGammesArticleHelper(this));

        public IInsertConditionnementArticleHelper InsertConditionnementArticleHelper => GetOrCreateIfNull(ref _insertConditionnementArticleHelper,
          () => HelpersFactory.GetNewInsertConditionnementArticleHelper(this));

        /// <summary>
        /// The property name ArticleCheckRelationHelper does not match its type
        /// IArticleRelationChecker or its factory method. Callers refer to it by the property name.
        /// </summary>
        public IArticleRelationChecker ArticleCheckRelationHelper => GetOrCreateIfNull(ref _articleCheckRelationHelper,
                   () => CheckersFactory.GetNewArticleRelationChecker(this));

        public IArticleReferenceChecker ArticleReferenceChecker => GetOrCreateIfNull(ref _articleReferenceChecker,
            () => CheckersFactory.GetNewArticleReferenceChecker(this));

        public IArticleExistenceFamilleChecker ArticleExistenceFamilleChecker => GetOrCreateIfNull(ref _articleExistenceFamilleChecker,
            () => CheckersFactory.GetNewArticleExistenceFamilleChecker(this));

        /// <summary>
        /// The last article checker follows the same pattern: one field, one CheckersFactory call,
        /// and this holder passed in.
        /// </summary>
        public IArticleGammesChecker ArticleGammesChecker => GetOrCreateIfNull(ref _articleGammesChecker,
            () => CheckersFactory.GetNewArticleGammesChecker(this));
    }
}
