// Stands in for the process interfaces (IPM*) of Sage's Objets Métiers interop: document entry, journal entry
// (Encoder), lettering, depot-to-depot transfer, transformation and lot picking. Declarations only, the members the
// project calls; OMProcess carries them out on the SQL tables.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IPMProcess
    {
        bool CanProcess { get; }
        void Process();
        IFailInfoCol Errors { get; }
    }

    public interface IPMDocument : IPMProcess
    {
        IBODocument3 Document { get; }
        IBODocument3 DocumentResult { get; }
    }

    public interface IPMEncoder : IPMProcess
    {
        IBPDevise2 Devise { get; set; }
        IBOJournal3 Journal { get; set; }
        string EC_Piece { get; set; }
        DateTime Date { get; set; }
        double EC_Parite { get; set; }
        bool bAnalytiqueAuto { get; set; }
        IBOEcritureInFactory FactoryEcritureIn { get; }
        IBICollection ListEcrituresOut { get; }
    }

    public interface IPMLettrer : IPMProcess
    {
        LettrageType type { get; set; }
        void AddEcriture(IBOEcriture3 ecriture);
        void SetLettreDefault();
    }

    public interface IPMDocTransferer : IPMProcess
    {
        IBODocumentStock3 Document { get; set; }
        bool Transactional { get; set; }
        IBODepotEmplacement DepotEmplOrigine { get; set; }
        IBODepotEmplacement DepotEmplDest { get; set; }
        IBICollection ListLignesResult { get; }
        IBODocumentStockLigne3 SetDefaultArticle(IBOArticle3 article, double quantite);
        IBODocumentStockLigne3 SetDefaultArticleMonoGamme(IBOArticleGammeEnum3 gamme1, double quantite);
        IBODocumentStockLigne3 SetDefaultArticleDoubleGamme(IBOArticleGammeEnum3 gamme1, IBOArticleGammeEnum3 gamme2, double quantite);
        IBODocumentStockLigne3 SetDefaultArticleNumeroSerie(IBOArticle3 article, double quantite, string numeroSerie, IBODepotEmplacement emplacement);
    }

    public interface IPMDocTransformer : IPMProcess
    {
        bool ConserveDocuments { get; set; }
        IBICollection ListLignesATransformer { get; }
        IBICollection ListDocumentsResult { get; }
        void AddDocument(IBODocument3 document);
        void AddDocumentLigne(IBODocumentLigne3 ligne);
        void AddDocumentDestination(IBODocument3 document);
        IBICollectionDispatch get_UserLotsToUse(IBODocumentLigne3 ligne);
        double get_UserLotsQteRestantAFournir(IBODocumentLigne3 ligne);
    }

    public interface IPMPreleverLot : IPMProcess
    {
        void AddDocumentLigne(IBODocumentLigne3 ligne);
    }

    public interface IUserLot
    {
        IBOArticleDepotLot Lot { get; }
        void Set(IBOArticleDepotLot lot, double quantite, string complement);
    }
}
