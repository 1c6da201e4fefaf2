/*
 * A tiers of type Salarie that republishes only the base credit-insurance amount.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class Salarie : Tiers
    {
        public Salarie() : base()
        {
            base.TypeTiers = TypeTiers.Salarie;
        }

        public new decimal AssuranceCredit { get { return base.AssuranceCredit; } set { base.AssuranceCredit = value; } }

    }
}
