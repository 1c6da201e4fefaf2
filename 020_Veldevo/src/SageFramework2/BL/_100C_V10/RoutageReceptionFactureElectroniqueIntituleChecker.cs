/*
 * Makes a routing entry's Intitule storable: a null title becomes an empty string, and any other
 * title is passed through StringTool.LimitText with a limit of 100 characters before being written
 * back.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.Tools;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V10
{
    class RoutageReceptionFactureElectroniqueIntituleChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueIntituleChecker

    {
        public RoutageReceptionFactureElectroniqueIntituleChecker(IHelperHolder helperHolder) : base (helperHolder)
        {
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            // Null is handled on its own branch, so LimitText is only ever called with a non-null
            // title.
            if (routageReceptionFactureElectronique.Intitule == null)
            {
                routageReceptionFactureElectronique.Intitule = string.Empty;
            }

            else
            {
                routageReceptionFactureElectronique.Intitule = StringTool.LimitText(routageReceptionFactureElectronique.Intitule, 100);
            }
        }
    }
}
