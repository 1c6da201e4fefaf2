using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL._100C_V3
{
    /// <summary>
    /// Classe permettant de contrôler les données du champ 'EstProspect' d'un 'Tiers' (incluant la détermination de la valeur par défaut).
    /// </summary>
    internal class EstProspectTiersChecker : AbstractHelperHolderable, IEstProspectTiersChecker
    {
        #region Constructors

        public EstProspectTiersChecker(IHelperHolder helperHolder)
            :base(helperHolder)
        { }

        #endregion

        #region IEstProspectTiersChecker implementation

        /// <inheritdoc/>
        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // Without a previous version there is nothing to compare, so the client-to-prospect
            // rule is skipped on creation.
            if(oldTiers == null)
            {
                // il n'y a pas d'ancienne version de l'objet à comparer
                CheckOrInitializeWithUpdateCheck(tiers, null);
            }
            else
            {
                CheckOrInitializeWithUpdateCheck(tiers,
                    // Contrôle effectué uniquement en MAJ*************************
                    (Client client) =>
                    {
                        // on n'a pas le droit de repasser d'un client à un prospect => exception
                        if (client.EstProspect && oldTiers.EstProspect == false)
                        {
                            throw new ArgumentException("Un client ne peut pas redevenir un prospect !");
                        }
                    });
            }
        }

        #endregion

        /// <param name="updateCheck">contrôle des données effectué en plus en cas de MAJ</param>
        private void CheckOrInitializeWithUpdateCheck(Tiers tiers, Action<Client> updateCheck)
        {
            // Only a Client can be a prospect; any other third party is forced to non-prospect.
            Client client = tiers as Client;
            if (client != null)
            {
                if (updateCheck != null)
                {
                    updateCheck(client);
                }
                // A prospect has no paying third party and no collective account, matching the
                // other two checkers.
                if (client.EstProspect)
                {
                    client.NumeroTiersPayeur = null;
                    client.CompteCollectif = null;
                }
            }
            else
            {
                tiers.EstProspect = false;
            }
        }
    }
}
