/*
 * Contract for inserting a delivery address and returning an AdresseLivraison, disposable.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IAdresseInsertor : IDisposable
    {
        AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur);
    }
}
