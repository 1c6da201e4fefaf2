/*
 * Internal marker joining IChecker<RoutageReceptionFactureElectronique> with IDisposable; declares
 * nothing else.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IRoutageReceptionFactureElectroniqueTypeRoutageChecker : IChecker<RoutageReceptionFactureElectronique>, IDisposable
    {
    }
}
