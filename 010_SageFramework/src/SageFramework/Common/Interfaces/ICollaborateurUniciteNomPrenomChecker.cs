/*
 * Disposable, void check on a Collaborateur, created by
 * GetNewCollaborateurUniciteNomPrenomChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurUniciteNomPrenomChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
