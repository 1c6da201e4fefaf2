/*
 * Converts ModeReglement between the contract and data model types, one object or a sequence at a
 * time. Every overload only forwards to MapItem or MapList, with the target chosen by the
 * parameter's declared type.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ModeReglement between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ModeReglementMapper : MapperBase
    {
        /// <summary>
        /// The single instance callers use; the constructor is private and the class declares no
        /// fields.
        /// </summary>
        public static ModeReglementMapper Instance { get; } = new ModeReglementMapper();

        private ModeReglementMapper() { }

        /// <summary>
        /// A null source maps to null; otherwise properties are copied by name into a new object of
        /// the other side.
        /// </summary>
        public VeltaTra.Model.DataContract.ModeReglement Map(Veldevo.SageFramework.DataModel.ModeReglement source) => MapItem<VeltaTra.Model.DataContract.ModeReglement>(source);
        public Veldevo.SageFramework.DataModel.ModeReglement Map(VeltaTra.Model.DataContract.ModeReglement source) => MapItem<Veldevo.SageFramework.DataModel.ModeReglement>(source);
        /// <summary>
        /// Each element is mapped into a fresh list, so changes to the result do not touch the
        /// source sequence.
        /// </summary>
        public List<VeltaTra.Model.DataContract.ModeReglement> Map(IEnumerable<Veldevo.SageFramework.DataModel.ModeReglement> source) => MapList<VeltaTra.Model.DataContract.ModeReglement>(source);
        public List<Veldevo.SageFramework.DataModel.ModeReglement> Map(IEnumerable<VeltaTra.Model.DataContract.ModeReglement> source) => MapList<Veldevo.SageFramework.DataModel.ModeReglement>(source);
    }
}
