namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Unit of subscription duration; the civil units follow calendar boundaries.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // Jours <- Jour, Days, TypeJour; Semaine <- Weeks, TypeSemaine; Mois <- Months, TypeMois, DureeMois
    // Annee <- Years, TypeAnnee, DureeAnnee; MoisCivil <- MoisCalendaire, TypeMoisPlein
    // AnneeCivile <- AnneeCivil, AnneeCalendaire
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // AnneeCivile <- DureeAnnee, EndOfYear, FinAnnee, TypeAnneePleineMilieu
    // MoisCivil <- DureeMois, FinMois
    // Bll/_100C_V5/Helper/Gecomaes/AbonnementHelper.PeriodesAndCheckInsertAbonnement: MoisCivil <- EndOfMonth (CalculDateFin)
    public enum AbonnementTypeDuree
    {
        Jours = 0,
        Semaine = 1,
        Mois = 2,
        Annee = 3,
        MoisCivil = 4,
        AnneeCivile = 5
    }
}
