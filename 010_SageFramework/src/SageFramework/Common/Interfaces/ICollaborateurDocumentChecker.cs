/*
 * Disposable, void check given a collaborator id and a DomaineDocument rather than whole objects.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICollaborateurDocumentChecker : IDisposable
{
    void Check(int idCollaborateur, DomaineDocument domaineDocument);
}
