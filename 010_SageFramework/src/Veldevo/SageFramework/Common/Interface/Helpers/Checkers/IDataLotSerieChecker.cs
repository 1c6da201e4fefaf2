/*
 * Declares a disposable checker that checks or initializes the lot or serial data of a
 * LigneArticle.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.Interface.Helpers.Checkers
{
    internal interface IDataLotSerieChecker : IDisposable
    {
        void CheckOrInitializeDataLotSerie(LigneArticle ligneArticle);
    }
}
