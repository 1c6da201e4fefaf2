/*
 * Public, disposable, void check on one Ecriture, created by
 * GetNewDateSaisieEcritureComptableChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IDateSaisieEcritureComptableChecker : IDisposable
{
    void CheckOrInitialize(Ecriture ecriture);
}
