/*
 * Makes sure an entry has a general account: when it is empty and a third-party number is given,
 * the third party's collective account is used. An entry that still lacks an account is rejected,
 * and then the account and its counterpart are upper-cased.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class CompteGeneralEcritureComptableInitializer : AbstractHelperHolderable, ICompteGeneralEcritureComptableChecker, IChecker<Ecriture>, IDisposable
    {
        public CompteGeneralEcritureComptableInitializer(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            string compteGeneral = ecriture.CompteGeneral;
            string numeroTiers = ecriture.NumeroTiers;
            // E.g. CompteGeneral null with NumeroTiers 'CLI001', whose CompteCollectif is
            // '411000', gives '411000'; a filled CompteGeneral is never replaced.
            if (string.IsNullOrEmpty(compteGeneral) && !string.IsNullOrEmpty(numeroTiers))
            {
                Tiers tiersThrowExceptionIfNotExists = HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers, null);
                ecriture.CompteGeneral = tiersThrowExceptionIfNotExists.CompteCollectif;
            }
            if (string.IsNullOrEmpty(ecriture.CompteGeneral))
            {
                throw new Exception("Le champ 'Ecriture.CompteGeneral' est obligatoire !");
            }
            ecriture.CompteGeneral = ecriture.CompteGeneral.ToUpperIgnoreNull();
            ecriture.CompteGeneralContrepartie = ecriture.CompteGeneralContrepartie.ToUpperIgnoreNull();
        }
    }
}
