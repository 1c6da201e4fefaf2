/*
 * Internal disposable mapper fetching one Emplacement by its Int32 depot id and emplacement id.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEmplacementMapper : IDisposable
    {
        Emplacement GetByIdDepotAndIdEmplacement(Int32 idDepot, Int32 idEmplacement);
    }
}
