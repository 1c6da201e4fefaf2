/*
 * Validates and normalises the electronic-invoice alternative identifier of a third party.
 * CheckOrInitialize first clears the type for a Salarie, and clears the value whenever the type is
 * Aucun. It then checks only a non-blank value: the type must fall inside the enum range, and the
 * value must not be longer than the limit chosen by GetMaxLengthOfValeur. Failures throw
 * ArgumentOutOfRangeException, with the third-party number and the lengths in the message.
 */
using System;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL._100C_V10
{
	class FactureElectroniqueAutreIdentifiantTiersChecker : AbstractHelperHolderable, IFactureElectroniqueAutreIdentifiantTiersChecker
	{
		public FactureElectroniqueAutreIdentifiantTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
		{

		}

		public void CheckOrInitialize(Tiers tiers)
		{
			if (tiers is Salarie)
			{
				tiers.FactureElectroniqueAutreIdentifiantType = FactureElectroniqueAutreIdentifiantType.Aucun;
			}

			// This runs after the Salarie reset, so a Salarie always ends with an empty value; it
			// also ensures that Aucun never reaches GetMaxLengthOfValeur, whose default branch
			// would throw.
			if (tiers.FactureElectroniqueAutreIdentifiantType == FactureElectroniqueAutreIdentifiantType.Aucun)
			{
				tiers.FactureElectroniqueAutreIdentifiantValeur = string.Empty;
			}

			// Whitespace-only values skip both checks and are kept as they are.
			if (!string.IsNullOrWhiteSpace(tiers.FactureElectroniqueAutreIdentifiantValeur))
			{
				CheckFactureElectroniqueAutreIdentifiantTypeEstValide(tiers.FactureElectroniqueAutreIdentifiantType);
				CheckFactureElectroniqueAutreIdentifiantValeurLength(tiers);
			}
		}

		private void CheckFactureElectroniqueAutreIdentifiantTypeEstValide(FactureElectroniqueAutreIdentifiantType factureElectroniqueAutreIdentifiantType)
		{
			// Relies on the enum's numeric order: anything below Aucun or above Autre, such as a
			// value cast from an out-of-range integer, is rejected.
			if (factureElectroniqueAutreIdentifiantType < FactureElectroniqueAutreIdentifiantType.Aucun || factureElectroniqueAutreIdentifiantType > FactureElectroniqueAutreIdentifiantType.Autre)
			{
				throw new ArgumentOutOfRangeException(@"Tiers.FactureElectroniqueAutreIdentifiantType", factureElectroniqueAutreIdentifiantType, $@"La valeur de {factureElectroniqueAutreIdentifiantType} n'est pas référencée dans la version {VersionSage} de Sage !");
			}
		}

		private void CheckFactureElectroniqueAutreIdentifiantValeurLength(Tiers tiers)
		{
			var maxLength = GetMaxLengthOfValeur(tiers.FactureElectroniqueAutreIdentifiantType);
			var valeur = tiers.FactureElectroniqueAutreIdentifiantValeur;
			var valeurLength = valeur?.Length ?? 0;

			// Example: a RIDET value of 12 characters gives 12 > 10 and throws, while a value of
			// 10 characters passes.
			if (valeurLength > maxLength)
			{
				throw new ArgumentOutOfRangeException($@"{tiers.GetType().Name}." + nameof(Tiers.FactureElectroniqueAutreIdentifiantValeur), valeur,
					$@"La longueur maximale pour la propriété '{nameof(Tiers.FactureElectroniqueAutreIdentifiantValeur)}' de type '{tiers.FactureElectroniqueAutreIdentifiantType}' est de {maxLength} caractères. La longueur de '{valeur}' du {tiers.GetType().Name} '{tiers.NumeroTiers}' est de {valeurLength} caractères !");
			}
		}

		private int GetMaxLengthOfValeur(FactureElectroniqueAutreIdentifiantType factureElectroniqueAutreIdentifiantType)
		{
			switch (factureElectroniqueAutreIdentifiantType)
			{
				case FactureElectroniqueAutreIdentifiantType.UnionEuropeenneHorsFrance:
				case FactureElectroniqueAutreIdentifiantType.HorsUnionEuropeenne:
				case FactureElectroniqueAutreIdentifiantType.Autre:
					return 18;

				case FactureElectroniqueAutreIdentifiantType.RIDET:
					return 10;

				case FactureElectroniqueAutreIdentifiantType.TAHITI:
					return 9;

				case FactureElectroniqueAutreIdentifiantType.Particulier:
					return 80;

				default:
					throw new ApplicationException("Problème dans GetMaxLengthOfValeur");
			}
		}
	}
}
