/*
 * Disposable, void check on an AdresseLivraison, created by
 * GetNewConditionLivraisonAdresseChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IConditionLivraisonAdresseChecker : IDisposable
{
    void CheckOrInitialize(AdresseLivraison adresse);
}
