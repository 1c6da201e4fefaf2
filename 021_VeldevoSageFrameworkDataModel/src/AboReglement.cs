/*
 * Payment-condition data tied to a single subscription by its number.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class AboReglement : ConditionReglement
    {
        public AboReglement() : base()
        {

        }
        /// <summary>
        /// Links these payment terms to the Abonnement whose Id matches.
        /// </summary>
        public int NumeroAbonnement { get; set; }
    }
}
