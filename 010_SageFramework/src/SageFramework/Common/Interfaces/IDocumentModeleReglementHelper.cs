/*
 * Public disposable helper whose Apply takes a document's type and number, an int
 * idModeleReglement and a nullable guidUtilisateur.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentModeleReglementHelper: IDisposable
    {
        void Apply(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur);
    }
}
