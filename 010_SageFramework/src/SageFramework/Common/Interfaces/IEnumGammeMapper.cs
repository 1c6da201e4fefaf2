/*
 * Public disposable mapper returning the EnumGammeData DTOs that match a Criteria.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEnumGammeMapper : IDisposable
    {
        List<EnumGammeData> GetByCriteria(Criteria criteria);
    }
}
