/*
 * Declares a disposable LotSerie reader with two operations. One gives a list filtered by article,
 * lot number, depot, TypeMouvement and the lotEpuise flag. The other gives an available quantity
 * as a decimal.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILotSerieMapper : IDisposable
    {
        List<LotSerie> Get(string refArticle, string numLotSerie, int idDepot, TypeMouvement typeMouvement, bool lotEpuise);
        decimal GetQuantiteDisponible(string refArticle, string numLotSerie, int idDepot);
    }
}
