/*
 * Converts ModeleReglement values between the DataModel and DataContract namespaces. Each of the
 * four Map overloads forwards to MapItem or MapList on MapperBase, naming the target type
 * explicitly.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ModeleReglement between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ModeleReglementMapper : MapperBase
    {
        /// <summary>
        /// This is built once by the static initializer. The private constructor leaves this
        /// property as the only way to get a mapper.
        /// </summary>
        public static ModeleReglementMapper Instance { get; } = new ModeleReglementMapper();

        private ModeleReglementMapper() { }

        /// <summary>
        /// The generic argument must name the same type as the return type. If one changes without
        /// the other, the call no longer matches the signature.
        /// </summary>
        public VeltaTra.Model.DataContract.ModeleReglement Map(Veldevo.SageFramework.DataModel.ModeleReglement source) => MapItem<VeltaTra.Model.DataContract.ModeleReglement>(source);
        public Veldevo.SageFramework.DataModel.ModeleReglement Map(VeltaTra.Model.DataContract.ModeleReglement source) => MapItem<Veldevo.SageFramework.DataModel.ModeleReglement>(source);
        public List<VeltaTra.Model.DataContract.ModeleReglement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ModeleReglement> source) => MapList<VeltaTra.Model.DataContract.ModeleReglement>(source);
        public List<Veldevo.SageFramework.DataModel.ModeleReglement> Map(IEnumerable<VeltaTra.Model.DataContract.ModeleReglement> source) => MapList<Veldevo.SageFramework.DataModel.ModeleReglement>(source);
    }
}
