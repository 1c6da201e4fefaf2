/*
 * Cuts each text field of a Banque to a fixed maximum length in place, passing it through
 * TextHelper.LimitText and writing the result back. Both the insert and update checkers call it
 * last, after all validation has passed.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class BanqueTextLimitHelper : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IBanqueTextLimitHelper
    {
        #region CTR
        public BanqueTextLimitHelper(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion
       
    #region IBanqueTextLimitHelper Members

        /// <summary>
        /// Dereferences banque straight away, so a null argument throws NullReferenceException;
        /// both callers shown reject null before reaching this. Fields not listed, such as Id, keep
        /// their value.
        /// </summary>
        public void LimitText(Banque banque)
        {
            banque.Abrege = TextHelper.LimitText(banque.Abrege, 17);
            banque.Adresse = TextHelper.LimitText(banque.Adresse, 35);
            // Runs after BanqueCodeBicChecker in both callers, so a code made of allowed
            // characters but longer than 11 is limited here rather than rejected.
            banque.CodeBic = TextHelper.LimitText(banque.CodeBic, 11);
            banque.CodePostal = TextHelper.LimitText(banque.CodePostal, 9);
            banque.ComplementAdresse = TextHelper.LimitText(banque.ComplementAdresse, 35);
            banque.Email = TextHelper.LimitText(banque.Email, 69);
            banque.Interlocuteur = TextHelper.LimitText(banque.Interlocuteur, 35);
            banque.Intitule = TextHelper.LimitText(banque.Intitule, 35);
            banque.NomPays = TextHelper.LimitText(banque.NomPays, 35);
            banque.Region = TextHelper.LimitText(banque.Region, 25);
            banque.SiteInternet = TextHelper.LimitText(banque.SiteInternet, 69);
            banque.Telecopie = TextHelper.LimitText(banque.Telecopie, 21);
            banque.Telephone = TextHelper.LimitText(banque.Telephone, 21);
            banque.Ville = TextHelper.LimitText(banque.Ville, 35);
            banque.SiteRecuperationExtrait = TextHelper.LimitText(banque.SiteRecuperationExtrait, 69);
        }
        #endregion
    }
}
