/*
 * Public disposable mapper returning a Famille entity for a famille code string.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IFamilleMapper : IDisposable
    {
        Famille GetFamille(string codeFamille);
    }
}
