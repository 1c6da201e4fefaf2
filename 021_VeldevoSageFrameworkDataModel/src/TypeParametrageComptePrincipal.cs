namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Main account set by prefix or by full account.
    /// </summary>
    // SageFramework2: Compte <- CompteChoisi
    public enum TypeParametrageComptePrincipal
    {
        Radical = 0, 
        Compte = 1
    }
}
