/*
 * Declares a disposable mapper for ArteNumRef, which also uses the generic IMapper contract.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IArteNumRefMapper : IDisposable, IMapper<ArteNumRef>
    {
        /// <summary>
        /// Builds one list of ArteNumRef from an article reference, two GammeArticle lists and an
        /// optional creator Guid.
        /// </summary>
        IList<ArteNumRef> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, System.Guid? guidCreateur);

        /// <summary>
        /// idGamme2 is optional and defaults to 0, so a caller may pass only the first gamme id.
        /// </summary>
        ArteNumRef GetArteNumRef(String referenceArticle, Int32 idGamme1, Int32 idGamme2 = 0);
    }
}
