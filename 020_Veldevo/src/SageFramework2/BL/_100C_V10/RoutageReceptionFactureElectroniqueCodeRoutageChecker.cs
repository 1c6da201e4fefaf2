/*
 * Rejects a reception routing entry whose CodeRoutage is null, empty or longer than 100
 * characters; the code is only checked, never altered.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V10
{
    class RoutageReceptionFactureElectroniqueCodeRoutageChecker : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueCodeRoutageChecker

    {
        public RoutageReceptionFactureElectroniqueCodeRoutageChecker(IHelperHolder helperHolder) : base (helperHolder)
        {
        }

        public void CheckOrInitialize(RoutageReceptionFactureElectronique routageReceptionFactureElectronique)
        {
            if (string.IsNullOrEmpty(routageReceptionFactureElectronique.CodeRoutage))
                throw new Exception("La propriété 'CodeRoutage' ne peux pas être nulle ou vide !");

            int len = routageReceptionFactureElectronique.CodeRoutage.Length;
            // The limit is inclusive: 100 characters pass, while 101 throw with the actual count
            // in the message. Whitespace-only codes pass both checks.
            if (len > 100) throw new Exception(string.Format("La longueur de la propriété '{0}' dépasse les 100 caractères autorisés ! [NbCaractères : {1}]", "CodeRoutage", len));
        }

    }
}
