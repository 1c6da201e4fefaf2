/*
 * Converts CompteAnalytique between the contract and the data model, one object or a sequence at a
 * time, through one shared instance. Its four overloads forward to MapItem and MapList with the
 * target type as the generic argument.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps CompteAnalytique between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CompteAnalytiqueMapper : MapperBase
    {
        public static CompteAnalytiqueMapper Instance { get; } = new CompteAnalytiqueMapper();

        private CompteAnalytiqueMapper() { }

        public VeltaTra.Model.DataContract.CompteAnalytique Map(Veldevo.SageFramework.DataModel.CompteAnalytique source) => MapItem<VeltaTra.Model.DataContract.CompteAnalytique>(source);
        public Veldevo.SageFramework.DataModel.CompteAnalytique Map(VeltaTra.Model.DataContract.CompteAnalytique source) => MapItem<Veldevo.SageFramework.DataModel.CompteAnalytique>(source);
        /// <summary>
        /// The returned list has the contract element type, so it cannot be the source sequence
        /// itself, even when a List is passed in.
        /// </summary>
        public List<VeltaTra.Model.DataContract.CompteAnalytique> Map(IEnumerable<Veldevo.SageFramework.DataModel.CompteAnalytique> source) => MapList<VeltaTra.Model.DataContract.CompteAnalytique>(source);
        public List<Veldevo.SageFramework.DataModel.CompteAnalytique> Map(IEnumerable<VeltaTra.Model.DataContract.CompteAnalytique> source) => MapList<Veldevo.SageFramework.DataModel.CompteAnalytique>(source);
    }
}
