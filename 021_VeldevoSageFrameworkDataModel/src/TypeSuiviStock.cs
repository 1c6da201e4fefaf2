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
    // 60 other names (296 references) name no defined member (another version) and were left as is.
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
