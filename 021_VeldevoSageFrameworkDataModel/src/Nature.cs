/*
 * Item nature: component, spare part, finished, semi-finished, or not managed.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum Nature
    {
        Composant = 0,
        PieceDetachee = 1,
        ProduitFini = 2,
        ProduitSemiFini = 3,
        NonGere = 4
    }
}
