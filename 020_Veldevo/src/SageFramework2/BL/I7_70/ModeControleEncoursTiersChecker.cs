/*
 * Forces the outstanding-balance control mode to Automatique for every Tiers that is not a Client;
 * a Client keeps its supplied mode.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ModeControleEncoursTiersChecker : AbstractHelperHolderable, IModeControleEncoursTiersChecker
    {
        public ModeControleEncoursTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Client))
            {
                tiers.ModeControleEnCours = ModeControleEnCours.Automatique;
            }
        }
    }
}
