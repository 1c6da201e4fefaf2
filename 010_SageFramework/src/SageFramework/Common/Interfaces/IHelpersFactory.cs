/*
 * Declares where the framework's helper, reader, checker and initializer objects are obtained:
 * every member is a GetNew… method returning one contract type, so callers depend on this contract
 * rather than on concrete classes. Four methods take no argument and all the rest take an
 * IHelperHolder, so a caller must hold one before it can ask for those objects. Each returned
 * interface whose declaration appears in this document extends IDisposable, so the receiver can
 * release what it gets with Dispose or a using block. IMappersFactory follows the same shape for
 * mappers.
 */
namespace SageFramework.Common.Interfaces
{
    /// <summary>
    /// Being internal lets this interface return internal contracts such as IInfoLibreHelper,
    /// ILettrageEcritureHelper and ILigneDocumentCacheHelper. C# accessibility rules would reject a
    /// public version of this interface while any returned type stays internal, so widening it
    /// means widening those types as well.
    /// </summary>
    internal interface IHelpersFactory
    {
        /// <summary>
        /// The cache helper has two factory overloads: this one needs no IHelperHolder and the
        /// later one takes it. Both return the same fully qualified IUserCacheHelper type, so only
        /// the argument list decides which method a call reaches.
        /// </summary>
        Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper();
        Veldevo.SageFramework.Interface.Helpers.IUserGescomHelper GetNewUserGescomHelper();
        Veldevo.SageFramework.Interface.Helpers.IUserComptaHelper GetNewUserComptaHelper();
        /// <summary>
        /// This is the last of the four parameterless methods; every method after it takes an
        /// IHelperHolder.
        /// </summary>
        ICalendrierHelper GetNewCalendrierHelper();
        IDatabaseStructureHelper GetNewDatabaseStructureHelper(IHelperHolder helperHolder);
        INumerotationTiersHelper GetNewNumerotationTiersHelper(IHelperHolder helperHolder);
        ICompteGeneralTiersHelper GetNewCompteGeneralTiersHelper(IHelperHolder helperHolder);
        IUtilitiesHelper GetNewUtilitiesHelper(IHelperHolder helperHolder);
        IModeleReglementTiersHelper GetNewModeleReglementTiersHelper(IHelperHolder helperHolder);
        IAdresseLivraisonHelper GetNewAdresseLivraisonHelper(IHelperHolder helperHolder);
        IParametreTiersHelper GetNewParametreTiersHelper(IHelperHolder helperHolder);
        IParametrageGescomHelper GetNewParametrageGescomHelper(IHelperHolder helperHolder);
        IInfoLibreHelper GetNewInfoLibreHelper(IHelperHolder helperHolder);
        /// <summary>
        /// This is the holder-taking counterpart of the parameterless GetNewUserCacheHelper()
        /// above, and calls with and without an argument reach different methods.
        /// </summary>
        Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper(IHelperHolder helperHolder);
        IPeppolHelper GetNewPeppolHelper(IHelperHolder helperHolder);
        IArticleStatistiqueReader GetNewArticleStatistiqueReader(IHelperHolder helperHolder);
        IStatistiqueArticleReader GetNewStatistiqueArticleReader(IHelperHolder helperHolder);
        IConditionnementHelper GetNewConditionnementHelper(IHelperHolder helperHolder);
        IFamilleDataReader GetNewFamilleDataReader(IHelperHolder helperHolder);
        IEnumereConditionnementReader GetNewEnumereConditionnementReader(IHelperHolder helperHolder);
        IInsertGammesArticleHelper GetNewInsertGammesArticleHelper(IHelperHolder helperHolder);
        IInsertConditionnementArticleHelper GetNewInsertConditionnementArticleHelper(IHelperHolder helperHolder);
        /// <summary>
        /// From here down to the peremption initializer, each method returns an initializer named
        /// after one article property, such as catalogue, code fiscal, code barres, poids, délais,
        /// prix or unité de vente. Each has its own factory method, so a caller that initializes
        /// several properties asks for several separate objects.
        /// </summary>
        IArticleCatalogueInitializer GetNewArticleCatalogueInitializer(IHelperHolder helperHolder);
        IArticleCodeFiscalInitializer GetNewArticleCodeFiscalInitializer(IHelperHolder helperHolder);
        IArticleCodeBarresInitializer GetNewArticleCodeBarresInitializer(IHelperHolder helperHolder);
        IArticleCoefficientInitializer GetNewArticleCoefficientInitializer(IHelperHolder helperHolder);
        IArticlePoidsBrutInitializer GetNewArticlePoidsBrutInitializer(IHelperHolder helperHolder);
        IArticlePoidsNetInitializer GetNewArticlePoidsNetInitializer(IHelperHolder helperHolder);
        IArticleCoutStandardInitializer GetNewArticleCoutStandardInitializer(IHelperHolder helperHolder);
        IArticleDelaiLivraisonInitializer GetNewArticleDelaiLivraisonInitializer(IHelperHolder helperHolder);
        IArticleDelaiFabricationInitializer GetNewArticleDelaiFabricationInitializer(IHelperHolder helperHolder);
        IArticleDelaiSecuriteInitializer GetNewArticleDelaiSecuriteInitializer(IHelperHolder helperHolder);
        IArticleCodeEDIInitializer GetNewArticleCodeEDIInitializer(IHelperHolder helperHolder);
        IArticleGarantieInitializer GetNewArticleGarantieInitializer(IHelperHolder helperHolder);
        IArticleLanguesInitializer GetNewArticleLanguesInitializer(IHelperHolder helperHolder);
        IArticleNbColisInitializer GetNewArticleNbColisInitializer(IHelperHolder helperHolder);
        IArticlePaysInitializer GetNewArticlePaysInitializer(IHelperHolder helperHolder);
        IArticlePhotoInitializer GetNewArticlePhotoInitializer(IHelperHolder helperHolder);
        IArticlePrevisionInitializer GetNewArticlePrevisionInitializer(IHelperHolder helperHolder);
        IArticlePrixInitializer GetNewArticlePrixInitializer(IHelperHolder helperHolder);
        IArticleQuantitesInitializer GetNewArticleQuantitesInitializer(IHelperHolder helperHolder);
        IArticleSubstitutInitializer GetNewArticleSubstitutInitializer(IHelperHolder helperHolder);
        IArticleUniteVenteInitializer GetNewArticleUniteVenteInitializer(IHelperHolder helperHolder);
        IArticleDelaiPeremptionInitializer GetNewArticleDelaiPeremptionInitializer(IHelperHolder helperHolder);
        ITrackingHelper GetNewTrackingHelper(IHelperHolder helperHolder);
        IArticleTrackingHelper GetNewArticleTrackingHelper(IHelperHolder helperHolder);
        ITarifClientHelper GetNewTarifClientHelper(IHelperHolder helperHolder);
        IPeriodeJournalHelper GetNewPeriodeJournalHelper(IHelperHolder helperHolder);
        IPeriodeJournalLockHelper GetNewPeriodeJournalLockHelper(IHelperHolder helperHolder);
        INumeroPieceComptableHelper GetNewNumeroPieceComptableHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILastPieceReader, whose GetLastPiece takes a journal code and a DateTime and
        /// gives back a string.
        /// </summary>
        ILastPieceReader GetNewLastPieceReader(IHelperHolder helperHolder);
        INumeroClotureReader GetNewNumeroClotureReader(IHelperHolder helperHolder);
        IRefreshSageDisplayHelper GetNewRefreshSageDisplayHelper(IHelperHolder helperHolder);
        IEcNoByCbMarqReader GetNewEcNoByCbMarqReader(IHelperHolder helperHolder);
        IEcritureLightDataReader GetNewEcritureLightDataReader(IHelperHolder helperHolder);
        IDateHelper GetNewDateHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILettrageEcritureHelper, whose two Lettre overloads accept either Ecriture
        /// objects or int ids.
        /// </summary>
        ILettrageEcritureHelper GetNewLettrageEcritureHelper(IHelperHolder helperHolder);
        INextEcheanceReglementHelper GetNewNextEcheanceReglementHelper(IHelperHolder helperHolder);
        IReglementTiersHelper GetNewReglementTiersHelper(IHelperHolder helperHolder);
        IEcritureCollectionPostInsertReader GetNewEcritureCollectionPostInsertReader(IHelperHolder helperHolder);
        IRegistreRevisionDateDebutChecker GetNewRegistreRevisionDateDebutChecker(IHelperHolder helperHolder);
        IRegistreRevisionDateFinChecker GetNewRegistreRevisionDateFinChecker(IHelperHolder helperHolder);
        IGetDlNoByDlLigneAndDoPieceHelper GetNewGetDlNoByDlLigneAndDoPieceHelper(IHelperHolder helperHolder);
        IGetDLPieceAndOrigineTypeHelper GetNewGetDLPieceAndOrigineTypeHelper(IHelperHolder helperHolder);
        IDeviseDossierHelper GetNewDeviseDossierHelper(IHelperHolder helperHolder);
        INatureCompteGeneralHelper GetNewNatureCompteGeneralHelper(IHelperHolder helperHolder);
        ITypeNatureCompteToTypeTiersConvertor GetNewTypeNatureCompteToTypeTiersConvertor(IHelperHolder helperHolder);
        IDocumentTypeInterneLibelleHelper GetNewDocumentTypeInterneLibelleHelper(IHelperHolder helperHolder);
        ICodeIsoDeviseHelper GetNewCodeIsoDeviseHelper(IHelperHolder helperHolder);
        IEcritureLettrageElementsHelper GetNewEcritureLettrageElementsHelper(IHelperHolder helperHolder);
        IConcreteDocumentInstanciationHelper GetNewConcreteDocumentInstanciationHelper(IHelperHolder helperHolder);
        IDocumentFraisPortHelper GetNewDocumentFraisPortHelper(IHelperHolder helperHolder);
        IDocumentExpeditionModeHelper GetNewDocumentExpeditionModeHelper(IHelperHolder helperHolder);
        IDocumentModeleReglementHelper GetNewDocumentModeleReglementHelper(IHelperHolder helperHolder);
        IDocumentConditionReglementHelper GetNewDocumentConditionReglementHelper(IHelperHolder helperHolder);
        IDocumentHelper GetNewDocumentHelper(IHelperHolder helperHolder);
        IDocumentLigneHelper GetNewDocumentLigneHelper(IHelperHolder helperHolder);
        IDocumentTypeLibelleHelper GetNewDocumentTypeLibelleHelper(IHelperHolder helperHolder);
        IPreferencesHelper GetNewPreferencesHelper(IHelperHolder helperHolder);
        ILotSerieStockEmplacementHelper GetNewLotSerieStockEmplacementHelper(IHelperHolder helperHolder);
        ISqlOMHelper GetNewSqlOMHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILigneDocumentCacheHelper, which offers lookups by article reference such as
        /// GetArticle, GetConditionnementArticleListByRefArticle and GetNomenclatureArticle, as
        /// well as the Arrondis property.
        /// </summary>
        ILigneDocumentCacheHelper GetNewLigneDocumentCacheHelper(IHelperHolder helperHolder);
        IArrondiHelper GetNewArrondiHelper(IHelperHolder helperHolder);
        /// <summary>
        /// This lot/serie checker is the only return type here taken from
        /// Veldevo.SageFramework.Common.Interface.Helpers.Checkers, hence the full qualification.
        /// The three user helpers at the top are written out in full from
        /// Veldevo.SageFramework.Interface.Helpers in the same way.
        /// </summary>
        Veldevo.SageFramework.Common.Interface.Helpers.Checkers.IDataLotSerieChecker GetNewDataLotSerieChecker(IHelperHolder helperHolder);
        ILigneArticleConditionnementChecker GetNewLigneArticleConditionnementChecker(IHelperHolder helperHolder);
        /// <summary>
        /// Returns ILigneDocumentNomenclatureHelper, whose single method
        /// CheckParamNomenclatureDetails takes a List&lt;LigneDocument&gt; and a
        /// List&lt;ParametreNomenclature&gt;. To get that helper, use this method name; there is no
        /// factory method named after LigneDocument.
        /// </summary>
        ILigneDocumentNomenclatureHelper GetNewLigneArticleNomenclatureHelper(IHelperHolder helperHolder);
        IApplyAccountingCurrencyIfMatchHelper GetNewApplyAccountingCurrencyIfMatchHelper(IHelperHolder helperHolder);
        /// <summary>
        /// The text-limit helpers and the AdresseLivraison limit helper each have their own
        /// contract. ILenghtLimitor&lt;T&gt; also offers a generic Limit(T) shape, but these
        /// factory methods return the specific interfaces.
        /// </summary>
        ICompteGeneralTextLimitHelper GetNewCompteGeneralTextLimitHelper(IHelperHolder helperHolder);
        ICollaborateurTextLimitHelper GetNewCollaborateurTextLimitHelper(IHelperHolder helperHolder);
        IBanqueTextLimitHelper GetNewBanqueTextLimitHelper(IHelperHolder helperHolder);
        ICompteAnalytiqueTextLimitHelper GetNewCompteAnalytiqueTextLimitHelper(IHelperHolder helperHolder);
        IAdresseLivraisonLimitHelper GetNewAdresseLivraisonLimitHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Returns IMontantEcritureAnalytiqueChecker, whose Check takes a sequence of
        /// EcritureAnalytique and returns nothing.
        /// </summary>
        IMontantEcritureAnalytiqueChecker GetNewMontantEcritureAnalytiqueChecker(IHelperHolder helperHolder);
    }
}
