/*
 * Internal disposable contract with a void check of one AdresseLivraison.
 */
using Veldevo.SageFramework.DataModel;

using System;
namespace SageFramework.Common.Interfaces
{
    internal interface ITypeTiersAdresseChecker : IDisposable
    {
        void Check(AdresseLivraison adresse);
    }
}
