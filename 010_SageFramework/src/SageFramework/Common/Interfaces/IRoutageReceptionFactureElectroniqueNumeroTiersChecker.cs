/*
 * Internal IChecker of routes that adds tiers-validity checks on a Tiers, or on a number that
 * returns a string, plus a CheckOrInitialize comparing stored and new routes.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IRoutageReceptionFactureElectroniqueNumeroTiersChecker :
        IChecker<RoutageReceptionFactureElectronique>
    {
        void CheckValidTiers(Tiers tiers);
        String CheckValidTiers(String numeroTiers);
        void CheckOrInitialize(RoutageReceptionFactureElectronique routageFromDb, RoutageReceptionFactureElectronique value);
    }
}
