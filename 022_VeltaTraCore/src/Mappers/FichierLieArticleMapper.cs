/*
 * Converts FichierLieArticle between the contract and data model sides, one object or a list at a
 * time, by delegating to MapperBase's MapItem and MapList.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps FichierLieArticle between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class FichierLieArticleMapper : MapperBase
    {
        public static FichierLieArticleMapper Instance { get; } = new FichierLieArticleMapper();

        private FichierLieArticleMapper() { }

        public VeltaTra.Model.DataContract.FichierLieArticle Map(Veldevo.SageFramework.DataModel.FichierLieArticle source) => MapItem<VeltaTra.Model.DataContract.FichierLieArticle>(source);
        /// <summary>
        /// The data model type is created through its parameterless constructor, public or not. If
        /// it has none, it is created uninitialized, so fields that no copied property reaches keep
        /// their default values.
        /// </summary>
        public Veldevo.SageFramework.DataModel.FichierLieArticle Map(VeltaTra.Model.DataContract.FichierLieArticle source) => MapItem<Veldevo.SageFramework.DataModel.FichierLieArticle>(source);
        public List<VeltaTra.Model.DataContract.FichierLieArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.FichierLieArticle> source) => MapList<VeltaTra.Model.DataContract.FichierLieArticle>(source);
        public List<Veldevo.SageFramework.DataModel.FichierLieArticle> Map(IEnumerable<VeltaTra.Model.DataContract.FichierLieArticle> source) => MapList<Veldevo.SageFramework.DataModel.FichierLieArticle>(source);
    }
}
