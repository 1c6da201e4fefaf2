using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    internal interface IRoutageReceptionFactureElectroniqueDeletor
    {
        /// <summary>
        /// Supprimer les routages exigeant la réception de factures électroniques pour un mail d'un tiers depuis son numéro de tiers
        /// </summary>
        void DeleteRoutageReceptionFactureElectroniqueOfNumTiers(string numeroTiers);

        /// <summary>
        /// Supprimer les routages exigeants la réception de factures électroniques depuis une collection d'identifiants
        /// </summary>
        void DeleteCollection(IEnumerable<int> identifiantCollection);
    }
}
