/*
 * Declares a disposable actor that inserts document lines as a batch and returns a list of integer
 * ids.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IDocumentLineInsertor : IDisposable
    {
        /// <summary>
        /// Nomenclature parameters and a flag for checking whether the document is in use are
        /// passed in with each call.
        /// </summary>
        List<int> Insert(List<LigneDocument> ligneList, Nullable<Guid> guidCreateur, bool useSageProcess, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse);
    }
}
