/*
 * Internal disposable checker with one void Check over a list of EcritureAnalytique.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEcrituresAnalytiquesOMChecker : IDisposable
    {
        void Check(List<EcritureAnalytique> ecrituresAnalytiques);
    }
}
