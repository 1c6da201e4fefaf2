/*
 * Tax origin: national, intra-community, export, then five numbered miscellaneous origins 3-7.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum TypeProvenanceTaxe
    {
        Nationale = 0, 
        Intracommunautaire = 1,
        Export = 2,
        Divers1 = 3,
        Divers2 = 4,
        Divers3 = 5,
        Divers4 = 6,
        Divers5 = 7
    }
}
