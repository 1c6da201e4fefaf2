/*
 * Gathers, as private fields of HelperHolder, one List<IDisposable> and a long run of
 * interface-typed references: checkers, mappers, readers, helpers and initializers, plus insertor,
 * updator, deletor, lettrator and transformator actors. None of these fields has an initializer,
 * so each one starts as null and stays null until it is assigned. The declarations fix no order of
 * assignment or use. The class derives from AbstractBaseSageManagerable and implements
 * IHelperHolder and IDisposable. Each interface-typed field names its type fully qualified, from
 * one of four namespaces, so its origin is readable at the declaration whatever the using
 * directives import.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL
{
    internal partial class HelperHolder : SageFramework2.Common.AbstractBaseSageManagerable, SageFramework.Common.Interfaces.IHelperHolder, IDisposable
    {
        /// <summary>
        /// Holds IDisposable references in a List&lt;T&gt;. The list accepts duplicates and null
        /// entries and disposes nothing by itself, so whatever releases these objects has to walk
        /// the list and call Dispose on each entry. The field has no initializer, so calling Add or
        /// enumerating it before it is assigned throws NullReferenceException.
        /// </summary>
        private List<IDisposable> _disposableInstanciatedList;

        /// <summary>
        /// The deletor and insertor come from Veldevo.SageFramework.Common.ItemActors, while most
        /// fields use SageFramework.Common.Interfaces. The two namespaces differ only by the
        /// leading Veldevo, so copy the full qualified name when adding a sibling field, keeping
        /// each field's namespace visible at its declaration.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.ITiersDeletor _tiersDeletor;
        private Veldevo.SageFramework.Common.ItemActors.ITiersInsertor _tiersInsertor;

        private SageFramework.Common.Interfaces.IDatabaseStructureHelper _databaseStructureHelper;

        private SageFramework.Common.Interfaces.INumerotationTiersHelper _numerotationTiersHelper;
        private SageFramework.Common.Interfaces.ITiersMapper _tiersMapper;
        private SageFramework.Common.Interfaces.IModeleReglementTiersHelper _modeleReglementTiersHelper;
        /// <summary>
        /// This mapper and the IParametreTiersHelper in _parametreTiersHelper have two distinct
        /// interface types. Assigning one field's value to the other compiles only if the object
        /// implements both interfaces.
        /// </summary>
        private SageFramework.Common.Interfaces.IParametreTiersMapper _parametreTiersMapper;
        private SageFramework.Common.Interfaces.ICompteGeneralTiersHelper _compteGeneralTiersHelper;
        private SageFramework.Common.Interfaces.IUtilitiesHelper _utilitiesHelper;
        private SageFramework.Common.Interfaces.IExistenceChecker _existenceChecker;
        private SageFramework.Common.Interfaces.IAdresseLivraisonHelper _adresseLivraisonHelper;
        private SageFramework.Common.Interfaces.ICompteGeneralMapper _compteGeneralMapper;
        private SageFramework.Common.Interfaces.ICompteAnalytiqueMapper _compteAnalytiqueMapper;
        private SageFramework.Common.Interfaces.IAssuranceCreditTiersChecker _assuranceCreditTiersChecker;
        private SageFramework.Common.Interfaces.IIntituleTiersChecker _intituleTiersChecker;
        private SageFramework.Common.Interfaces.ICompteCollectifTiersChecker _compteCollectifTiersChecker;
        private SageFramework.Common.Interfaces.ITiersPayeurTiersChecker _tiersPayeurTiersChecker;
        private SageFramework.Common.Interfaces.ICategorieTarifaireTiersChecker _categorieTarifaireTiersChecker;
        private SageFramework.Common.Interfaces.ICategorieComptableTiersChecker _categorieComptableTiersChecker;
        private SageFramework.Common.Interfaces.IModeExpeditionTiersChecker _modeExpeditionTiersChecker;
        private SageFramework.Common.Interfaces.IConditionLivraisonTiersChecker _conditionLivraisonTiersChecker;
        private SageFramework.Common.Interfaces.IModeleReglementTiersChecker _modeleReglementTiersChecker;
        private SageFramework.Common.Interfaces.IDepotTiersChecker _depotTiersChecker;
        private SageFramework.Common.Interfaces.ICentraleAchatTiersChecker _centraleAchatTiersChecker;
        private SageFramework.Common.Interfaces.IRepresentantTiersChecker _representantTiersChecker;
        private SageFramework.Common.Interfaces.IRisqueTiersChecker _risqueTiersChecker;
        private SageFramework.Common.Interfaces.IModeControleEncoursTiersChecker _modeControleEncoursTiersChecker;
        private SageFramework.Common.Interfaces.IPeriodiciteTiersChecker _periodiciteTiersChecker;
        /// <summary>
        /// The field name leaves out the Tiers that its type,
        /// IAutorisationLivraisonPartielleTiersChecker, carries. A search for the type name finds
        /// this declaration but none of the places that use the field.
        /// </summary>
        private SageFramework.Common.Interfaces.IAutorisationLivraisonPartielleTiersChecker _autorisationLivraisonPartielleChecker;
        private SageFramework.Common.Interfaces.IFactureParBonLivraisonTiersChecker _factureParBonLivraisonTiersChecker;
        private SageFramework.Common.Interfaces.IPrioriteLivraisonTiersChecker _prioriteLivraisonTiersChecker;
        private SageFramework.Common.Interfaces.IDelaiApproTiersChecker _delaiApproTiersChecker;
        private SageFramework.Common.Interfaces.IDelaiTransportTiersChecker _delaiTransportTiersChecker;
        private SageFramework.Common.Interfaces.INePasAppliquerPenaliteRetardTiersChecker _nePasAppliquerPenaliteRetardTiersChecker;
        private SageFramework.Common.Interfaces.IDeviseTiersChecker _deviseTiersChecker;
        private SageFramework.Common.Interfaces.IAbregeTiersChecker _abregeTiersChecker;
        /// <summary>
        /// IStatistiqueTiersChecker is one of three separate statistique tiers types;
        /// IStatistiqueTiersMapper and IEnumereStatistiqueTiersMapper are declared with the later
        /// tiers mappers. Each of these fields has to be assigned on its own.
        /// </summary>
        private SageFramework.Common.Interfaces.IStatistiqueTiersChecker _statistiqueTiersChecker;
        private SageFramework.Common.Interfaces.IEstProspectTiersChecker _estProspectTiersChecker;
        private SageFramework.Common.Interfaces.IParametreTiersHelper _parametreTiersHelper;

        /// <summary>
        /// The gescom helper and gescom mapper are separate interface types on adjacent fields. One
        /// object may implement both, but each field is still null until it is assigned.
        /// </summary>
        private SageFramework.Common.Interfaces.IParametrageGescomHelper _parametrageGescomHelper;
        private SageFramework.Common.Interfaces.IParametrageGescomMapper _parametrageGescomMapper;

        private SageFramework.Common.Interfaces.ISectionAnalytiqueTiersChecker _sectionAnalytiqueTiersChecker;
        private SageFramework.Common.Interfaces.IInfoLibreChecker _infoLibreChecker;
        private SageFramework.Common.Interfaces.IInfoLibreHelper _infoLibreHelper;
        /// <summary>
        /// The type comes from Veldevo.SageFramework.Interface.Helpers, not
        /// SageFramework.Common.Interfaces like most fields here. Check which namespace an
        /// interface lives in before moving it.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IGuidUserChecker _guidUserChecker;
        /// <summary>
        /// This field is spelled _infolibreMapper, with a lower-case l, while its neighbours are
        /// _infoLibreChecker and _infoLibreHelper. C# identifiers are case-sensitive, so code
        /// written against _infoLibreMapper does not compile.
        /// </summary>
        private SageFramework.Common.Interfaces.IInfoLibreMapper _infolibreMapper;
        private SageFramework.Common.Interfaces.INatureCompteGeneralMapper _natureCompteGeneralMapper;
        private SageFramework.Common.Interfaces.ICategorieComptableMapper _categorieComptableMapper;
        private SageFramework.Common.Interfaces.ICollaborateurMapper _collaborateurMapper;

        /// <summary>
        /// IAdresseInsertor is the only address-related type taken from the ItemActors namespace.
        /// The address checkers that follow, and the IAdresseLivraison helper, mapper and limit
        /// helper, all come from SageFramework.Common.Interfaces.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.IAdresseInsertor _adresseInsertor;

        private SageFramework.Common.Interfaces.IIntituleAdresseChecker _intituleAdresseChecker;
        private SageFramework.Common.Interfaces.IModeExpeditionAdresseChecker _modeExpeditionAdresseChecker;
        private SageFramework.Common.Interfaces.IDelaiTransportLivraisonAdresseChecker _delaiTransportLivraisonAdresseChecker;
        private SageFramework.Common.Interfaces.IConditionLivraisonAdresseChecker _conditionLivraisonAdresseChecker;
        private SageFramework.Common.Interfaces.ITypeTiersAdresseChecker _typeTiersAdresseChecker;

        private SageFramework.Common.Interfaces.IModeExpeditionMapper _modeExpeditionMapper;
        /// <summary>
        /// _CategorieTarifaireMapper starts with an upper-case C after the underscore, unlike every
        /// other field name in the class. Because identifiers are case-sensitive, every reference
        /// has to use this exact casing.
        /// </summary>
        private SageFramework.Common.Interfaces.ICategorieTarifaireMapper _CategorieTarifaireMapper;
        private SageFramework.Common.Interfaces.IModeleReglementMapper _modeleReglementMapper;
        private SageFramework.Common.Interfaces.IStockMapper _stockMapper;
        private SageFramework.Common.Interfaces.IRisqueMapper _risqueMapper;
        private SageFramework.Common.Interfaces.IFamilleStatistiqueMapper _familleStatistiqueMapper;
        private SageFramework.Common.Interfaces.IStatistiqueMapper _statistiqueMapper;
        private SageFramework.Common.Interfaces.IPeriodiciteMapper _periodiciteMapper;
        private SageFramework.Common.Interfaces.IDeviseMapper _deviseMapper;

        //ModeleReglementTiers
        private SageFramework.Common.Interfaces.ICompteGeneralTiersMapper _compteGeneralTiersMapper;
        private SageFramework.Common.Interfaces.IModeleReglementTiersMapper _modeleReglementTiersMapper;
        private SageFramework.Common.Interfaces.IReglementTiersMapper _reglementTiersMapper;
        /// <summary>
        /// IReglementTiersHelper and IReglementTiersMapper sit beside IModeleReglementTiersMapper,
        /// while IModeleReglementTiersHelper and IModeleReglementTiersChecker are declared with the
        /// earlier tiers fields. All five are distinct types, so match each field to its declared
        /// interface when wiring them.
        /// </summary>
        private SageFramework.Common.Interfaces.IReglementTiersHelper _reglementTiersHelper;
        private SageFramework.Common.Interfaces.INatureCompteGeneralHelper _natureCompteGeneralHelper;

        //Modèle Adresse Livraison
        private SageFramework.Common.Interfaces.IAdresseLivraisonMapper _adresseLivraisonMapper;

        #region Calendriers

        /// <summary>
        /// The #region and #endregion directives around this group and the next two only fold the
        /// editor view. Moving fields into or out of them changes neither compilation nor run-time
        /// behaviour.
        /// </summary>
        private SageFramework.Common.Interfaces.ICalendrierTiersChecker _calendrierTiersChecker;
        private SageFramework.Common.Interfaces.ICalendrierMapper _calendrierMapper;

        #endregion Calendriers

        #region Contact Tiers

        /// <summary>
        /// This contact mapper and the checker below pair with IContactTiersInsertor, which is
        /// declared among the banque actors near the end of the class and comes from the ItemActors
        /// namespace, not from SageFramework.Common.Interfaces.
        /// </summary>
        private SageFramework.Common.Interfaces.IContactTiersMapper _contactTiersMapper;
        private SageFramework.Common.Interfaces.IContactTiersChecker _contactTiersChecker;

        #endregion Contact Tiers

        #region Condition de réglement

        /// <summary>
        /// IConditionReglementChecker is separate from IDocumentConditionReglementHelper and
        /// IDocumentConditionReglementMapper, which are declared with the document fields.
        /// Replacing one of these with another needs an object that implements both types.
        /// </summary>
        private SageFramework.Common.Interfaces.IConditionReglementChecker _conditionReglementChecker;

        #endregion Condition de réglement

        //Caching
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;

        //Username
        private Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper _userComptaMapper;

        /// <summary>
        /// Both user fields, _userComptaMapper and _userGescomMapper, end in Mapper but are typed
        /// IUserComptaHelper and IUserGescomHelper. Their namespace,
        /// Veldevo.SageFramework.Interface.Helpers, also holds IUserCacheHelper and
        /// IGuidUserChecker. No using directive imports it, so the full qualification on these four
        /// fields is required to compile.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper _userGescomMapper;

        private SageFramework.Common.Interfaces.IJournalMapper _journalMapper;

        private SageFramework.Common.Interfaces.IDocumentFilesMapper _documentFilesMapper;

        private SageFramework.Common.Interfaces.IConditionLivraisonMapper _conditionLivraisonMapper;
        private SageFramework.Common.Interfaces.IMentionExonerationTaxeMapper _mentionExonerationTaxeMapper;
        private SageFramework.Common.Interfaces.ITaxeMapper _taxeMapper;
        private SageFramework.Common.Interfaces.IPeppolHelper _peppolHelper;

        /// <summary>
        /// Thirteen CompteAnalytique checkers and two mappers, IPlanAnalytiqueMapper and
        /// INiveauAnalyseMapper, are declared together here. ICompteAnalytiqueMapper,
        /// ICompteAnalytiqueTextLimitHelper and the compte analytique insertor and updator are
        /// declared elsewhere in the class, so a change to this group may need matching fields
        /// there.
        /// </summary>
        private SageFramework.Common.Interfaces.ISectionCompteAnalytiqueChecker _sectionCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IPlanAnalytiqueCompteAnalytiqueChecker _planAnalytiqueCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IPlanAnalytiqueMapper _planAnalytiqueMapper;
        private SageFramework.Common.Interfaces.IAbregeCompteAnalytiqueChecker _abregeCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.INiveauAnalyseCompteAnalytiqueChecker _niveauAnalyseCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.INiveauAnalyseMapper _niveauAnalyseMapper;
        private SageFramework.Common.Interfaces.IRaccourciCompteAnalytiqueChecker _raccourciCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IIntituleCompteAnalytiqueChecker _intituleCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.INbSautCompteAnalytiqueChecker _nbSautCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IEstEnSommeilCompteAnalytiqueChecker _estEnSommeilCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IGenererReportANouveauCompteAnalytiqueChecker _genererReportANouveauCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IDatesCompteAnalytiqueChecker _datesCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.ITypeCompteAnalytiqueChecker _typeCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IDomaineCompteAnalytiqueChecker _domaineCompteAnalytiqueChecker;
        private SageFramework.Common.Interfaces.ICollaborateurCompteAnalytiqueChecker _collaborateurCompteAnalytiqueChecker;

        /// <summary>
        /// IEnumGammeReader and the IEnumGammeMapper declared further down are separate interfaces,
        /// as are IGammeMapper and IGammeArticleMapper. An instance of one does not fill a field of
        /// the other unless it implements both.
        /// </summary>
        private SageFramework.Common.Interfaces.IEnumGammeReader _enumGammeReader;
        private SageFramework.Common.Interfaces.IGammeMapper _gammeMapper;
        private SageFramework.Common.Interfaces.IGammeArticleMapper _gammeArticleMapper;
        /// <summary>
        /// The field is named _criteriaMapper but typed IOrderCriteriaMapper. Use the type name to
        /// find its implementations.
        /// </summary>
        private SageFramework.Common.Interfaces.IOrderCriteriaMapper _criteriaMapper;
        private SageFramework.Common.Interfaces.ICombinaisonArticleReader _combinaisonArticleReader;
        private SageFramework.Common.Interfaces.IArticleMapper _articleMapper;
        /// <summary>
        /// _articleStatistique holds an IArticleStatistiqueReader, while _statistiqueArticleReader
        /// below holds an IStatistiqueArticleReader. The two interface names differ only in word
        /// order, so check the declared type before exchanging one for the other.
        /// </summary>
        private SageFramework.Common.Interfaces.IArticleStatistiqueReader _articleStatistique;
        private SageFramework.Common.Interfaces.IUniteVenteMapper _uniteVenteMapper;
        private SageFramework.Common.Interfaces.ICatalogueMapper _catalogueMapper;
        private SageFramework.Common.Interfaces.IStatistiqueArticleReader _statistiqueArticleReader;
        private SageFramework.Common.Interfaces.IArticleFournisseurMapper _articleFournisseurMapper;
        private SageFramework.Common.Interfaces.INomenclatureArticleMapper _nomenclatureArticleMapper;
        private SageFramework.Common.Interfaces.IFamilleMapper _familleMapper;

        /// <summary>
        /// The conditionnement types are spread over the class: this helper,
        /// IConditionnementArticleMapper, IEnumereConditionnementReader,
        /// IInsertConditionnementArticleHelper, IArticleConditionnementChecker, and
        /// ILigneArticleConditionnementChecker among the line checkers. Each has its own field and
        /// must be assigned separately.
        /// </summary>
        private SageFramework.Common.Interfaces.IConditionnementHelper _conditionnementHelper;
        private SageFramework.Common.Interfaces.IGammeArticleParametersChecker _gammeArticleParametersChecker;

        private SageFramework.Common.Interfaces.IConditionnementArticleMapper _conditionnementArticleMapper;

        private SageFramework.Common.Interfaces.IFamilleDataReader _familleDataReader;

        private SageFramework.Common.Interfaces.IEnumGammeMapper _enumGammeMapper;

        private SageFramework.Common.Interfaces.IArteNumRefMapper _arteNumRefMapper;
        private SageFramework.Common.Interfaces.IEnumereConditionnementReader _enumereConditionnementReader;

        private SageFramework.Common.Interfaces.IInsertGammesArticleHelper _insertGammesArticleHelper;
        private SageFramework.Common.Interfaces.IInsertConditionnementArticleHelper _insertConditionnementArticleHelper;

        /// <summary>
        /// _articleCheckRelationHelper is typed IArticleRelationChecker, so the field name says
        /// Helper where the type says Checker.
        /// </summary>
        private SageFramework.Common.Interfaces.IArticleRelationChecker _articleCheckRelationHelper;
        private SageFramework.Common.Interfaces.IArticleReferenceChecker _articleReferenceChecker;
        private SageFramework.Common.Interfaces.IArticleExistenceFamilleChecker _articleExistenceFamilleChecker;
        private SageFramework.Common.Interfaces.IArticleGammesChecker _articleGammesChecker;
        private SageFramework.Common.Interfaces.IArticleConditionnementChecker _articleConditionnementChecker;
        private SageFramework.Common.Interfaces.ICatalogueHierarchieChecker _catalogueHierarchieChecker;

        /// <summary>
        /// _statistiqueArticleChecker is typed IStatistiquesArticleChecker, with a plural that the
        /// field name drops. The IStatistiqueArticleReader declared above uses the singular, so a
        /// search for one spelling misses the other.
        /// </summary>
        private SageFramework.Common.Interfaces.IStatistiquesArticleChecker _statistiqueArticleChecker;

        private SageFramework.Common.Interfaces.ICompatibiliteVenteAuDebitChecker _compatibiliteVenteAuDebitChecker;
        private SageFramework.Common.Interfaces.IArticleEnumsValidityChecker _articleEnumsValidityChecker;
        /// <summary>
        /// From here most article fields are Initializer types. IArticleNomenclatureChecker,
        /// IArticleMandatoryFieldChecker and IArticleUpdateChecker are set among them, and
        /// IArticleDelaiPeremptionInitializer comes after those checkers rather than beside the
        /// other Delai initializers.
        /// </summary>
        private SageFramework.Common.Interfaces.IArticleCatalogueInitializer _articleCatalogueInitializer;
        private SageFramework.Common.Interfaces.IArticleCodeFiscalInitializer _articleCodeFiscalInitializer;
        private SageFramework.Common.Interfaces.IArticleCodeBarresInitializer _articleCodeBarresInitializer;
        private SageFramework.Common.Interfaces.IArticleCoefficientInitializer _articleCoefficientInitializer;
        private SageFramework.Common.Interfaces.IArticlePoidsBrutInitializer _articlePoidsBrutInitializer;
        private SageFramework.Common.Interfaces.IArticlePoidsNetInitializer _articlePoidsNetInitializer;
        private SageFramework.Common.Interfaces.IArticleCoutStandardInitializer _articleCoutStandardInitializer;
        private SageFramework.Common.Interfaces.IArticleDelaiLivraisonInitializer _articleDelaiLivraisonInitializer;
        private SageFramework.Common.Interfaces.IArticleDelaiFabricationInitializer _articleDelaiFabricationInitializer;
        private SageFramework.Common.Interfaces.IArticleDelaiSecuriteInitializer _articleDelaiSecuriteInitializer;
        private SageFramework.Common.Interfaces.IArticleCodeEDIInitializer _articleCodeEDIInitializer;
        private SageFramework.Common.Interfaces.IArticleGarantieInitializer _articleGarantieInitializer;
        private SageFramework.Common.Interfaces.IArticleLanguesInitializer _articleLanguesInitializer;
        private SageFramework.Common.Interfaces.IArticleNbColisInitializer _articleNbColisInitializer;
        private SageFramework.Common.Interfaces.IArticlePaysInitializer _articlePaysInitializer;
        private SageFramework.Common.Interfaces.IArticlePhotoInitializer _articlePhotoInitializer;
        private SageFramework.Common.Interfaces.IArticlePrevisionInitializer _articlePrevisionInitializer;
        private SageFramework.Common.Interfaces.IArticlePrixInitializer _articlePrixInitializer;
        private SageFramework.Common.Interfaces.IArticleQuantitesInitializer _articleQuantitesInitializer;
        private SageFramework.Common.Interfaces.IArticleSubstitutInitializer _articleSubstitutInitializer;
        private SageFramework.Common.Interfaces.IArticleUniteVenteInitializer _articleUniteVenteInitializer;
        private SageFramework.Common.Interfaces.IArticleNomenclatureChecker _articleNomenclatureChecker;
        private SageFramework.Common.Interfaces.IArticleMandatoryFieldChecker _articleMandatoryFieldChecker;
        private SageFramework.Common.Interfaces.IArticleDelaiPeremptionInitializer _articleDelaiPeremptionInitializer;
        private SageFramework.Common.Interfaces.IArticleUpdateChecker _articleUpdateChecker;
        /// <summary>
        /// ITrackingHelper and IArticleTrackingHelper are two interface types on adjacent fields,
        /// and ISuiviStockArticleChecker after them is a third. None of these fields can stand in
        /// for another without an object implementing both types.
        /// </summary>
        private SageFramework.Common.Interfaces.ITrackingHelper _trackingHelper;
        private SageFramework.Common.Interfaces.IArticleTrackingHelper _articleTrackingHelper;
        private SageFramework.Common.Interfaces.ISuiviStockArticleChecker _suiviStockArticleChecker;

        private SageFramework.Common.Interfaces.IFactureElectroniqueAssujettissementTVATiersChecker _factureElectroniqueAssujettissementTVATiersChecker;
        /// <summary>
        /// ICodeEDITiersChecker sits among the FactureElectronique tiers checkers. The article-side
        /// IArticleCodeEDIInitializer is a different type, declared with the article initializers.
        /// </summary>
        private SageFramework.Common.Interfaces.ICodeEDITiersChecker _codeEDITiersChecker;
        private SageFramework.Common.Interfaces.IFactureElectroniqueAutreIdentifiantTiersChecker _factureElectroniqueAutreIdentifiantTiersChecker;
        private SageFramework.Common.Interfaces.IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker _factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker;

        private SageFramework.Common.Interfaces.IPaysMapper _paysMapper;
        private SageFramework.Common.Interfaces.ITarifClientHelper _tarifClientHelper;
        private SageFramework.Common.Interfaces.IIntituleStatistiquesMapper _intituleStatistiquesMapper;
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueMapper _routageReceptionFactureElectroniqueMapper;
        /// <summary>
        /// This field name ends in ValeurChecker while its type is
        /// IRoutageReceptionFactureElectroniqueCodeRoutageChecker. The other four routage checkers
        /// and the routage mapper keep field names that follow their types.
        /// </summary>
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueCodeRoutageChecker _routageReceptionFactureElectroniqueValeurChecker;
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueTypeRoutageChecker _routageReceptionFactureElectroniqueTypeRoutageChecker;
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueIntituleChecker _routageReceptionFactureElectroniqueIntituleChecker;
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueIndexChecker _routageReceptionFactureElectroniqueIndexChecker;
        private SageFramework.Common.Interfaces.IRoutageReceptionFactureElectroniqueNumeroTiersChecker _routageReceptionFactureElectroniqueNumeroTiersChecker;
        /// <summary>
        /// IStatistiqueTiersMapper and IEnumereStatistiqueTiersMapper are separate from
        /// IIntituleStatistiquesMapper just above and from IStatistiqueTiersChecker among the tiers
        /// checkers. Each one needs its own assignment.
        /// </summary>
        private SageFramework.Common.Interfaces.IStatistiqueTiersMapper _statistiqueTiersMapper;
        private SageFramework.Common.Interfaces.IEnumereStatistiqueTiersMapper _enumereStatistiqueTiersMapper;

        //Facture écriture
        private SageFramework.Common.Interfaces.IEnteteDocumentMapper _enteteDocumentMapper;

        //Ecriture comptable
        private SageFramework.Common.Interfaces.IEcritureComptableMapper _ecritureComptableMapper;
        /// <summary>
        /// The two ecriture mappers come from SageFramework.Common.Interfaces. The
        /// IEcritureComptableInsertor and IEcritureAnalytiqueInsertor that follow come from the
        /// ItemActors namespace, so the fully qualified names here do not share a prefix.
        /// </summary>
        private SageFramework.Common.Interfaces.IEcritureAnalytiqueMapper _ecritureAnalytiqueMapper;
        private Veldevo.SageFramework.Common.ItemActors.IEcritureComptableInsertor _ecritureComptableInsertor;
        private Veldevo.SageFramework.Common.ItemActors.IEcritureAnalytiqueInsertor _ecritureAnalytiqueInsertor;
        private SageFramework.Common.Interfaces.IDateEcritureComptableChecker _dateEcritureComptableChecker;
        private SageFramework.Common.Interfaces.ICodeJournalEcritureComptableChecker _codeJournalEcritureComptableChecker;
        /// <summary>
        /// IMontantDataEcritureComptableInitializer is the only Initializer type among the ecriture
        /// fields; every other Initializer field in the class has an Article type.
        /// </summary>
        private SageFramework.Common.Interfaces.IMontantDataEcritureComptableInitializer _montantDataEcritureComptableInitializer;
        private SageFramework.Common.Interfaces.ICompteGeneralEcritureComptableChecker _compteGeneralEcritureComptableChecker;
        private SageFramework.Common.Interfaces.ICodeTaxeEcritureComptableChecker _codeTaxeEcritureComptableChecker;
        private SageFramework.Common.Interfaces.IIdReglementEcritureComptableChecker _idReglementEcritureComptableChecker;
        private SageFramework.Common.Interfaces.INumeroTiersEcritureComptableChecker _numeroTiersEcritureComptableChecker;
        /// <summary>
        /// IRegistreRevisionInsertionChecker and
        /// IPresenceRegistreRevisionOnEcritureComptableInsertionChecker are distinct types. Three
        /// more registre revision checkers, for date début, date fin and lien écriture, are
        /// declared with the registre revision actors further down.
        /// </summary>
        private SageFramework.Common.Interfaces.IRegistreRevisionInsertionChecker _registreRevisionInsertionChecker;
        private SageFramework.Common.Interfaces.IPresenceRegistreRevisionOnEcritureComptableInsertionChecker _presenceRegistreRevisionOnEcritureComptableInsertionChecker;
        /// <summary>
        /// The periode journal helper, mapper and lock helper are three separate types.
        /// IPeriodeJournalClotureeChecker, declared with the later ecriture checkers, is a fourth
        /// type in the same family.
        /// </summary>
        private SageFramework.Common.Interfaces.IPeriodeJournalHelper _periodeJournalHelper;
        private SageFramework.Common.Interfaces.IPeriodeJournalMapper _periodeJournalMapper;
        private SageFramework.Common.Interfaces.IPeriodeJournalLockHelper _periodeJournalLockHelper;
        private SageFramework.Common.Interfaces.INumeroPieceComptableHelper _numeroPieceComptableHelper;
        private SageFramework.Common.Interfaces.ILastPieceReader _lastPieceReader;
        /// <summary>
        /// _numeroClotureHelper is typed INumeroClotureReader, a Reader like the ILastPieceReader
        /// above it, although its name says Helper.
        /// </summary>
        private SageFramework.Common.Interfaces.INumeroClotureReader _numeroClotureHelper;
        private SageFramework.Common.Interfaces.IRefreshSageDisplayHelper _refreshSageDisplayHelper;

        private SageFramework.Common.Interfaces.IEcNoByCbMarqReader _ecNoByCbMarqReader;
        private SageFramework.Common.Interfaces.IVentilationAnalytiqueObligatoireChecker _ventilationAnalytiqueObligatoireChecker;
        private SageFramework.Common.Interfaces.IPairPlanSectionAnalytiqueChecker _pairPlanSectionAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IPlanAnalytiqueChecker _planAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IJournauxAutorisantAnalytiqueChecker _journauxAutorisantAnalytiqueChecker;
        private SageFramework.Common.Interfaces.ICompteGeneralAutorisantAnalytiqueChecker _compteGeneralAutorisantAnalytiqueChecker;
        private SageFramework.Common.Interfaces.IEcritureLightDataReader _ecritureLightDataReader;
        private SageFramework.Common.Interfaces.IEcheanceDataEcritureComptableChecker _echeanceDataEcritureComptableChecker;
        private SageFramework.Common.Interfaces.IEquilibrePieceComptableChecker _equilibrePieceComptableChecker;
        private SageFramework.Common.Interfaces.IEcritureInfoLettrageChecker _ecritureInfoLettrageChecker;
        private SageFramework.Common.Interfaces.ICompteTiersRequisEcritureComptableChecker _compteTiersRequisEcritureComptableChecker;
        private SageFramework.Common.Interfaces.IExerciceComptableValideChecker _exerciceComptableValideChecker;
        private SageFramework.Common.Interfaces.IPeriodeJournalClotureeChecker _periodeJournalClotureeChecker;
        private SageFramework.Common.Interfaces.IDateSaisieEcritureComptableChecker _dateSaisieEcritureComptableChecker;
        private SageFramework.Common.Interfaces.IDateEcheanceEcritureComptableChecker _dateEcheanceEcritureComptableChecker;
        private SageFramework.Common.Interfaces.IDateHelper _dateHelper;
        /// <summary>
        /// The seven LenghtLimitor types keep the spelling Lenght in both their type names and
        /// their field names. A search for Length does not find any of them.
        /// </summary>
        private SageFramework.Common.Interfaces.ICompteGeneralEcritureComptableLenghtLimitor _compteGeneralEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.INumeroTiersEcritureComptableLenghtLimitor _numeroTiersEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.ICodeTaxeEcritureComptableLenghtLimitor _codeTaxeEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.IIntituleEcritureComptableLenghtLimitor _intituleEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.IReferenceEcritureComptableLenghtLimitor _referenceEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.INumeroFactureEcritureComptableLenghtLimitor _numeroFactureEcritureComptableLenghtLimitor;
        private SageFramework.Common.Interfaces.INumeroPieceEcritureComptableLenghtLimitor _numeroPieceEcritureComptableLenghtLimitor;

        private SageFramework.Common.Interfaces.ITiersValidityEcritureComptableChecker _tiersValidityEcritureComptableChecker;

        //Registre revision
        private Veldevo.SageFramework.Common.ItemActors.IRegistreRevisionInsertor _registreRevisionInsertor;
        /// <summary>
        /// The registre revision group mixes namespaces. The insertor and deletor are ItemActors
        /// types, while the mapper, like the lettrage helper and reader that follow, is a
        /// SageFramework.Common.Interfaces type.
        /// </summary>
        private SageFramework.Common.Interfaces.IRegistreRevisionMapper _registreRevisionMapper;
        private Veldevo.SageFramework.Common.ItemActors.IRegistreRevisionDeletor _registreRevisionDeletor;
        private SageFramework.Common.Interfaces.ILettrageEcritureHelper _lettrageEcritureHelper;
        private SageFramework.Common.Interfaces.ILettrageReader _lettrageReader;
        private SageFramework.Common.Interfaces.INextEcheanceReglementHelper _nextEcheanceReglementHelper;
        /// <summary>
        /// Several fields carry OM in their type names: these ecriture checkers, ILigneOMChecker,
        /// IDocumentAndLignesOMChecker, ISqlOMHelper and IOMCallContext. They are spread across the
        /// class rather than grouped.
        /// </summary>
        private SageFramework.Common.Interfaces.IEcrituresComptablesOMChecker _ecrituresComptablesOMChecker;
        private SageFramework.Common.Interfaces.ICommonEncoderPropertyChecker _commonEncoderPropertyChecker;
        private SageFramework.Common.Interfaces.IEcrituresAnalytiquesOMChecker _ecrituresAnalytiquesOMChecker;
        private SageFramework.Common.Interfaces.IEcritureCollectionPostInsertReader _ecritureCollectionPostInsertReader;

        private SageFramework.Common.Interfaces.IRegistreRevisionDateDebutChecker _registreRevisionDateDebutChecker;
        private SageFramework.Common.Interfaces.IRegistreRevisionDateFinChecker _registreRevisionDateFinChecker;
        private SageFramework.Common.Interfaces.IRegistreRevisionLienEcritureChecker _registreRevisionLienEcritureChecker;

        /// <summary>
        /// IModeReglementUpdator and IEcritureLettrator are ItemActors types, unlike the lettrage
        /// helper and reader above them.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.IModeReglementUpdator _modeReglementUpdator;
        private Veldevo.SageFramework.Common.ItemActors.IEcritureLettrator _ecritureLettrator;
        /// <summary>
        /// _cgEcheanceActivatedChecker is typed ISaisieModeReglementActivatedChecker. The field
        /// name and the type name share only Activated and Checker, so look it up by type.
        /// </summary>
        private SageFramework.Common.Interfaces.ISaisieModeReglementActivatedChecker _cgEcheanceActivatedChecker;

        //Exercice Dossier
        private SageFramework.Common.Interfaces.IExerciceDossierMapper _exerciceDossierMapper;

        // Documents
        private SageFramework.Common.Interfaces.IDeviseDossierHelper _deviseDossierHelper;
        private SageFramework.Common.Interfaces.IApplyAccountingCurrencyIfMatchHelper _applyAccountingCurrencyIfMatchHelper;

        /// <summary>
        /// ITypeNatureCompteToTypeTiersConvertor is the only Convertor type among the fields.
        /// </summary>
        private SageFramework.Common.Interfaces.ITypeNatureCompteToTypeTiersConvertor _typeNatureCompteToTypeTiersConvertor;

        /// <summary>
        /// ISoucheVenteMapper, ISoucheAchatMapper and ISoucheInterneMapper are three distinct
        /// types. They follow the same Vente, Achat and Interne split as IDocumentVenteChecker,
        /// IDocumentAchatChecker and IDocumentInterneChecker below.
        /// </summary>
        private SageFramework.Common.Interfaces.ISoucheVenteMapper _soucheVenteMapper;
        private SageFramework.Common.Interfaces.ISoucheAchatMapper _soucheAchatMapper;
        private SageFramework.Common.Interfaces.ISoucheInterneMapper _soucheInterneMapper;
        private SageFramework.Common.Interfaces.INumeroDocumentChecker _numeroDocumentChecker;
        private SageFramework.Common.Interfaces.IDocumentDateChecker _documentDateChecker;
        private SageFramework.Common.Interfaces.INumeroDocumentLengthChecker _numeroDocumentLengthChecker;
        private SageFramework.Common.Interfaces.IConditionLivraisonDocumentChecker _conditionLivraisonDocumentChecker;
        private SageFramework.Common.Interfaces.IDocumentVenteChecker _documentVenteChecker;
        private SageFramework.Common.Interfaces.ICollaborateurDocumentChecker _collaborateurDocumentChecker;
        private SageFramework.Common.Interfaces.IChefVenteChecker _chefVenteChecker;
        private SageFramework.Common.Interfaces.ICollaborateurEstVendeurChecker _collaborateurEstVendeurChecker;
        /// <summary>
        /// The collaborateur insert and update checkers pair with the ICollaborateurInsertor and
        /// ICollaborateurUpdator declared near the end of the class. The checkers come from
        /// SageFramework.Common.Interfaces and those actors come from ItemActors.
        /// </summary>
        private SageFramework.Common.Interfaces.ICollaborateurInsertChecker _collaborateurInsertChecker;
        private SageFramework.Common.Interfaces.ICollaborateurUpdateChecker _collaborateurUpdateChecker;
        private SageFramework.Common.Interfaces.ICollaborateurProfilChecker _collaborateurProfilChecker;
        private SageFramework.Common.Interfaces.ICollaborateurUniciteNomPrenomChecker _collaborateurUniciteNomPrenomChecker;

        /// <summary>
        /// The banque insert, update and BIC checkers follow the same split. Their IBanqueInsertor
        /// and IBanqueUpdator counterparts are ItemActors fields near the end of the class.
        /// </summary>
        private SageFramework.Common.Interfaces.IBanqueInsertChecker _banqueInsertChecker;
        private SageFramework.Common.Interfaces.IBanqueUpdateChecker _banqueUpdateChecker;
        private SageFramework.Common.Interfaces.IBanqueCodeBicChecker _banqueCodeBicChecker;

        private SageFramework.Common.Interfaces.IFraisPortDocumentChecker _fraisPortDocumentChecker;
        private SageFramework.Common.Interfaces.IMandatoryFieldsDocumentChecker _mandatoryFieldsDocumentChecker;
        private SageFramework.Common.Interfaces.INumeroTiersDocumentChecker _numeroTiersDocumentChecker;
        /// <summary>
        /// INumeroTiersDocumentChecker and INumeroTiersDocumentVenteChecker are separate types, as
        /// are ITiersPayeurDocumentChecker and the ITiersPayeurDocumentVenteChecker declared a few
        /// fields below.
        /// </summary>
        private SageFramework.Common.Interfaces.INumeroTiersDocumentVenteChecker _numeroTiersDocumentVenteChecker;
        private SageFramework.Common.Interfaces.ITiersPayeurDocumentChecker _tiersPayeurDocumentChecker;
        private SageFramework.Common.Interfaces.IModeleReglementChecker _modeleReglementChecker;
        private SageFramework.Common.Interfaces.IDepotChecker _depotChecker;
        private SageFramework.Common.Interfaces.ICodeAffaireChecker _codeAffaireChecker;
        private SageFramework.Common.Interfaces.IDocumentAchatChecker _documentAchatChecker;
        private SageFramework.Common.Interfaces.IDocumentStockChecker _documentStockChecker;
        private SageFramework.Common.Interfaces.IDocumentInterneChecker _documentInterneChecker;
        private SageFramework.Common.Interfaces.IDocumentTypeInterneLibelleHelper _documentTypeInterneLibelleHelper;
        private SageFramework.Common.Interfaces.ITiersPayeurDocumentVenteChecker _tiersPayeurDocumentVenteChecker;
        private SageFramework.Common.Interfaces.ICentraleAchatDocumentChecker _centraleAchatDocumentChecker;
        private SageFramework.Common.Interfaces.ISpcChecker _spcChecker;

        /// <summary>
        /// _codeIsoDeviseMapper is typed ICodeIsoDeviseHelper, so the field name says Mapper where
        /// the type says Helper.
        /// </summary>
        private SageFramework.Common.Interfaces.ICodeIsoDeviseHelper _codeIsoDeviseMapper;
        /// <summary>
        /// The field name is plural while its type, IEcritureLettrageElementsHelper, is singular.
        /// It is a different type from ILettrageEcritureHelper and ILettrageReader in the registre
        /// revision group.
        /// </summary>
        private SageFramework.Common.Interfaces.IEcritureLettrageElementsHelper _ecritureLettrageElementsHelpers;

        private SageFramework.Common.Interfaces.IConcreteDocumentInstanciationHelper _concreteDocumentInstanciationHelper;
        private SageFramework.Common.Interfaces.IDocumentFraisPortHelper _documentFraisPortHelper;
        private SageFramework.Common.Interfaces.IDocumentExpeditionModeHelper _documentExpeditionModeHelper;
        private SageFramework.Common.Interfaces.IDocumentModeleReglementHelper _documentModeleReglementHelper;
        private SageFramework.Common.Interfaces.IDocumentConditionReglementHelper _documentConditionReglementHelper;

        /// <summary>
        /// The document helpers spell it Ligne, as in IDocumentLigneHelper, while
        /// IDocumentLineMapper, IDocumentLineInsertor and IDocumentLineDeletor spell it Line.
        /// Searches for document line fields need both spellings.
        /// </summary>
        private SageFramework.Common.Interfaces.IDocumentHelper _documentHelper;
        private SageFramework.Common.Interfaces.IDocumentLigneHelper _documentLigneHelper;
        private SageFramework.Common.Interfaces.IDocumentTypeLibelleHelper _documentTypeLibelleHelper;

        private SageFramework.Common.Interfaces.IDocumentConditionReglementMapper _documentConditionReglementMapper;
        private SageFramework.Common.Interfaces.IDocumentMapper _documentMapper;
        private SageFramework.Common.Interfaces.IDocumentLineMapper _documentLineMapper;
        private SageFramework.Common.Interfaces.IMotifPertesDevisMapper _motifPertesDevisMapper;
        private SageFramework.Common.Interfaces.IDocumentInterneInfoMapper _documentInterneInfoMapper;

        /// <summary>
        /// The document insertor, deletor and transformator are ItemActors types. The insertor and
        /// deletor each come as a document type and a document line type; the transformator has a
        /// single type.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.IDocumentInsertor _documentInsertor;
        private Veldevo.SageFramework.Common.ItemActors.IDocumentLineInsertor _documentLineInsertor;

        private Veldevo.SageFramework.Common.ItemActors.IDocumentDeletor _documentDeletor;
        private Veldevo.SageFramework.Common.ItemActors.IDocumentLineDeletor _documentLineDeletor;

        private Veldevo.SageFramework.Common.ItemActors.IDocumentTransformator _documentTransformator;

        private SageFramework.Common.Interfaces.IGetDlNoByDlLigneAndDoPieceHelper _getDlNoByDlLigneAndDoPieceHelper;
        /// <summary>
        /// The field is named _getNewGetDLPieceAndOrigineTypeHelper while its type is
        /// IGetDLPieceAndOrigineTypeHelper, so the field name has a prefix the type lacks.
        /// </summary>
        private SageFramework.Common.Interfaces.IGetDLPieceAndOrigineTypeHelper _getNewGetDLPieceAndOrigineTypeHelper;
        private SageFramework.Common.Interfaces.ISqlOMHelper _sqlOMHelper;
        /// <summary>
        /// These field names are shorter than their types. _ligneDocumentChecker holds an
        /// ILigneDocumentMandatoryFieldsAndExistenceChecker, _ligneArticleChecker an
        /// ILigneArticleMandatoryFieldsAndExistenceChecker, and _ligneDepotDepotChecker an
        /// ILigneDepotDepotMandatoryFieldsAndExistenceChecker.
        /// </summary>
        private SageFramework.Common.Interfaces.ILigneDocumentMandatoryFieldsAndExistenceChecker _ligneDocumentChecker;
        private SageFramework.Common.Interfaces.ILigneArticleMandatoryFieldsAndExistenceChecker _ligneArticleChecker;
        private SageFramework.Common.Interfaces.ILigneOMChecker _ligneOMChecker;
        private SageFramework.Common.Interfaces.ILigneDepotDepotMandatoryFieldsAndExistenceChecker _ligneDepotDepotChecker;
        private SageFramework.Common.Interfaces.IDocumentDepotDepotLigneDepotDepotChecker _documentDepotDepotLigneDepotDepotChecker;

        private SageFramework.Common.Interfaces.IEmplacementMapper _emplacementMapper;
        private SageFramework.Common.Interfaces.IStockArticleEmplacementMapper _stockArticleEmplacementMapper;
        private SageFramework.Common.Interfaces.IStockArticleGammeEmplacementMapper _stockArticleGammeEmplacementMapper;
        private SageFramework.Common.Interfaces.IPreferencesMapper _preferencesMapper;
        private SageFramework.Common.Interfaces.IPreferencesHelper _preferencesHelper;
        /// <summary>
        /// IStockArticleMapper, IStockArticleGammeMapper and the two stock emplacement mappers
        /// above are four distinct types. IStockMapper, declared with the early tiers mappers, is a
        /// fifth.
        /// </summary>
        private SageFramework.Common.Interfaces.IStockArticleMapper _stockArticleMapper;
        private SageFramework.Common.Interfaces.IStockArticleGammeMapper _stockArticleGammeMapper;

        private SageFramework.Common.Interfaces.IDocumentChecker _documentChecker;
        private SageFramework.Common.Interfaces.IDocumentInsertionExistenceChecker _documentInsertionExistenceChecker;
        private SageFramework.Common.Interfaces.ILignesDocumentConsistencyChecker _lignesDocumentConsistencyChecker;
        private SageFramework.Common.Interfaces.IDocumentAndLignesOMChecker _documentAndLignesOMChecker;

        private SageFramework.Common.Interfaces.ILotSerieMapper _lotSerieMapper;
        private SageFramework.Common.Interfaces.ILotSerieStockEmplacementHelper _lotSerieStockEmplacementHelper;
        private SageFramework.Common.Interfaces.ILigneArticleQuantiteChecker _ligneArticleQuantiteChecker;
        private SageFramework.Common.Interfaces.ISensQuantiteLigneArticleChecker _sensQuantiteLigneArticleChecker;
        /// <summary>
        /// The field is spelled _ligneDocumentCacherHelper while its type is
        /// ILigneDocumentCacheHelper. References must use the field spelling exactly as written.
        /// </summary>
        private SageFramework.Common.Interfaces.ILigneDocumentCacheHelper _ligneDocumentCacherHelper;
        private SageFramework.Common.Interfaces.IArrondiHelper _arrondiHelper;

        /// <summary>
        /// The type comes from the Veldevo.SageFramework.Common.Interface.Helpers.Checkers
        /// namespace, unlike the neighbouring line checkers.
        /// </summary>
        private Veldevo.SageFramework.Common.Interface.Helpers.Checkers.IDataLotSerieChecker _dataLotSerieChecker;

        /// <summary>
        /// ILigneDocumentInsertOrUpdateChecker and the ILigneArticleInsertOrUpdateChecker below are
        /// separate types, one for document lines and one for article lines, each in its own field.
        /// </summary>
        private SageFramework.Common.Interfaces.ILigneDocumentInsertOrUpdateChecker _ligneDocumentInsertOrUpdateChecker;
        private SageFramework.Common.Interfaces.ILigneArticleConditionnementChecker _ligneArticleConditionnementChecker;
        private SageFramework.Common.Interfaces.ILigneArticleStockChecker _ligneArticleStockChecker;
        private SageFramework.Common.Interfaces.ILigneArticleInsertOrUpdateChecker _ligneArticleInsertOrUpdateChecker;
        /// <summary>
        /// _ligneArticleNomenclatureHelper is typed ILigneDocumentNomenclatureHelper, so the field
        /// name says Article where the type says Document.
        /// </summary>
        private SageFramework.Common.Interfaces.ILigneDocumentNomenclatureHelper _ligneArticleNomenclatureHelper;

        /// <summary>
        /// The statut checkers come as a Vente type and an Achat type, matching the vente and achat
        /// document checkers above.
        /// </summary>
        private SageFramework.Common.Interfaces.IDocumentVenteStatutChecker _documentVenteStatutChecker;
        private SageFramework.Common.Interfaces.IDocumentAchatStatutChecker _documentAchatStatutChecker;

        private SageFramework.Common.Interfaces.ILigneArticleDeviseChecker _ligneArticleDeviseChecker;

        /// <summary>
        /// The devise and quantité saisie checkers for compte général in ecriture comptable are two
        /// separate types, each assigned on its own.
        /// </summary>
        private SageFramework.Common.Interfaces.ISaisieDeviseCompteGeneralEcritureComptableChecker _saisieDeviseCompteGeneralEcritureComptableChecker;
        private SageFramework.Common.Interfaces.ISaisieQuantiteCompteGeneralEcritureComptableChecker _saisieQuantiteCompteGeneralEcritureComptableChecker;

        /// <summary>
        /// ICompteGeneralInsertor and ICompteGeneralInfoLibresUpdator are ItemActors types. The
        /// compte general mappers, helpers and checkers elsewhere in the class come from
        /// SageFramework.Common.Interfaces.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.ICompteGeneralInsertor _compteGeneralInsertor;

        private Veldevo.SageFramework.Common.ItemActors.ICompteGeneralInfoLibresUpdator _compteGeneralInfoLibresUpdator;
        /// <summary>
        /// Five limit-helper fields are declared here. IAdresseLivraisonLimitHelper is the only one
        /// of them without Text in its type name, so a search for TextLimitHelper finds four of
        /// them.
        /// </summary>
        private SageFramework.Common.Interfaces.ICompteGeneralTextLimitHelper _compteGeneralTextLimitHelper;
        private SageFramework.Common.Interfaces.ICollaborateurTextLimitHelper _collaborateurTextLimitHelper;
        private SageFramework.Common.Interfaces.IBanqueTextLimitHelper _banqueTextLimitHelper;
        private SageFramework.Common.Interfaces.ICompteAnalytiqueTextLimitHelper _compteAnalytiqueTextLimitHelper;
        private SageFramework.Common.Interfaces.IAdresseLivraisonLimitHelper _adresseLivraisonLimitHelper;

        /// <summary>
        /// The collaborateur insertor, updator and deletor are ItemActors types. They sit apart
        /// from the collaborateur checkers and ICollaborateurTextLimitHelper, which are Interfaces
        /// types.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.ICollaborateurInsertor _collaborateurInsertor;
        private Veldevo.SageFramework.Common.ItemActors.ICollaborateurUpdator _collaborateurUpdator;
        private Veldevo.SageFramework.Common.ItemActors.ICollaborateurDeletor _collaborateurDeletor;

        private Veldevo.SageFramework.Common.ItemActors.ICompteAnalytiqueInsertor _compteAnalytiqueInsertor;
        private Veldevo.SageFramework.Common.ItemActors.ICompteAnalytiqueUpdator _compteAnalytiqueUpdator;
        /// <summary>
        /// IContactTiersInsertor sits between the banque updator and the banque deletor, although
        /// its contact mapper and checker are declared in the Contact Tiers region.
        /// </summary>
        private Veldevo.SageFramework.Common.ItemActors.IBanqueInsertor _banqueInsertor;
        private Veldevo.SageFramework.Common.ItemActors.IBanqueUpdator _banqueUpdator;
        private Veldevo.SageFramework.Common.ItemActors.IContactTiersInsertor _contactTiersInsertor;
        private Veldevo.SageFramework.Common.ItemActors.IBanqueDeletor _banqueDeletor;

        /// <summary>
        /// IMontantEcritureAnalytiqueChecker stands after the actors rather than with the other
        /// ecriture checkers. A search by type is the quickest way to find it.
        /// </summary>
        private SageFramework.Common.Interfaces.IMontantEcritureAnalytiqueChecker _montantEcritureAnalytiqueChecker;
        /// <summary>
        /// IOMCallContext is the last field and the only Context type in the class. Like every
        /// other field, it is null until it is assigned.
        /// </summary>
        private SageFramework.Common.Interfaces.IOMCallContext _omCallContext;
    }
}
