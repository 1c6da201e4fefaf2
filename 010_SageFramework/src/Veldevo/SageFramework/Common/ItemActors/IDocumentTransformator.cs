/*
 * Declares a disposable actor that transforms a document from TransformationDocumentInfos and a
 * call-token Guid, returning a string.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IDocumentTransformator : IDisposable
    {
        string TransformeDocument(TransformationDocumentInfos transformationDocumentInfos, Guid idCallToken);
    }
}
