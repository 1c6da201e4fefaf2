/*
 * Disposable, void check on a Collaborateur, created by GetNewCollaborateurEstVendeurChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurEstVendeurChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
