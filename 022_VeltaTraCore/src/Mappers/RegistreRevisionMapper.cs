/*
 * Converts RegistreRevision objects both ways between DataModel and DataContract. Each Map
 * overload delegates to MapItem or MapList with the target type named explicitly.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps RegistreRevision between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class RegistreRevisionMapper : MapperBase
    {
        /// <summary>
        /// It is created once by the static initializer. Since the constructor is private, callers
        /// must use this property.
        /// </summary>
        public static RegistreRevisionMapper Instance { get; } = new RegistreRevisionMapper();

        private RegistreRevisionMapper() { }

        /// <summary>
        /// The return type and the generic argument must name the same class. The namespace
        /// prefixes separate the two identically named types.
        /// </summary>
        public VeltaTra.Model.DataContract.RegistreRevision Map(Veldevo.SageFramework.DataModel.RegistreRevision source) => MapItem<VeltaTra.Model.DataContract.RegistreRevision>(source);
        public Veldevo.SageFramework.DataModel.RegistreRevision Map(VeltaTra.Model.DataContract.RegistreRevision source) => MapItem<Veldevo.SageFramework.DataModel.RegistreRevision>(source);
        public List<VeltaTra.Model.DataContract.RegistreRevision> Map(IEnumerable<Veldevo.SageFramework.DataModel.RegistreRevision> source) => MapList<VeltaTra.Model.DataContract.RegistreRevision>(source);
        public List<Veldevo.SageFramework.DataModel.RegistreRevision> Map(IEnumerable<VeltaTra.Model.DataContract.RegistreRevision> source) => MapList<Veldevo.SageFramework.DataModel.RegistreRevision>(source);
    }
}
