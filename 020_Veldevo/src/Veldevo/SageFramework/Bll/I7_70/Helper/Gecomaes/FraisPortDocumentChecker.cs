/*
 * Adjusts a Document's shipping-fee fields in place. When FraisExpedition has a non-zero value,
 * the fee type becomes a flat amount. The same holds for the franco type, whose threshold
 * FrancoDePort is set to 0 and priced HT.
 */
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class FraisPortDocumentChecker : IFraisPortDocumentChecker
    {
        public void CheckFraisPortData(Document document)
        {
            // A null or zero fee leaves all four fields untouched. For example, a fee of 12.5 sets
            // FrancoDePort to 0 and both types to MontantForfaitaire. A null document throws on
            // this first access.
            if (document.FraisExpedition.HasValue)
            {
                if (document.FraisExpedition.Value != 0)
                {
                    document.TypeFraisExpedition = TypeFraisModeExpedition.MontantForfaitaire;
                    document.FrancoDePort = 0M;
                    document.TypeFrancoPort = TypeFrancoModeExpedition.MontantForfaitaire;
                    document.TypePrixFrancoPort = TypePrix.HT;
                }
            }

            if (document.TypeFrancoPort.HasValue)
            {
                if (document.TypePrixFrancoPort.HasValue)
                {
                    if (document.TypeFrancoPort == TypeFrancoModeExpedition.MontantForfaitaire)
                    {
                        if (document.TypePrixFrancoPort.Value == TypePrix.HT)
                        {
                            document.TypePrixFrancoPort = TypePrix.HT;
                        }
                    }
                }
            }
        }
    }
}
