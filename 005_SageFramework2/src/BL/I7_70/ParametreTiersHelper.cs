/*
 * Finds the default collective general account for a tiers from the tiers settings for its type.
 * With CollectifPrincipal, the configured account is used as it is. With RadicalAutoInvente, the
 * configured value is a root: the tiers number is appended and the result is cut to the maximum
 * general account length. The resulting account must exist, or an exception is thrown whose
 * message points to the settings path.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
	class ParametreTiersHelper : AbstractHelperHolderable, IParametreTiersHelper
	{
		public ParametreTiersHelper(IHelperHolder helperHolder) : base(helperHolder) { }

		public string GetCompteCollectifDefault(Tiers tiers)
		{
			string libelleType = tiers.TypeTiers.ToString();
			string chemin = $"Paramètres Sociétés --> Tiers --> Compte Collectif --> {libelleType}";
			var parametreTiers = HelperHolder.ExistenceChecker.GetParametreTiersThrowExceptionIfNotExists(tiers.TypeTiers, $"Il n'existe pas de compte collectif principal défini pour le type de tiers {libelleType} [{chemin}] !");

			string numeroTiers = tiers.NumeroTiers;

			string defaultCompteGeneral = null;
			string compteNonTrouveMessage = string.Empty;
			var cpTiersParametrage = parametreTiers.ParametrageCompteGeneral;
			var racineDefinie = cpTiersParametrage?.Compte;
			TypeParametrageComptePrincipal? type = cpTiersParametrage != null ? cpTiersParametrage.TypeParametrage : (TypeParametrageComptePrincipal?)null;

			// A null ParametrageCompteGeneral leaves racineDefinie null and throws here, so
			// type.Value below always has a value.
			if (string.IsNullOrWhiteSpace(racineDefinie))
				throw new ArgumentException($"Le champs compte collectif principal pour le type de tiers {libelleType} n'est pas défini dans les paramètres [{chemin}] !");

			switch (type.Value)
			{
				case TypeParametrageComptePrincipal.RadicalAutoInvente:
					var compteCompose = $"{racineDefinie}{numeroTiers}";
					// For example, root '411' and tiers number 'DUPONT' give '411DUPONT', which is
					// cut to LengthMaxNumCompteGeneral characters if it is longer.
					defaultCompteGeneral = compteCompose.Substring(0, Math.Min(compteCompose.Length, HelperHolder.CompteGeneralMapper.LengthMaxNumCompteGeneral));
					compteNonTrouveMessage = $"Le compte général '{defaultCompteGeneral}', composé à partir de la valeur de type radical '{racineDefinie}' [{chemin}] et du numéro tiers '{numeroTiers}', n'existe pas dans Sage ! Vous devez créer le compte général '{defaultCompteGeneral}' avant de procéder à l'insertion du tiers '{numeroTiers}'.";
					break;
				case TypeParametrageComptePrincipal.CollectifPrincipal:
					defaultCompteGeneral = racineDefinie;
					compteNonTrouveMessage = $"Le compte collectif principal '{defaultCompteGeneral}', défini dans les {chemin}, ne correspond à aucun compte général !";
					break;
			}

			var compteGeneral = HelperHolder.ExistenceChecker.GetCompteGeneralThrowExceptionIfNotExists(defaultCompteGeneral, compteNonTrouveMessage);

			return compteGeneral.NumeroCompte;
		}
	}
}
