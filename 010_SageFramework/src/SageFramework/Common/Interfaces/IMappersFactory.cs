/*
 * Declares where mapper and reader objects are obtained: each member is a GetNew… or GetNews…
 * method returning one contract type. Every method but one takes an IHelperHolder. Each returned
 * mapper or reader interface declared in this document extends IDisposable, so the receiver can
 * release it with Dispose or a using block. It mirrors IHelpersFactory, and two of its members
 * return the same user helper contracts that factory produces.
 */
namespace SageFramework.Common.Interfaces
{
    /// <summary>
    /// Like IHelpersFactory, this interface is internal, which lets it return internal contracts
    /// such as IInfoLibreMapper and ILotSerieMapper; a public version would not compile while those
    /// stay internal.
    /// </summary>
    internal interface IMappersFactory
    {
        ITiersMapper GetNewTiersMapper(IHelperHolder helperHolder);
        IParametreTiersMapper GetNewParametreTiersMapper(IHelperHolder helperHolder);
        IModeleReglementTiersMapper GetNewModeleReglementTiersMapper(IHelperHolder helperHolder);
        IReglementTiersMapper GetNewReglementTiersMapper(IHelperHolder helperHolder);
        ICompteGeneralMapper GetNewCompteGeneralMapper(IHelperHolder helperHolder);
        ICompteAnalytiqueMapper GetNewCompteAnalytiqueMapper(IHelperHolder helperHolder);
        IParametrageGescomMapper GetNewParametrageGescomMapper(IHelperHolder helperHolder);
        /// <summary>
        /// IInfoLibreMapper and IInfoLibreHelper both expose GetInfoLibreTiers,
        /// GetInfoLibreCompteGeneral, GetInfoLibreCompteAnalytique, GetInfoLibreArticle and
        /// GetInfoLibreEcritureComptable. Only the mapper has GetInfoLibreDocument and
        /// GetInfoLibreLignesDocument, and only the helper has GetInfoLibreEnteteDocument.
        /// </summary>
        IInfoLibreMapper GetNewInfoLibreMapper(IHelperHolder helperHolder);
        INatureCompteGeneralMapper GetNewNatureCompteGeneralMapper(IHelperHolder helperHolder);
        ICategorieComptableMapper GetNewCategorieComptableMapper(IHelperHolder helperHolder);
        ICollaborateurMapper GetNewCollaborateurMapper(IHelperHolder helperHolder);
        IModeExpeditionMapper GetNewModeExpeditionMapper(IHelperHolder helperHolder);
        ICategorieTarifaireMapper GetNewCategorieTarifaireMapper(IHelperHolder helperHolder);
        IModeleReglementMapper GetNewModeleReglementMapper(IHelperHolder helperHolder);
        IStockMapper GetNewStockMapper(IHelperHolder helperHolder);
        IRisqueMapper GetNewRisqueMapper(IHelperHolder helperHolder);
        IPeriodiciteMapper GetNewPeriodiciteMapper(IHelperHolder helperHolder);
        IDeviseMapper GetNewDeviseMapper(IHelperHolder helperHolder);
        IStatistiqueMapper GetNewStatistiqueMapper(IHelperHolder helperHolder);
        IFamilleStatistiqueMapper GetNewFamilleStatistiqueMapper(IHelperHolder helperHolder);
        ICompteGeneralTiersMapper GetNewCompteGeneralTiersMapper(IHelperHolder helperHolder);
        IAdresseLivraisonMapper GetNewAdresseLivraisonMapper(IHelperHolder helperHolder);
        ICalendrierMapper GetNewCalendrierMapper(IHelperHolder helperHolder);
        IContactTiersMapper GetNewContactTiersMapper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns IJournalMapper, which offers GetJournal by code or GetByCriteria with optional
        /// paging.
        /// </summary>
        IJournalMapper GetNewJournalMapper(IHelperHolder helperHolder);
        IDocumentFilesMapper GetNewDocumentFilesMapper(IHelperHolder helperHolder);
        IConditionLivraisonMapper GetNewConditionLivraisonMapper(IHelperHolder helperHolder);
        /// <summary>
        /// These two return the fully qualified IUserComptaHelper and IUserGescomHelper types.
        /// IHelpersFactory returns the same types from its parameterless methods, but here they are
        /// created from an IHelperHolder.
        /// </summary>
        Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper GetNewUserComptaMapper(IHelperHolder helperHolder);
        Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper GetNewUserGescomMapper(IHelperHolder helperHolder);
        IMentionExonerationTaxeMapper GetNewMentionExonerationTaxeMapper(IHelperHolder helperHolder);
        ITaxeMapper GetNewTaxeMapper(IHelperHolder helperHolder);
        IPlanAnalytiqueMapper GetNewPlanAnalytiqueMapper(IHelperHolder helperHolder);
        INiveauAnalyseMapper GetNewNiveauAnalyseMapper(IHelperHolder helperHolder);
        IEnumGammeReader GetNewEnumGammeReader(IHelperHolder helperHolder);
        IGammeMapper GetNewGammeMapper(IHelperHolder helperHolder);
        IGammeArticleMapper GetNewGammeArticleMapper(IHelperHolder helperHolder);
        /// <summary>
        /// This is the only method here that takes no IHelperHolder, so an IOrderCriteriaMapper can
        /// be obtained without one.
        /// </summary>
        IOrderCriteriaMapper GetNewOrderCriteriaMapper();
        ICombinaisonArticleReader GetNewCombinaisonArticleReader(IHelperHolder helperHolder);
        IArticleMapper GetNewArticleMapper(IHelperHolder helperHolder);
        IUniteVenteMapper GetNewUniteVenteMapper(IHelperHolder helperHolder);
        ICatalogueMapper GetNewCatalogueMapper(IHelperHolder helperHolder);
        IArticleFournisseurMapper GetNewArticleFournisseurMapper(IHelperHolder helperHolder);
        INomenclatureArticleMapper GetNewNomenclatureArticleMapper(IHelperHolder helperHolder);
        IFamilleMapper GetNewFamilleMapper(IHelperHolder helperHolder);
        IConditionnementArticleMapper GetNewConditionnementArticleMapper(IHelperHolder helperHolder);
        /// <summary>
        /// This method and the next are spelled GetNews…, unlike the rest, and must be called by
        /// that name.
        /// </summary>
        IEnumGammeMapper GetNewsEnumGammeMapper(IHelperHolder helperHolder);
        IArteNumRefMapper GetNewsArteNumRefMapper(IHelperHolder helperHolder);
        IPaysMapper GetNewPaysMapper(IHelperHolder helperHolder);
        IIntituleStatistiquesMapper GetNewIntituleStatistiquesMapper(IHelperHolder helperHolder);
        IRoutageReceptionFactureElectroniqueMapper GetNewRoutageReceptionFactureElectroniqueMapper(IHelperHolder helperHolder);
        IStatistiqueTiersMapper GetNewStatistiqueTiersMapper(IHelperHolder helperHolder);
        IEnumereStatistiqueTiersMapper GetNewEnumereStatistiqueTiersMapper(IHelperHolder helperHolder);
        IEcritureComptableMapper GetNewEcritureComptableMapper(IHelperHolder helperHolder);
        IEcritureAnalytiqueMapper GetNewEcritureAnalytiqueMapper(IHelperHolder helperHolder);
        IPeriodeJournalMapper GetNewPeriodeJournalMapper(IHelperHolder helperHolder);
        IRegistreRevisionMapper GetNewRegistreRevisionMapper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILettrageReader, whose GetNextLettre takes a Periode plus general and tiers
        /// account numbers.
        /// </summary>
        ILettrageReader GetNewLettrageReader(IHelperHolder helperHolder);
        IEnteteDocumentMapper GetNewEnteteDocumentMapper(IHelperHolder helperHolder);
        IExerciceDossierMapper GetNewExerciceDossierMapper(IHelperHolder helperHolder);
        IDocumentConditionReglementMapper GetNewDocumentConditionReglementMapper(IHelperHolder helperHolder);
        IDocumentLineMapper GetNewDocumentLineMapper(IHelperHolder helperHolder);
        IMotifPertesDevisMapper GetNewMotifPertesDevisMapper(IHelperHolder helperHolder);
        IDocumentInterneInfoMapper GetNewDocumentInterneInfoMapper(IHelperHolder helperHolder);
        ISoucheVenteMapper GetNewSoucheVenteMapper(IHelperHolder helperHolder);
        ISoucheAchatMapper GetNewSoucheAchatMapper(IHelperHolder helperHolder);
        ISoucheInterneMapper GetNewSoucheInterneMapper(IHelperHolder helperHolder);
        IEmplacementMapper GetNewEmplacementMapper(IHelperHolder helperHolder);
        IStockArticleEmplacementMapper GetNewStockArticleEmplacementMapper(IHelperHolder helperHolder);
        IStockArticleGammeEmplacementMapper GetNewStockArticleGammeEmplacementMapper(IHelperHolder helperHolder);
        IPreferencesMapper GetNewPreferencesMapper(IHelperHolder helperHolder);
        IDocumentMapper GetNewDocumentMapper(IHelperHolder helperHolder);
        IStockArticleMapper GetNewStockArticleMapper(IHelperHolder helperHolder);
        IStockArticleGammeMapper GetNewStockArticleGammeMapper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILotSerieMapper, which lists LotSerie entries and gives GetQuantiteDisponible as
        /// a decimal for an article reference, a lot/serie number and a depot.
        /// </summary>
        ILotSerieMapper GetNewLotSerieMapper(IHelperHolder helperHolder);
    }
}
