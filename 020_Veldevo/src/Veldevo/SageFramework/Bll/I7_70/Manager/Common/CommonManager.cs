using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <CommonManager/>
    /// </summary>
    internal class CommonManager : ICommonManager
    {
        /// <summary>
        /// Le manager sur les devises de comptes
        /// </summary>
        public IDeviseManager DeviseManager { get; private set; }
        /// <summary>
        /// Le manager sur les info dossiers
        /// </summary>
        public IDossierManager DossierManager { get; private set; }
        /// <summary>
        /// Le manager des services contacts
        /// </summary>
        public IServiceContactManager ServiceContactManager { get; private set; }
        /// <summary>
        /// Le manager des types de contacts
        /// </summary>
        public ITypeContactManager TypeContactManager { get; private set; }
        /// <summary>
        /// Le manager des contacts des tiers
        /// </summary>
        public IContactTiersManager ContactTiersManager { get; private set; }

        /// <summary>
        /// Le manager des mode de réglements
        /// </summary>
        public IModeleReglementManager ModeleReglementManager { get; private set; }
        /// <summary>
        /// Le manager des pays
        /// </summary>
        public IPaysManager PaysManager { get; private set; }
        /// <summary>
        /// Le manager des réglements tiers
        /// </summary>
        public IReglementTiersManager ReglementTiersManager { get; private set; }
        /// <summary>
        /// Le manager des tiers
        /// </summary>
        public ITiersManager TiersManager { get; private set; }
        
        /// <summary>
        /// Manager pour les outils
        /// </summary>
        public IUtilitiesManager UtilitiesManager { get; private set; }

        /// <summary>
        /// Manager pour les risques contacts
        /// </summary>
        public IRisqueManager RisqueManager { get; private set; }

        /// <summary>
        /// Manager des périodicités des contacts
        /// </summary>
        public IPeriodiciteManager PeriodiciteManager { get; private set; }

        /// <summary>
        /// Manager de la gestion des date
        /// </summary>
        public IDateManager DateManager { get; private set; }

        /// <summary>
        /// Manager de la gestion de la structure de la base de données
        /// </summary>
        public IDatabaseStructureManager DatabaseStructureManager { get; private set; }

        /// <summary>
        /// Manager de la gestion des préférences du logiciel sage i7-70
        /// </summary>
        public IPreferenceManager PreferencesManager { get; private set; }

        /// <summary>
        /// Manager de la gestion du calendrier
        /// </summary>
        public global::SageFramework.Common.ICalendrierManager CalendrierManager { get; private set; }

        /// <summary>
        /// Manager de la gestion du StatistiqueManager
        /// </summary>
        public IStatistiqueManager StatistiqueManager { get; private set; }

        /// <summary>
        /// Manager de la gestion du StatistiqueTiersManager
        /// </summary>
        public IStatistiqueTiersManager StatistiqueTiersManager { get; private set; }

        /// <summary>
        /// Manager for analysis levels, obtained from the factory in the constructor.
        /// </summary>
        public INiveauAnalyseManager NiveauAnalyseManager { get; private set; }

        /// <summary>
        /// Manager for electronic invoice reception routing, obtained from the factory in the
        /// constructor.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueManager RoutageReceptionFactureElectroniqueManager { get; private set; }

        /// <summary>
        /// Constructeur de la class <CommonManager/>
        /// </summary>
        /// <param name="factory"></param>
        public CommonManager(FactoryBll factory)
        {
            // Each sub-manager is obtained from the factory once here and kept for the lifetime of
            // this instance.
            DeviseManager = factory.GetDeviseManager();
            DossierManager = factory.GetDossierManager();
            ServiceContactManager = factory.GetServiceContactManager();
            TypeContactManager = factory.GetTypeContactManager();
            ContactTiersManager = factory.GetContactTiersManager();
            ModeleReglementManager = factory.GetModeleReglementManager();
            PaysManager = factory.GetPaysManager();
            ReglementTiersManager = factory.GetReglementTiersManager();
            TiersManager = factory.GetTiersManager();
            RisqueManager = factory.GetRisqueManager();
            PeriodiciteManager = factory.GetPeriodiciteManager();
            UtilitiesManager = factory.GetUtilitiesManager();
            DateManager = factory.GetDateManager();
            DatabaseStructureManager = factory.GetDatabaseStructureManager();
            PreferencesManager = factory.GetPreferencesManager();
            CalendrierManager = factory.GetCalendrierManager();
            StatistiqueManager = factory.GetStatistiqueManager();
            NiveauAnalyseManager = factory.GetNiveauAnalyseManager();
            RoutageReceptionFactureElectroniqueManager = factory.GetRoutageReceptionFactureElectroniqueManager();
            StatistiqueTiersManager = factory.GetStatistiqueTiersManager();
        }

        /// <summary>
        /// Libère les composant du manager
        /// </summary>
        public void Dispose()
        {
            // Dispose only drops the references. It calls Dispose on none of the sub-managers, and
            // CalendrierManager, NiveauAnalyseManager and
            // RoutageReceptionFactureElectroniqueManager keep their references.
            DeviseManager = null;
            DossierManager = null;
            ServiceContactManager = null;
            TypeContactManager = null;
            StatistiqueManager = null;
            StatistiqueTiersManager = null;
            ContactTiersManager = null;
            ModeleReglementManager = null;
            PaysManager = null;
            ReglementTiersManager = null;
            TiersManager = null;
            UtilitiesManager = null;
            RisqueManager = null;
            PeriodiciteManager = null;
            DateManager = null;
            DatabaseStructureManager = null;
            PreferencesManager = null;
        }
    }
}
