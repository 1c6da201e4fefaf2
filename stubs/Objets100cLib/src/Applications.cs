// Stands in for the application objects of Sage's Objets Métiers interop (BSCPTAApplication100c for accounting,
// BSCIALApplication100c for sales/stock): declarations only, the members the project calls. The classes
// BSCPTAApplication100cClass and BSCIALApplication100cClass (OMApplications.cs) open the company's SQL Server database.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IBSCPTAApplication3
    {
        string CompanyServer { get; set; }
        string CompanyDatabaseName { get; set; }
        string CompanyName { get; set; }
        ILoggable Loggable { get; }
        bool IsOpen { get; }
        void Open();
        void Close();

        IBOBanqueFactory FactoryBanque { get; }
        IBOEcritureFactory3 FactoryEcriture { get; }
        IBOCollaborateurFactory FactoryCollaborateur { get; }
        IBOCompteAFactory3 FactoryCompteA { get; }
        IBPAnalytiqueFactory3 FactoryAnalytique { get; }
        IBOTiersFactory3 FactoryTiers { get; }
        IBOClientFactory3 FactoryClient { get; }
        IBOFournisseurFactory3 FactoryFournisseur { get; }
        IBOTiersFactory3 FactoryProspect { get; }
        IBOTiersFactory3 FactoryTiersAutre { get; }
        IBOTiersFactory3 FactoryTiersSalarie { get; }
        IBPDeviseFactory2 FactoryDevise { get; }
        IBPCodeRisqueFactory FactoryCodeRisque { get; }
        IBPAnalyseFactory FactoryAnalyse { get; }
        IBPReglementFactory3 FactoryReglement { get; }
        IBOModeleReglementFactory FactoryModeleReglement { get; }
        IBOClientLivraisonAllFactory FactoryClientLivraison { get; }
        IBOTaxeFactory3 FactoryTaxe { get; }
        IBOCompteGFactory3 FactoryCompteG { get; }
        IBOJournalFactory3 FactoryJournal { get; }
        IBPServiceContactFactory FactoryServiceContact { get; }
        IBPContactFactory FactoryTypeContacts { get; }
        IPMEncoder CreateProcess_Encoder();
        IPMLettrer CreateProcess_Lettrer();
    }

    public interface BSCPTAApplication100c : IBSCPTAApplication3
    {
    }

    public interface IBSCIALApplication3
    {
        string CompanyServer { get; set; }
        string CompanyDatabaseName { get; set; }
        string CompanyName { get; set; }
        ILoggable Loggable { get; }
        bool IsOpen { get; }
        void Open();
        void Close();
        BSCPTAApplication100c CptaApplication { get; }

        IBPDossierParamCialFactory FactoryDossierParam { get; }
        IBODocumentVenteFactory3 FactoryDocumentVente { get; }
        IBODocumentAchatFactory3 FactoryDocumentAchat { get; }
        IBODocumentStockFactory3 FactoryDocumentStock { get; }
        IBODocumentInterneFactory3 FactoryDocumentInterne { get; }
        IBISoucheFactory FactorySoucheVente { get; }
        IBISoucheFactory FactorySoucheAchat { get; }
        IBPExpeditionFactory3 FactoryExpedition { get; }
        IBPCategorieComptaVenteFactory FactoryCategorieComptaVente { get; }
        IBPCategorieComptaAchatFactory FactoryCategorieComptaAchat { get; }
        IBPConditionLivraisonFactory FactoryConditionLivraison { get; }
        IBPCategorieTarifFactory FactoryCategorieTarif { get; }
        IBODepotFactory2 FactoryDepot { get; }
        IBPPeriodiciteFactory FactoryPeriodicite { get; }
        IBPParamDocInterneFactory FactoryParamDocInterne { get; }
        IBOArticleFactory3 FactoryArticle { get; }
        IBOArticleDepotLotFactory FactoryArticleDepotLot { get; }
        IBITransformation Transformation { get; }
        IPMDocument CreateProcess_Document(DocumentType type);
        IPMDocTransferer CreateProcess_DocTransferer();
        IPMPreleverLot CreateProcess_PreleverLot();
    }

    public interface BSCIALApplication100c : IBSCIALApplication3
    {
    }

    public interface IBITransformation
    {
        ITransformationVente Vente { get; }
        ITransformationAchat Achat { get; }
    }

    public interface ITransformationVente
    {
        IPMDocTransformer CreateProcess_Commander();
        IPMDocTransformer CreateProcess_Preparer();
        IPMDocTransformer CreateProcess_Livrer();
        IPMDocTransformer CreateProcess_Facturer();
    }

    public interface ITransformationAchat
    {
        IPMDocTransformer CreateProcess_Commander();
        IPMDocTransformer CreateProcess_Receptionner();
        IPMDocTransformer CreateProcess_Facturer();
    }
}
