/*
 * Holds one constant, Createur, set to "W100"; the class has no state.
 */
namespace Veldevo.SageFramework.Bll.Common
{
    internal class SageHelper
    {
        public const string Createur = "W100";
        public SageHelper()
        {
        }
    }
}
