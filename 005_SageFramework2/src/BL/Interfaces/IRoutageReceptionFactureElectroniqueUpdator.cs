using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    internal interface IRoutageReceptionFactureElectroniqueUpdator
    {
        /// <summary>
        /// Modifier une collection de routages de facture électroniques
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection);
    }
}
