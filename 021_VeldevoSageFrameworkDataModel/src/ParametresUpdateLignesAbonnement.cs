/*
 * Holds one option: whether updating subscription lines deletes lines with zero quantity.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ParametresUpdateLignesAbonnement
    {
        public ParametresUpdateLignesAbonnement()
        {
        }

        public bool DeleteLignesQuantiteZero { get; set; }
    }
}
