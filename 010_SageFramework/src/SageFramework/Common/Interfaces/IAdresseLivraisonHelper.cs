/*
 * Declares a disposable helper that inserts a default address for a Tiers and manages its main and
 * billing addresses.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IAdresseLivraisonHelper : IDisposable
    {
        /// <summary>
        /// guidCreateur is nullable, so a default address can be inserted without a creator.
        /// </summary>
        void InsertAddressDefaut(Tiers tiers, Guid? guidCreateur);
        void ManageTiersAdressesPrincipales(AdresseLivraison adresse);
        void ManageTiersAdresseFacturation(AdresseLivraison adresse);
    }
}
