/*
 * Disposable contract that resolves a NatureCompteGeneral from a general account number string.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface INatureCompteGeneralHelper : IDisposable
    {
        NatureCompteGeneral GetNatureCompteGeneralByNumeroCompte(String numCompteGeneral);
    }
}
