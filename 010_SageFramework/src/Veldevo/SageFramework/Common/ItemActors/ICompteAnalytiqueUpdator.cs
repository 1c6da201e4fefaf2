/*
 * Declares a disposable actor that updates a CompteAnalytique and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICompteAnalytiqueUpdator : IDisposable
    {
        void UpdateCompteAnalytique(CompteAnalytique compteAnalytique);
    }
}
