/*
 * Carries the payment model id for inserting a subscription.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class ParametresInsertAbonnement
    {
        public ParametresInsertAbonnement()
        {
        }

        public int IdModeleReglement { get; set; }
    }
}
