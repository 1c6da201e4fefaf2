/*
 * Public, disposable helper that builds a Document from a TypeDocument; the declared return type
 * is the base Document.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IConcreteDocumentInstanciationHelper : IDisposable
{
    Document InstanciateDocumentFromTypeDocument(
      TypeDocument typeDocument);
}
