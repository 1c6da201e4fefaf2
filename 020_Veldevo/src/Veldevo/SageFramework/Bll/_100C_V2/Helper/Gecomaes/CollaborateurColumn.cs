namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Names of the collaborator fields quoted in the check messages of CollaborateurHelper.
    /// </summary>
    internal enum CollaborateurColumn
    {
        Id,
        Nom,
        Prenom
    }
}
