/*
 * Internal contract for inserting a list of ReglementTiers for one tiers, given a gescomInstalled
 * flag.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.Interfaces
{
    interface IReglementTiersInsertor
    {
        void InsertTiersReglement(string numeroTiers, List<ReglementTiers> listReglementTiers, bool gescomInstalled, Guid? guidCreateur);
    }
}
