// Stands in for the coclasses BSCPTAApplication100cClass (accounting) and BSCIALApplication100cClass (sales and
// stock) of Sage's Objets Métiers: Open() opens the company database named by CompanyServer/CompanyDatabaseName on
// SQL Server, the Factory* properties and CreateProcess_* methods give the stand-in's objects working on its tables.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections.Generic;

    public abstract class OMApplication
    {
        internal OMSession Session;
        private readonly Dictionary<string, object> _factories = new Dictionary<string, object>();
        private bool _isOpen;

        // the accounting application of a sales application shares its database and is open with it
        private readonly bool _shared;

        internal OMApplication(OMSession session, bool shared = false)
        {
            Session = session;
            _shared = shared;
        }

        public string CompanyServer { get; set; }
        public string CompanyDatabaseName { get; set; }
        public string CompanyName { get; set; }
        public ILoggable Loggable { get; } = new OMLoggable();
        public bool IsOpen => (_isOpen || _shared) && Session.IsOpen;

        public void Open()
        {
            if (_isOpen)
            {
                throw new InvalidOperationException("La base de données est déjà ouverte !");
            }

            Session.Open(CompanyServer, CompanyDatabaseName, CompanyName);
            _isOpen = true;
        }

        public void Close()
        {
            if (_isOpen)
            {
                _isOpen = false;
                Session.Close();
            }
        }

        internal T Factory<T>(string name)
        {
            if (!_factories.TryGetValue(name, out var factory))
            {
                _factories[name] = factory = new OMFactory(typeof(T), Session, name, null).Proxy;
            }

            return (T)factory;
        }

        public IPredicate Create(ePredicateType type) => (IPredicate)OMCollection.Predicate(Session, type);

        private sealed class OMLoggable : ILoggable
        {
            public string UserName { get; set; }
            public string UserPwd { get; set; }
        }
    }

    public class BSCPTAApplication100cClass : OMApplication, BSCPTAApplication100c, IPredicateBuilder
    {
        public BSCPTAApplication100cClass() : base(new OMSession())
        {
        }

        internal BSCPTAApplication100cClass(OMSession session) : base(session, true)
        {
        }

        public IBOBanqueFactory FactoryBanque => Factory<IBOBanqueFactory>(nameof(FactoryBanque));
        public IBOEcritureFactory3 FactoryEcriture => Factory<IBOEcritureFactory3>(nameof(FactoryEcriture));
        public IBOCollaborateurFactory FactoryCollaborateur => Factory<IBOCollaborateurFactory>(nameof(FactoryCollaborateur));
        public IBOCompteAFactory3 FactoryCompteA => Factory<IBOCompteAFactory3>(nameof(FactoryCompteA));
        public IBPAnalytiqueFactory3 FactoryAnalytique => Factory<IBPAnalytiqueFactory3>(nameof(FactoryAnalytique));
        public IBOTiersFactory3 FactoryTiers => Factory<IBOTiersFactory3>(nameof(FactoryTiers));
        public IBOClientFactory3 FactoryClient => Factory<IBOClientFactory3>(nameof(FactoryClient));
        public IBOFournisseurFactory3 FactoryFournisseur => Factory<IBOFournisseurFactory3>(nameof(FactoryFournisseur));
        public IBOTiersFactory3 FactoryProspect => Factory<IBOTiersFactory3>(nameof(FactoryProspect));
        public IBOTiersFactory3 FactoryTiersAutre => Factory<IBOTiersFactory3>(nameof(FactoryTiersAutre));
        public IBOTiersFactory3 FactoryTiersSalarie => Factory<IBOTiersFactory3>(nameof(FactoryTiersSalarie));
        public IBPDeviseFactory2 FactoryDevise => Factory<IBPDeviseFactory2>(nameof(FactoryDevise));
        public IBPCodeRisqueFactory FactoryCodeRisque => Factory<IBPCodeRisqueFactory>(nameof(FactoryCodeRisque));
        public IBPAnalyseFactory FactoryAnalyse => Factory<IBPAnalyseFactory>(nameof(FactoryAnalyse));
        public IBPReglementFactory3 FactoryReglement => Factory<IBPReglementFactory3>(nameof(FactoryReglement));
        public IBOModeleReglementFactory FactoryModeleReglement => Factory<IBOModeleReglementFactory>(nameof(FactoryModeleReglement));
        public IBOClientLivraisonAllFactory FactoryClientLivraison => Factory<IBOClientLivraisonAllFactory>(nameof(FactoryClientLivraison));
        public IBOTaxeFactory3 FactoryTaxe => Factory<IBOTaxeFactory3>(nameof(FactoryTaxe));
        public IBOCompteGFactory3 FactoryCompteG => Factory<IBOCompteGFactory3>(nameof(FactoryCompteG));
        public IBOJournalFactory3 FactoryJournal => Factory<IBOJournalFactory3>(nameof(FactoryJournal));
        public IBPServiceContactFactory FactoryServiceContact => Factory<IBPServiceContactFactory>(nameof(FactoryServiceContact));
        public IBPContactFactory FactoryTypeContacts => Factory<IBPContactFactory>(nameof(FactoryTypeContacts));

        public IPMEncoder CreateProcess_Encoder() => (IPMEncoder)new OMProcess(typeof(IPMEncoder), Session).Proxy;

        public IPMLettrer CreateProcess_Lettrer() => (IPMLettrer)new OMProcess(typeof(IPMLettrer), Session).Proxy;
    }

    public class BSCIALApplication100cClass : OMApplication, BSCIALApplication100c, IPredicateBuilder
    {
        private BSCPTAApplication100cClass _cpta;

        public BSCIALApplication100cClass() : base(new OMSession())
        {
        }

        public BSCPTAApplication100c CptaApplication
        {
            get
            {
                if (_cpta == null)
                {
                    _cpta = new BSCPTAApplication100cClass(Session)
                    {
                        CompanyServer = CompanyServer,
                        CompanyDatabaseName = CompanyDatabaseName,
                        CompanyName = CompanyName,
                    };
                }

                return _cpta;
            }
        }

        public IBPDossierParamCialFactory FactoryDossierParam => Factory<IBPDossierParamCialFactory>(nameof(FactoryDossierParam));
        public IBODocumentVenteFactory3 FactoryDocumentVente => Factory<IBODocumentVenteFactory3>(nameof(FactoryDocumentVente));
        public IBODocumentAchatFactory3 FactoryDocumentAchat => Factory<IBODocumentAchatFactory3>(nameof(FactoryDocumentAchat));
        public IBODocumentStockFactory3 FactoryDocumentStock => Factory<IBODocumentStockFactory3>(nameof(FactoryDocumentStock));
        public IBODocumentInterneFactory3 FactoryDocumentInterne => Factory<IBODocumentInterneFactory3>(nameof(FactoryDocumentInterne));
        public IBISoucheFactory FactorySoucheVente => Factory<IBISoucheFactory>(nameof(FactorySoucheVente));
        public IBISoucheFactory FactorySoucheAchat => Factory<IBISoucheFactory>(nameof(FactorySoucheAchat));
        public IBPExpeditionFactory3 FactoryExpedition => Factory<IBPExpeditionFactory3>(nameof(FactoryExpedition));
        public IBPCategorieComptaVenteFactory FactoryCategorieComptaVente => Factory<IBPCategorieComptaVenteFactory>(nameof(FactoryCategorieComptaVente));
        public IBPCategorieComptaAchatFactory FactoryCategorieComptaAchat => Factory<IBPCategorieComptaAchatFactory>(nameof(FactoryCategorieComptaAchat));
        public IBPConditionLivraisonFactory FactoryConditionLivraison => Factory<IBPConditionLivraisonFactory>(nameof(FactoryConditionLivraison));
        public IBPCategorieTarifFactory FactoryCategorieTarif => Factory<IBPCategorieTarifFactory>(nameof(FactoryCategorieTarif));
        public IBODepotFactory2 FactoryDepot => Factory<IBODepotFactory2>(nameof(FactoryDepot));
        public IBPPeriodiciteFactory FactoryPeriodicite => Factory<IBPPeriodiciteFactory>(nameof(FactoryPeriodicite));
        public IBPParamDocInterneFactory FactoryParamDocInterne => Factory<IBPParamDocInterneFactory>(nameof(FactoryParamDocInterne));
        public IBOArticleFactory3 FactoryArticle => Factory<IBOArticleFactory3>(nameof(FactoryArticle));
        public IBOArticleDepotLotFactory FactoryArticleDepotLot => Factory<IBOArticleDepotLotFactory>(nameof(FactoryArticleDepotLot));
        public IBITransformation Transformation => (IBITransformation)new OMTransformation(typeof(IBITransformation), Session).Proxy;

        public IPMDocument CreateProcess_Document(DocumentType type) => (IPMDocument)new OMProcess(typeof(IPMDocument), Session, (short)type).Proxy;

        public IPMDocTransferer CreateProcess_DocTransferer() => (IPMDocTransferer)new OMProcess(typeof(IPMDocTransferer), Session).Proxy;

        public IPMPreleverLot CreateProcess_PreleverLot() => (IPMPreleverLot)new OMProcess(typeof(IPMPreleverLot), Session).Proxy;
    }
}
