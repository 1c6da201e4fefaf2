/*
 * Holds the routing-type check for an incoming e-invoice routing entry behind
 * IRoutageReceptionFactureElectroniqueTypeRoutageChecker; CheckOrInitialize has an empty body, so
 * the entry passes through unchanged.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class RoutageReceptionFactureElectroniqueTypeRoutageChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueTypeRoutageChecker
    {
        public RoutageReceptionFactureElectroniqueTypeRoutageChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
           
        }
    }
}
