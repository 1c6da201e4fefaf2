/*
 * Requires a Tiers label: a null or empty Intitule throws a plain Exception. A label made only of
 * spaces passes, since IsNullOrEmpty is used.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class IntituleTiersChecker : AbstractHelperHolderable, IIntituleTiersChecker
    {
        public IntituleTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (String.IsNullOrEmpty(tiers.Intitule))
            {
                throw new Exception("Le champ 'Tiers.Intitule' est obligatoire !");
            }
        }
    }
}
