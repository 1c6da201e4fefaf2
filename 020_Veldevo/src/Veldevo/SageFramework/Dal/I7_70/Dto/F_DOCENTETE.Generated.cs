namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Pièce de vente et d'achat (F_DOCENTETE)
    /// </summary>
    internal partial class F_DOCENTETE : Common.SageObjectV1
	{

	}
}
