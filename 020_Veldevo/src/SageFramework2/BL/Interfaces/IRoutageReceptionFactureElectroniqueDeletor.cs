/*
 * Internal contract with two deletions: every entry of one tiers number, or a collection of cbMarq
 * integer identifiers.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    internal interface IRoutageReceptionFactureElectroniqueDeletor
    {
        void DeleteRoutageReceptionFactureElectroniqueOfNumTiers(string numeroTiers);
        void DeleteCollectionOfCbMarq(IEnumerable<int> identifiantCollection);
    }
}
