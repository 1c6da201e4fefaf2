/*
 * Declares one factory that hands out the framework's checkers, initializers and length limiters,
 * so callers depend on interfaces rather than concrete classes. Every member except the
 * parameterless GetNewGuidUserChecker takes an IHelperHolder from the caller. The contract
 * declares no state of its own, so any shared context reaches a returned object only through that
 * argument. Members are grouped by subject: tiers fields, delivery addresses, analytic accounts,
 * articles, electronic invoicing routes, accounting entries, collaborators, banks, and documents
 * with their lines. Each returned interface shown in this document extends IDisposable, so whoever
 * calls a factory method owns the result and must dispose it.
 */
using Veldevo.SageFramework.Interface.Helpers;
using System.Runtime.CompilerServices;

#nullable disable
namespace SageFramework.Common.Interfaces;

/// <summary>
/// Internal, so only code in this assembly can obtain checkers through it. The public checker
/// interfaces it returns, such as ICompatibiliteVenteAuDebitChecker, can still be referenced
/// outside.
/// </summary>
internal interface ICheckersFactory
{
    /// <summary>
    /// The only member that takes no IHelperHolder. An overload that takes one appears further down
    /// and returns the same IGuidUserChecker type, so overload resolution picks between them by
    /// whether a holder is passed.
    /// </summary>
    IGuidUserChecker GetNewGuidUserChecker();

    IAssuranceCreditTiersChecker GetNewAssuranceCreditTiersChecker(
      IHelperHolder helperHolder);

    IIntituleTiersChecker GetNewIntituleTiersChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The returned interface adds a two-Tiers CheckOrInitialize on top of IChecker&lt;Tiers&gt;,
    /// so an implementation can be given both the new Tiers and the prior one in a single call.
    /// </summary>
    ICompteCollectifTiersChecker GetNewCompteCollectifTiersChecker(
      IHelperHolder helperHolder);

    ITiersPayeurTiersChecker GetNewTiersPayeurChecker(IHelperHolder helperHolder);

    ICategorieTarifaireTiersChecker GetNewCategorieTarifaireChecker(
      IHelperHolder helperHolder);

    ICategorieComptableTiersChecker GetNewCategorieComptableChecker(
      IHelperHolder helperHolder);

    IModeExpeditionTiersChecker GetNewModeExpeditionTiersChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Both overloads of the returned checker require a gescomInstalled flag on every call.
    /// IDatabaseStructureHelper.HaveGescomInstalled is the only member in this document that yields
    /// such a bool.
    /// </summary>
    IConditionLivraisonTiersChecker GetNewConditionLivraisonTiersChecker(
      IHelperHolder helperHolder);

    IModeleReglementTiersChecker GetNewModeleReglementTiersChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Same shape as the delivery-condition checker above: two void CheckOrInitialize overloads,
    /// with and without the prior Tiers, each requiring gescomInstalled.
    /// </summary>
    IDepotTiersChecker GetNewDepotTiersChecker(IHelperHolder helperHolder);

    ICentraleAchatTiersChecker GetNewCentraleAchatTiersChecker(
      IHelperHolder helperHolder);

    IRepresentantTiersChecker GetNewRepresentantTiersChecker(
      IHelperHolder helperHolder);

    IRisqueTiersChecker GetNewRisqueTiersChecker(IHelperHolder helperHolder);

    IModeControleEncoursTiersChecker GetNewModeControleEncoursTiersChecker(
      IHelperHolder helperHolder);

    IPeriodiciteTiersChecker GetNewPeriodiciteTiersChecker(IHelperHolder helperHolder);

    IAutorisationLivraisonPartielleTiersChecker GetNewAutorisationLivraisonPartielleChecker(
      IHelperHolder helperHolder);

    IFactureParBonLivraisonTiersChecker GetNewFactureParBonLivraisonTiersChecker(
      IHelperHolder helperHolder);

    IPrioriteLivraisonTiersChecker GetNewPrioriteLivraisonTiersChecker(
      IHelperHolder helperHolder);

    IDelaiApproTiersChecker GetNewDelaiApproTiersChecker(IHelperHolder helperHolder);

    IDelaiTransportTiersChecker GetNewDelaiTransportTiersChecker(
      IHelperHolder helperHolder);

    INePasAppliquerPenaliteRetardTiersChecker GetNewNePasAppliquerPenaliteRetardTiersChecker(
      IHelperHolder helperHolder);

    IDeviseTiersChecker GetNewDeviseTiersChecker(IHelperHolder helperHolder);

    IAbregeTiersChecker GetNewAbregeTiersChecker(IHelperHolder helperHolder);

    IStatistiqueTiersChecker GetNewStatistiqueTiersChecker(IHelperHolder helperHolder);

    IEstProspectTiersChecker GetNewEstProspectTiersChecker(IHelperHolder helperHolder);

    IExistenceChecker GetNewExistenceChecker(IHelperHolder helperHolder);

    ISectionAnalytiqueTiersChecker GetNewSectionAnalytiqueTiersChecker(
      IHelperHolder helperHolder);

    IInfoLibreChecker GetNewInfoLibreChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Overload of the parameterless GetNewGuidUserChecker at the top of the interface; both return
    /// IGuidUserChecker.
    /// </summary>
    IGuidUserChecker GetNewGuidUserChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Address-level members start here. The address checkers shown in this document take an
    /// AdresseLivraison and return nothing.
    /// </summary>
    IIntituleAdresseChecker GetNewIntituleAdresseChecker(IHelperHolder helperHolder);

    IDelaiTransportLivraisonAdresseChecker GetNewDelaiTransportLivraisonAdresseChecker(
      IHelperHolder helperHolder);

    IModeExpeditionAdresseChecker GetNewModeExpeditionAdresseChecker(
      IHelperHolder helperHolder);

    IConditionLivraisonAdresseChecker GetNewConditionLivraisonAdresseChecker(
      IHelperHolder helperHolder);

    ITypeTiersAdresseChecker GetNewTypeTiersAdresseChecker(IHelperHolder helperHolder);

    ICalendrierTiersChecker GetNewCalendrierTiersChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The returned IContactTiersChecker has a single void member, CheckInfosContactTiers, which
    /// takes one ContactTiers.
    /// </summary>
    IContactTiersChecker GetNewContactTiersChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The returned checker takes a whole List&lt;ConditionReglement&gt; in one call. Its
    /// ligneEquilibreManquanteAutorisee flag stays false unless the caller passes true.
    /// </summary>
    IConditionReglementChecker GetNewConditionReglementChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Analytic-account members start here and run through
    /// GetNewCollaborateurCompteAnalytiqueChecker.
    /// </summary>
    ISectionCompteAnalytiqueChecker GetNewSectionCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IPlanAnalytiqueCompteAnalytiqueChecker GetNewPlanAnalytiqueCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// The returned CheckOrInitialize takes the incoming CompteAnalytique plus a second one named
    /// compteAnalytiqueDb, so the caller must have fetched that second object before calling.
    /// </summary>
    IDatesCompteAnalytiqueChecker GetNewDatesCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IAbregeCompteAnalytiqueChecker GetNewAbregeCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    INiveauAnalyseCompteAnalytiqueChecker GetNewNiveauAnalyseCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IRaccourciCompteAnalytiqueChecker GetNewRaccourciCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IIntituleCompteAnalytiqueChecker GetNewIntituleCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    INbSautCompteAnalytiqueChecker GetNewNbSautCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IEstEnSommeilCompteAnalytiqueChecker GetNewEstEnSommeilCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IGenererReportANouveauCompteAnalytiqueChecker GetNewGenererReportANouveauCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    ITypeCompteAnalytiqueChecker GetNewTypeCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    IDomaineCompteAnalytiqueChecker GetNewDomaineCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    ICollaborateurCompteAnalytiqueChecker GetNewCollaborateurCompteAnalytiqueChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Article members start here and run through GetNewSuiviStockArticleChecker.
    /// </summary>
    IGammeArticleParametersChecker GetNewGammeArticleParametersChecker(
      IHelperHolder helperHolder);

    IArticleRelationChecker GetNewArticleRelationChecker(IHelperHolder helperHolder);

    IArticleReferenceChecker GetNewArticleReferenceChecker(IHelperHolder helperHolder);

    IArticleExistenceFamilleChecker GetNewArticleExistenceFamilleChecker(
      IHelperHolder helperHolder);

    IArticleGammesChecker GetNewArticleGammesChecker(IHelperHolder helperHolder);

    IArticleConditionnementChecker GetNewArticleConditionnementChecker(
      IHelperHolder helperHolder);

    ICatalogueHierarchieChecker GetNewCatalogueHierarchieChecker(
      IHelperHolder helperHolder);

    IStatistiquesArticleChecker GetNewStatistiquesArticleChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Returns a public interface whose single method also needs a useSageProcess bool. That
    /// argument has no default, so every caller must choose a value.
    /// </summary>
    ICompatibiliteVenteAuDebitChecker GetNewCompatibiliteVenteAuDebitChecker(
      IHelperHolder helperHolder);

    IArticleEnumsValidityChecker GetNewArticleEnumsValidityChecker(
      IHelperHolder helperHolder);

    IArticleNomenclatureChecker GetNewArticleNomenclatureChecker(
      IHelperHolder helperHolder);

    IArticleMandatoryFieldChecker GetNewArticleMandatoryFieldChecker(
      IHelperHolder helperHolder);

    IArticleUpdateChecker GetNewArticleUpdateChecker(IHelperHolder helperHolder);

    ISuiviStockArticleChecker GetNewSuiviStockArticleChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Electronic-invoicing members follow: first the tiers-related ones, then five that cover
    /// reception routing, each with its own checker.
    /// </summary>
    IFactureElectroniqueAssujettissementTVATiersChecker GetNewFactureElectroniqueAssujettissementTVATiersChecker(
      IHelperHolder helperHolder);

    ICodeEDITiersChecker GetNewCodeEDITiersChecker(IHelperHolder helperHolder);

    IFactureElectroniqueAutreIdentifiantTiersChecker GetNewFactureElectroniqueAutreIdentifiantTiersChecker(
      IHelperHolder helperHolder);

    IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker GetNewFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(
      IHelperHolder helperHolder);

    IRoutageReceptionFactureElectroniqueCodeRoutageChecker GetNewRoutageReceptionFactureElectroniqueCodeRoutageChecker(
      IHelperHolder helperHolder);

    IRoutageReceptionFactureElectroniqueTypeRoutageChecker GetNewRoutageReceptionFactureElectroniqueTypeRoutageChecker(
      IHelperHolder helperHolder);

    IRoutageReceptionFactureElectroniqueIntituleChecker GetNewRoutageReceptionFactureElectroniqueIntituleChecker(
      IHelperHolder helperHolder);

    IRoutageReceptionFactureElectroniqueIndexChecker GetNewRoutageReceptionFactureElectroniqueIndexChecker(
      IHelperHolder helperHolder);

    IRoutageReceptionFactureElectroniqueNumeroTiersChecker GetNewRoutageReceptionFactureElectroniqueNumeroTiersChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Accounting-entry members start here. The date checkers shown in this document each take a
    /// single Ecriture and return nothing, so they act on one entry per call.
    /// </summary>
    IDateEcritureComptableChecker GetNewDateEcritureComptableChecker(
      IHelperHolder helperHolder);

    ICodeJournalEcritureComptableChecker GetNewCodeJournalEcritureComptableChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Returns an initializer rather than a checker, yet takes the same IHelperHolder as its
    /// neighbours.
    /// </summary>
    IMontantDataEcritureComptableInitializer GetNewMontantDataEcritureComptableInitializer(
      IHelperHolder helperHolder);

    ICompteGeneralEcritureComptableChecker GetNewCompteGeneralEcritureComptableChecker(
      IHelperHolder helperHolder);

    ICodeTaxeEcritureComptableChecker GetNewCodeTaxeEcritureComptableChecker(
      IHelperHolder helperHolder);

    IIdReglementEcritureComptableChecker GetNewIdReglementEcritureComptableChecker(
      IHelperHolder helperHolder);

    INumeroTiersEcritureComptableChecker GetNewNumeroTiersEcritureComptableChecker(
      IHelperHolder helperHolder);

    IVentilationAnalytiqueObligatoireChecker GetNewVentilationAnalytiqueObligatoireChecker(
      IHelperHolder helperHolder);

    IPairPlanSectionAnalytiqueChecker GetNewPairPlanSectionAnalytiqueChecker(
      IHelperHolder helperHolder);

    IPlanAnalytiqueChecker GetNewPlanAnalytiqueChecker(IHelperHolder helperHolder);

    IJournauxAutorisantAnalytiqueChecker GetNewJournauxAutorisantAnalytiqueChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// The returned Check receives plain account-number strings, not CompteGeneral objects, so
    /// callers must extract the numbers first.
    /// </summary>
    ICompteGeneralAutorisantAnalytiqueChecker GetNewCompteGeneralAutorisantAnalytiqueChecker(
      IHelperHolder helperHolder);

    IEcheanceDataEcritureComptableChecker GetNewEcheanceDataEcritureComptableChecker(
      IHelperHolder helperHolder);

    IEquilibrePieceComptableChecker GetNewEquilibrePieceComptableChecker(
      IHelperHolder helperHolder);

    IEcritureInfoLettrageChecker GetNewEcritureInfoLettrageChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// The returned Check takes entries and general accounts as two separate sequences, so the
    /// caller has to load the CompteGeneral collection before calling.
    /// </summary>
    ICompteTiersRequisEcritureComptableChecker GetNewCompteTiersRequisEcritureComptableChecker(
      IHelperHolder helperHolder);

    IExerciceComptableValideChecker GetNewExerciceComptableValideChecker(
      IHelperHolder helperHolder);

    IPeriodeJournalClotureeChecker GetNewPeriodeJournalClotureeChecker(
      IHelperHolder helperHolder);

    IDateSaisieEcritureComptableChecker GetNewDateSaisieEcritureComptableChecker(
      IHelperHolder helperHolder);

    IDateEcheanceEcritureComptableChecker GetNewDateEcheanceEcritureComptableChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Seven consecutive members return length limiters, one for each text field of an accounting
    /// entry.
    /// </summary>
    ICompteGeneralEcritureComptableLenghtLimitor GetNewCompteGeneralEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    INumeroTiersEcritureComptableLenghtLimitor GetNewNumeroTiersEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    ICodeTaxeEcritureComptableLenghtLimitor GetNewCodeTaxeEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    IIntituleEcritureComptableLenghtLimitor GetNewIntituleEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    IReferenceEcritureComptableLenghtLimitor GetNewReferenceEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    INumeroFactureEcritureComptableLenghtLimitor GetNewNumeroFactureEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    INumeroPieceEcritureComptableLenghtLimitor GetNewNumeroPieceEcritureComptableLenghtLimitor(
      IHelperHolder helperHolder);

    ITiersValidityEcritureComptableChecker GetNewTiersValidityEcritureComptableChecker(
      IHelperHolder helperHolder);

    IRegistreRevisionInsertionChecker GetNewRegistreRevisionInsertionChecker(
      IHelperHolder helperHolder);

    IPresenceRegistreRevisionOnEcritureComptableInsertionChecker GetNewPresenceRegistreRevisionOnEcritureComptableInsertionChecker(
      IHelperHolder helperHolder);

    IEcrituresComptablesOMChecker GetNewEcrituresComptablesOMChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// The returned checker takes a List&lt;List&lt;Ecriture&gt;&gt;, so it receives several groups
    /// of entries in one call, unlike the per-Ecriture date checkers.
    /// </summary>
    ICommonEncoderPropertyChecker GetNewCommonEncoderPropertyChecker(
      IHelperHolder helperHolder);

    IEcrituresAnalytiquesOMChecker GetNewEcrituresAnalytiquesOMChecker(
      IHelperHolder helperHolder);

    IRegistreRevisionLienEcritureChecker GetNewRegistreRevisionLienEcritureChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Returns ISaisieModeReglementActivatedChecker. The method name and the returned type use
    /// different terms, so search by either when tracing where it is used.
    /// </summary>
    ISaisieModeReglementActivatedChecker GetNewCGEcheanceActivatedChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// Document-level members begin here. Collaborator and bank members are interleaved before the
    /// list returns to documents.
    /// </summary>
    INumeroDocumentChecker GetNewNumeroDocumentChecker(IHelperHolder helperHolder);

    IDocumentDateChecker GetNewDocumentDateChecker(IHelperHolder helperHolder);

    INumeroDocumentLengthChecker GetNewNumeroDocumentLengthChecker(
      IHelperHolder helperHolder);

    IConditionLivraisonDocumentChecker GetNewConditionLivraisonDocumentChecker(
      IHelperHolder helperHolder);

    IDocumentVenteChecker GetNewDocumentVenteChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The returned Check takes an int collaborator id and a DomaineDocument, not a Collaborateur
    /// object.
    /// </summary>
    ICollaborateurDocumentChecker GetNewCollaborateurDocumentChecker(
      IHelperHolder helperHolder);

    /// <summary>
    /// This member and the five collaborator members after it return interfaces whose only method
    /// is a void CheckOrInitialize(Collaborateur).
    /// </summary>
    IChefVenteChecker GetNewChefVenteChecker(IHelperHolder helperHolder);

    ICollaborateurEstVendeurChecker GetNewCollaborateurEstVendeurChecker(
      IHelperHolder helperHolder);

    ICollaborateurInsertChecker GetNewCollaborateurInsertChecker(IHelperHolder helperHolder);

    ICollaborateurUpdateChecker GetNewCollaborateurUpdateChecker(IHelperHolder helperHolder);

    ICollaborateurProfilChecker GetNewCollaborateurProfilChecker(IHelperHolder helperHolder);

    ICollaborateurUniciteNomPrenomChecker GetNewCollaborateurUniciteNomPrenomChecker(
      IHelperHolder helperHolder);

    IBanqueInsertChecker GetNewBanqueInsertChecker(IHelperHolder helperHolder);

    IBanqueUpdateChecker GetNewBanqueUpdateChecker(IHelperHolder helperHolder);

    IBanqueCodeBicChecker GetNewBanqueCodeBicChecker(IHelperHolder helperHolder);

    IFraisPortDocumentChecker GetNewFraisPortDocumentChecker(IHelperHolder helperHolder);

    IMandatoryFieldsDocumentChecker GetNewMandatoryFieldsDocumentChecker(
      IHelperHolder helperHolder);

    INumeroTiersDocumentChecker GetNewNumeroTiersDocumentChecker(
      IHelperHolder helperHolder);

    INumeroTiersDocumentVenteChecker GetNewNumeroTiersDocumentVenteChecker(
      IHelperHolder helperHolder);

    ITiersPayeurDocumentChecker GetNewTiersPayeurDocumentChecker(
      IHelperHolder helperHolder);

    IModeleReglementChecker GetNewModeleReglementChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The returned IDepotChecker.Check accepts an untyped object and gives back an int.
    /// </summary>
    IDepotChecker GetNewDepotChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Like the depot checker above, the returned Check accepts an object, but it yields a string
    /// instead of an int.
    /// </summary>
    ICodeAffaireChecker GetNewCodeAffaireChecker(IHelperHolder helperHolder);

    IDocumentAchatChecker GetNewDocumentAchatChecker(IHelperHolder helperHolder);

    IDocumentStockChecker GetNewDocumentStockChecker(IHelperHolder helperHolder);

    IDocumentInterneChecker GetNewDocumentInterneChecker(IHelperHolder helperHolder);

    ITiersPayeurDocumentVenteChecker GetNewTiersPayeurDocumentVenteChecker(
      IHelperHolder helperHolder);

    ICentraleAchatDocumentChecker GetNewCentraleAchatDocumentChecker(
      IHelperHolder helperHolder);

    ISpcChecker GetNewSpcChecker(IHelperHolder helperHolder);

    /// <summary>
    /// Line-level members begin here, covering mandatory fields, quantity, stock, currency and
    /// insert-or-update for document lines.
    /// </summary>
    ILigneDocumentMandatoryFieldsAndExistenceChecker GetNewLigneDocumentMandatoryFieldsAndExistenceChecker(
      IHelperHolder helperHolder);

    ILigneArticleMandatoryFieldsAndExistenceChecker GetNewLigneArticleMandatoryFieldsAndExistenceChecker(
      IHelperHolder helperHolder);

    ILigneOMChecker GetNewLigneOMChecker(IHelperHolder helperHolder);

    ILigneDepotDepotMandatoryFieldsAndExistenceChecker GetNewLigneDepotDepotMandatoryFieldsAndExistenceChecker(
      IHelperHolder helperHolder);

    IDocumentDepotDepotLigneDepotDepotChecker GetNewDocumentDepotDepotLigneDepotDepotChecker(
      IHelperHolder helperHolder);

    IDocumentChecker GetNewDocumentChecker(IHelperHolder helperHolder);

    IDocumentInsertionExistenceChecker GetNewDocumentInsertionExistenceChecker(
      IHelperHolder helperHolder);

    ILignesDocumentConsistencyChecker GetNewLignesDocumentConsistencyChecker(
      IHelperHolder helperHolder);

    IDocumentAndLignesOMChecker GetNewDocumentAndLignesOMChecker(IHelperHolder helperHolder);

    ILigneArticleQuantiteChecker GetNewLigneArticleQuantiteChecker(
      IHelperHolder helperHolder);

    ISensQuantiteLigneArticleChecker GetNewSensQuantiteLigneArticleChecker(
      IHelperHolder helperHolder);

    ILigneDocumentInsertOrUpdateChecker GetNewLigneDocumentInsertOrUpdateChecker(
      IHelperHolder helperHolder);

    ILigneArticleConditionnementChecker GetNewLigneArticleConditionnementChecker(
      IHelperHolder helperHolder);

    ILigneArticleStockChecker GetNewLigneArticleStockChecker(IHelperHolder helperHolder);

    ILigneArticleInsertOrUpdateChecker GetNewLigneArticleInsertOrUpdateChecker(
      IHelperHolder helperHolder);

    IDocumentVenteStatutChecker GetNewDocumentVenteStatutChecker(IHelperHolder helperHolder);

    IDocumentAchatStatutChecker GetNewDocumentAchatStatutChecker(IHelperHolder helperHolder);

    ILigneArticleDeviseChecker GetNewLigneArticleDeviseChecker(IHelperHolder helperHolder);

    /// <summary>
    /// The last two members return to accounting entries, one for currency entry and one for
    /// quantity entry on general accounts.
    /// </summary>
    ISaisieDeviseCompteGeneralEcritureComptableChecker GetNewSaisieDeviseCompteGeneralEcritureComptableChecker(
      IHelperHolder helperHolder);

    ISaisieQuantiteCompteGeneralEcritureComptableChecker GetNewSaisieQuantiteCompteGeneralEcritureComptableChecker(
      IHelperHolder helperHolder);
}
