/*
 * Public, disposable, void check on one Ecriture, created by
 * GetNewDateEcheanceEcritureComptableChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IDateEcheanceEcritureComptableChecker : IDisposable
{
    void CheckOrInitialize(Ecriture ecriture);
}
