// Stands in for the article and depot interfaces of Sage's Objets Métiers interop (F_ARTICLE, F_ARTSTOCK, F_DEPOT,
// F_DEPOTEMPL, F_NOMENCLAT, F_ARTGAMME): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBOArticle3 : IBIPersistObject
    {
        string AR_Ref { get; set; }
        NomenclatureType AR_Nomencl { get; set; }
        SuiviStockType AR_SuiviStock { get; set; }
        UnitePoidsType AR_UnitePoids { get; set; }
        double AR_PoidsBrut { get; set; }
        double AR_PoidsNet { get; set; }
        IBPGamme Gamme1 { get; set; }
        IBPGamme Gamme2 { get; set; }
        IBOArticleNomenclatureFactory3 FactoryArticleNomenclature { get; }
        IBOArticleGammeEnumFactory FactoryArticleGammeEnum1 { get; }
        IBOArticleGammeEnumFactory FactoryArticleGammeEnum2 { get; }
        IBOArticleTarifFournisseurFactory3 FactoryArticleTarifFournisseur { get; }
        IBOArticleDepotFactory3 FactoryArticleDepot { get; }
    }

    public interface IBOArticleFactory3 : IBITypeObjectFactory
    {
        bool ExistReference(string reference);
        IBOArticle3 ReadReference(string reference);
    }

    public interface IBPGamme : IBIPersistObject
    {
    }

    public interface IBOArticleGammeEnum3 : IBIPersistObject
    {
        string AR_Ref { get; }
        int AG_No { get; }
        int Compteur { get; }
    }

    public interface IBOArticleGammeEnumFactory : IBITypeObjectFactory
    {
    }

    public interface IBOArticleNomenclature3 : IBIPersistObject
    {
        IBOArticle3 ArticleComposant { get; set; }
        IBOArticleGammeEnum3 ArticleGammeEnum1 { get; set; }
        IBOArticleGammeEnum3 ArticleGammeEnum2 { get; set; }
        IBOArticleGammeEnum3 ArticleComposeGammeEnum1 { get; set; }
        IBOArticleGammeEnum3 ArticleComposeGammeEnum2 { get; set; }
        double NO_Qte { get; set; }
    }

    public interface IBOArticleNomenclatureFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOArticleTarifFournisseur3 : IBIPersistObject
    {
        IBOFournisseur3 Fournisseur { get; set; }
    }

    public interface IBOArticleTarifFournisseurFactory3 : IBITypeObjectFactory
    {
    }

    public interface IBOArticleDepot3 : IBIPersistObject
    {
        IBOArticleDepotLotFactory FactoryArticleDepotLot { get; }
    }

    public interface IBOArticleDepotFactory3 : IBITypeObjectFactory
    {
        IBOArticleDepot3 ReadDepot(IBODepot3 depot);
    }

    public interface IBOArticleDepotLotFactory : IBITypeObjectFactory
    {
        IBICollection QueryNonEpuiseNoSerie(string numeroSerie);
    }

    public interface IBODepot3 : IBIPersistObject
    {
        string DE_Intitule { get; set; }
        IBODepotEmplacement DefaultEmplacement { get; set; }
        IBODepotEmplacementFactory FactoryDepotEmplacement { get; }
    }

    public interface IBODepotFactory2 : IBITypeObjectFactory
    {
    }

    public interface IBODepotEmplacement : IBIPersistObject
    {
        DepotEmplType DP_Type { get; set; }
    }

    public interface IBODepotEmplacementFactory : IBITypeObjectFactory
    {
    }
}
