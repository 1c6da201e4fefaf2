/*
 * Internal marker joining IChecker<Tiers> with IDisposable; it declares nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker : IChecker<Tiers>, IDisposable
    {
    }
}
