/*
 * Internal contract whose Update takes a collection of RoutageReceptionFactureElectronique items
 * and returns a collection of that same type.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    internal interface IRoutageReceptionFactureElectroniqueUpdator
    {
        IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection);
    }
}
