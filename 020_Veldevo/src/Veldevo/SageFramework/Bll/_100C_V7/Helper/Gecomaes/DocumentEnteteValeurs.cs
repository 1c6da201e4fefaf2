namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    // Sage values of a blank document header (F_DOCENTETE); the same header of the V10 helper
    // writes these numbers directly (DO_Transaction 11, DO_Regime 21, DO_PaiementLigne 0,
    // DO_MotifDevis 0).

    /// <summary>DO_Transaction: nature of the transaction for the exchange-of-goods declaration.</summary>
    internal enum TransactionDocument
    {
        NonDetermine = 11
    }

    /// <summary>DO_Regime: tax regime code of the document.</summary>
    internal enum TypeRegime
    {
        RTVA16 = 21
    }

    /// <summary>DO_PaiementLigne: payment state of the document.</summary>
    internal enum PaiementLigneType
    {
        AttenteRèglement = 0
    }

    /// <summary>DO_MotifDevis: no reason for a lost quote.</summary>
    internal enum DO_MOTIFDEVIS_TYPE
    {
        Aucun = 0
    }
}
