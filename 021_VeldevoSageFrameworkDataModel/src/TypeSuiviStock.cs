namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock valuation or tracking method.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Aucun <- AucunStock, AucunSuivi, AucunSuiviStock, NONE, Non, NonGere, NonSuivi, None, PasDeGestion,
    //     PasDeStock, PasDeSuivi, Pas_de_suivi, SansGestion, SansGestionDeStock, SansGestionStock, SuiviNonGere,
    //     pasDeSuiviDeStock
    // CMUP <- AuPrixMoyenPondere, Cmup, PMP, SuiviStockPrixAchatMoyenPondere, Suivi_PMP
    // FIFO <- Fifo, PrixDeRevientFifo, SuiviFIFO, SuiviStockFIFO
    // LIFO <- Lifo, PrixDeRevientLifo, SuiviLIFO, SuiviStockLIFO
    // ParLot <- En_Lot, GestionLot, LOT, Lot, LotArticle, NumeroLot, PAR_LOT, SuiviLot, SuiviStockLot,
    //     SuiviStockParLot, lot
    // Serialise <- En_Seriel, NoSerie, NumeroDeSerie, NumeroSerie, Numeroserie, PAR_NUMERO_DE_SERIE, Serialiser,
    //     Serie, SerieUnitaire, SuiviSerie, SuiviStockParSérie, SuiviStockSerie, Sérialisé, sérialisé
    // 60 other names (296 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- Inconnu, Interdit, Standard (in _100C_V5/)
    // CMUP <- Geree, QuantiteSimple, Simple, Standard, SuiviStock, SuiviStockStandard
    // FIFO <- EmplacementFIFO
    // FIFO|LIFO <- FIFOLIFO, FifoLifo, FifoLifoEmplacement, Suivi_FIFO_LIFO
    // LIFO <- EmplacementLIFO
    // ParLot <- LotSerie (in _100C_V2/Helper/Gecomaes/DocumentLigneHelper), LotSerie (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStockHelper), LotSerie (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneHelper), LotSeriePeremption, VariableILotLocalise
    // Serialise <- LotEtSerie, LotSerieStandard, NumeroSerieTypeArticle, Unitaire
    // Serialise|ParLot <- LotSerie, LotSerieAvecEmplacement, LotSerieEmplacement, LotSerieMvtPM,
    //     NumeroDeLotOuNumeroDeSerie, SerieLot, Suivi_Stock_Lot_Serie
    // Names read by their value position (CheckConditionnement messages, _100C_V6 CalculCMUP range):
    // Aucun <- MEMO (in _100C_V6/)
    // ParLot <- LSE, NonGereEnStockAvecSurveillanceAchat, SaisieQuantiteMultiple
    // Serialise <- Conditionnement, SerieLot, VariableLocalise (in ArticleHelper)
    // 29 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // In Bll/Common/Helper/PrixUnitaireHelper: Aucun <- INTERDIT; Serialise|ParLot <- NUMERO; CMUP <- LOTPMPA
    // Aucun <- Nomenclature (in _100C_V6/Helper/Gecomaes/DocumentLigneHelper.8)
    // The _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Aucun <- AucunSuivi (DocumentLigneHelper.5), None (DocumentLigneHelper.4); CMUP <- DernierPrixEntree
    //     (DocumentLigneHelper.5), Number (DocumentLigneHelper.4); Serialise, ParLot <- PMP, FIFO (always together, in
    //     DocumentLigneHelper.5)
    // Bll/_100C_V5 (V12's ArticleManager and its ArticleHelper), sale on debit refused for the serial/lot pair
    //     as the twins (SF2 CompatibiliteVenteAuDebitChecker, _100C_V7/_100C ArticleHelper):
    //     Serialise, ParLot <- Interdit, Qte (in Manager/Gecomaes/ArticleManager CheckMappedValues, first test only; its
    //     nomenclature test keeps Aucun <- Interdit); Serialise <- Serie, ParLot <- SaisieQuantiteMultiple (in
    //     Helper/Gecomaes/ArticleHelper: vente au debit, article a gamme, CheckConditionnement; the operands kept)
    // Bll/I7_70: FIFO <- LotSerie, LIFO <- Reservable (Helper/Gecomaes/DocumentLigneHelper CalculCMUP, value order
    //     Serie, CMUP, LotSerie, Reservable, Lot); CMUP <- MontantArticle (Helper/Gecomaes/DocumentLigneCheckerHelper, as the
    //     _100C_V10 twin); Serialise <- VariableLocalise (Helper/Gecomaes/ArticleHelper conditions, as the _100C_V7 twin);
    //     Serialise <- PMP, ParLot <- Lot, Aucun <- SuiviNonGere (Manager/Gecomaes/ArticleManager, as ArticleHelper)
    // Bll/I8_01 (path under Helper/Gecomaes unless named):
    // Serialise <- LotSerie; ParLot <- FifoLifo (DocumentLigneCheckerHelper, as the _100C_V10 twin: serial-only rule,
    //     lot checks on deletion and on the stock-exit price)
    // CMUP <- QuantiteArticle (DocumentLigneCheckerHelper)
    // ParLot <- PasLot (Manager/Gecomaes/ArticleManager, the debit-sale rule as ArticleHelper's and the I7_70 twin)
    // Bll/_100C: Serialise, ParLot <- Conditionnement, Lot (Helper/Gecomaes/ArticleHelper: sale by measure, range
    //     articles, packagings); Serialise, ParLot <- AucunSuivi, SerieNonInventorie (Manager/Gecomaes/ArticleManager
    //     CheckMappedValues, the debit-sale rule, as ArticleHelper and the I7_70/I8_01 twins; AucunSuivi in the next rule
    //     stays Aucun)
    // Bll/_100C_V2: CMUP <- NumeroDeCarton (DocumentLigneStaticFunctionHelper), articlesComposés
    //     (DocumentLigneCheckerHelper); RepriseStockParPrixAchat dropped (DocumentLigneStaticFunctionHelper, no member left)
    // Bll/_100C_V5 (path under Bll/_100C_V5/Helper/Gecomaes):
    // DocumentLigneHelper.5 (CalculCMUP; the first commit's defined names sit where the twins test other members):
    //     Serialise <- FIFO; CMUP <- LIFO; ParLot <- CoutLotFabrication; Aucun <- Standard
    // CMUP <- TypeStock (DocumentLigneCheckerHelper, stock checks on deletion and insert); ParLot <- SaisieQuantiteMultiple
    //     (ArticleHelper, as the _100C_V7 twin; the edit is the V12 helper's branch, which owns that file)
    // Bll/_100C_V6/Helper/Gecomaes/DocumentLigneHelper.5 (CalculCMUP, by the twin's bodies): Serialise <- COEUR;
    //     CMUP <- LOT (overrides ParLot <- LOT there); ParLot <- LSE; Aucun <- MEMO (also the line's depot rule)
    // DocumentLigneStaticFunctionHelper: CMUP <- NumeroSerie (EstArticleASuiviStock: the five tracked kinds, as V5/V8/V10);
    //     ParLot, Serialise <- Lot, LotSerieEmplacement (always together); FIFO, LIFO <- EmplacementFIFO, EmplacementLIFO
    // Bll/_100C_V8/Helper/Gecomaes: CMUP <- Emplacement (DocumentLigneCheckerHelper, the twin's CMUP stock checks),
    //     Ld (DocumentLigneHelper.5); Serialise <- SuiviParEmalcle; ParLot <- SuiviStockInterdit; Aucun <- SuiviParEmplacementFrn
    //     (DocumentLigneHelper.5 CalculCMUP and the DE_No test, as the V10 twin)
    public enum TypeSuiviStock
    {
        Aucun = 0,
        Serialise = 1,
        CMUP = 2,
        FIFO = 3,
        LIFO = 4,
        ParLot = 5
    }
}
