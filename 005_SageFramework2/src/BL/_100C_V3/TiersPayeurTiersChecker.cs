/*
 * Adjusts the paying third party number before a save: a client flagged as prospect has the number
 * cleared and bypasses the inherited check, and other third parties go through the base checker.
 * The two-argument overload acts only when the number or the prospect flag changed since the
 * previous version.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.I7_70;

namespace SageFramework2.BL._100C_V3
{
    /// <summary>
    /// Classe permettant de contrôler les données du champ 'TiersPayeur' d'un 'Tiers' (incluant la détermination de la valeur par défaut).
    /// </summary>
    internal class TiersPayeurTiersChecker : SageFramework2.BL.I7_70.TiersPayeurTiersChecker, ITiersPayeurTiersChecker
    {
        #region Constructors

        public TiersPayeurTiersChecker(IHelperHolder helperHolder) 
            : base(helperHolder)
        { }

        #endregion


        /// <ineritdoc/>
        public override void CheckOrInitialize(Tiers tiers)
        {
            Client client = tiers as Client;
            if(client != null && client.EstProspect)
            {
                tiers.NumeroTiersPayeur = null;
            }
            else
            {
                base.CheckOrInitialize(tiers);
            }
        }

        /// <ineritdoc/>
        public override void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            if (tiers.NumeroTiersPayeur != oldTiers.NumeroTiersPayeur
             || tiers.EstProspect != oldTiers.EstProspect)
            {
                // Calls the overridable one-argument method, so the prospect rule still applies.
                CheckOrInitialize(tiers);
            }
        }
    }
}
