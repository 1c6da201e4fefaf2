/*
 * Internal contract returning a GrilleExpedition for an integer mode id and a decimal reference
 * value.
 */
using Veldevo.SageFramework.Bll.InternalDtos;
namespace Veldevo.SageFramework.Bll.Interface.Gecomaes
{
    /// <exclude />
    internal interface IGrilleExpeditionHelper
    {
        GrilleExpedition GetExpeditionValue(int idModeExpedition, decimal valeurReference);
    }
}
