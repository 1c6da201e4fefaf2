/*
 * A disposable reader that lists ReglementTiers for one ModeleReglement indice.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IModeleReglementTiersMapper : IDisposable
    {
        IList<ReglementTiers> GetListReglementByModele(int indice);
    }
}
