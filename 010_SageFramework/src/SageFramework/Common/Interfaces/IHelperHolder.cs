/*
 * Declares one internal contract that gathers, behind properties, the context, configuration,
 * version data and a large set of helper, checker, mapper, reader, initializer, insertor, updator
 * and deletor objects, so code holding a single IHelperHolder reference can reach any of them
 * without wiring each dependency itself. Every member is a get-only property except OMCallContext,
 * which also has a setter, so that call context is the one value a consumer can swap on a live
 * holder. The interface extends IDisposable, so whoever creates an implementation owns it and must
 * call Dispose when finished. The contract does not say when each object is built or whether
 * repeated reads return the same instance, so callers should not rely on either.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Interface.Helpers.Checkers;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework2.Common;
using System;

namespace SageFramework.Common.Interfaces
{
    /// <summary>
    /// Being internal, only this assembly, or one granted access through InternalsVisibleTo, can
    /// implement or consume it. Apart from Dispose, inherited from IDisposable, every member is a
    /// property. The contract does not say whether Dispose also disposes the objects these
    /// properties hand out, so do not keep using them once the holder has been disposed.
    /// </summary>
    internal interface IHelperHolder : IDisposable
    {
        /// <summary>
        /// Get-only, like almost every member, so a consumer can read the context but cannot
        /// replace it through this interface. Nothing in the contract promises a non-null value.
        /// </summary>
        ISageContext Context { get; }
        /// <summary>
        /// The only settable property. An assignment replaces the value every later reader of this
        /// holder gets. When several operations share one holder, they also share whichever call
        /// context was set last, so set it before running code that reads it.
        /// </summary>
        IOMCallContext OMCallContext { get; set; }
        /// <summary>
        /// Kept separate from AppVersion below and typed VersionSage rather than System.Version, so
        /// the two are not directly comparable without a conversion.
        /// </summary>
        VersionSage VersionSage { get; }
        /// <summary>
        /// Typed System.Version, so callers can compare versions with operators or CompareTo. For
        /// example, new Version(2, 1) &gt; new Version(2, 0) is true, and so is new Version(2, 0,
        /// 1) &gt; new Version(2, 0), because an undefined build part counts as lower than any
        /// defined one.
        /// </summary>
        Version AppVersion { get; }
        /// <summary>
        /// A plain string whose format the contract does not fix. Treat null or empty as possible
        /// values unless the implementation guarantees otherwise.
        /// </summary>
        string Createur { get; }
        /// <summary>
        /// Get-only, so configuration cannot be swapped on an existing holder. A different
        /// configuration needs a different holder instance.
        /// </summary>
        ISageConfig Config { get; }
        ISageManager SageManager { get; }
        /// <summary>
        /// Exposed next to SageManager but as its own property. Code needing connections can take
        /// it directly instead of going through the manager.
        /// </summary>
        IConnectionManager ConnectionManager { get; }
        IDateValuesHolder DateValuesHolder { get; }
        IDatabaseStructureHelper DatabaseStructureHelper { get; }
        INumerotationTiersHelper NumerotationTiersHelper { get; }
        IModeleReglementTiersHelper ModeleReglementTiersHelper { get; }
        ICompteGeneralTiersHelper CompteGeneralTiersHelper { get; }
        IUtilitiesHelper UtilitiesHelper { get; }
        /// <summary>
        /// Shares the InfoLibre stem with InfoLibreChecker and InfolibreMapper further down, which
        /// are three separate properties with three separate types.
        /// </summary>
        IInfoLibreHelper InfoLibreHelper { get; }
        IAdresseLivraisonHelper AdresseLivraisonHelper { get; }
        IParametreTiersHelper ParametreTiersHelper { get; }
        IParametrageGescomHelper ParametrageGescomHelper { get; }
        IUserCacheHelper UserCacheHelper { get; }
        /// <summary>
        /// Last property before the regions, which only group members visually and add nothing to
        /// the contract.
        /// </summary>
        IPeppolHelper PeppolHelper { get; }

        #region GestCom/GestStock/ArticleManager

        /// <summary>
        /// Helper for Article Conditionnement
        /// </summary>
        IConditionnementHelper ConditionnementHelper { get; }
        /// <summary>
        /// Insère les gammes d'un article
        /// </summary>
        IInsertGammesArticleHelper InsertGammesArticleHelper { get; }
        /// <summary>
        /// Insère le conditionnement d'un article
        /// </summary>
        IInsertConditionnementArticleHelper InsertConditionnementArticleHelper { get; }
        /// <summary>
        /// Vérifie leq relations d'un article
        /// </summary>
        IArticleRelationChecker ArticleCheckRelationHelper { get; }
        /// <summary>
        /// Insère les tracking d'un article
        /// </summary>
        ITrackingHelper TrackingHelper { get; }
        /// <summary>
        /// Vérifie les checkings des tracking d'un article
        /// </summary>
        IArticleTrackingHelper ArticleTrackingHelper { get; }

        #endregion
        #region Tarif 

        /// <summary>
        /// The only member of the Tarif region, typed ITarifClientHelper.
        /// </summary>
        ITarifClientHelper TarifClientHelper { get; }
        #endregion
        #region Addons

        IPeriodeJournalHelper PeriodeJournalHelper { get; }
        IPeriodeJournalLockHelper PeriodeJournalLockHelper { get; }
        /// <summary>
        /// Sits in the Addons region with the other journal and period helpers. Region placement is
        /// layout only and does not change how the property is reached.
        /// </summary>
        INumeroPieceComptableHelper NumeroPieceComptableHelper { get; }
        IRefreshSageDisplayHelper RefreshSageDisplayHelper { get; }
        IDateHelper DateHelper { get; }
        ILettrageEcritureHelper LettrageEcritureHelper { get; }
        INextEcheanceReglementHelper NextEcheanceReglementHelper { get; }
        IReglementTiersHelper ReglementTiersHelper { get; }
        IGetDlNoByDlLigneAndDoPieceHelper GetDlNoByDlLigneAndDoPieceHelper { get; }
        /// <summary>
        /// The property name carries an extra GetNew prefix that the type
        /// IGetDLPieceAndOrigineTypeHelper lacks. Callers must use the property name as written,
        /// and searches by type name will not find it under the same words.
        /// </summary>
        IGetDLPieceAndOrigineTypeHelper GetNewGetDLPieceAndOrigineTypeHelper { get; }
        /// <summary>
        /// Typed ISqlOMHelper. Like every Addons member, it is exposed read-only, so a consumer
        /// cannot substitute it through this interface.
        /// </summary>
        ISqlOMHelper SqlOMHelper { get; }
        IDeviseDossierHelper DeviseDossierHelper { get; }
        INatureCompteGeneralHelper NatureCompteGeneralHelper { get; }
        IEcritureLettrageElementsHelper EcritureLettrageElementsHelper { get; }

        #endregion
        #region Document

        /// <summary>
        /// The only member of the Document region. The remaining document helpers are grouped under
        /// DocumentHelper just below.
        /// </summary>
        IDocumentFraisPortHelper DocumentFraisPortHelper { get; }

        #endregion

        #region DocumentHelper

        IDocumentExpeditionModeHelper DocumentExpeditionModeHelper { get; }
        IDocumentModeleReglementHelper DocumentModeleReglementHelper { get; }
        IDocumentConditionReglementHelper DocumentConditionReglementHelper { get; }
        /// <summary>
        /// Typed IConcreteDocumentInstanciationHelper. The spelling Instanciation appears in both
        /// the type and the property, so searches must match it.
        /// </summary>
        IConcreteDocumentInstanciationHelper ConcreteDocumentInstanciationHelper { get; }
        IDocumentHelper DocumentHelper { get; }
        IDocumentLigneHelper DocumentLigneHelper { get; }
        IDocumentTypeLibelleHelper DocumentTypeLibelleHelper { get; }
        IDocumentTypeInterneLibelleHelper DocumentTypeInterneLibelleHelper { get; }
        IPreferencesHelper PreferencesHelper { get; }
        ILigneDocumentCacheHelper LigneDocumentCacheHelper { get; }
        IArrondiHelper ArrondiHelper { get; }
        ILigneDocumentNomenclatureHelper LigneDocumentNomenclatureHelper { get; }
        /// <summary>
        /// Last member of the DocumentHelper region, which runs from DocumentExpeditionModeHelper
        /// through this property.
        /// </summary>
        IApplyAccountingCurrencyIfMatchHelper ApplyAccountingCurrencyIfMatchHelper { get; }

        #endregion
        #region Checkers

        #region Borne
        /// <summary>
        /// Begins the Borne sub-region of Checkers, whose members are named TextLimitHelper or
        /// LimitHelper rather than Checker.
        /// </summary>
        ICompteGeneralTextLimitHelper CompteGeneralTextLimitHelper { get; }
        ICollaborateurTextLimitHelper CollaborateurTextLimitHelper { get; }
        IBanqueTextLimitHelper BanqueTextLimitHelper { get; }
        ICompteAnalytiqueTextLimitHelper CompteAnalytiqueTextLimitHelper { get; }
        /// <summary>
        /// Unlike its four neighbours, the name has no Text between the subject and LimitHelper.
        /// The type name has the same form.
        /// </summary>
        IAdresseLivraisonLimitHelper AdresseLivraisonLimitHelper { get; }
        #endregion

        /// <summary>
        /// First checker outside the Borne sub-region and typed IExistenceChecker.
        /// </summary>
        IExistenceChecker ExistenceChecker { get; }
        IDelaiTransportLivraisonAdresseChecker DelaiTransportLivraisonAdresseChecker { get; }
        /// <summary>
        /// Typed IUserGescomHelper but exposed under the name UserGescomMapper, as the trailing
        /// note repeats. Consumers reach this object only through the Mapper name, even though it
        /// sits among the checkers.
        /// </summary>
        IUserGescomHelper UserGescomMapper { get; }//UserGescomMapper
        IGuidUserChecker GuidUserChecker { get; }
        IIntituleTiersChecker IntituleTiersChecker { get; }
        ICompteCollectifTiersChecker CompteCollectifTiersChecker { get; }
        /// <summary>
        /// The property drops the second Tiers that its type ITiersPayeurTiersChecker has. Note the
        /// name when searching for usages.
        /// </summary>
        ITiersPayeurTiersChecker TiersPayeurChecker { get; }
        ICategorieTarifaireTiersChecker CategorieTarifaireTiersChecker { get; }
        ICategorieComptableTiersChecker CategorieComptableTiersChecker { get; }
        IModeExpeditionTiersChecker ModeExpeditionTiersChecker { get; }
        IConditionLivraisonTiersChecker ConditionLivraisonTiersChecker { get; }
        IModeleReglementTiersChecker ModeleReglementTiersChecker { get; }
        IDepotTiersChecker DepotTiersChecker { get; }
        ICentraleAchatTiersChecker CentraleAchatTiersChecker { get; }
        IRepresentantTiersChecker RepresentantTiersChecker { get; }
        IRisqueTiersChecker RisqueTiersChecker { get; }
        IModeControleEncoursTiersChecker ModeControleEncoursTiersChecker { get; }
        IAssuranceCreditTiersChecker AssuranceCreditTiersChecker { get; }
        IPeriodiciteTiersChecker PeriodiciteTiersChecker { get; }
        /// <summary>
        /// Named AutorisationLivraisonPartielleChecker, while its type ends in TiersChecker.
        /// Property name and type name differ here.
        /// </summary>
        IAutorisationLivraisonPartielleTiersChecker AutorisationLivraisonPartielleChecker { get; }
        IFactureParBonLivraisonTiersChecker FactureParBonLivraisonTiersChecker { get; }
        IPrioriteLivraisonTiersChecker PrioriteLivraisonTiersChecker { get; }
        IDelaiApproTiersChecker DelaiApproTiersChecker { get; }
        IDelaiTransportTiersChecker DelaiTransportTiersChecker { get; }
        INePasAppliquerPenaliteRetardTiersChecker NePasAppliquerPenaliteRetardTiersChecker { get; }
        IDeviseTiersChecker DeviseTiersChecker { get; }
        IAbregeTiersChecker AbregeTiersChecker { get; }
        IStatistiqueTiersChecker StatistiqueTiersChecker { get; }
        IEstProspectTiersChecker EstProspectTiersChecker { get; }
        ISectionAnalytiqueTiersChecker SectionAnalytiqueTiersChecker { get; }
        /// <summary>
        /// Distinct from InfoLibreHelper earlier in the file. The two are separate properties with
        /// separate types.
        /// </summary>
        IInfoLibreChecker InfoLibreChecker { get; }
        IIntituleAdresseChecker IntituleAdresseChecker { get; }
        IModeExpeditionAdresseChecker ModeExpeditionAdresseChecker { get; }
        IConditionLivraisonAdresseChecker ConditionLivraisonAdresseChecker { get; }
        ITypeTiersAdresseChecker TypeTiersAdresseChecker { get; }
        IContactTiersChecker ContactTiersChecker { get; }
        IConditionReglementChecker ConditionReglementChecker { get; }
        ISectionCompteAnalytiqueChecker SectionCompteAnalytiqueChecker { get; }
        IDatesCompteAnalytiqueChecker DatesCompteAnalytiqueChecker { get; }
        IPlanAnalytiqueCompteAnalytiqueChecker PlanAnalytiqueCompteAnalytiqueChecker { get; }
        ITypeCompteAnalytiqueChecker TypeCompteAnalytiqueChecker { get; }
        ICalendrierTiersChecker CalendrierTiersChecker { get; }
        IAbregeCompteAnalytiqueChecker AbregeCompteAnalytiqueChecker { get; }
        INiveauAnalyseCompteAnalytiqueChecker NiveauAnalyseCompteAnalytiqueChecker { get; }
        IRaccourciCompteAnalytiqueChecker RaccourciCompteAnalytiqueChecker { get; }
        IIntituleCompteAnalytiqueChecker IntituleCompteAnalytiqueChecker { get; }
        INbSautCompteAnalytiqueChecker NbSautCompteAnalytiqueChecker { get; }
        IEstEnSommeilCompteAnalytiqueChecker EstEnSommeilCompteAnalytiqueChecker { get; }
        IGenererReportANouveauCompteAnalytiqueChecker GenererReportANouveauCompteAnalytiqueChecker { get; }
        IDomaineCompteAnalytiqueChecker DomaineCompteAnalytiqueChecker { get; }
        ICollaborateurCompteAnalytiqueChecker CollaborateurCompteAnalytiqueChecker { get; }
        /// <summary>
        /// Start of the run of article-related checkers, from gammes parameters through
        /// SuiviStockArticleChecker.
        /// </summary>
        IGammeArticleParametersChecker GammeArticleParametersChecker { get; }
        IArticleReferenceChecker ArticleReferenceChecker { get; }
        IArticleExistenceFamilleChecker ArticleExistenceFamilleChecker { get; }
        IArticleGammesChecker ArticleGammesChecker { get; }
        IArticleConditionnementChecker ArticleConditionnementChecker { get; }
        ICatalogueHierarchieChecker CatalogueHierarchieChecker { get; }
        IStatistiquesArticleChecker StatistiquesArticleChecker { get; }
        ICompatibiliteVenteAuDebitChecker CompatibiliteVenteAuDebitChecker { get; }
        IArticleEnumsValidityChecker ArticleEnumsValidityChecker { get; }
        IArticleNomenclatureChecker ArticleNomenclatureChecker { get; }
        IArticleMandatoryFieldChecker ArticleMandatoryFieldChecker { get; }
        ISuiviStockArticleChecker SuiviStockArticleChecker { get; }
        /// <summary>
        /// Begins the FactureElectronique checkers for third parties. They are interleaved with
        /// CodeEDITiersChecker and ArticleUpdateChecker rather than grouped contiguously.
        /// </summary>
        IFactureElectroniqueAssujettissementTVATiersChecker FactureElectroniqueAssujettissementTVATiersChecker { get; }
        ICodeEDITiersChecker CodeEDITiersChecker { get; }
        IFactureElectroniqueAutreIdentifiantTiersChecker FactureElectroniqueAutreIdentifiantTiersChecker { get; }
        /// <summary>
        /// The type and property repeat the full long name, so both must be spelled out identically
        /// wherever the property is referenced.
        /// </summary>
        IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker { get; }
        IArticleUpdateChecker ArticleUpdateChecker { get; }
        /// <summary>
        /// First of four RoutageReceptionFactureElectronique checkers, for code routage, type
        /// routage, intitulé and numéro tiers. Each is a separate property.
        /// </summary>
        IRoutageReceptionFactureElectroniqueCodeRoutageChecker RoutageReceptionFactureElectroniqueCodeRoutageChecker { get; }
        IRoutageReceptionFactureElectroniqueTypeRoutageChecker RoutageReceptionFactureElectroniqueTypeRoutageChecker { get; }
        IRoutageReceptionFactureElectroniqueIntituleChecker RoutageReceptionFactureElectroniqueIntituleChecker { get; }
        IRoutageReceptionFactureElectroniqueNumeroTiersChecker RoutageReceptionFactureElectroniqueNumeroTiersChecker { get; }
        /// <summary>
        /// Begins the analytic and accounting-entry checkers, through EcrituresComptablesOMChecker.
        /// </summary>
        IVentilationAnalytiqueObligatoireChecker VentilationAnalytiqueObligatoireChecker { get; }
        IMontantEcritureAnalytiqueChecker MontantEcritureAnalytiqueChecker { get; }
        IPairPlanSectionAnalytiqueChecker PairPlanSectionAnalytiqueChecker { get; }
        IPlanAnalytiqueChecker PlanAnalytiqueChecker { get; }
        IJournauxAutorisantAnalytiqueChecker JournauxAutorisantAnalytiqueChecker { get; }
        ICompteGeneralAutorisantAnalytiqueChecker CompteGeneralAutorisantAnalytiqueChecker { get; }
        IEcheanceDataEcritureComptableChecker EcheanceDataEcritureComptableChecker { get; }
        IEquilibrePieceComptableChecker EquilibrePieceComptableChecker { get; }
        IEcritureInfoLettrageChecker EcritureInfoLettrageChecker { get; }
        ICompteTiersRequisEcritureComptableChecker CompteTiersRequisEcritureComptableChecker { get; }
        IExerciceComptableValideChecker ExerciceComptableValideChecker { get; }
        IPeriodeJournalClotureeChecker PeriodeJournalClotureeChecker { get; }
        ITiersValidityEcritureComptableChecker TiersValidityEcritureComptableChecker { get; }
        /// <summary>
        /// The blank line after this property only separates members visually. The next properties
        /// are still in the Checkers region.
        /// </summary>
        IEcrituresComptablesOMChecker EcrituresComptablesOMChecker { get; }
    
        ICommonEncoderPropertyChecker CommonEncoderPropertyChecker { get; }
        IEcrituresAnalytiquesOMChecker EcrituresAnalytiquesOMChecker { get; }
        /// <summary>
        /// Its type is a reader interface, IEcritureCollectionPostInsertReader, yet it sits in the
        /// Checkers region rather than Readers. Regions are layout only, so the property is reached
        /// the same way as any other.
        /// </summary>
        IEcritureCollectionPostInsertReader EcritureCollectionPostInsertReader { get; }
        IRegistreRevisionDateDebutChecker RegistreRevisionDateDebutChecker { get; }
        IRegistreRevisionDateFinChecker RegistreRevisionDateFinChecker { get; }
        IRegistreRevisionLienEcritureChecker RegistreRevisionLienEcritureChecker { get; }
        /// <summary>
        /// Exposed as CGEcheanceActivatedChecker while typed ISaisieModeReglementActivatedChecker.
        /// Look it up by the type when tracing the implementation, and by the property name when
        /// tracing callers.
        /// </summary>
        ISaisieModeReglementActivatedChecker CGEcheanceActivatedChecker { get; }
        ISpcChecker SpcChecker { get; }
        /// <summary>
        /// Start of the document checkers: numbering, dates, number length, delivery conditions and
        /// document kinds.
        /// </summary>
        INumeroDocumentChecker NumeroDocumentChecker { get; }
        IDocumentDateChecker DocumentDateChecker { get; }
        INumeroDocumentLengthChecker NumeroDocumentLengthChecker { get; }
        IConditionLivraisonDocumentChecker ConditionLivraisonDocumentChecker { get; }
        IDocumentVenteChecker DocumentVenteChecker { get; }
        /// <summary>
        /// Start of the collaborator checkers, running through
        /// CollaborateurUniciteNomPrenomChecker.
        /// </summary>
        ICollaborateurDocumentChecker CollaborateurDocumentChecker { get; }
        IChefVenteChecker ChefVenteChecker { get; }
        ICollaborateurEstVendeurChecker CollaborateurEstVendeurChecker { get; }
        ICollaborateurInsertChecker CollaborateurInsertChecker { get; }
        ICollaborateurUpdateChecker CollaborateurUpdateChecker { get; }
        ICollaborateurProfilChecker CollaborateurProfilChecker { get; }
        ICollaborateurUniciteNomPrenomChecker CollaborateurUniciteNomPrenomChecker { get; }
        /// <summary>
        /// Three bank checkers follow, for insert, update and BIC code, each exposed as its own
        /// property.
        /// </summary>
        IBanqueInsertChecker BanqueInsertChecker { get; }
        IBanqueUpdateChecker BanqueUpdateChecker { get; }
        IBanqueCodeBicChecker BanqueCodeBicChecker { get; }
        /// <summary>
        /// Resumes the document checkers after the collaborator and bank ones.
        /// </summary>
        IFraisPortDocumentChecker FraisPortDocumentChecker { get; }
        IMandatoryFieldsDocumentChecker MandatoryFieldsDocumentChecker { get; }
        INumeroTiersDocumentChecker NumeroTiersDocumentChecker { get; }
        INumeroTiersDocumentVenteChecker NumeroTiersDocumentVenteChecker { get; }
        ITiersPayeurDocumentChecker TiersPayeurDocumentChecker { get; }
        IModeleReglementChecker ModeleReglementChecker { get; }
        IDepotChecker DepotChecker { get; }
        ICodeAffaireChecker CodeAffaireChecker { get; }
        IDocumentAchatChecker DocumentAchatChecker { get; }
        IDocumentStockChecker DocumentStockChecker { get; }
        IDocumentInterneChecker DocumentInterneChecker { get; }
        ITiersPayeurDocumentVenteChecker TiersPayeurDocumentVenteChecker { get; }
        ICentraleAchatDocumentChecker CentraleAchatDocumentChecker { get; }
        ILigneDocumentMandatoryFieldsAndExistenceChecker LigneDocumentMandatoryFieldsAndExistenceChecker { get; }
        ILigneArticleMandatoryFieldsAndExistenceChecker LigneArticleMandatoryFieldsAndExistenceChecker { get; }
        ILigneOMChecker LigneOMChecker { get; }
        /// <summary>
        /// Exposed as LigneDepotDepotChecker while typed
        /// ILigneDepotDepotMandatoryFieldsAndExistenceChecker, so the property name is much shorter
        /// than its type.
        /// </summary>
        ILigneDepotDepotMandatoryFieldsAndExistenceChecker LigneDepotDepotChecker { get; }
        IDocumentDepotDepotLigneDepotDepotChecker DocumentDepotDepotLigneDepotDepotChecker { get; }
        IDocumentChecker DocumentChecker { get; }
        IDocumentInsertionExistenceChecker DocumentInsertionExistenceChecker { get; }
        ILignesDocumentConsistencyChecker LignesDocumentConsistencyChecker { get; }
        /// <summary>
        /// Typed IDocumentAndLignesOMChecker. It is a separate member from both DocumentChecker and
        /// LigneOMChecker above.
        /// </summary>
        IDocumentAndLignesOMChecker DocumentAndLignesOMChecker { get; }
        ILigneArticleQuantiteChecker LigneArticleQuantiteChecker { get; }
        ISensQuantiteLigneArticleChecker SensQuantiteLigneArticleChecker { get; }
        IDataLotSerieChecker DataLotSerieChecker { get; }
        ILigneDocumentInsertOrUpdateChecker LigneDocumentInsertOrUpdateChecker { get; }
        ILigneArticleConditionnementChecker LigneArticleConditionnementChecker { get; }
        ILigneArticleStockChecker LigneArticleStockChecker { get; }
        ILigneArticleInsertOrUpdateChecker LigneArticleInsertOrUpdateChecker { get; }
        /// <summary>
        /// Vente and Achat status checkers are two separate properties with separate types.
        /// </summary>
        IDocumentVenteStatutChecker DocumentVenteStatutChecker { get; }
        IDocumentAchatStatutChecker DocumentAchatStatutChecker { get; }
        ILigneArticleDeviseChecker LigneArticleDeviseChecker { get; }
        ISaisieDeviseCompteGeneralEcritureComptableChecker SaisieDeviseCompteGeneralEcritureComptableChecker { get; }
        /// <summary>
        /// Last member of the Checkers region.
        /// </summary>
        ISaisieQuantiteCompteGeneralEcritureComptableChecker SaisieQuantiteCompteGeneralEcritureComptableChecker { get; }

        #endregion
        #region Mappers

        /// <summary>
        /// Mappers, like every group here, are get-only on the holder. Swapping one, for example in
        /// a test, means supplying another IHelperHolder implementation rather than setting a
        /// property.
        /// </summary>
        ITiersMapper TiersMapper { get; }
        ICompteGeneralMapper CompteGeneralMapper { get; }
        /// <summary>
        /// The property is spelled InfolibreMapper with a lowercase l, while its type is
        /// IInfoLibreMapper. Use the exact casing, because C# member names are case-sensitive.
        /// </summary>
        IInfoLibreMapper InfolibreMapper { get; }
        INatureCompteGeneralMapper NatureCompteGeneralMapper { get; }
        ICategorieComptableMapper CategorieComptableMapper { get; }
        ICollaborateurMapper CollaborateurMapper { get; }
        IParametreTiersMapper ParametreTiersMapper { get; }
        IParametrageGescomMapper ParametrageGescomMapper { get; }
        IModeExpeditionMapper ModeExpeditionMapper { get; }
        IConditionLivraisonMapper ConditionLivraisonMapper { get; }
        ICategorieTarifaireMapper CategorieTarifaireMapper { get; }
        IModeleReglementMapper ModeleReglementMapper { get; }
        IStockMapper StockMapper { get; }
        IRisqueMapper RisqueMapper { get; }
        IPeriodiciteMapper PeriodiciteMapper { get; }
        IStatistiqueMapper StatistiqueMapper { get; }
        ICompteAnalytiqueMapper CompteAnalytiqueMapper { get; }
        IFamilleStatistiqueMapper FamilleStatistiqueMapper { get; }
        IDeviseMapper DeviseMapper { get; }
        ICompteGeneralTiersMapper CompteGeneralTiersMapper { get; }
        IModeleReglementTiersMapper ModeleReglementTiersMapper { get; }
        IAdresseLivraisonMapper AdresseLivraisonMapper { get; }
        ICalendrierMapper CalendrierMapper { get; }
        IContactTiersMapper ContactTiersMapper { get; }
        IReglementTiersMapper ReglementTiersMapper { get; }
        IJournalMapper JournalMapper { get; }
        IDocumentFilesMapper DocumentFilesMapper { get; }
        /// <summary>
        /// Typed IUserComptaHelper yet exposed as UserComptaMapper, which parallels
        /// UserGescomMapper in the Checkers region.
        /// </summary>
        IUserComptaHelper UserComptaMapper { get; }
        IMentionExonerationTaxeMapper MentionExonerationTaxeMapper { get; }
        ITaxeMapper TaxeMapper { get; }
        INiveauAnalyseMapper NiveauAnalyseMapper { get; }
        IPlanAnalytiqueMapper PlanAnalytiqueMapper { get; }
        IGammeMapper GammeMapper { get; }
        IGammeArticleMapper GammeArticleMapper { get; }
        /// <summary>
        /// Exposed as CriteriaMapper while typed IOrderCriteriaMapper. The Order part appears only
        /// in the type name.
        /// </summary>
        IOrderCriteriaMapper CriteriaMapper { get; }
        IArticleMapper ArticleMapper { get; }
        IUniteVenteMapper UniteVenteMapper { get; }
        ICatalogueMapper CatalogueMapper { get; }
        IArticleFournisseurMapper ArticleFournisseurMapper { get; }
        INomenclatureArticleMapper NomenclatureArticleMapper { get; }
        IFamilleMapper FamilleMapper { get; }
        IConditionnementArticleMapper ConditionnementArticleMapper { get; }
        IEnumGammeMapper EnumGammeMapper { get; }
        /// <summary>
        /// Typed IArteNumRefMapper. The name is used as it stands.
        /// </summary>
        IArteNumRefMapper ArteNumRefMapper { get; }
        IPaysMapper PaysMapper { get; }
        IIntituleStatistiquesMapper IntituleStatistiquesMapper { get; }
        /// <summary>
        /// Mapper counterpart to the four RoutageReceptionFactureElectronique checkers.
        /// </summary>
        IRoutageReceptionFactureElectroniqueMapper RoutageReceptionFactureElectroniqueMapper { get; }
        IStatistiqueTiersMapper StatistiqueTiersMapper { get; }
        IEnumereStatistiqueTiersMapper EnumereStatistiqueTiersMapper { get; }
        /// <summary>
        /// Begins the accounting mappers: écritures comptables and analytiques, journal periods,
        /// revision registers and fiscal years.
        /// </summary>
        IEcritureComptableMapper EcritureComptableMapper { get; }
        IEcritureAnalytiqueMapper EcritureAnalytiqueMapper { get; }
        IPeriodeJournalMapper PeriodeJournalMapper { get; }
        IRegistreRevisionMapper RegistreRevisionMapper { get; }
        /// <summary>
        /// Separate from DocumentMapper further down. Each has its own interface type.
        /// </summary>
        IEnteteDocumentMapper EnteteDocumentMapper { get; }
        IExerciceDossierMapper ExerciceDossierMapper { get; }
        /// <summary>
        /// Typed ICodeIsoDeviseHelper and named Helper, though it sits in the Mappers region.
        /// </summary>
        ICodeIsoDeviseHelper CodeIsoDeviseHelper { get; }
        /// <summary>
        /// Sales, purchase and internal souche mappers are three distinct properties, placed here
        /// and near the region's end.
        /// </summary>
        ISoucheVenteMapper SoucheVenteMapper { get; }
        IDocumentConditionReglementMapper DocumentConditionReglementMapper { get; }
        IDocumentMapper DocumentMapper { get; }
        IDocumentLineMapper DocumentLineMapper { get; }
        IMotifPertesDevisMapper MotifPertesDevisMapper { get; }
        IDocumentInterneInfoMapper DocumentInterneInfoMapper { get; }
        ISoucheAchatMapper SoucheAchatMapper { get; }
        ISoucheInterneMapper SoucheInterneMapper { get; }
        /// <summary>
        /// Begins the stock-location mappers: emplacement, stock by article and emplacement, and
        /// stock by article, gamme and emplacement.
        /// </summary>
        IEmplacementMapper EmplacementMapper { get; }
        IStockArticleEmplacementMapper StockArticleEmplacementMapper { get; }
        IStockArticleGammeEmplacementMapper StockArticleGammeEmplacementMapper { get; }
        IPreferencesMapper PreferencesMapper { get; }
        IStockArticleMapper StockArticleMapper { get; }
        IStockArticleGammeMapper StockArticleGammeMapper { get; }
        ILotSerieMapper LotSerieMapper { get; }
        /// <summary>
        /// Typed ILotSerieStockEmplacementHelper and named Helper, yet it is the last member of the
        /// Mappers region.
        /// </summary>
        ILotSerieStockEmplacementHelper LotSerieStockEmplacementHelper { get; }
        #endregion

        #region Readers

        /// <summary>
        /// Readers region, typed as Reader interfaces, except for FamilleDataReader, whose name
        /// adds Data.
        /// </summary>
        IEnumGammeReader EnumGammeReader { get; }
        ICombinaisonArticleReader CombinaisonArticleReader { get; }
        IArticleStatistiqueReader ArticleStatistiqueReader { get; }
        IStatistiqueArticleReader StatistiqueArticleReader { get; }
        IFamilleDataReader FamilleDataReader { get; }
        IEnumereConditionnementReader EnumereConditionnementReader { get; }
        /// <summary>
        /// Typed ILastPieceReader. Like the other readers, it is only readable from the holder.
        /// </summary>
        ILastPieceReader LastPieceReader { get; }
        INumeroClotureReader NumeroClotureReader { get; }
        IEcNoByCbMarqReader EcNoByCbMarqReader { get; }
        IEcritureLightDataReader EcritureLightDataReader { get; }
        /// <summary>
        /// Last member of the Readers region.
        /// </summary>
        ILettrageReader LettrageReader { get; }

        #endregion
        #region Bone

        /// <summary>
        /// First member of the Bone region, which begins with a run of Article initializers through
        /// ArticleDelaiPeremptionInitializer.
        /// </summary>
        IArticleCatalogueInitializer ArticleCatalogueInitializer { get; }
        IArticleCodeFiscalInitializer ArticleCodeFiscalInitializer { get; }
        IArticleCodeBarresInitializer ArticleCodeBarresInitializer { get; }
        IArticleCoefficientInitializer ArticleCoefficientInitializer { get; }
        IArticlePoidsBrutInitializer ArticlePoidsBrutInitializer { get; }
        IArticlePoidsNetInitializer ArticlePoidsNetInitializer { get; }
        IArticleCoutStandardInitializer ArticleCoutStandardInitializer { get; }
        IArticleDelaiLivraisonInitializer ArticleDelaiLivraisonInitializer { get; }
        IArticleDelaiFabricationInitializer ArticleDelaiFabricationInitializer { get; }
        IArticleDelaiSecuriteInitializer ArticleDelaiSecuriteInitializer { get; }
        IArticleCodeEDIInitializer ArticleCodeEDIInitializer { get; }
        IArticleGarantieInitializer ArticleGarantieInitializer { get; }
        IArticleLanguesInitializer ArticleLanguesInitializer { get; }
        IArticleNbColisInitializer ArticleNbColisInitializer { get; }
        IArticlePaysInitializer ArticlePaysInitializer { get; }
        IArticlePhotoInitializer ArticlePhotoInitializer { get; }
        IArticlePrevisionInitializer ArticlePrevisionInitializer { get; }
        /// <summary>
        /// One initializer per article aspect. Price, quantities, substitute and sales unit each
        /// have their own property and type.
        /// </summary>
        IArticlePrixInitializer ArticlePrixInitializer { get; }
        IArticleQuantitesInitializer ArticleQuantitesInitializer { get; }
        IArticleSubstitutInitializer ArticleSubstitutInitializer { get; }
        IArticleUniteVenteInitializer ArticleUniteVenteInitializer { get; }
        /// <summary>
        /// Last article initializer. The members after it in the same region are checkers,
        /// limitors, insertors, updators and deletors.
        /// </summary>
        IArticleDelaiPeremptionInitializer ArticleDelaiPeremptionInitializer { get; }
        /// <summary>
        /// Accounting-entry checkers that sit in the Bone region rather than in Checkers. Their
        /// placement is layout only.
        /// </summary>
        IDateEcritureComptableChecker DateEcritureComptableChecker { get; }
        ICodeJournalEcritureComptableChecker CodeJournalEcritureComptableChecker { get; }
        /// <summary>
        /// An initializer typed IMontantDataEcritureComptableInitializer, placed among the écriture
        /// checkers.
        /// </summary>
        IMontantDataEcritureComptableInitializer MontantDataEcritureComptableInitializer { get; }
        ICompteGeneralEcritureComptableChecker CompteGeneralEcritureComptableChecker { get; }
        ICodeTaxeEcritureComptableChecker CodeTaxeEcritureComptableChecker { get; }
        IIdReglementEcritureComptableChecker IdReglementEcritureComptableChecker { get; }
        INumeroTiersEcritureComptableChecker NumeroTiersEcritureComptableChecker { get; }
        IDateSaisieEcritureComptableChecker DateSaisieEcritureComptableChecker { get; }
        IDateEcheanceEcritureComptableChecker DateEcheanceEcritureComptableChecker { get; }
        /// <summary>
        /// The revision-register checkers here are separate from the RegistreRevisionDateDebut,
        /// DateFin and LienEcriture checkers in the Checkers region.
        /// </summary>
        IRegistreRevisionInsertionChecker RegistreRevisionInsertionChecker { get; }
        IPresenceRegistreRevisionOnEcritureComptableInsertionChecker PresenceRegistreRevisionOnEcritureComptableInsertionChecker { get; }
        /// <summary>
        /// First of seven length limitors for accounting-entry fields. Every one uses the spelling
        /// Lenght in both type and property, so searches and new members of this family must match
        /// it exactly.
        /// </summary>
        ICompteGeneralEcritureComptableLenghtLimitor CompteGeneralEcritureComptableLenghtLimitor { get; }
        INumeroTiersEcritureComptableLenghtLimitor NumeroTiersEcritureComptableLenghtLimitor { get; }
        ICodeTaxeEcritureComptableLenghtLimitor CodeTaxeEcritureComptableLenghtLimitor { get; }
        IIntituleEcritureComptableLenghtLimitor IntituleEcritureComptableLenghtLimitor { get; }
        IReferenceEcritureComptableLenghtLimitor ReferenceEcritureComptableLenghtLimitor { get; }
        INumeroFactureEcritureComptableLenghtLimitor NumeroFactureEcritureComptableLenghtLimitor { get; }
        /// <summary>
        /// Last of the length limitors, for numéro pièce.
        /// </summary>
        INumeroPieceEcritureComptableLenghtLimitor NumeroPieceEcritureComptableLenghtLimitor { get; }
        /// <summary>
        /// Begins the insertors: écritures comptables and analytiques, revision register, documents
        /// and lines, then master data such as tiers, accounts, collaborators, banks, contacts and
        /// addresses.
        /// </summary>
        IEcritureComptableInsertor EcritureComptableInsertor { get; }
        IEcritureAnalytiqueInsertor EcritureAnalytiqueInsertor { get; }
        IRegistreRevisionInsertor RegistreRevisionInsertor { get; }
        IDocumentInsertor DocumentInsertor { get; }
        IDocumentLineInsertor DocumentLineInsertor { get; }
        ITiersInsertor TiersInsertor { get; }
        ICompteGeneralInsertor CompteGeneralInsertor { get; }
        ICompteAnalytiqueInsertor CompteAnalytiqueInsertor { get; }
        ICollaborateurInsertor CollaborateurInsertor { get; }
        IBanqueInsertor BanqueInsertor { get; }
        IContactTiersInsertor ContactTiersInsertor { get; }
        IAdresseInsertor AdresseInsertor { get; }
        /// <summary>
        /// Begins the updators, then EcritureLettrator, which is the only Lettrator.
        /// </summary>
        IModeReglementUpdator ModeReglementUpdator { get; }
        IBanqueUpdator BanqueUpdator { get; }
        ICollaborateurUpdator CollaborateurUpdator { get; }
        ICompteAnalytiqueUpdator CompteAnalytiqueUpdator { get; }
        ICompteGeneralInfoLibresUpdator CompteGeneralInfoLibresUpdator { get; }
        IEcritureLettrator EcritureLettrator { get; }
        /// <summary>
        /// First deletor. Others follow for documents, document lines, tiers, collaborators and
        /// banks, with a converter between them.
        /// </summary>
        IRegistreRevisionDeletor RegistreRevisionDeletor { get; }
        /// <summary>
        /// The only Convertor, typed ITypeNatureCompteToTypeTiersConvertor and placed between the
        /// deletors.
        /// </summary>
        ITypeNatureCompteToTypeTiersConvertor TypeNatureCompteToTypeTiersConvertor { get; }
        IDocumentDeletor DocumentDeletor { get; }
        IDocumentLineDeletor DocumentLineDeletor { get; }
        ITiersDeletor TiersDeletor { get; }
        ICollaborateurDeletor CollaborateurDeletor { get; }
        IBanqueDeletor BanqueDeletor { get; }
        /// <summary>
        /// Last property of the interface, the only Transformator, and typed
        /// IDocumentTransformator.
        /// </summary>
        IDocumentTransformator DocumentTransformator { get; }

        #endregion
    }
}
