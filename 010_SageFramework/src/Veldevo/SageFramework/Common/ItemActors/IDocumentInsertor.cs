using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    /// <summary>
    /// Inserts document headers; the flag chooses whether the desktop application's own process is
    /// used. Returns a string.
    /// </summary>
    public interface IDocumentInsertor : IDisposable
    {
        /// <summary>
        /// Inserts a header only, without lines, and returns a string result.
        /// </summary>
        string InsertDocument(Document document, Nullable<Guid> guidCreateur, bool useSageProcess);

        /// <summary>
        /// Inserer un document et ses lines
        /// </summary>
        /// <param name="document">document a inserer</param>
        /// <param name="ligneList">Une List de ligne document . Elles doivent toutes avoir le meme type document que le document mere (celui que l'on passe en 1er parametre).</param>
        string InsertDocumentAndLines(Document document, List<LigneDocument> ligneList, Nullable<Guid> guidCreateur, bool useSageProcess, List<ParametreNomenclature> parametreNomenclatureList);

    }
}
