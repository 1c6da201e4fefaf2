namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Period unit for subscriptions; same values as AbonnementTypeDuree, kept in step.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Annee <- ANNEE
    // Mois <- MOIS
    // Semaine <- SEMAINE
    // 34 other names (54 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Annee <- AnnuelleGlissante, Bianuelle, Semestrielle
    // AnneeCivile <- ANNUELLE, AnneeCalendaire, AnnuelFinAnnee, Annuelle, FinAnnee, TypeAnneePleine, Yearly
    // Jours <- AnniversaireDate, Days, JOUR, Jour, Journalier, Journaliere, NombreDeJour, Ponctuelle,
    //     Quotidienne, TypeJour
    // Mois <- Bimensuelle, Trimestrielle
    // MoisCivil <- FinMois, MENSUELLE, MensuelFinMois, Mensuelle, MoisCalendaire, Monthly, TypeMoisPlein
    // Semaine <- Hebdomadaire
    // Bll/_100C_V3/Helper/Gecomaes/AbonnementHelper.InsertPeriodiciteAndEntete: Jours <- JOURNALIERE; Semaine <- HEBDOMADAIRE; Mois <-
    //     MENSUELLE; Annee <- ANNUELLE; MoisCivil <- MENSUELLETOUTENTIER; AnneeCivile <- ANNUELLETOUTENTIERE
    public enum AbonnementTypePeriodicite
    {
        Jours = 0,
        Semaine = 1,
        Mois = 2,
        Annee = 3,
        MoisCivil = 4,
        AnneeCivile = 5
    }
}
