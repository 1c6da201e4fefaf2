namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Main account set by prefix or by full account.
    /// </summary>
    public enum TypeParametrageComptePrincipal
    {
        Radical = 0, 
        Compte = 1
    }
}
