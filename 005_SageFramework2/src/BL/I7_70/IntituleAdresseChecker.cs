/*
 * Validates a delivery address before insert or update. On both paths the title and tiers number
 * must not be null or empty, and the title is limited to 35 characters. Insert then runs the
 * tiers-type check and rejects a title that already exists for that tiers. Update instead forbids
 * changing the tiers number and re-checks for a duplicate only when the title has changed. Both
 * paths finish by refusing the operation while the tiers is in use.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;

namespace SageFramework2.BL.I7_70
{
	class IntituleAdresseChecker : AbstractHelperHolderable, IIntituleAdresseChecker
	{
		public IntituleAdresseChecker(IHelperHolder helperHolder) : base(helperHolder) { }

		public void CheckOrInitializeInsert(AdresseLivraison adresse)
		{
			CheckIntituleAdresseNotNullOrWhiteSpace(adresse);
			CheckNumeroTiersNotEmpty(adresse);
			// The title is limited before the duplicate lookup, so that lookup uses the same
			// 35-character form that is stored.
			adresse.Intitule = StringTool.LimitText(adresse.Intitule, 35);
			HelperHolder.TypeTiersAdresseChecker.Check(adresse);
			HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule);
			HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(adresse.NumeroTiers);
		}

		public void CheckOrInitializeUpdate(AdresseLivraison adresse)
		{
			CheckIntituleAdresseNotNullOrWhiteSpace(adresse);
			CheckNumeroTiers(adresse);
			adresse.Intitule = StringTool.LimitText(adresse.Intitule, 35);
			CheckAdresseOnUpdateAdresse(adresse);
			HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(adresse.NumeroTiers);
		}

		private void CheckNumeroTiers(AdresseLivraison adresse)
		{
			CheckNumeroTiersNotEmpty(adresse);
			HelperHolder.ExistenceChecker.ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(adresse);
		}

		private void CheckAdresseOnUpdateAdresse(AdresseLivraison adresse)
		{
			var objectBeforeChange = HelperHolder.AdresseLivraisonMapper.GetAdresseLivraison(adresse.NumeroTiers, adresse.Id);
			// A missing stored address throws a plain Exception, not an ArgumentException.
			if (objectBeforeChange == null)
				throw new Exception($"L'adresse de livraison {adresse.Id} n'existe pas !");
			// The comparison is ordinal, against the already limited title. Only a changed title
			// is checked again for duplicates.
			if (!string.Equals(objectBeforeChange.Intitule, adresse.Intitule))
				HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule);
		}

		private static void CheckNumeroTiersNotEmpty(AdresseLivraison adresse)
		{
			ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.NumeroTiers, nameof(adresse.NumeroTiers));
		}

		/// <summary>
		/// Only a null or empty title is rejected. A title made only of spaces passes.
		/// </summary>
		private static void CheckIntituleAdresseNotNullOrWhiteSpace(AdresseLivraison adresse)
		{
			ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.Intitule, nameof(adresse.Intitule));
		}

		/// <summary>
		/// Both required-field checks use this helper. The message joins the class and property
		/// names, for example 'AdresseLivraison.Intitule'.
		/// </summary>
		private static void ThrowExceptionIfFuncReturnTrue(Func<string, bool> func, string textToCheck, string propertyName)
		{
			if (func.Invoke(textToCheck))
				throw new System.ArgumentException($"Le champ '{nameof(AdresseLivraison)}.{propertyName}' est obligatoire !");
		}
	}
}
