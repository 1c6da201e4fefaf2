/*
 * Declares a disposable actor that inserts a CompteAnalytique with an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICompteAnalytiqueInsertor : IDisposable
    {
        void InsertCompteAnalytique(CompteAnalytique compteAnalytique, Nullable<Guid> guidCreateur);
    }
}
