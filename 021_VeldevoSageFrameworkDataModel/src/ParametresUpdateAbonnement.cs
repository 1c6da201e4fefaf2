/*
 * Carries a payment model id and whether history is updated, for a subscription update.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ParametresUpdateAbonnement
    {
        public ParametresUpdateAbonnement()
        {
        }

        public int IdModeleReglement { get; set; }
        public bool MiseAJourHistorique { get; set; }
    }
}
