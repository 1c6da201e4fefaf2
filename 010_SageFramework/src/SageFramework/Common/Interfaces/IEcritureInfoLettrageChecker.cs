/*
 * Internal disposable checker taking int ecriture ids and returning a tuple of two strings, a
 * Periode and an Ecriture collection.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEcritureInfoLettrageChecker : IDisposable
    {
        Tuple<string, string, Periode, IEnumerable<Ecriture>>
            CheckTraitementInfoEcritureLettrage(IEnumerable<int> idEcritureCollection);
    }
}
