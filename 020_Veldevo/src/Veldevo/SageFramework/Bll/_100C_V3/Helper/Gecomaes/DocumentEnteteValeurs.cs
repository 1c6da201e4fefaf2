namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    // DO_Regime and DO_Transaction written on a new header by document type: DO_Regime 11 on
    // purchase invoices and orders (the literal the other header builder of DocumentHelper writes),
    // 21 on a purchase delivery note as the _100C_V6 helper writes it; DO_Transaction 11, the
    // "achat/vente ferme" nature shared by purchases and sales.

    /// <summary>DO_Regime: regime code of the exchange-of-goods declaration.</summary>
    internal enum TransactionVentePro : short
    {
        AchatVentePro = 11,
        VenteConsoParticulier = 21
    }

    /// <summary>DO_Transaction: nature of the transaction.</summary>
    internal enum TypeTransaction : short
    {
        Achat = 11,
        Vente = 11
    }
}
