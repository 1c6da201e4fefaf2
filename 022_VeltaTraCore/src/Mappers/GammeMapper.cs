/*
 * Converts Gamme, GammeArticle and GammeWithIntitules between the contract and data model sides,
 * in both directions, singly or as lists. All the work is done in MapperBase.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Gamme, GammeArticle, GammeWithIntitules between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class GammeMapper : MapperBase
    {
        public static GammeMapper Instance { get; } = new GammeMapper();

        private GammeMapper() { }

        /// <summary>
        /// The contract type is found by its simple class name across the contract assembly's
        /// exported namespaces. When two exported types share a name, the one directly in the root
        /// namespace is used.
        /// </summary>
        public VeltaTra.Model.DataContract.Gamme Map(Veldevo.SageFramework.DataModel.Gamme source) => MapItem<VeltaTra.Model.DataContract.Gamme>(source);
        public Veldevo.SageFramework.DataModel.Gamme Map(VeltaTra.Model.DataContract.Gamme source) => MapItem<Veldevo.SageFramework.DataModel.Gamme>(source);
        public List<VeltaTra.Model.DataContract.Gamme> Map(IEnumerable<Veldevo.SageFramework.DataModel.Gamme> source) => MapList<VeltaTra.Model.DataContract.Gamme>(source);
        public List<Veldevo.SageFramework.DataModel.Gamme> Map(IEnumerable<VeltaTra.Model.DataContract.Gamme> source) => MapList<Veldevo.SageFramework.DataModel.Gamme>(source);

        /// <summary>
        /// A target property with no same-named, convertible property on the source keeps whatever
        /// value the new object's constructor gave it.
        /// </summary>
        public VeltaTra.Model.DataContract.GammeArticle Map(Veldevo.SageFramework.DataModel.GammeArticle source) => MapItem<VeltaTra.Model.DataContract.GammeArticle>(source);
        public Veldevo.SageFramework.DataModel.GammeArticle Map(VeltaTra.Model.DataContract.GammeArticle source) => MapItem<Veldevo.SageFramework.DataModel.GammeArticle>(source);
        public List<VeltaTra.Model.DataContract.GammeArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.GammeArticle> source) => MapList<VeltaTra.Model.DataContract.GammeArticle>(source);
        public List<Veldevo.SageFramework.DataModel.GammeArticle> Map(IEnumerable<VeltaTra.Model.DataContract.GammeArticle> source) => MapList<Veldevo.SageFramework.DataModel.GammeArticle>(source);

        /// <summary>
        /// A collection property is copied into a new collection of the target property's type,
        /// with each element converted in turn. If that type is an interface or abstract, a List or
        /// Dictionary is created instead.
        /// </summary>
        public VeltaTra.Model.DataContract.GammeWithIntitules Map(Veldevo.SageFramework.DataModel.GammeWithIntitules source) => MapItem<VeltaTra.Model.DataContract.GammeWithIntitules>(source);
        public Veldevo.SageFramework.DataModel.GammeWithIntitules Map(VeltaTra.Model.DataContract.GammeWithIntitules source) => MapItem<Veldevo.SageFramework.DataModel.GammeWithIntitules>(source);
        public List<VeltaTra.Model.DataContract.GammeWithIntitules> Map(IEnumerable<Veldevo.SageFramework.DataModel.GammeWithIntitules> source) => MapList<VeltaTra.Model.DataContract.GammeWithIntitules>(source);
        public List<Veldevo.SageFramework.DataModel.GammeWithIntitules> Map(IEnumerable<VeltaTra.Model.DataContract.GammeWithIntitules> source) => MapList<Veldevo.SageFramework.DataModel.GammeWithIntitules>(source);
    }
}
