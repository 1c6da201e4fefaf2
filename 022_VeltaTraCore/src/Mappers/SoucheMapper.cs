/*
 * Converts three separate types, SoucheAchat, SoucheInterne and SoucheVente, between the DataModel
 * and DataContract namespaces. Each type has four overloads: one object each way and one sequence
 * each way, twelve in all. Every overload forwards directly to the inherited MapItem or MapList,
 * passing the target type, so no type-specific logic lives here. One stateless instance is shared
 * through Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps SoucheAchat, SoucheInterne, SoucheVente between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class SoucheMapper : MapperBase
    {
        /// <summary>
        /// The static initializer creates this once for the type, and every caller receives the
        /// same object.
        /// </summary>
        public static SoucheMapper Instance { get; } = new SoucheMapper();

        private SoucheMapper() { }

        /// <summary>
        /// The first overload of each group maps DataModel to DataContract, and the second maps
        /// back. Passing a SoucheVente never reaches this group.
        /// </summary>
        public VeltaTra.Model.DataContract.SoucheAchat Map(Veldevo.SageFramework.DataModel.SoucheAchat source) => MapItem<VeltaTra.Model.DataContract.SoucheAchat>(source);
        public Veldevo.SageFramework.DataModel.SoucheAchat Map(VeltaTra.Model.DataContract.SoucheAchat source) => MapItem<Veldevo.SageFramework.DataModel.SoucheAchat>(source);
        public List<VeltaTra.Model.DataContract.SoucheAchat> Map(IEnumerable<Veldevo.SageFramework.DataModel.SoucheAchat> source) => MapList<VeltaTra.Model.DataContract.SoucheAchat>(source);
        public List<Veldevo.SageFramework.DataModel.SoucheAchat> Map(IEnumerable<VeltaTra.Model.DataContract.SoucheAchat> source) => MapList<Veldevo.SageFramework.DataModel.SoucheAchat>(source);

        /// <summary>
        /// The internal variant is resolved purely by its declared type, following the same pattern
        /// as the other two groups.
        /// </summary>
        public VeltaTra.Model.DataContract.SoucheInterne Map(Veldevo.SageFramework.DataModel.SoucheInterne source) => MapItem<VeltaTra.Model.DataContract.SoucheInterne>(source);
        public Veldevo.SageFramework.DataModel.SoucheInterne Map(VeltaTra.Model.DataContract.SoucheInterne source) => MapItem<Veldevo.SageFramework.DataModel.SoucheInterne>(source);
        public List<VeltaTra.Model.DataContract.SoucheInterne> Map(IEnumerable<Veldevo.SageFramework.DataModel.SoucheInterne> source) => MapList<VeltaTra.Model.DataContract.SoucheInterne>(source);
        public List<Veldevo.SageFramework.DataModel.SoucheInterne> Map(IEnumerable<VeltaTra.Model.DataContract.SoucheInterne> source) => MapList<Veldevo.SageFramework.DataModel.SoucheInterne>(source);

        /// <summary>
        /// The generic argument must match the return type. Copying a line from another group
        /// without changing both leaves a mismatch.
        /// </summary>
        public VeltaTra.Model.DataContract.SoucheVente Map(Veldevo.SageFramework.DataModel.SoucheVente source) => MapItem<VeltaTra.Model.DataContract.SoucheVente>(source);
        public Veldevo.SageFramework.DataModel.SoucheVente Map(VeltaTra.Model.DataContract.SoucheVente source) => MapItem<Veldevo.SageFramework.DataModel.SoucheVente>(source);
        /// <summary>
        /// This takes any IEnumerable of DataModel.SoucheVente, such as an array or a query, and
        /// the result is declared as a List.
        /// </summary>
        public List<VeltaTra.Model.DataContract.SoucheVente> Map(IEnumerable<Veldevo.SageFramework.DataModel.SoucheVente> source) => MapList<VeltaTra.Model.DataContract.SoucheVente>(source);
        public List<Veldevo.SageFramework.DataModel.SoucheVente> Map(IEnumerable<VeltaTra.Model.DataContract.SoucheVente> source) => MapList<Veldevo.SageFramework.DataModel.SoucheVente>(source);
    }
}
