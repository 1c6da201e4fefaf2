/*
 * Launch type, standard or specific; Standard is 0, the default.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum TypeLancement
    {
        Standard = 0, 
        Specifique = 1
    }
}
