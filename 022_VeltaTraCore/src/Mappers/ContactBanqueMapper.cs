/*
 * Converts ContactBanque values in both directions between the contract and data model namespaces.
 * Single objects go through MapItem and sequences through MapList, and the result is always newly
 * built.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ContactBanque between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ContactBanqueMapper : MapperBase
    {
        /// <summary>
        /// Reached only through this property, as the constructor is private.
        /// </summary>
        public static ContactBanqueMapper Instance { get; } = new ContactBanqueMapper();

        private ContactBanqueMapper() { }

        /// <summary>
        /// Returns null for a null source; otherwise nested objects and lists inside ContactBanque
        /// are mapped into new instances too.
        /// </summary>
        public VeltaTra.Model.DataContract.ContactBanque Map(Veldevo.SageFramework.DataModel.ContactBanque source) => MapItem<VeltaTra.Model.DataContract.ContactBanque>(source);
        public Veldevo.SageFramework.DataModel.ContactBanque Map(VeltaTra.Model.DataContract.ContactBanque source) => MapItem<Veldevo.SageFramework.DataModel.ContactBanque>(source);
        /// <summary>
        /// Produces a new List even when the source is already a list; null input yields null,
        /// empty input an empty list.
        /// </summary>
        public List<VeltaTra.Model.DataContract.ContactBanque> Map(IEnumerable<Veldevo.SageFramework.DataModel.ContactBanque> source) => MapList<VeltaTra.Model.DataContract.ContactBanque>(source);
        public List<Veldevo.SageFramework.DataModel.ContactBanque> Map(IEnumerable<VeltaTra.Model.DataContract.ContactBanque> source) => MapList<Veldevo.SageFramework.DataModel.ContactBanque>(source);
    }
}
