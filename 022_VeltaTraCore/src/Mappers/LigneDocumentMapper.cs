/*
 * Converts LigneArticle and LigneDocument between the contract and data model sides, in both
 * directions, singly or as lists, through MapperBase. The argument's declared type chooses the
 * overload, but the source object's runtime type decides which class the result is.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps LigneArticle, LigneDocument between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class LigneDocumentMapper : MapperBase
    {
        public static LigneDocumentMapper Instance { get; } = new LigneDocumentMapper();

        private LigneDocumentMapper() { }

        public VeltaTra.Model.DataContract.LigneArticle Map(Veldevo.SageFramework.DataModel.LigneArticle source) => MapItem<VeltaTra.Model.DataContract.LigneArticle>(source);
        public Veldevo.SageFramework.DataModel.LigneArticle Map(VeltaTra.Model.DataContract.LigneArticle source) => MapItem<Veldevo.SageFramework.DataModel.LigneArticle>(source);
        public List<VeltaTra.Model.DataContract.LigneArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.LigneArticle> source) => MapList<VeltaTra.Model.DataContract.LigneArticle>(source);
        public List<Veldevo.SageFramework.DataModel.LigneArticle> Map(IEnumerable<VeltaTra.Model.DataContract.LigneArticle> source) => MapList<Veldevo.SageFramework.DataModel.LigneArticle>(source);

        /// <summary>
        /// Passing a data model LigneArticle declared as LigneDocument selects this overload.
        /// Convert still returns the contract LigneArticle whenever that class can be assigned to
        /// the contract LigneDocument, so the extra properties are kept.
        /// </summary>
        public VeltaTra.Model.DataContract.LigneDocument Map(Veldevo.SageFramework.DataModel.LigneDocument source) => MapItem<VeltaTra.Model.DataContract.LigneDocument>(source);
        public Veldevo.SageFramework.DataModel.LigneDocument Map(VeltaTra.Model.DataContract.LigneDocument source) => MapItem<Veldevo.SageFramework.DataModel.LigneDocument>(source);
        /// <summary>
        /// The element type is resolved per item, so LigneArticle and LigneDocument objects in one
        /// sequence each map to their own namesake. Count and order match the input.
        /// </summary>
        public List<VeltaTra.Model.DataContract.LigneDocument> Map(IEnumerable<Veldevo.SageFramework.DataModel.LigneDocument> source) => MapList<VeltaTra.Model.DataContract.LigneDocument>(source);
        public List<Veldevo.SageFramework.DataModel.LigneDocument> Map(IEnumerable<VeltaTra.Model.DataContract.LigneDocument> source) => MapList<Veldevo.SageFramework.DataModel.LigneDocument>(source);
    }
}
