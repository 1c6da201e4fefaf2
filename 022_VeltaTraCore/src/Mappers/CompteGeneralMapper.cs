/*
 * Converts CompteGeneral between the wire contract and the data model, singly or as sequences. The
 * overload is chosen by the argument's static type, so passing a data model object returns the
 * contract type and the reverse.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps CompteGeneral between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CompteGeneralMapper : MapperBase
    {
        /// <summary>
        /// Shared single instance; the private constructor prevents any other.
        /// </summary>
        public static CompteGeneralMapper Instance { get; } = new CompteGeneralMapper();

        private CompteGeneralMapper() { }

        /// <summary>
        /// Builds a new target object with properties copied by name, or returns null when the
        /// source is null.
        /// </summary>
        public VeltaTra.Model.DataContract.CompteGeneral Map(Veldevo.SageFramework.DataModel.CompteGeneral source) => MapItem<VeltaTra.Model.DataContract.CompteGeneral>(source);
        public Veldevo.SageFramework.DataModel.CompteGeneral Map(VeltaTra.Model.DataContract.CompteGeneral source) => MapItem<Veldevo.SageFramework.DataModel.CompteGeneral>(source);
        /// <summary>
        /// Maps element by element into a new List; a null input sequence returns null rather than
        /// an empty list.
        /// </summary>
        public List<VeltaTra.Model.DataContract.CompteGeneral> Map(IEnumerable<Veldevo.SageFramework.DataModel.CompteGeneral> source) => MapList<VeltaTra.Model.DataContract.CompteGeneral>(source);
        public List<Veldevo.SageFramework.DataModel.CompteGeneral> Map(IEnumerable<VeltaTra.Model.DataContract.CompteGeneral> source) => MapList<Veldevo.SageFramework.DataModel.CompteGeneral>(source);
    }
}
