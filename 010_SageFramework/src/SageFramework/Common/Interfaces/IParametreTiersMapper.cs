/*
 * Disposable contract that reads ParametresTiers, either the numbering entry for one TypeTiers or
 * all entries.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IParametreTiersMapper : IDisposable
    {
        ParametresTiers GetNumerotationTiers(TypeTiers typeTiers);
        IEnumerable<ParametresTiers> GetAll();
    }
}
