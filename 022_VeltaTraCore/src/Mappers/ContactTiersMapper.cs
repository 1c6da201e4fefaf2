/*
 * Converts ContactTiers and TypeContact between the contract and the data model through one shared
 * instance. Each type has four overloads, covering item and sequence in each direction, and all of
 * them forward to MapItem or MapList with the target type as the generic argument. The argument's
 * declared type picks the overload, so each type is converted by its own call.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ContactTiers, TypeContact between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ContactTiersMapper : MapperBase
    {
        public static ContactTiersMapper Instance { get; } = new ContactTiersMapper();

        private ContactTiersMapper() { }

        public VeltaTra.Model.DataContract.ContactTiers Map(Veldevo.SageFramework.DataModel.ContactTiers source) => MapItem<VeltaTra.Model.DataContract.ContactTiers>(source);
        public Veldevo.SageFramework.DataModel.ContactTiers Map(VeltaTra.Model.DataContract.ContactTiers source) => MapItem<Veldevo.SageFramework.DataModel.ContactTiers>(source);
        public List<VeltaTra.Model.DataContract.ContactTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.ContactTiers> source) => MapList<VeltaTra.Model.DataContract.ContactTiers>(source);
        public List<Veldevo.SageFramework.DataModel.ContactTiers> Map(IEnumerable<VeltaTra.Model.DataContract.ContactTiers> source) => MapList<Veldevo.SageFramework.DataModel.ContactTiers>(source);

        /// <summary>
        /// TypeContact has its own overloads instead of sharing those of ContactTiers, so a
        /// TypeContact value binds here by its declared type, and a sequence of TypeContact binds
        /// to the list forms just below.
        /// </summary>
        public VeltaTra.Model.DataContract.TypeContact Map(Veldevo.SageFramework.DataModel.TypeContact source) => MapItem<VeltaTra.Model.DataContract.TypeContact>(source);
        public Veldevo.SageFramework.DataModel.TypeContact Map(VeltaTra.Model.DataContract.TypeContact source) => MapItem<Veldevo.SageFramework.DataModel.TypeContact>(source);
        public List<VeltaTra.Model.DataContract.TypeContact> Map(IEnumerable<Veldevo.SageFramework.DataModel.TypeContact> source) => MapList<VeltaTra.Model.DataContract.TypeContact>(source);
        public List<Veldevo.SageFramework.DataModel.TypeContact> Map(IEnumerable<VeltaTra.Model.DataContract.TypeContact> source) => MapList<Veldevo.SageFramework.DataModel.TypeContact>(source);
    }
}
