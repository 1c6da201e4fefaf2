namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether a price includes taxes.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // HT <- Ht
    // TTC <- Ttc
    // 5 other names (8 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // HT <- HORS_TAXE, HorsTaxe, None
    // TTC <- TARIF
    // TTC <- PrixTtc (in _100C_V10/)
    public enum TypePrix
    {
        HT = 0,
        TTC = 1
    }
}
