/*
 * Contract for inserting a tiers contact with an optional creator identifier.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IContactTiersInsertor
    {
        void InsertContactTiers(ContactTiers contactTiers, Guid? guidCreateur);
    }
}
