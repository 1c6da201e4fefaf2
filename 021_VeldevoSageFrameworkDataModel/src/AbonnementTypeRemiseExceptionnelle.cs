/*
 * Exceptional subscription discount: PasDeRemise is 0, so it is the default.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum AbonnementTypeRemiseExceptionnelle
    {
        PasDeRemise = 0,
        Exceptionnelle = 1,
        Totale = 2,
    }
}
