/*
 * Public disposable mapper listing Gamme with or without intitules, and counting by an Int32
 * cbMarq and an Int32 type.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IGammeMapper : IDisposable
    {
        IList<Gamme> GetList();
        IList<GammeWithIntitules> GetListWithIntitules();

        Int32 GetCountByCbMarqAndType(Int32 cbMarq, Int32 type);
    }
}
