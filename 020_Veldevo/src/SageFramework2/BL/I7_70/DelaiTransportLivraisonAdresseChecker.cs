/*
 * CheckOrInitialize has an empty body, so the transport-delay step that IntituleAdresseChecker
 * runs during insert validation leaves the address unchanged.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class DelaiTransportLivraisonAdresseChecker : AbstractHelperHolderable, IDelaiTransportLivraisonAdresseChecker
    {
        public DelaiTransportLivraisonAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(AdresseLivraison adresse)
        {
        }
    }
}
