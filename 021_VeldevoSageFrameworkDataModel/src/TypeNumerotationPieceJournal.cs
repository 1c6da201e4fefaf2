namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How entry numbers are assigned in a journal.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined member on the left.
    // Manuelle <- SaisieLibre, PieceManuelle
    // ContinueJournal <- ContinueParJournal, PieceContinueJournal, ContinuSurJournal
    // ContinueFichier <- ContinueParFichier, PieceContinueFichier, ContinuSurFichier, NumeroteContinuFichier
    // Mensuelle <- MensuelleParJournal, MensuelleJournal, PieceMensuelle, NumeroteMensuel
    // Other names name no defined member (another version): their switch cases were dropped, == gives false.
    // SageFramework2: Manuelle <- Aucune
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Manuelle <- AucuneNumerotationPieceJournal, SansNumerotationPiece
    // Bll/_100C_V5/Helper/Maestria/EcritureHelper: Manuelle <- AucuneNumerotation; ContinueJournal <-
    //     ContinueJournalExercice; ContinueFichier <- ContinueFichierDossier
    // Manuelle <- AucuneNumerotation (in _100C_V7/Helper/Maestria/EcritureHelper, as I7_70/I8_01/_100C/V3)
    // Bll/_100C_V8/Helper/Maestria/EcritureHelper (as the _100C_V7/I8_01/_100C twins): Manuelle <- Aucun;
    //     ContinueJournal <- NumeroteContinu
    public enum TypeNumerotationPieceJournal
    {
        Manuelle = 0,
        ContinueJournal = 1,
        ContinueFichier = 2,
        Mensuelle = 3
    }
}
