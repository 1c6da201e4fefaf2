/*
 * Validates a bank about to be created and normalises its text. The checks run in a fixed order:
 * null argument, an Id still at 0, required Abrege and Intitule, no stored bank with the same
 * Abrege, then allowed BIC characters, and finally truncation of every text field. The first
 * failing step throws, so later steps only see a bank that passed the earlier ones.
 */
using System;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
    internal class BanqueInsertChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IBanqueInsertChecker
    {
        #region CTR
        public BanqueInsertChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion       

        #region IBanqueInsertChecker Members

        public virtual void CheckOrInitialize(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            // Id 0 marks a bank not yet stored; any other value, negative included, is rejected.
            if (banque.Id != 0)
            {
                throw new ArgumentException("La banque '" + banque.Intitule + "' possède déjà un identifiant !");
            }

            if (string.IsNullOrWhiteSpace(banque.Abrege))
            {
                throw new ArgumentException("Le code abrégé de banque est requis !");
            }

            if (string.IsNullOrWhiteSpace(banque.Intitule))
            {
                throw new ArgumentException("L'intitule de banque est requis !");
            }

            // The lookup uses Abrege as supplied; truncation to 17 characters only happens in the
            // last step.
            Banque existingBanque = this.HelperHolder.SageManager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);
            if (existingBanque != null)
            {
                throw new ArgumentException("Il existe déjà une banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + existingBanque.Intitule + "') !");
            }

            this.HelperHolder.BanqueCodeBicChecker.Check(banque.CodeBic);

            this.HelperHolder.BanqueTextLimitHelper.LimitText(banque);
        }

        #endregion
    }
}
