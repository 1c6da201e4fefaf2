/*
 * Converts an entry's third-party and counterpart third-party numbers to upper case in place
 * through ToUpperIgnoreNull; no other check is made.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class NumeroTiersEcritureComptableChecker
        : AbstractHelperHolderable, INumeroTiersEcritureComptableChecker, IChecker<Ecriture>, IDisposable
    {
        public NumeroTiersEcritureComptableChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        public void CheckOrInitialize(Ecriture ecriture)
        {
            ecriture.NumeroTiers = ecriture.NumeroTiers.ToUpperIgnoreNull();
            ecriture.NumeroTiersContrepartie = ecriture.NumeroTiersContrepartie.ToUpperIgnoreNull();
        }

    }
}
