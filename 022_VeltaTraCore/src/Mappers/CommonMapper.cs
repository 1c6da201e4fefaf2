/*
 * Holds the conversions for ConditionReglement, ConditionReglementDocument, Criteria, Order and
 * RemiseArticle, each in both directions and for one object or a sequence, all through one shared
 * instance. Every overload is a one-line forward to MapItem or MapList with the target type named
 * as the generic argument, so the conversion itself happens there and this class only fixes the
 * source and target pairs. All twenty overloads share the name Map, so the argument's declared
 * type picks the one that runs, and a bare null literal needs a cast to choose.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ConditionReglement, ConditionReglementDocument, Criteria, Order, RemiseArticle between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CommonMapper : MapperBase
    {
        /// <summary>
        /// Initialized once by the static initializer, which the runtime runs a single time per
        /// type; callers share it, and this class declares no fields.
        /// </summary>
        public static CommonMapper Instance { get; } = new CommonMapper();

        private CommonMapper() { }

        public VeltaTra.Model.DataContract.ConditionReglement Map(Veldevo.SageFramework.DataModel.ConditionReglement source) => MapItem<VeltaTra.Model.DataContract.ConditionReglement>(source);
        public Veldevo.SageFramework.DataModel.ConditionReglement Map(VeltaTra.Model.DataContract.ConditionReglement source) => MapItem<Veldevo.SageFramework.DataModel.ConditionReglement>(source);
        public List<VeltaTra.Model.DataContract.ConditionReglement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionReglement> source) => MapList<VeltaTra.Model.DataContract.ConditionReglement>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionReglement> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionReglement> source) => MapList<Veldevo.SageFramework.DataModel.ConditionReglement>(source);

        /// <summary>
        /// DocumentMapper also maps ConditionReglementDocument with the same four signatures and
        /// the same target types, so callers can reach it through either instance.
        /// </summary>
        public VeltaTra.Model.DataContract.ConditionReglementDocument Map(Veldevo.SageFramework.DataModel.ConditionReglementDocument source) => MapItem<VeltaTra.Model.DataContract.ConditionReglementDocument>(source);
        public Veldevo.SageFramework.DataModel.ConditionReglementDocument Map(VeltaTra.Model.DataContract.ConditionReglementDocument source) => MapItem<Veldevo.SageFramework.DataModel.ConditionReglementDocument>(source);
        public List<VeltaTra.Model.DataContract.ConditionReglementDocument> Map(IEnumerable<Veldevo.SageFramework.DataModel.ConditionReglementDocument> source) => MapList<VeltaTra.Model.DataContract.ConditionReglementDocument>(source);
        public List<Veldevo.SageFramework.DataModel.ConditionReglementDocument> Map(IEnumerable<VeltaTra.Model.DataContract.ConditionReglementDocument> source) => MapList<Veldevo.SageFramework.DataModel.ConditionReglementDocument>(source);

        /// <summary>
        /// Criteria and Order, below, are forwarded exactly like the other types; no overload here
        /// adds logic of its own.
        /// </summary>
        public VeltaTra.Model.DataContract.Criteria Map(Veldevo.SageFramework.DataModel.Criteria source) => MapItem<VeltaTra.Model.DataContract.Criteria>(source);
        public Veldevo.SageFramework.DataModel.Criteria Map(VeltaTra.Model.DataContract.Criteria source) => MapItem<Veldevo.SageFramework.DataModel.Criteria>(source);
        public List<VeltaTra.Model.DataContract.Criteria> Map(IEnumerable<Veldevo.SageFramework.DataModel.Criteria> source) => MapList<VeltaTra.Model.DataContract.Criteria>(source);
        public List<Veldevo.SageFramework.DataModel.Criteria> Map(IEnumerable<VeltaTra.Model.DataContract.Criteria> source) => MapList<Veldevo.SageFramework.DataModel.Criteria>(source);

        public VeltaTra.Model.DataContract.Order Map(Veldevo.SageFramework.DataModel.Order source) => MapItem<VeltaTra.Model.DataContract.Order>(source);
        public Veldevo.SageFramework.DataModel.Order Map(VeltaTra.Model.DataContract.Order source) => MapItem<Veldevo.SageFramework.DataModel.Order>(source);
        public List<VeltaTra.Model.DataContract.Order> Map(IEnumerable<Veldevo.SageFramework.DataModel.Order> source) => MapList<VeltaTra.Model.DataContract.Order>(source);
        public List<Veldevo.SageFramework.DataModel.Order> Map(IEnumerable<VeltaTra.Model.DataContract.Order> source) => MapList<Veldevo.SageFramework.DataModel.Order>(source);

        public VeltaTra.Model.DataContract.RemiseArticle Map(Veldevo.SageFramework.DataModel.RemiseArticle source) => MapItem<VeltaTra.Model.DataContract.RemiseArticle>(source);
        public Veldevo.SageFramework.DataModel.RemiseArticle Map(VeltaTra.Model.DataContract.RemiseArticle source) => MapItem<Veldevo.SageFramework.DataModel.RemiseArticle>(source);
        /// <summary>
        /// A List&lt;VeltaTra.Model.DataContract.RemiseArticle&gt; lands here through its
        /// IEnumerable conversion; the result's element type differs, so it cannot be the source
        /// list itself.
        /// </summary>
        public List<VeltaTra.Model.DataContract.RemiseArticle> Map(IEnumerable<Veldevo.SageFramework.DataModel.RemiseArticle> source) => MapList<VeltaTra.Model.DataContract.RemiseArticle>(source);
        public List<Veldevo.SageFramework.DataModel.RemiseArticle> Map(IEnumerable<VeltaTra.Model.DataContract.RemiseArticle> source) => MapList<Veldevo.SageFramework.DataModel.RemiseArticle>(source);
    }
}
