// Stands in for Sage's Objets Métiers 9.02 interop (Objets100cLibV9_02): only the document-line members that
// LibraryOM100CV9.Extensions (016) reads. Nothing in the product opens an OM 9.02 company yet, so these are plain
// declarations with no engine behind them.
namespace Objets100cLibV9_02
{
    using System;
    using System.Collections;

    public interface IBICollection : IEnumerable
    {
    }

    public interface IBODocumentLigne3
    {
        IBOArticle3 Article { get; set; }
        int DL_No { get; }
        double DL_Qte { get; set; }
        IBOArticleDepotLot Lot { get; set; }
    }

    public interface IBOArticle3
    {
        string AR_Ref { get; set; }
        SuiviStockType AR_SuiviStock { get; set; }
    }

    public interface IBOArticleDepotLot
    {
        string NoSerie { get; set; }
        string Complement { get; set; }
        DateTime DatePeremption { get; set; }
    }

    public enum SuiviStockType
    {
        SuiviStockTypeAucun = 0,
        SuiviStockTypeSerie = 1,
        SuiviStockTypeCmup = 2,
        SuiviStockTypeFifo = 3,
        SuiviStockTypeLifo = 4,
        SuiviStockTypeLot = 5,
    }
}
