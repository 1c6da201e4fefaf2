namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Life stage of a project.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // EnCours <- Encours
    // 4 other names (4 references): see the lines below.
    // The UseOM analytic-account mappers, by the place of their Sage value (the stand-in's CompteAStatutType 0-5):
    //     017_TorveVia/src/CompteAnalytiqueStatutTypeMapperMapper: Proposition <- EnPrepa; Accepte <- Cree; Perdu <- Accepte (the
    //     first commit's Accepte sits at aStatutAccepte, 2, as Prospection in the 015 twin; overrides the by-name entry there);
    //     EnCours <- Encours; EnAttente <- Transmis; Termine <- Cloture
    //     015_LibraryOM100CV8/src/CompteAnalytiqueStatutTypeMapper: Proposition <- NumeroAffaire; Accepte <- Personnel; Perdu <-
    //     Prospection; EnCours <- Projet; EnAttente <- Service; Termine <- Sommeil
    public enum StatutAffaire
    {
        Proposition = 0,
        Accepte = 1, 
        Perdu = 2,
        EnCours = 3,
        EnAttente = 4,
        Termine = 5
    }
}
