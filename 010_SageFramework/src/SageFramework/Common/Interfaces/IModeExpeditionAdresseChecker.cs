/*
 * A disposable CheckOrInitialize over one AdresseLivraison that returns nothing.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IModeExpeditionAdresseChecker : IDisposable
    {
        void CheckOrInitialize(AdresseLivraison adresse);
    }
}
