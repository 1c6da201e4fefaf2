/*
 * Internal contract with two Insert overloads, both returning RoutageReceptionFactureElectronique
 * items: one takes numeroTiers separately alongside light insert data, the other takes items whose
 * type carries the tiers number itself.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System;

namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    internal interface IRoutageReceptionFactureElectroniqueInsertor
    {
        IEnumerable<RoutageReceptionFactureElectronique> Insert(string numeroTiers, IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur);
        IEnumerable<RoutageReceptionFactureElectronique> Insert(IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection, Guid? guidCreateur);
    }
}
