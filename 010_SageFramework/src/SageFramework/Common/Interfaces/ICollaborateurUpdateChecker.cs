/*
 * Disposable, void check on a Collaborateur, created by GetNewCollaborateurUpdateChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurUpdateChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
