/*
 * Supplies the delivery-address transport-delay check, whose method returns without reading or
 * changing the address it receives.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    class DelaiTransportLivraisonAdresseChecker : AbstractHelperHolderable, IDelaiTransportLivraisonAdresseChecker
    {
        public DelaiTransportLivraisonAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(AdresseLivraison adresse)
        {
        }
    }
}
