/*
 * Holds the index check for an incoming e-invoice routing entry behind
 * IRoutageReceptionFactureElectroniqueIndexChecker; CheckOrInitialize has an empty body, so the
 * entry passes through unchanged.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class RoutageReceptionFactureElectroniqueIndexChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueIndexChecker
    {
        public RoutageReceptionFactureElectroniqueIndexChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            
        }
    }
}
