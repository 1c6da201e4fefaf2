/*
 * Holds the label check for an incoming e-invoice routing entry behind
 * IRoutageReceptionFactureElectroniqueIntituleChecker; CheckOrInitialize has an empty body, so the
 * entry passes through unchanged.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class RoutageReceptionFactureElectroniqueIntituleChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueIntituleChecker
    {
        public RoutageReceptionFactureElectroniqueIntituleChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            
        }
    }
}
