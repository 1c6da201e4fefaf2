/*
 * Provides the index check for an electronic-invoice reception routing entry; CheckOrInitialize
 * accepts any entry and neither reads nor modifies it.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V10
{
    class RoutageReceptionFactureElectroniqueIndexChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueIndexChecker
    {
        public RoutageReceptionFactureElectroniqueIndexChecker(IHelperHolder helperHolder) : base (helperHolder)
		{
        }

		public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
		{
        }
	}
}
