/*
 * Disposable, void check on a Collaborateur, created by GetNewCollaborateurInsertChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurInsertChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
