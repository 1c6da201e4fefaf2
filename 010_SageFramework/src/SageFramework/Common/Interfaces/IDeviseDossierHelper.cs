/*
 * Disposable contract with one parameterless method that returns a Devise for the dossier.
 */
using System;
using Veldevo.SageFramework.DataModel;
namespace SageFramework.Common.Interfaces
{
    public interface IDeviseDossierHelper : IDisposable
    {
        Devise GetDeviseDossier();
    }
}
