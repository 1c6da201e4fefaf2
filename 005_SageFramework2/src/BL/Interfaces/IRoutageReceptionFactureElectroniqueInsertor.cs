using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    internal interface IRoutageReceptionFactureElectroniqueInsertor
    {
        /// <summary>
        /// Insérer une collection de routages de facture électroniques avec le numéro du tiers et liste allégée de routages de factures électroniques
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> Insert(
            string numeroTiers,
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection,
            Guid? guidCreateur);

        /// <summary>
        /// Insérer une collection de routages de facture électroniques
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> Insert(
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection,
            Guid? guidCreateur);
    }
}
