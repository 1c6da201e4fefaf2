/*
 * Adjusts the collective account of a third party before it is saved: a client flagged as prospect
 * has the account cleared and skips the inherited check, and every other third party goes through
 * the base checker. The two-argument overload runs this only when the account or the prospect flag
 * differs from the previous version.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.I7_70;

namespace SageFramework2.BL._100C_V3
{
    /// <summary>
    /// Classe permettant de contrôler les données du champ 'CompteCollectif' d'un 'Tiers' (incluant la détermination de la valeur par défaut).
    /// </summary>
    internal class CompteCollectifTiersChecker : SageFramework2.BL.I7_70.CompteCollectifTiersChecker, ICompteCollectifTiersChecker
    {
        #region Constructors

        public CompteCollectifTiersChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        #endregion


        /// <ineritdoc/>
        public override void CheckOrInitialize(Tiers tiers)
        {
            if(tiers is Client client && client.EstProspect)
            {
                client.CompteCollectif = null;
            }
            else
            {
                base.CheckOrInitialize(tiers);
            }
        }

        /// <ineritdoc/>
        public override void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            if (tiers.CompteCollectif != oldTiers.CompteCollectif
             || tiers.EstProspect != oldTiers.EstProspect)
            {
                // Calls the overridable one-argument method, so the prospect rule above still
                // applies.
                CheckOrInitialize(tiers);
            }
        }
    }
}
