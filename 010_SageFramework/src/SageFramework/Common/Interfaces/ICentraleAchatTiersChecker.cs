/*
 * Internal IChecker<Tiers> for a tiers' purchasing central. Its main check returns whether third
 * prices need clearing, and its helpers fetch the central, require it to be a client, and reject a
 * client that has its own central.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface ICentraleAchatTiersChecker : IChecker<Tiers>, IDisposable {
        bool CheckOrInitializeReturnNeedToClearThirdPrices(Tiers tiers, Tiers oldTiers);
        Tiers GetTiersThrowExceptionIfNotExists(string numCentraleAchat);
        Client CheckTiersCentraleAchatIsTypeClientThrowExceptionIfNot(Tiers tiersCentraleAchat);
        void CheckClientCentraleAchatHaveNoCentraleAchatThrowExceptionIfTrue(Client clientCentraleAchat);

    }
}
