using System;

namespace SageFramework2.BL.Interfaces
{
    /// <summary>
    /// Disposable contract, so implementations may hold resources until disposed; a contact is
    /// addressed by both third-party number and id.
    /// </summary>
    public interface IContactTiersDeletor : IDisposable
    {
        /// <summary>
        /// Permet de supprimer un contact de tier
        /// </summary>
        /// <param name="numeroTiers">NumeroTiers du contact à supprimer</param>
        /// <param name="id">Identifiant du contact à supprimer</param>
        void Delete(string numeroTiers, int id);
    }
}
