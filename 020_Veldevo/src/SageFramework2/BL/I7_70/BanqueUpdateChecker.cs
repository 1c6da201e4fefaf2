/*
 * Validates a bank about to be updated and normalises its text, in the same order as the insert
 * checks but with two differences. The bank must already carry a non-zero Id, and a stored bank
 * with the same Abrege is only an error when it is a different record. The BIC characters are then
 * checked and every text field is truncated. Each step throws, so the order decides which error is
 * reported first.
 */
using System;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
    internal class BanqueUpdateChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.IBanqueUpdateChecker
    {
        #region CTR
        public BanqueUpdateChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion
             
    #region IBanqueUpdateChecker Members

        public virtual void CheckOrInitialize(Banque banque)
        {
            if (banque == null)
            {
                throw new ArgumentNullException("banque");
            }

            if (banque.Id == 0)
            {
                throw new ArgumentException("La banque n'a pas d'identifiant !");
            }

            if (string.IsNullOrWhiteSpace(banque.Abrege))
            {
                throw new ArgumentException("Le code abrégé de banque est requis !");
            }

            if (string.IsNullOrWhiteSpace(banque.Intitule))
            {
                throw new ArgumentException("L'intitule de banque est requis !");
            }

            Banque existingBanque = this.HelperHolder.SageManager.Maestria.BanqueManager.GetByAbrege(banque.Abrege);
            // Example: updating bank 5 with Abrege 'X' passes when the lookup returns bank 5
            // itself, but fails when it returns bank 8.
            if (existingBanque != null && existingBanque.Id != banque.Id)
            {
                throw new ArgumentException("Il existe une autre banque avec le code abrégé '" + banque.Abrege + "' (banque existante '" + existingBanque.Intitule + "') !");
            }

            this.HelperHolder.BanqueCodeBicChecker.Check(banque.CodeBic);

            this.HelperHolder.BanqueTextLimitHelper.LimitText(banque);
        }
        #endregion
    }
}
