/*
 * Public, disposable, void check on one Ecriture, created by GetNewDateEcritureComptableChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IDateEcritureComptableChecker : IDisposable
{
    void CheckOrInitialize(Ecriture ecriture);
}
