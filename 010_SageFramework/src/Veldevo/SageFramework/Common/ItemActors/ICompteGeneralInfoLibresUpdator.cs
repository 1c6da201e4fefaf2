/*
 * Declares a disposable actor that updates the free information fields of a general account, found
 * by its number, from an InfoLibre list.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICompteGeneralInfoLibresUpdator : IDisposable
    {
        void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList);
    }
}
