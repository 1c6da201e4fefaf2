/*
 * Converts NiveauAnalyse objects and sequences between the wire contracts and the data model. All
 * four overloads forward to MapItem or MapList, which create new objects and copy properties by
 * name.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps NiveauAnalyse between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class NiveauAnalyseMapper : MapperBase
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps it the only one.
        /// </summary>
        public static NiveauAnalyseMapper Instance { get; } = new NiveauAnalyseMapper();

        private NiveauAnalyseMapper() { }

        /// <summary>
        /// Gives null for a null source, otherwise a new object filled from the source's matching
        /// properties.
        /// </summary>
        public VeltaTra.Model.DataContract.NiveauAnalyse Map(Veldevo.SageFramework.DataModel.NiveauAnalyse source) => MapItem<VeltaTra.Model.DataContract.NiveauAnalyse>(source);
        public Veldevo.SageFramework.DataModel.NiveauAnalyse Map(VeltaTra.Model.DataContract.NiveauAnalyse source) => MapItem<Veldevo.SageFramework.DataModel.NiveauAnalyse>(source);
        /// <summary>
        /// Returns null for a null sequence and a new list, possibly empty, otherwise; null
        /// elements remain null entries.
        /// </summary>
        public List<VeltaTra.Model.DataContract.NiveauAnalyse> Map(IEnumerable<Veldevo.SageFramework.DataModel.NiveauAnalyse> source) => MapList<VeltaTra.Model.DataContract.NiveauAnalyse>(source);
        public List<Veldevo.SageFramework.DataModel.NiveauAnalyse> Map(IEnumerable<VeltaTra.Model.DataContract.NiveauAnalyse> source) => MapList<Veldevo.SageFramework.DataModel.NiveauAnalyse>(source);
    }
}
