/*
 * Converts CompteBancaire between the contract and the data model, one object or a sequence at a
 * time, through one shared instance. Its four overloads forward to MapItem and MapList with the
 * target type as the generic argument.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps CompteBancaire between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CompteBancaireMapper : MapperBase
    {
        public static CompteBancaireMapper Instance { get; } = new CompteBancaireMapper();

        /// <summary>
        /// Private, so outside code cannot create a second mapper and must go through Instance.
        /// </summary>
        private CompteBancaireMapper() { }

        public VeltaTra.Model.DataContract.CompteBancaire Map(Veldevo.SageFramework.DataModel.CompteBancaire source) => MapItem<VeltaTra.Model.DataContract.CompteBancaire>(source);
        public Veldevo.SageFramework.DataModel.CompteBancaire Map(VeltaTra.Model.DataContract.CompteBancaire source) => MapItem<Veldevo.SageFramework.DataModel.CompteBancaire>(source);
        public List<VeltaTra.Model.DataContract.CompteBancaire> Map(IEnumerable<Veldevo.SageFramework.DataModel.CompteBancaire> source) => MapList<VeltaTra.Model.DataContract.CompteBancaire>(source);
        public List<Veldevo.SageFramework.DataModel.CompteBancaire> Map(IEnumerable<VeltaTra.Model.DataContract.CompteBancaire> source) => MapList<Veldevo.SageFramework.DataModel.CompteBancaire>(source);
    }
}
