namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How often a line is repeated in a periodic document.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Date <- Intervalle, Periode, Periodicite_TousLesXMois, Periodique, Personnalisee, QuantiemeAnnee
    // Jour <- CalendairePublication, HERITE, Jours, Perpétuelle, Semestriel, TerminePar
    // Mois <- CalendaireDureeProrata, MENSUEL, Mensuel, PeriodiqueSurTotalPeriode, PrixAnnuel
    // Semaine <- Annee (in _100C_V5/), CalendaireDate, CommencePar, PrixPerpetuellementIdentique, TRIMESTRIEL,
    //     Trimestriel
    // Toutes <- Annee, Aucun, Defaut, Periodicite_Aucune, aucune
    public enum PeriodiciteLigne
    {
        Toutes = 0,
        Unique = 1,
        Date = 2,
        Jour = 3,
        Semaine = 4,
        Mois = 5
    }
}
