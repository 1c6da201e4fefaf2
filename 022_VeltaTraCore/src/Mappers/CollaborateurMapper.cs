/*
 * Converts Collaborateur objects and sequences both ways between the contract and data model
 * types. Each overload passes its argument to MapItem or MapList, which build new instances
 * instead of reusing the source.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Collaborateur between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CollaborateurMapper : MapperBase
    {
        /// <summary>
        /// The only instance, since the constructor is private; the class declares no fields of its
        /// own.
        /// </summary>
        public static CollaborateurMapper Instance { get; } = new CollaborateurMapper();

        private CollaborateurMapper() { }

        /// <summary>
        /// A null source gives null because the target is a class; otherwise a fresh object
        /// receives the properties copied by name.
        /// </summary>
        public VeltaTra.Model.DataContract.Collaborateur Map(Veldevo.SageFramework.DataModel.Collaborateur source) => MapItem<VeltaTra.Model.DataContract.Collaborateur>(source);
        public Veldevo.SageFramework.DataModel.Collaborateur Map(VeltaTra.Model.DataContract.Collaborateur source) => MapItem<Veldevo.SageFramework.DataModel.Collaborateur>(source);
        /// <summary>
        /// A null sequence gives null, an empty one an empty list, and a null element stays a null
        /// entry.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Collaborateur> Map(IEnumerable<Veldevo.SageFramework.DataModel.Collaborateur> source) => MapList<VeltaTra.Model.DataContract.Collaborateur>(source);
        public List<Veldevo.SageFramework.DataModel.Collaborateur> Map(IEnumerable<VeltaTra.Model.DataContract.Collaborateur> source) => MapList<Veldevo.SageFramework.DataModel.Collaborateur>(source);
    }
}
