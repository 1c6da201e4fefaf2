namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Tax kind; covers VAT variants and other taxes such as IRPF and IGIC.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // TaxeParafiscaleHT <- Taxe
    // TaxeParafiscalePoids <- Retenue
    // TaxeParafiscaleTTC <- TtcAjouteAuPrix
    public enum TypeTaxe
    {
        TVADebits = 0,
        TVAEncaissements = 1,
        TaxeParafiscaleHT = 2,
        TaxeParafiscaleTTC = 3,
        TaxeParafiscalePoids = 4,
        TVACEE = 5,
        Surtaxe = 6,
        IRPF = 7,
        Agraire = 8,
        IGIC = 9
    }
}
