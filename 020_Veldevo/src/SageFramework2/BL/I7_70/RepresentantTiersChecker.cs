/*
 * Checks the representative assigned to a Tiers. A Salarie never has one and 0 means none. Any
 * other id must name an existing collaborator whose role fits the tiers kind. The update overload
 * reruns this only when the id changed.
 */
using System;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;

namespace SageFramework2.BL.I7_70
{
    internal class RepresentantTiersChecker : AbstractHelperHolderable, IRepresentantTiersChecker
    {
        public RepresentantTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            // Salarie is tested first, so its id is cleared before any lookup.
            if (tiers is Salarie)
            {
                tiers.IdRepresentant = 0;
            }
            else if (tiers.IdRepresentant != 0)
            {
                var representant = HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(tiers.IdRepresentant);
                // Buyer and seller are separate flags on the collaborator, so one holding both
                // passes either check.
                if (tiers is Fournisseur || tiers is AutreTiers)
                {
                    if (!representant.EstAcheteur)
                    {
                        throw new Exception($@"Le représentant d'un {tiers.GetType().Name} doit être un acheteur !");
                    }
                }

                if (tiers is Client)
                {
                    if (!representant.EstVendeur)
                    {
                        throw new Exception($@"Le représentant d'un client doit être un vendeur !");
                    }
                }
            }
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // An unchanged id is not looked up again.
            if (tiers.IdRepresentant != oldTiers.IdRepresentant)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
