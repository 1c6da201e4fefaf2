/*
 * A disposable lookup that returns a decimal for an article, a lot/serie number, a depot id and an
 * emplacement id.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ILotSerieStockEmplacementHelper : IDisposable
    {
        decimal Get(string refArticle, string numLotSerie, int idDepot, int idEmplacement);
    }
}
