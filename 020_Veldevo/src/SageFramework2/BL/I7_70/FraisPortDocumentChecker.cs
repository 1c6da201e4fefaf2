/*
 * Normalises the shipping-cost and franco fields of a document in place. A non-zero
 * FraisExpedition forces a flat-amount shipping type and resets the franco settings to zero, flat
 * amount and HT. After that, a flat-amount franco priced TTC is switched to HT.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class FraisPortDocumentChecker
        : AbstractHelperHolderable, IFraisPortDocumentChecker
    {
        #region ctor

        public FraisPortDocumentChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion

        public void CheckFraisPortData(Document document)
        {
            // A null or zero FraisExpedition leaves all four fields untouched. For example, 12.5
            // sets TypeFraisExpedition to MontantForfaitaire, FrancoDePort to 0, TypeFrancoPort to
            // MontantForfaitaire and TypePrixFrancoPort to HT.
            if (document.FraisExpedition.HasValue)
            {
                if (document.FraisExpedition.Value != 0)
                {
                    //initialisation du TypeFraisModeExpedition pour éviter les problèmes de cohérence
                    document.TypeFraisExpedition = TypeFraisModeExpedition.MontantForfaitaire;

                    //initialisation ficheFranco
                    document.FrancoDePort = 0;
                    document.TypeFrancoPort = TypeFrancoModeExpedition.MontantForfaitaire;
                    document.TypePrixFrancoPort = TypePrix.HT;
                }
            }

            // Applies only when both franco fields are set: a MontantForfaitaire franco priced TTC
            // becomes HT, while other franco types keep TTC.
            if (document.TypeFrancoPort.HasValue)
            {
                if (document.TypePrixFrancoPort.HasValue)
                {
                    if (document.TypeFrancoPort.Value == TypeFrancoModeExpedition.MontantForfaitaire)
                    {
                        if (document.TypePrixFrancoPort.Value == TypePrix.TTC)
                        {
                            document.TypePrixFrancoPort = TypePrix.HT;
                        }
                    }
                }
            }
        }
    }
}
