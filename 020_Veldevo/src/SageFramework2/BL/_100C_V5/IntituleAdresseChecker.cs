/*
 * Validates an AdresseLivraison before insert or update, throwing at the first broken rule. Along
 * the way it rewrites Intitule in place through StringTool.LimitText with 69. Both paths check
 * required fields first, then apply the Intitule limit, then run the duplicate and tiers checks
 * through HelperHolder helpers, and end with the in-use check on the tiers. Applying the limit
 * before any duplicate lookup means the lookup compares the same text that will be stored.
 */
#region using

using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Tools;
using System;

#endregion using

namespace SageFramework2.BL._100C_V5
{
    internal class IntituleAdresseChecker : BL.ItemActors.AbstractHelperHolderable, IIntituleAdresseChecker, IDisposable
    {
        #region Constructor

        public IntituleAdresseChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Insert path: any existing address of the same tiers with this Intitule stops the insert.
        /// </summary>
        public void CheckOrInitializeInsert(AdresseLivraison adresse)
        {
            CheckIntituleAdresseNotNullOrWhiteSpace(adresse);
            CheckNumeroTiersNotEmpty(adresse);
            adresse.Intitule = StringTool.LimitText(adresse.Intitule, 69);
            HelperHolder.TypeTiersAdresseChecker.Check(adresse);
            HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule);
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(adresse.NumeroTiers);
        }

        public void CheckOrInitializeUpdate(AdresseLivraison adresse)
        {
            CheckIntituleAdresseNotNullOrWhiteSpace(adresse);
            CheckNumeroTiers(adresse);
            adresse.Intitule = StringTool.LimitText(adresse.Intitule, 69);
            // Runs after LimitText, so the comparison with the stored name uses the adjusted
            // Intitule.
            CheckAdresseOnUpdateAdresse(adresse);
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(adresse.NumeroTiers);
        }

        #endregion Method

        #region Private method

        private void CheckNumeroTiers(AdresseLivraison adresse)
        {
            CheckNumeroTiersNotEmpty(adresse);
            HelperHolder.ExistenceChecker.ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(adresse);
        }

        /// <summary>
        /// Loads the stored address by tiers and Id and throws if it is missing. The duplicate-name
        /// check runs only when Intitule changed, and string.Equals compares ordinally and
        /// case-sensitively. Renaming "Depot" to "depot" is therefore checked, while keeping the
        /// same name is not.
        /// </summary>
        private void CheckAdresseOnUpdateAdresse(AdresseLivraison adresse)
        {
            AdresseLivraison adresseExisting = HelperHolder.AdresseLivraisonMapper
                .GetAdresseLivraison(adresse.NumeroTiers, adresse.Id);

            if (adresseExisting == null)
                throw new Exception($"L'adresse de livraison {adresse.Id} n'existe pas !");

            if (!string.Equals(adresseExisting.Intitule, adresse.Intitule))
                HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule);
        }

        private static void CheckNumeroTiersNotEmpty(AdresseLivraison adresse)
        {
            ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.NumeroTiers, $"{nameof(AdresseLivraison)}.{nameof(AdresseLivraison.NumeroTiers)}");
        }

        private static void CheckIntituleAdresseNotNullOrWhiteSpace(AdresseLivraison adresse)
        {
            ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.Intitule, $"{nameof(AdresseLivraison)}.{nameof(AdresseLivraison.Intitule)}");
        }

        /// <summary>
        /// Throws an ArgumentException naming the property when func returns true. Both callers
        /// pass string.IsNullOrEmpty, so null and "" are rejected.
        /// </summary>
        private static void ThrowExceptionIfFuncReturnTrue(Func<string, bool> func, string textToCheck, string propertyName)
        {
            if (func(textToCheck))
                throw new ArgumentException("Le champ '" + propertyName + "' est obligatoire !");
        }

        #endregion Private method
    }
}
