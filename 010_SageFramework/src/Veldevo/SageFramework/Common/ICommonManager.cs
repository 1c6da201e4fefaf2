namespace Veldevo.SageFramework.Common
{
    using System;

    /// <summary>
    /// Définit l'ensemble des manager Sage
    /// </summary>
    public interface ICommonManager : IDisposable
    {
        // Public properties

        /// <summary>
        /// Manager des devises.
        /// </summary>
        IDeviseManager DeviseManager { get; }

        /// <summary>
        /// Manager des dossiers.
        /// </summary>
        IDossierManager DossierManager { get; }

        /// <summary>
        /// Manager des services de contact.
        /// </summary>
        IServiceContactManager ServiceContactManager { get; }

        /// <summary>
        /// Manager des types de contact.
        /// </summary>
        ITypeContactManager TypeContactManager { get; }

        /// <summary>
        /// Manager de contacts de tiers.
        /// </summary>
        IContactTiersManager ContactTiersManager { get; }

        /// <summary>
        /// Manager des modèles de règlement.
        /// </summary>
        IModeleReglementManager ModeleReglementManager { get; }

        /// <summary>
        /// Manager des pays.
        /// </summary>
        IPaysManager PaysManager { get; }

        /// <summary>
        /// Manager des règlements des tiers.
        /// </summary>
        IReglementTiersManager ReglementTiersManager { get; }

        /// <summary>
        /// Manager des tiers.
        /// </summary>
        ITiersManager TiersManager { get; }

        /// <summary>
        /// Les utilitaires.
        /// </summary>
        IUtilitiesManager UtilitiesManager { get; }

        /// <summary>
        /// Manager des risques.
        /// </summary>
        IRisqueManager RisqueManager { get; }

        /// <summary>
        /// Manager des périodicités
        /// </summary>
        IPeriodiciteManager PeriodiciteManager { get; }

        /// <summary>
        /// Manager des dates
        /// </summary>
        IDateManager DateManager { get; }

        /// <summary>
        /// Manager des structures de la base de donnees Sage
        /// </summary>
        IDatabaseStructureManager DatabaseStructureManager { get; }

        /// <summary>
        /// Manager des préferences comptabilité et gescom
        /// </summary>
        IPreferenceManager PreferencesManager { get; }

        /// <summary>
        /// Manager des calendriers
        /// </summary>
        global::SageFramework.Common.ICalendrierManager CalendrierManager { get; }

        /// <summary>
        /// Manager des statistiques
        /// </summary>
        IStatistiqueManager StatistiqueManager { get; }

        /// <summary>
        /// Manager des statistiques des tiers.
        /// </summary>
        IStatistiqueTiersManager StatistiqueTiersManager { get; }

        /// <summary>
        /// Manager des niveaux d'analyse.
        /// </summary>
        INiveauAnalyseManager NiveauAnalyseManager { get; }


        /// <summary>
        /// Manager des routages de réception facture électronique.
        /// </summary>
        IRoutageReceptionFactureElectroniqueManager RoutageReceptionFactureElectroniqueManager { get; }

    }
}
