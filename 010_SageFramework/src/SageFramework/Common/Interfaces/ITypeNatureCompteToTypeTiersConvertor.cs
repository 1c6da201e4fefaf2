/*
 * Disposable contract that converts a TypeNatureCompte value into the matching TypeTiers.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ITypeNatureCompteToTypeTiersConvertor : IDisposable
    {
        TypeTiers Convert(TypeNatureCompte typeNatureCompte);
    }
}
