/*
 * Validates the purchasing-centre number (NumeroCentraleAchat) of a tiers and keeps those links
 * one level deep. Only a Client may name a centre, that centre must be an existing Client with no
 * centre of its own, and a client already used as a centre by others cannot take one. On success
 * the number is rewritten with the centre's stored NumeroTiers and the escompte and remise rates
 * are cleared. The update variant reruns these checks only when the number changed and reports
 * whether third-party prices must be cleared; failures surface as ApplicationException or from
 * ExistenceChecker.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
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
            if (!string.IsNullOrWhiteSpace(tiers.NumeroCentraleAchat))
            {
                // A tiers naming itself, compared case-insensitively, is treated as having no
                // centre instead of being rejected.
                if (string.Equals(tiers.NumeroTiers, tiers.NumeroCentraleAchat,
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    tiers.NumeroCentraleAchat = null;
                    return;
                }

                if (tiers is Client clientEnCours)
                {
                    // Checked first: if any tiers already points to this client as its centre,
                    // giving it a centre would create a two-level chain.
                    CheckClientNonReferenceCommeCentraleAchatThrowExceptionIfTrue(clientEnCours);

                    var tiersCA = GetTiersThrowExceptionIfNotExists(clientEnCours.NumeroCentraleAchat);
                    var clientCA = CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(tiersCA);

                    CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(clientCA);

                    // Copying the stored number normalises casing, e.g. input "c002" becomes
                    // "C002" when that is how the centre is stored; escompte and remise rates are
                    // zeroed for a client attached to a centre.
                    tiers.NumeroCentraleAchat = clientCA.NumeroTiers;
                    tiers.TauxEscompte = 0m;
                    tiers.TauxRemise = 0m;
                }
                else
                {
                    throw new ApplicationException(
                        "Un numéro de centrale d'achat n'est affectable que sur un tiers de type Client !");
                }
            }
        }

        public bool CheckOrInitializeReturnNeedToClearThirdPrices(Tiers tiers, Tiers oldTiers)
        {
            if (!string.Equals(tiers.NumeroCentraleAchat, oldTiers.NumeroCentraleAchat,
                StringComparison.InvariantCultureIgnoreCase))
            {
                CheckOrInitialize(tiers);

                // True only when a centre is newly set: old number blank and a non-empty number
                // after normalisation; example: old null with a valid new "C002" gives true, while
                // a self-reference cleared to null gives false.
                return string.IsNullOrWhiteSpace(oldTiers.NumeroCentraleAchat) &&
                       !string.IsNullOrEmpty(tiers.NumeroCentraleAchat);
            }

            return false;
        }

        public Tiers GetTiersThrowExceptionIfNotExists(string numCentraleAchat)
        {
            return HelperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numCentraleAchat,
                "Le tiers '" + numCentraleAchat + "' défini en tant que centrale d'achat n'existe pas !");
        }

        public Client CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(Tiers tiersCentraleAchat)
        {
            var clientTiersCA = tiersCentraleAchat as Client;

            if (!(tiersCentraleAchat is Client))
            {
                throw new ApplicationException("La centrale d'achat '" + tiersCentraleAchat.NumeroTiers +
                                               "' n'est pas de type Client !");
            }

            return clientTiersCA;
        }

        public void CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(Client clientCentraleAchat)
        {
            if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
            {
                throw new ApplicationException("Le Client '" + clientCentraleAchat.NumeroTiers +
                                               "' référence le Client '" + clientCentraleAchat.NumeroCentraleAchat +
                                               "' comme centrale d'achat. Il ne peut donc pas être référencé comme centrale d'achat !");
            }
        }

        private void CheckClientNonReferenceCommeCentraleAchatThrowExceptionIfTrue(Client client)
        {
            var criteria = new CriteriaComparison("NumeroCentraleAchat", ComparisonOperator.Equals,
                client.NumeroTiers);

            if (HelperHolder.TiersMapper.GetCountByCriteria(criteria) > 0)
            {
                throw new ApplicationException("Le Client '" + client.NumeroTiers +
                                               "' est défini en tant que centrale d'achat sur d'autres clients. Il ne peut pas avoir de centrale d'achat !");
            }
        }
    }
}
