/*
 * Internal contract inserting a list of ReglementTiers for one tiers number, given a
 * gescomInstalled flag and an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    internal interface IReglementTiersInsertor
    {
        void InsertTiersReglement(string numeroTiers, List<ReglementTiers> listReglementTiers, bool gescomInstalled, Guid? guidCreateur);
    }
}
