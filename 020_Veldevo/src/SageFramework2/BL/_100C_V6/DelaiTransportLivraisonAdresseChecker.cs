/*
 * Checks a delivery address's transport delay and throws an ArgumentException when it falls
 * outside 0 to 999; a valid address passes through unchanged.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL._100C_V6
{
    internal class DelaiTransportLivraisonAdresseChecker : AbstractHelperHolderable, IDelaiTransportLivraisonAdresseChecker
    {
        public DelaiTransportLivraisonAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(AdresseLivraison adresse)
        {
            // Both bounds are inclusive, so 0 and 999 pass while -1 and 1000 throw.
            if (adresse.DelaiTransport < 0 || adresse.DelaiTransport > 999)
            {
                throw new ArgumentException(
                    $"La valeur {adresse.DelaiTransport} de la propriété {nameof(adresse.DelaiTransport)} est incorrecte (valeurs autorisées [0 à 999]).");
            }
        }
    }
}
