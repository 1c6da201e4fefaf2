namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock valuation or tracking method.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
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
    // 60 other names (296 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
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
    // Value positions mended by hand (CheckConditionnement messages, _100C_V6 CalculCMUP range):
    // Aucun <- MEMO (in _100C_V6/)
    // ParLot <- LSE, NonGereEnStockAvecSurveillanceAchat, SaisieQuantiteMultiple
    // Serialise <- Conditionnement, SerieLot, VariableLocalise (in ArticleHelper)
    // 29 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // In Bll/Common/Helper/PrixUnitaireHelper (issue 10): Aucun <- INTERDIT; Serialise|ParLot <- NUMERO; CMUP <- LOTPMPA
    // Issue 9/10: Aucun <- Nomenclature (in _100C_V6/Helper/Gecomaes/DocumentLigneHelper.8)
    // Issue 22, the _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Aucun <- AucunSuivi (DocumentLigneHelper.5), None (DocumentLigneHelper.4); CMUP <- DernierPrixEntree
    //     (DocumentLigneHelper.5), Number (DocumentLigneHelper.4); Serialise, ParLot <- PMP, FIFO (always together, in
    //     DocumentLigneHelper.5)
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
