/*
 * Validates and prepares a delivery address before it is inserted or updated. Both paths require a
 * non-empty Intitule and NumeroTiers, cut Intitule to 35 characters, reject names already used by
 * the tiers, and reject a tiers that is in use. Inserts also require the tiers to be a Client and
 * then run the transport-delay, shipping-mode and delivery-condition checkers, which may rewrite
 * ids on the address. Updates instead forbid changing the tiers of an existing address. Truncation
 * happens before the uniqueness checks, so names are compared in the form that will be stored.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Tools;
using System;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class IntituleAdresseChecker : AbstractHelperHolderable, IIntituleAdresseChecker
    {
        public IntituleAdresseChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitializeInsert(AdresseLivraison adresse)
        {
            // Both presence checks use string.IsNullOrEmpty, so a whitespace-only Intitule such as
            // "  " passes.
            CheckIntituleAdresseNotNullOrWhiteSpace(adresse);
            CheckNumeroTiersNotEmpty(adresse);
            // Because truncation comes first, two names that differ only after the 35th character
            // count as duplicates.
            adresse.Intitule = StringTool.LimitText(adresse.Intitule, 35);
            HelperHolder.TypeTiersAdresseChecker.Check(adresse);
            HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule, null);
            HelperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(adresse.NumeroTiers);
            HelperHolder.TypeTiersAdresseChecker.Check(adresse);            
            // These three checkers run only after every rejecting check has passed. They may
            // change ids, for example turning a shipping mode or delivery condition of 0 into 1.
            HelperHolder.DelaiTransportLivraisonAdresseChecker.CheckOrInitialize(adresse);
            HelperHolder.ModeExpeditionAdresseChecker.CheckOrInitialize(adresse);
            HelperHolder.ConditionLivraisonAdresseChecker.CheckOrInitialize(adresse);
        }

        /// <summary>
        /// Updates skip the Client-type check and the shipping-mode and delivery-condition
        /// normalization done on insert.
        /// </summary>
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
            // The address must keep the NumeroTiers it was stored with.
            HelperHolder.ExistenceChecker.ThrowExceptionIftryingToChangeNumeroTiersOnExistingAdresseLivraison(adresse, null);
        }

        private void CheckAdresseOnUpdateAdresse(AdresseLivraison adresse)
        {
            // The stored address is looked up by tiers and Id. If none is found, a plain Exception
            // is thrown rather than an ArgumentException.
            AdresseLivraison adresseInMemory = HelperHolder.AdresseLivraisonMapper.GetAdresseLivraison(adresse.NumeroTiers, adresse.Id);
            if (adresseInMemory == null)
            {
                throw new Exception(string.Format("L'adresse de livraison {0} n'existe pas !", adresse.Id));
            }
            // string.Equals compares ordinally and case-sensitively, so renaming "Depot" to
            // "DEPOT" triggers the uniqueness check, while an unchanged name skips it.
            if (!string.Equals(adresseInMemory.Intitule, adresse.Intitule))
            {
                HelperHolder.ExistenceChecker.ThrowExceptionIfTiersAdresseLivraisonExists(adresse.NumeroTiers, adresse.Intitule, null);
            }            
        }

        static void CheckNumeroTiersNotEmpty(AdresseLivraison adresse)
        {
            ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.NumeroTiers, "AdresseLivraison.NumeroTiers");
        }

        static void CheckIntituleAdresseNotNullOrWhiteSpace(AdresseLivraison adresse)
        {
            ThrowExceptionIfFuncReturnTrue(string.IsNullOrEmpty, adresse.Intitule, "AdresseLivraison.Intitule");            
        }

        /// <summary>
        /// Throws an ArgumentException naming the property whenever the predicate returns true for
        /// the text.
        /// </summary>
        static void ThrowExceptionIfFuncReturnTrue(Func<string, bool> func, string textToCheck, string propertyName)
        {
            if (func(textToCheck))
            {
                throw new ArgumentException("Le champ '" + propertyName + "' est obligatoire !");
            }
        }
    }
}
