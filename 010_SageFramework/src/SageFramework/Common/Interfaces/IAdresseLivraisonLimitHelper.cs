/*
 * Declares a disposable helper that applies text limits to an AdresseLivraison and returns
 * nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IAdresseLivraisonLimitHelper : IDisposable
    {
        void LimitText(AdresseLivraison adresseLivraison);
    }
}
