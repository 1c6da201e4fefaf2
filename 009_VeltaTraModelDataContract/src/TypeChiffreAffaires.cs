/*
 * Basis for turnover, realised or posted; values are implicit, so reordering the members renumbers
 * them.
 */
namespace VeltaTra.Model.DataContract
{
    public enum TypeChiffreAffaires
    {
        Realise,
        Comptabilise
    }
}
