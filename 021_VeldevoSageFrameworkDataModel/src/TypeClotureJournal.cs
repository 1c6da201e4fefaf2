namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Closing state of a journal period.
    /// </summary>
    // SageFramework2: NonCloture <- Ouvert, Aucune; Totalement <- Definitive, Totale, Cloturee; Partiellement <- Partielle
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Totalement <- Liquidee
    // _100C_V5/PeriodeJournalMapper (JM_Cloture 0/1/2, as the I7_70 and I8_01 twins): NonCloture <- Ouvert;
    //     Partiellement <- Cloturee (there, not Totalement); Totalement <- Liquidee
    public enum TypeClotureJournal
    {
        NonCloture = 0,
        Partiellement = 1,
        Totalement = 2
    }
}
