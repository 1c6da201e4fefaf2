/*
 * Declares the public operation that transforms a document, described by
 * TransformationDocumentInfos, and returns a string.
 */
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common
{
   public interface ITransformationDocumentManager
    {
        string TransformeDocument(TransformationDocumentInfos transformationDocumentInfos, System.Guid idCallToken);
    }
}
