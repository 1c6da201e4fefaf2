/*
 * Validates and normalizes a tiers's alternate electronic-invoice identifier, a pair of type and
 * value. CheckOrInitialize first normalizes: a Salarie is forced to type Aucun, and type Aucun
 * clears the value. Only a non-blank value is then checked, first that its type lies in the enum
 * range Aucun..CodePartenaireEANGLN and then that its length fits the maximum for that type. Each
 * failure throws ArgumentOutOfRangeException. The tiers object is modified in place.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.CustomException.DataAccessLayer;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Commons.SqlInstruction;
using SageFramework2.Tools;
using System;
using System.Data.SqlClient;

namespace SageFramework2.BL._100C_V10
{
	internal class FactureElectroniqueAutreIdentifiantTiersChecker : AbstractHelperHolderable, IFactureElectroniqueAutreIdentifiantTiersChecker
	{

		#region "Constructeurs"

		public FactureElectroniqueAutreIdentifiantTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		#endregion "Constructeurs"

		/// <summary>
		/// Effectue toutes les vérifications nécessaires sur les propriétés FactureElectroniqueAutreIdentifiantXXX de l'objet Tiers passé en paramètre ou bien initialise ces propriétés si nécessaire
		/// </summary>
		/// <param name="tiers">Tiers <see cref="Tiers"/> dont il faut traiter les propriétés FactureElectroniqueAutreIdentifiantXXX</param>
		/// <exception cref="System.ArgumentOutOfRangeException">La valeur de la propriété FactureElectroniqueAutreIdentifiantType n'est pas référencée dans le source de la version de Sage.</exception>
		public void CheckOrInitialize(Tiers tiers)
		{
			// A Salarie always loses its identifier type here, and the next test then empties its
			// value, so it always passes with no identifier.
			if (tiers is Salarie)
			{
				tiers.FactureElectroniqueAutreIdentifiantType = FactureElectroniqueAutreIdentifiantType.Aucun;
			}

			// Clearing the value for Aucun skips the checks below, so GetMaxLengthOfValeur, which
			// has no case for Aucun, is never reached with it.
			if (tiers.FactureElectroniqueAutreIdentifiantType == FactureElectroniqueAutreIdentifiantType.Aucun)
			{
				tiers.FactureElectroniqueAutreIdentifiantValeur = string.Empty;
			}

			// An empty or whitespace value skips both checks, so a type set with no value is
			// accepted without even the range test.
			if (!String.IsNullOrWhiteSpace(tiers.FactureElectroniqueAutreIdentifiantValeur))
			{
				CheckFactureElectroniqueAutreIdentifiantTypeEstValide(tiers.FactureElectroniqueAutreIdentifiantType);

				CheckFactureElectroniqueAutreIdentifiantValeurLength(tiers);
			}
		}

		private void CheckFactureElectroniqueAutreIdentifiantTypeEstValide(FactureElectroniqueAutreIdentifiantType factureElectroniqueAutreIdentifiantType)
		{
			// This compares the underlying numeric values, so the result depends on the enum's
			// declaration order. An integer cast to the enum outside that span fails here.
			if (factureElectroniqueAutreIdentifiantType >= FactureElectroniqueAutreIdentifiantType.Aucun && factureElectroniqueAutreIdentifiantType <= FactureElectroniqueAutreIdentifiantType.CodePartenaireEANGLN)
			{
				return;
			}
			else
			{
				throw new ArgumentOutOfRangeException("Tiers.FactureElectroniqueAutreIdentifiantType", factureElectroniqueAutreIdentifiantType, $"La valeur de {factureElectroniqueAutreIdentifiantType} n'est pas référencée dans la version {VersionSage} de Sage !");
			}
		}

		private void CheckFactureElectroniqueAutreIdentifiantValeurLength(Tiers tiers)
		{
			// Example: type CodePartenaireSIREN allows 9, so the 10-character value "1234567890"
			// fails with 10 > 9. A 9-character value passes.
			int lengthMaxAccepte = GetMaxLengthOfValeur(tiers.FactureElectroniqueAutreIdentifiantType);
			string valeur = tiers.FactureElectroniqueAutreIdentifiantValeur;
			// The null fallback of 0 cannot matter from CheckOrInitialize, which calls this only
			// for a non-blank value.
			int lengthReelle = valeur?.Length ?? 0;

			if (lengthReelle <= lengthMaxAccepte)
			{
				return;
			}
			else
			{
				throw new ArgumentOutOfRangeException(tiers.GetType().Name + ".FactureElectroniqueAutreIdentifiantValeur", valeur, $"La longueur maximale pour la propriété '{nameof(tiers.FactureElectroniqueAutreIdentifiantValeur)}' de type '{tiers.FactureElectroniqueAutreIdentifiantType}' est de {lengthMaxAccepte} caractères. La longueur de '{valeur}' du {tiers.GetType().Name} '{tiers.NumeroTiers}' est de {lengthReelle} caractères !");
			}
		}

		private int GetMaxLengthOfValeur(FactureElectroniqueAutreIdentifiantType factureElectroniqueAutreIdentifiantType)
		{
			// Any type not listed, including Aucun and any in-range value missing from these
			// cases, falls to default and throws ApplicationException instead of
			// ArgumentOutOfRangeException.
			switch (factureElectroniqueAutreIdentifiantType)
			{
				case FactureElectroniqueAutreIdentifiantType.CodePartenaireType0:
				case FactureElectroniqueAutreIdentifiantType.SIRET:
				case FactureElectroniqueAutreIdentifiantType.CodePartenaireEANGLN:
					return 18;
				case FactureElectroniqueAutreIdentifiantType.CodePartenaireIDGALAXY:
					return 10;
				case FactureElectroniqueAutreIdentifiantType.CodePartenaireSIREN:
					return 9;
				case FactureElectroniqueAutreIdentifiantType.CodePartenaireHIN:
					return 80;
				default:
					throw new ApplicationException("Problème dans GetMaxLengthOfValeur");
			}
		}
	}
}
