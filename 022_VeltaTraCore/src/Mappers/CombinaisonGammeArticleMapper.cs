/*
 * Converts CombinaisonGammeArticle between the contract and the data model through one shared
 * instance. The two item overloads forward to MapItem and the two sequence overloads to MapList,
 * each naming the target type as the generic argument, and the argument's declared type chooses
 * the direction.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps CombinaisonGammeArticle between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CombinaisonGammeArticleMapper : MapperBase
    {
        public static CombinaisonGammeArticleMapper Instance { get; } = new CombinaisonGammeArticleMapper();

        private CombinaisonGammeArticleMapper() { }

        public VeltaTra.Model.DataContract.CombinaisonGammeArticle Map(Veldevo.SageFramework.DataModel.CombinaisonGammeArticle source) => MapItem<VeltaTra.Model.DataContract.CombinaisonGammeArticle>(source);
        public Veldevo.SageFramework.DataModel.CombinaisonGammeArticle Map(VeltaTra.Model.DataContract.CombinaisonGammeArticle source) => MapItem<Veldevo.SageFramework.DataModel.CombinaisonGammeArticle>(source);
        /// <summary>
        /// Any sequence works here, such as an array or a LINQ query; a List argument also binds to
        /// this overload because List implements IEnumerable.
        /// </summary>
        public List<VeltaTra.Model.DataContract.CombinaisonGammeArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.CombinaisonGammeArticle> source) => MapList<VeltaTra.Model.DataContract.CombinaisonGammeArticle>(source);
        public List<Veldevo.SageFramework.DataModel.CombinaisonGammeArticle> Map(IEnumerable<VeltaTra.Model.DataContract.CombinaisonGammeArticle> source) => MapList<Veldevo.SageFramework.DataModel.CombinaisonGammeArticle>(source);
    }
}
