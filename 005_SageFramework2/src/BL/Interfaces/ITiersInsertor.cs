/*
 * Contract for inserting a tiers, given a gescomInstalled flag and an optional creator.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface ITiersInsertor
    {
        void InsertTiers(Tiers tiers, bool gescomInstalled, Guid? guidCreateur);
    }
}
