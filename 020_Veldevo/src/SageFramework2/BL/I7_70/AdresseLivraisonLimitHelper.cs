/*
 * Truncates every free-text field of a delivery address to a fixed maximum length through
 * TextHelper.LimitText, writing each result back onto the same object. Intitule, Email and
 * Commentaire allow 69 characters, Telephone and Fax 21, CodePostal 9, Region 25, and the
 * remaining fields 35.
 */
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Bll.Common;

namespace SageFramework2.BL.I7_70
{
    class AdresseLivraisonLimitHelper : AbstractHelperHolderable, IAdresseLivraisonLimitHelper
    {
        public AdresseLivraisonLimitHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// The address is modified in place. With no null guard, a null argument fails on the first
        /// property access.
        /// </summary>
        public void LimitText(AdresseLivraison adresseLivraison)
        {
            // Intitule is cut to 69 here, while IntituleAdresseChecker cuts it to 35 before its
            // uniqueness check.
            adresseLivraison.Intitule = TextHelper.LimitText(adresseLivraison.Intitule, 69);
            adresseLivraison.Adresse = TextHelper.LimitText(adresseLivraison.Adresse, 35);
            adresseLivraison.Complement = TextHelper.LimitText(adresseLivraison.Complement, 35);
            adresseLivraison.CodePostal = TextHelper.LimitText(adresseLivraison.CodePostal, 9);
            adresseLivraison.Ville = TextHelper.LimitText(adresseLivraison.Ville, 35);
            adresseLivraison.Region = TextHelper.LimitText(adresseLivraison.Region, 25);
            adresseLivraison.Pays = TextHelper.LimitText(adresseLivraison.Pays, 35);
            adresseLivraison.Contact = TextHelper.LimitText(adresseLivraison.Contact, 35);
            adresseLivraison.Telephone = TextHelper.LimitText(adresseLivraison.Telephone, 21);
            adresseLivraison.Fax = TextHelper.LimitText(adresseLivraison.Fax, 21);
            adresseLivraison.Email = TextHelper.LimitText(adresseLivraison.Email, 69);
            adresseLivraison.Commentaire = TextHelper.LimitText(adresseLivraison.Commentaire, 69);
        }
    }
}
