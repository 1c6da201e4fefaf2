/*
 * Converts three distinct types between the DataModel and DataContract namespaces:
 * RoutageReceptionFactureElectronique and its two insert-data variants. Each type gets a group of
 * four overloads, a single object each way and a sequence each way, which makes twelve Map methods
 * in all. Every overload just calls the inherited MapItem or MapList with the target type. The two
 * variants are separate types, so a value binds only to the group for its own type. The class
 * keeps no state, and callers use the shared Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps RoutageReceptionFactureElectronique, RoutageReceptionFactureElectroniqueInsertDataLight, RoutageReceptionFactureElectroniqueInsertDataWithNumTiers between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class RoutageReceptionFactureElectroniqueMapper : MapperBase
    {
        /// <summary>
        /// The static initializer builds this once for the type. It is the only instance, because
        /// the constructor below is private.
        /// </summary>
        public static RoutageReceptionFactureElectroniqueMapper Instance { get; } = new RoutageReceptionFactureElectroniqueMapper();

        /// <summary>
        /// Keeping the constructor private stops callers from creating separate instances of this
        /// stateless mapper.
        /// </summary>
        private RoutageReceptionFactureElectroniqueMapper() { }

        /// <summary>
        /// Within each group, the first and third overloads go from DataModel to DataContract, and
        /// the second and fourth go back. The argument's compile-time type picks the overload.
        /// </summary>
        public VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique Map(Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique source) => MapItem<VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique>(source);
        public Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique Map(VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique source) => MapItem<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique>(source);
        /// <summary>
        /// The sequence overloads accept any IEnumerable of the source type, such as an array or a
        /// LINQ query, and are declared to return a List of the target type.
        /// </summary>
        public List<VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique> Map(IEnumerable<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique> source) => MapList<VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique>(source);
        public List<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique> Map(IEnumerable<VeltaTra.Model.DataContract.RoutageReceptionFactureElectronique> source) => MapList<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectronique>(source);

        /// <summary>
        /// The light insert variant has its own overloads. A value must be typed as this class to
        /// bind here and not to the base routage group.
        /// </summary>
        public VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight Map(Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight source) => MapItem<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight>(source);
        public Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight Map(VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight source) => MapItem<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight>(source);
        public List<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight> Map(IEnumerable<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight> source) => MapList<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight>(source);
        public List<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight> Map(IEnumerable<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataLight> source) => MapList<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataLight>(source);

        /// <summary>
        /// The variant carrying the NumTiers name is handled by this group. It follows the same
        /// four-overload pattern, passing the matching target type to MapItem and MapList.
        /// </summary>
        public VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers Map(Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers source) => MapItem<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>(source);
        public Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers Map(VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers source) => MapItem<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>(source);
        /// <summary>
        /// Adding a further type means repeating this four-line pattern, with the generic argument
        /// always equal to the element type of the return type.
        /// </summary>
        public List<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> source) => MapList<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>(source);
        public List<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> Map(IEnumerable<VeltaTra.Model.DataContract.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> source) => MapList<Veldevo.SageFramework.DataModel.RoutageReceptionFactureElectroniqueInsertDataWithNumTiers>(source);
    }
}
