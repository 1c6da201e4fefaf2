/*
 * Converts StructureCompte values between DataModel and DataContract. Each of the four Map
 * overloads delegates to MapItem or MapList, naming the target type.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps StructureCompte between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class StructureCompteMapper : MapperBase
    {
        /// <summary>
        /// This is created once by the static initializer. Since the constructor is private, it is
        /// the only instance.
        /// </summary>
        public static StructureCompteMapper Instance { get; } = new StructureCompteMapper();

        private StructureCompteMapper() { }

        /// <summary>
        /// The argument's compile-time type picks the direction. The generic argument must stay
        /// equal to the return type.
        /// </summary>
        public VeltaTra.Model.DataContract.StructureCompte Map(Veldevo.SageFramework.DataModel.StructureCompte source) => MapItem<VeltaTra.Model.DataContract.StructureCompte>(source);
        public Veldevo.SageFramework.DataModel.StructureCompte Map(VeltaTra.Model.DataContract.StructureCompte source) => MapItem<Veldevo.SageFramework.DataModel.StructureCompte>(source);
        public List<VeltaTra.Model.DataContract.StructureCompte> Map(IEnumerable<Veldevo.SageFramework.DataModel.StructureCompte> source) => MapList<VeltaTra.Model.DataContract.StructureCompte>(source);
        public List<Veldevo.SageFramework.DataModel.StructureCompte> Map(IEnumerable<VeltaTra.Model.DataContract.StructureCompte> source) => MapList<Veldevo.SageFramework.DataModel.StructureCompte>(source);
    }
}
