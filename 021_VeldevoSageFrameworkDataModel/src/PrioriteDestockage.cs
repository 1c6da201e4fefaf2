namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Which storage location is picked first when taking stock out.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // ZoneEmplacement <- Zone, GestionParZone, AlimentationParZone
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // EmplacementNonPrincipal <- CoutUnitaireStandard (the value 0 a missing P_PARAMETRECIAL gives)
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // EmplacementNonPrincipal <- EmplacementDocument, PlusGrandeQuantite, QuantiteEmplacementMaximaleSuffisante,
    //     QuantiteMaximum
    // EmplacementPrincipal <- NaturelPreference, NePasGererStockEmplacement, PlusGrandeQuantiteEnStock,
    //     UniEmplacement
    // ZoneEmplacement <- NaturelSeulement, QuantiteEmplacementMaximale
    // Bll/I8_01/Helper/Gecomaes/DocumentLigneCheckerHelper (as the _100C_V10/I7_70 twins):
    // EmplacementNonPrincipal <- PrioriteStockMaximum; EmplacementPrincipal <- PrioriteFIFO_LIFO; ZoneEmplacement <- GestionParZone
    // Bll/_100C/Helper/Gecomaes/DocumentLigneCheckerHelper: EmplacementNonPrincipal <- Quantite;
    //     EmplacementPrincipal <- Emplacement; ZoneEmplacement <- Zone
    // Bll/_100C_V2/Helper/Gecomaes/DocumentLigneCheckerHelper (as V10): EmplacementNonPrincipal <- Quantite;
    //     EmplacementPrincipal <- Emplacement; ZoneEmplacement <- Zone
    // Bll/_100C_V3/Helper/Gecomaes/DocumentLigneCheckerHelper: EmplacementNonPrincipal <- Premier_emplacement_non_vide;
    //     EmplacementPrincipal <- Premier_emplacement_prevu_en_picking; ZoneEmplacement <- Zone_description_inventaire;
    //     Dernier_prix_de_revient (the twin's default): dropped
    // Bll/_100C_V5/Helper/Gecomaes/DocumentLigneCheckerHelper: EmplacementNonPrincipal <- AlimentationParStockDesc;
    //     EmplacementPrincipal <- AlimentationParEmplacementUnique
    // Bll/_100C_V8/Helper/Gecomaes/DocumentLigneCheckerHelper (as the V10 twin): EmplacementNonPrincipal <-
    //     DecroissanteQuantite; EmplacementPrincipal <- Aucune
    public enum PrioriteDestockage
    {
        EmplacementNonPrincipal = 0,
        EmplacementPrincipal = 1,
        ZoneEmplacement = 2
    }
}
