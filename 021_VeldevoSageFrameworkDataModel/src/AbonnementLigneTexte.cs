/*
 * Text-only subscription line that publicly shows just the common base members.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class AbonnementLigneTexte : AbonnementLigne
    {
        #region Constructeurs

        public AbonnementLigneTexte() : base() { }

        #endregion
    }
}
