/*
 * Converts StatistiqueTiers objects in both directions between DataModel and DataContract. Each
 * overload forwards to MapItem or MapList with the target type passed explicitly.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps StatistiqueTiers between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class StatistiqueTiersMapper : MapperBase
    {
        /// <summary>
        /// It is built once per type by the static initializer. Because the constructor is private,
        /// this is the only instance.
        /// </summary>
        public static StatistiqueTiersMapper Instance { get; } = new StatistiqueTiersMapper();

        private StatistiqueTiersMapper() { }

        /// <summary>
        /// The namespace prefixes keep the two same-named types apart. The compile-time type of the
        /// argument chooses the overload.
        /// </summary>
        public VeltaTra.Model.DataContract.StatistiqueTiers Map(Veldevo.SageFramework.DataModel.StatistiqueTiers source) => MapItem<VeltaTra.Model.DataContract.StatistiqueTiers>(source);
        public Veldevo.SageFramework.DataModel.StatistiqueTiers Map(VeltaTra.Model.DataContract.StatistiqueTiers source) => MapItem<Veldevo.SageFramework.DataModel.StatistiqueTiers>(source);
        public List<VeltaTra.Model.DataContract.StatistiqueTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.StatistiqueTiers> source) => MapList<VeltaTra.Model.DataContract.StatistiqueTiers>(source);
        public List<Veldevo.SageFramework.DataModel.StatistiqueTiers> Map(IEnumerable<VeltaTra.Model.DataContract.StatistiqueTiers> source) => MapList<Veldevo.SageFramework.DataModel.StatistiqueTiers>(source);
    }
}
