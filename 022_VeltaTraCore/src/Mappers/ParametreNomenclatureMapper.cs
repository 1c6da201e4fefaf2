/*
 * Converts two related types, DetailParametreNomenclature and ParametreNomenclature, between the
 * DataModel and DataContract namespaces. Each type has its own group of four overloads: a single
 * object in each direction, and a sequence in each direction. Every overload only forwards to
 * MapItem or MapList with the target type, so all conversion rules live in MapperBase. The class
 * holds no state, and callers share Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps DetailParametreNomenclature, ParametreNomenclature between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ParametreNomenclatureMapper : MapperBase
    {
        /// <summary>
        /// This is initialized once when the type is first used, and it is shared by every caller.
        /// </summary>
        public static ParametreNomenclatureMapper Instance { get; } = new ParametreNomenclatureMapper();

        /// <summary>
        /// Being private, the constructor stops callers from creating further instances.
        /// </summary>
        private ParametreNomenclatureMapper() { }

        /// <summary>
        /// The detail type gets its own overloads. Passing a ParametreNomenclature resolves to the
        /// group further down, never to this one.
        /// </summary>
        public VeltaTra.Model.DataContract.DetailParametreNomenclature Map(Veldevo.SageFramework.DataModel.DetailParametreNomenclature source) => MapItem<VeltaTra.Model.DataContract.DetailParametreNomenclature>(source);
        public Veldevo.SageFramework.DataModel.DetailParametreNomenclature Map(VeltaTra.Model.DataContract.DetailParametreNomenclature source) => MapItem<Veldevo.SageFramework.DataModel.DetailParametreNomenclature>(source);
        public List<VeltaTra.Model.DataContract.DetailParametreNomenclature> Map(IEnumerable<Veldevo.SageFramework.DataModel.DetailParametreNomenclature> source) => MapList<VeltaTra.Model.DataContract.DetailParametreNomenclature>(source);
        public List<Veldevo.SageFramework.DataModel.DetailParametreNomenclature> Map(IEnumerable<VeltaTra.Model.DataContract.DetailParametreNomenclature> source) => MapList<Veldevo.SageFramework.DataModel.DetailParametreNomenclature>(source);

        /// <summary>
        /// Overload resolution relies on the parameter type alone. For example, an argument typed
        /// as DataModel.ParametreNomenclature binds here and yields the DataContract type.
        /// </summary>
        public VeltaTra.Model.DataContract.ParametreNomenclature Map(Veldevo.SageFramework.DataModel.ParametreNomenclature source) => MapItem<VeltaTra.Model.DataContract.ParametreNomenclature>(source);
        public Veldevo.SageFramework.DataModel.ParametreNomenclature Map(VeltaTra.Model.DataContract.ParametreNomenclature source) => MapItem<Veldevo.SageFramework.DataModel.ParametreNomenclature>(source);
        /// <summary>
        /// The input can be any IEnumerable of the source type, such as an array or a query, while
        /// the result is always declared as a List.
        /// </summary>
        public List<VeltaTra.Model.DataContract.ParametreNomenclature> Map(IEnumerable<Veldevo.SageFramework.DataModel.ParametreNomenclature> source) => MapList<VeltaTra.Model.DataContract.ParametreNomenclature>(source);
        public List<Veldevo.SageFramework.DataModel.ParametreNomenclature> Map(IEnumerable<VeltaTra.Model.DataContract.ParametreNomenclature> source) => MapList<Veldevo.SageFramework.DataModel.ParametreNomenclature>(source);
    }
}
