/*
 * Disposable, void check on a Collaborateur, created by GetNewCollaborateurProfilChecker.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurProfilChecker : IDisposable
{
    void CheckOrInitialize(Collaborateur collaborateur);
}
