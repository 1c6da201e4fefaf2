// Stands in for the document interfaces of Sage's Objets Métiers interop (headers F_DOCENTETE, lines F_DOCLIGNE,
// lots F_LOTSERIE): declarations only, the members the project calls. OMObject implements them.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBODocument3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        string DO_Piece { get; set; }
        DateTime DO_Date { get; set; }
        string DO_Ref { get; set; }
        DomaineType DO_Domaine { get; }
        DocumentType DO_Type { get; }
        short DO_Souche { get; set; }
        IBISouche Souche { get; set; }
        void SetDefaultDO_Piece();
        IBOCollaborateur Collaborateur { get; set; }
        IBODepot3 DepotStockage { get; set; }
        IBODocumentLigneFactory FactoryDocumentLigne { get; }
    }

    public interface IBODocumentPart3 : IBODocument3
    {
        IBOTiers3 Tiers { get; set; }
        IBOTiers3 TiersPayeur { get; set; }
        IBPExpedition3 Expedition { get; set; }
        double FraisExpedition { get; set; }
        IBICategorieCompta CategorieCompta { get; set; }
        IBOCompteA3 CompteA { get; set; }
        IBOCompteG3 CompteG { get; set; }
        IBPDevise2 Devise { get; set; }
        IBPConditionLivraison ConditionLivraison { get; set; }
        IBOModeleReglement ModeleReglement { get; set; }
        object ConditionPaiement { get; set; }
        string DO_Contact { get; set; }
        string get_DO_Coord(int index);
        void set_DO_Coord(int index, string value);
        double DO_Cours { get; set; }
        DateTime DO_DateLivr { get; set; }
        DateTime DO_DateLivrRealisee { get; set; }
        LangueType DO_Langue { get; set; }
        DocumentStatutType DO_Statut { get; set; }
        double DO_TxEscompte { get; set; }
        DocumentProvenanceType DO_Provenance { get; }
        int DO_Transaction { get; set; }
        int DO_Regime { get; set; }
    }

    public interface IBODocumentVente3 : IBODocumentPart3
    {
        IBOClient3 Client { get; }
        void SetDefaultClient(IBOClient3 client);
        IBOClientLivraison3 LieuLivraison { get; set; }
        IBPCategorieTarif CategorieTarif { get; set; }
        IBOClient3 CentraleAchat { get; set; }
        IBPPeriodicite Periodicite { get; set; }
        int DO_Colisage { get; set; }
        int DO_NbFacture { get; set; }
        string CodeRoutage { get; set; }
        string DO_RefExterne { get; set; }
        string DO_NoWeb { get; set; }
    }

    public interface IBODocumentAchat3 : IBODocumentPart3
    {
        IBOFournisseur3 Fournisseur { get; }
        void SetDefaultFournisseur(IBOFournisseur3 fournisseur);
    }

    public interface IBODocumentStock3 : IBODocument3
    {
        IBOCompteA3 CompteA { get; set; }
        IBODepot3 DepotOrigine { get; set; }
        IBODepot3 DepotDestination { get; set; }
    }

    public interface IBODocumentInterne3 : IBODocument3
    {
        IBOTiers3 Tiers { get; set; }
        IBOClient3 Client { get; }
        IBOClientLivraison3 LieuLivraison { get; set; }
        IBPExpedition3 Expedition { get; set; }
        IBPCategorieTarif CategorieTarif { get; set; }
        IBOClient3 CentraleAchat { get; set; }
        int DO_NbFacture { get; set; }
    }

    public interface IBODocumentLigne3 : IBIPersistObject
    {
        IBIValues InfoLibre { get; }
        IBODocument3 Document { get; }
        DomaineType DO_Domaine { get; }
        DocumentType DO_Type { get; }
        DateTime DO_Date { get; set; }
        string DO_Ref { get; set; }
        int DL_No { get; }
        IBOArticle3 Article { get; set; }
        IBOArticle3 ArticleCompose { get; set; }
        IBODepot3 Depot { get; set; }
        IBOCompteA3 CompteA { get; set; }
        IBOCollaborateur Collaborateur { get; set; }
        IBOArticleDepotLot Lot { get; set; }
        string DL_Design { get; set; }
        double DL_Qte { get; set; }
        double DL_PrixUnitaire { get; set; }
        double DL_PrixRU { get; set; }
        double DL_CMUP { get; set; }
        double DL_PoidsBrut { get; set; }
        double DL_PoidsNet { get; set; }
        string EU_Enumere { get; set; }
        double EU_Qte { get; set; }
        string LS_NoSerie { get; set; }
        DateTime LS_Peremption { get; set; }
        DateTime LS_Fabrication { get; set; }
        string TxtComplementaire { get; set; }
        bool Valorisee { get; set; }
        void SetDefaultArticle(IBOArticle3 article, double quantite);
        void SetDefaultArticleMonoGamme(IBOArticleGammeEnum3 gamme1, double quantite);
        void SetDefaultArticleDoubleGamme(IBOArticleGammeEnum3 gamme1, IBOArticleGammeEnum3 gamme2, double quantite);
    }

    public interface IBODocumentPartLigne3 : IBODocumentLigne3
    {
        string AF_RefFourniss { get; set; }
        double DL_QteBC { get; set; }
        double DL_QteBL { get; set; }
        double DL_PUTTC { get; set; }
        double DL_PUDevise { get; set; }
        DateTime DO_DateLivr { get; set; }
        bool IsRemiseExceptionnelle { get; set; }
        bool IsRemisePied { get; set; }
        IRemise2 Remise { get; }
        ILigneTaxes Taxe { get; }
    }

    public interface IBODocumentVenteLigne3 : IBODocumentPartLigne3
    {
        IBODocumentVente3 DocumentVente { get; }
        double DL_QtePL { get; set; }
        bool TTC { get; set; }
    }

    public interface IBODocumentAchatLigne3 : IBODocumentPartLigne3
    {
    }

    public interface IBODocumentStockLigne3 : IBODocumentLigne3
    {
        new IBODocumentStock3 Document { get; }
    }

    public interface IBODocumentInterneLigne3 : IBODocumentLigne3
    {
    }

    public interface IRemise2
    {
        IRemiseElem2 this[int index] { get; }
    }

    public interface IRemiseElem2
    {
        double REM_Valeur { get; set; }
        RemiseType REM_Type { get; set; }
    }

    public interface ILigneTaxes
    {
        IBOTaxe3 this[int index] { get; set; }
    }

    public interface IBOArticleDepotLot : IBIPersistObject
    {
        string AR_Ref { get; }
        int LS_No { get; }
        string NoSerie { get; set; }
        string Complement { get; set; }
        DateTime DatePeremption { get; set; }
        DateTime DateFabrication { get; set; }
        IBODocumentLigne3 LigneEntree { get; }
        double QteReserved { get; }
        bool IsEpuised { get; }
        double StockReel();
        double StockATerme();
    }

    public interface IBODocumentLigneFactory : IBITypeObjectFactory
    {
    }

    public interface IBODocumentVenteFactory3 : IBITypeObjectFactory
    {
        IBODocumentVente3 CreateFacture(DocumentProvenanceType provenance);
        IBODocumentVente3 ReadPiece(DocumentType type, string piece);
        bool ExistPiece(DocumentType type, string piece);
    }

    public interface IBODocumentAchatFactory3 : IBITypeObjectFactory
    {
        IBODocumentAchat3 CreateFacture(DocumentProvenanceType provenance);
        IBODocumentAchat3 ReadPiece(DocumentType type, string piece);
        bool ExistPiece(DocumentType type, string piece);
    }

    public interface IBODocumentStockFactory3 : IBITypeObjectFactory
    {
        IBODocumentStock3 ReadPiece(DocumentType type, string piece);
    }

    public interface IBODocumentInterneFactory3 : IBITypeObjectFactory
    {
        IBODocumentInterne3 ReadPiece(DocumentType type, string piece);
    }
}
