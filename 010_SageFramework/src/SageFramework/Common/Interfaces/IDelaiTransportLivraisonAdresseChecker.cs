/*
 * Disposable, void check on an AdresseLivraison, created by
 * GetNewDelaiTransportLivraisonAdresseChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IDelaiTransportLivraisonAdresseChecker : IDisposable
{
    void CheckOrInitialize(AdresseLivraison adresse);
}
