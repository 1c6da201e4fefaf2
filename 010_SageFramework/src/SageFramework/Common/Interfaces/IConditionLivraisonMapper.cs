/*
 * Disposable lookup of ConditionLivraison by short indice or by intitule string, plus an
 * unfiltered list.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IConditionLivraisonMapper : IDisposable
{
    ConditionLivraison GetByIndice(short indice);

    ConditionLivraison GetByName(string intitule);

    IList<ConditionLivraison> GetList();
}
