/*
 * A disposable AdresseLivraison checker, with separate entry points for insert and for update.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IIntituleAdresseChecker : IDisposable
    {
        void CheckOrInitializeInsert(AdresseLivraison adresse);
        void CheckOrInitializeUpdate(AdresseLivraison adresse);
    }
}
