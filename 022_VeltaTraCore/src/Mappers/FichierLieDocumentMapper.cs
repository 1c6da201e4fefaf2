/*
 * Converts FichierLieDocument between the contract and data model sides, one object or a list at a
 * time, by delegating to MapperBase's MapItem and MapList.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps FichierLieDocument between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class FichierLieDocumentMapper : MapperBase
    {
        public static FichierLieDocumentMapper Instance { get; } = new FichierLieDocumentMapper();

        private FichierLieDocumentMapper() { }

        public VeltaTra.Model.DataContract.FichierLieDocument Map(Veldevo.SageFramework.DataModel.FichierLieDocument source) => MapItem<VeltaTra.Model.DataContract.FichierLieDocument>(source);
        public Veldevo.SageFramework.DataModel.FichierLieDocument Map(VeltaTra.Model.DataContract.FichierLieDocument source) => MapItem<Veldevo.SageFramework.DataModel.FichierLieDocument>(source);
        /// <summary>
        /// ToList enumerates the sequence completely during the call. A lazy query passed in
        /// therefore runs once here, and later changes to the source do not appear in the result.
        /// </summary>
        public List<VeltaTra.Model.DataContract.FichierLieDocument> Map(IEnumerable<Veldevo.SageFramework.DataModel.FichierLieDocument> source) => MapList<VeltaTra.Model.DataContract.FichierLieDocument>(source);
        public List<Veldevo.SageFramework.DataModel.FichierLieDocument> Map(IEnumerable<VeltaTra.Model.DataContract.FichierLieDocument> source) => MapList<Veldevo.SageFramework.DataModel.FichierLieDocument>(source);
    }
}
