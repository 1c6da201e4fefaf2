/*
 * Validates the third-party link of an electronic-invoice reception routing entry. The number must
 * resolve, through the helper's existence checker, to a Tiers that is a Client, and the number
 * taken from that Tiers replaces the one on the entry. The two-argument overload guards updates by
 * refusing any change of third party between the stored version and the new version of the same
 * entry.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V10
{
    class RoutageReceptionFactureElectroniqueNumeroTiersChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueNumeroTiersChecker

    {
        public RoutageReceptionFactureElectroniqueNumeroTiersChecker(IHelperHolder helperHolder) : base (helperHolder)
        {
        }

        public string CheckValidTiers(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
                throw new ArgumentNullException(nameof(numeroTiers));

            // The returned number comes from the looked-up Tiers rather than from the input
            // string, and it is the value that CheckOrInitialize writes back.
            var tiers = HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);
            CheckValidTiers(tiers);

            return tiers.NumeroTiers;
        }

        public void CheckValidTiers(Tiers tiers)
        {
            if (!(tiers is Client))
                throw new Exception(@"Seul les tiers de type Client peuvent avoir des RoutageReceptionFactureElectroniques ! Le tiers '" + tiers.NumeroTiers + @"' est de type '" + tiers.GetType().Name + @"'.");
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
			var numeroTiers = routageReceptionFactureElectronique.NumeroTiers;

			// Whitespace-only numbers are refused here, and the third party must be a Client;
			// the stored number is applied.
			if (string.IsNullOrWhiteSpace(numeroTiers))
                throw new Exception("La propriété 'RoutageReceptionFactureElectronique' est obligatoire !");

            routageReceptionFactureElectronique.NumeroTiers = CheckValidTiers(numeroTiers);
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique oldRoutage, RoutageReceptionFactureElectronique newRoutage)
        {
            if (oldRoutage is null)
                throw new ArgumentNullException(nameof(oldRoutage));

            if (newRoutage is null)
                throw new ArgumentNullException(nameof(newRoutage));

            // Both versions must share the same IdentifiantUnique, or they are not the same entry
            // and an ArgumentException is thrown.
            if (oldRoutage.IdentifiantUnique != newRoutage.IdentifiantUnique)
                throw new ArgumentException("Comparaison de Routage différents !");

            // The comparison is case-insensitive and culture-invariant: changing 'c001' to 'C001'
            // is accepted, while changing 'C001' to 'C002' throws.
            if (!string.Equals(oldRoutage.NumeroTiers, newRoutage.NumeroTiers, StringComparison.InvariantCultureIgnoreCase))
                throw new Exception("Il n'est pas possible de modifier le NumeroTiers d'un RoutageReceptionFactureElectronique !");
        }
    }
}
