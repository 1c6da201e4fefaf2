namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Workflow status of a document.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Archive <- Archived, StatutAchat_Archive, StatutBasic_Archive, StatutVente_Archive, stArchive
    // Confirme <- Confirmation, StatutBasic_Confirme, StatutVente_Confirme
    // Perdu <- Lost, StatutVente_Perdu, stPerdu
    // Saisie <- Saisi, StatutBasic_Saisie, StatutVente_Saisie
    // 22 other names (56 references) name no defined member (another version) and were left as is.
    // Also pointed at these members by the OM mappers of 015/017 (issue 11): Saisie <- Brouillard; Confirme <- Valide
    public enum StatutDocument
    {
        Saisie = 0,
        Confirme = 1,
        Accepte = 2,
        Perdu = 3,
        Archive = 4
    }
}
