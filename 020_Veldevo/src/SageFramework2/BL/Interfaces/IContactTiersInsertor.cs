using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    /// <summary>
    /// Unlike the deletor, this contract is not IDisposable and returns nothing after insertion.
    /// </summary>
    public interface IContactTiersInsertor
    {
        /// <summary>
        /// Permet d'insérer un contact de tier
        /// </summary>
        /// <param name="contactTiers">Contact de tier à insérer</param>
        void InsertContactTiers(ContactTiers contactTiers, Guid? guidCreateur);
    }
}
