/*
 * Normalizes a delivery address's shipping-mode id: 0 defaults to 1, ids above 1 must exist, and 1
 * is accepted without a lookup.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class ModeExpeditionAdresseChecker : AbstractHelperHolderable, IModeExpeditionAdresseChecker
    {
        public ModeExpeditionAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(AdresseLivraison adresse)
        {
            if (adresse.IdModeExpedition == 0)
            {
                adresse.IdModeExpedition = 1;
            }
            // After 0 has been turned into 1, this test is false, so a defaulted id is never
            // looked up.
            if (adresse.IdModeExpedition > 1)
            {
                HelperHolder.ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(adresse.IdModeExpedition, null);
            }
        }
    }
}
