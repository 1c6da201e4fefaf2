namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Stock movement of a document line (DL_MvtStock) as copied onto its lot/serial rows
    /// (LS_MvtStock); the values are the ones the _100C helper tests as numbers: 1 enters a lot,
    /// 0 reserves from it, 3 takes from it, and a value-only movement has no lot row.
    /// </summary>
    internal enum EnumStockMvt : short
    {
        ENT_ApresProd_SortieDuStock = 0,
        ENT_AvantProd_EntreeEnStock = 1,
        SOR_ApresProd_SortieDuStock = 3,
        SOR_AvantProd_RetourEnStock = 4
    }
}
