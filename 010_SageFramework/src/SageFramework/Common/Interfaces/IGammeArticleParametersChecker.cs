/*
 * Public disposable checker of enumere arguments for an Article: one string collection each for
 * gamme 1 and gamme 2, each paired with its own nullable bool include flag.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IGammeArticleParametersChecker : IDisposable
    {
        void CheckArgumentsEnumeres(
            Article article,
            IEnumerable<string> enumeresGamme1,
            bool? includeEnumeres1,
            IEnumerable<string> enumeresGamme2,
            bool? includeEnumeres2);
    }
}
