/*
 * Internal contract whose CheckFraisPortData takes a Document and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
namespace Veldevo.SageFramework.Bll.Interface.Gecomaes
{
    /// <exclude />
    internal interface IFraisPortDocumentChecker
    {
        void CheckFraisPortData(Document document);
    }
}
