/*
 * Disposable contract that inserts an AdresseLivraison, given an optional creator Guid, and
 * returns one.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.Interfaces
{
    public interface IAdresseInsertor : IDisposable
    {
        AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur);
    }
}
