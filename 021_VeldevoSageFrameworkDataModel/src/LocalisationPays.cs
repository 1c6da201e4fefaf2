/*
 * Country location: European Union, France, outside the Union, DROM or COM.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum LocalisationPays
    {
        UnionEuropeenne = 0,
        France = 1,
        HorsUnionEuropeenne = 2,
        DROM = 3,
        COM = 4
    }
}
