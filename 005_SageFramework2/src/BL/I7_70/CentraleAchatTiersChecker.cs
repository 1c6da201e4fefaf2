/*
 * Validates the purchasing central named in NumeroCentraleAchat. Only a Client may name one, and
 * the named third party must exist and be a Client. Neither side may sit in a chain: a client
 * already used as a central by others cannot take one, and a central cannot have its own. A valid
 * link stores the central's number as read and zeroes the client's TauxEscompte and TauxRemise.
 * The update variant reruns the same checks only when the number changed, and tells the caller
 * whether third-party prices must be cleared.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CentraleAchatTiersChecker : AbstractHelperHolderable, ICentraleAchatTiersChecker
    {
        public CentraleAchatTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            // A blank number means no central and nothing is checked, even for suppliers.
            if (!string.IsNullOrWhiteSpace(tiers.NumeroCentraleAchat))
            {
                // Naming oneself, compared without case (for example "C001" and "c001"), is not an
                // error: the link is dropped silently.
                if (string.Equals(tiers.NumeroTiers, tiers.NumeroCentraleAchat, StringComparison.InvariantCultureIgnoreCase))
                {
                    tiers.NumeroCentraleAchat = null;
                    return;
                }

                var clientReferer = tiers as Client;
                if (clientReferer != null)
                {
                    // The checks run in this order, so a client already referenced by others fails
                    // before the central is fetched.
                    CheckClientNonReferenceCommeCentraleAchatThrowExceptionIfTrue(clientReferer);
                    var tiersCentraleAchat = GetTiersThrowExceptionIfNotExists(clientReferer.NumeroCentraleAchat);
                    var clientCentraleAchat = CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(tiersCentraleAchat);
                    CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(clientCentraleAchat);

                    // The number is taken from the fetched record rather than as typed, and the
                    // discount rates are cleared each time the link is validated.
                    tiers.NumeroCentraleAchat = clientCentraleAchat.NumeroTiers;
                    tiers.TauxEscompte = 0.0M;
                    tiers.TauxRemise = 0.0M;
                }
                else
                {
                    // Reached for suppliers and any other non-Client type carrying a non-blank
                    // number.
                    throw new ApplicationException("Un numéro de centrale d'achat n'est affectable que sur un tiers de type Client !");
                }
            }
        }

        public bool CheckOrInitializeReturnNeedToClearThirdPrices(Tiers tiers, Tiers oldTiers)
        {
            // Numbers that differ only in case count as unchanged and skip all checks.
            if (!string.Equals(tiers.NumeroCentraleAchat, oldTiers.NumeroCentraleAchat, StringComparison.InvariantCultureIgnoreCase))
            {
                CheckOrInitialize(tiers);

                // True only when a central is newly set where there was none. Removing or
                // switching a central returns false, and so does self-reference, since
                // CheckOrInitialize nulled it. Example: old blank and a valid new "C002" give
                // true.
                return string.IsNullOrWhiteSpace(oldTiers.NumeroCentraleAchat) && !string.IsNullOrEmpty(tiers.NumeroCentraleAchat);
            }

            return false;
        }

        private void CheckClientNonReferenceCommeCentraleAchatThrowExceptionIfTrue(Client client)
        {
            // Counts third parties whose NumeroCentraleAchat equals this client's number. Together
            // with the check on the central, this keeps the hierarchy one level deep.
            var criteria = new CriteriaComparison("NumeroCentraleAchat", ComparisonOperator.EQ, client.NumeroTiers);
            if (HelperHolder.TiersMapper.GetCountByCriteria(criteria) > 0)
            {
                throw new ApplicationException($@"Le Client '{client.NumeroTiers}' est défini en tant que centrale d'achat sur d'autres clients. Il ne peut pas avoir de centrale d'achat !");
            }
        }

        private Tiers GetTiersThrowExceptionIfNotExists(string numCentraleAchat)
        {
            return HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numCentraleAchat, $@"Le tiers '{numCentraleAchat}' défini en tant que centrale d'achat n'existe pas !");
        }

        private Client CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(Tiers tiersCentraleAchat)
        {
            var clientCentraleAchat = tiersCentraleAchat as Client;
            if (!(tiersCentraleAchat is Client))
            {
                throw new ApplicationException($@"La centrale d'achat '{tiersCentraleAchat.NumeroTiers}' n'est pas de type Client !");
            }

            return clientCentraleAchat;
        }

        private void CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(Client clientCentraleAchat)
        {
            if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
            {
                throw new ApplicationException($@"Le Client '{clientCentraleAchat.NumeroTiers}' référence le Client '{clientCentraleAchat.NumeroCentraleAchat}' comme centrale d'achat. Il ne peut donc pas être référencé comme centrale d'achat !");
            }
        }
    }
}
