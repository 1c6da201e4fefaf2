/*
 * Holds the tiers-number checks for incoming e-invoice routing entries. CheckValidTiers(string)
 * returns the number it receives untouched, null included. The Tiers overload and both
 * CheckOrInitialize overloads, one for a new entry and one for a stored entry with its new value,
 * have empty bodies and change nothing.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class RoutageReceptionFactureElectroniqueNumeroTiersChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueNumeroTiersChecker
    {
        public RoutageReceptionFactureElectroniqueNumeroTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public string CheckValidTiers(string numeroTiers)
        {
            return numeroTiers;
        }

        public void CheckValidTiers(Tiers tiers)
        {
            
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageFromDb,
            RoutageReceptionFactureElectronique value)
        {
            
        }
    }
}
