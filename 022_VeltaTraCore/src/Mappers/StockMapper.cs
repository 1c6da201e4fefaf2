/*
 * Converts five stock-related types, Depot, Emplacement, LotSerie, StockDepot and
 * StockEmplacement, between the DataModel and DataContract namespaces. Each type gets four
 * overloads: a single object each way and a sequence each way, twenty Map methods in all. Every
 * overload forwards directly to the inherited MapItem or MapList with the target type as the
 * generic argument. Overload resolution picks the group and the direction from the argument's
 * compile-time type. The class keeps no state, and callers share Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Depot, Emplacement, LotSerie, StockDepot, StockEmplacement between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class StockMapper : MapperBase
    {
        /// <summary>
        /// The static initializer runs once for the type, so every caller gets this same object.
        /// </summary>
        public static StockMapper Instance { get; } = new StockMapper();

        /// <summary>
        /// With the constructor private, Instance is the only way for outside code to get a
        /// StockMapper.
        /// </summary>
        private StockMapper() { }

        /// <summary>
        /// Within each group, the first overload maps DataModel to DataContract and the second maps
        /// back. Both type names are fully qualified, because each namespace declares a Depot.
        /// </summary>
        public VeltaTra.Model.DataContract.Depot Map(Veldevo.SageFramework.DataModel.Depot source) => MapItem<VeltaTra.Model.DataContract.Depot>(source);
        public Veldevo.SageFramework.DataModel.Depot Map(VeltaTra.Model.DataContract.Depot source) => MapItem<Veldevo.SageFramework.DataModel.Depot>(source);
        /// <summary>
        /// The input may be any IEnumerable of DataModel.Depot, such as an array or a query. The
        /// result is declared as a List of the contract type.
        /// </summary>
        public List<VeltaTra.Model.DataContract.Depot> Map(IEnumerable<Veldevo.SageFramework.DataModel.Depot> source) => MapList<VeltaTra.Model.DataContract.Depot>(source);
        public List<Veldevo.SageFramework.DataModel.Depot> Map(IEnumerable<VeltaTra.Model.DataContract.Depot> source) => MapList<Veldevo.SageFramework.DataModel.Depot>(source);

        /// <summary>
        /// The Emplacement overloads are kept separate from the StockEmplacement group below. Which
        /// group runs depends only on the argument's declared type.
        /// </summary>
        public VeltaTra.Model.DataContract.Emplacement Map(Veldevo.SageFramework.DataModel.Emplacement source) => MapItem<VeltaTra.Model.DataContract.Emplacement>(source);
        public Veldevo.SageFramework.DataModel.Emplacement Map(VeltaTra.Model.DataContract.Emplacement source) => MapItem<Veldevo.SageFramework.DataModel.Emplacement>(source);
        public List<VeltaTra.Model.DataContract.Emplacement> Map(IEnumerable<Veldevo.SageFramework.DataModel.Emplacement> source) => MapList<VeltaTra.Model.DataContract.Emplacement>(source);
        public List<Veldevo.SageFramework.DataModel.Emplacement> Map(IEnumerable<VeltaTra.Model.DataContract.Emplacement> source) => MapList<Veldevo.SageFramework.DataModel.Emplacement>(source);

        /// <summary>
        /// LotSerie follows the same four-overload pattern. The generic argument always equals the
        /// return type or its element type.
        /// </summary>
        public VeltaTra.Model.DataContract.LotSerie Map(Veldevo.SageFramework.DataModel.LotSerie source) => MapItem<VeltaTra.Model.DataContract.LotSerie>(source);
        public Veldevo.SageFramework.DataModel.LotSerie Map(VeltaTra.Model.DataContract.LotSerie source) => MapItem<Veldevo.SageFramework.DataModel.LotSerie>(source);
        public List<VeltaTra.Model.DataContract.LotSerie> Map(IEnumerable<Veldevo.SageFramework.DataModel.LotSerie> source) => MapList<VeltaTra.Model.DataContract.LotSerie>(source);
        public List<Veldevo.SageFramework.DataModel.LotSerie> Map(IEnumerable<VeltaTra.Model.DataContract.LotSerie> source) => MapList<Veldevo.SageFramework.DataModel.LotSerie>(source);

        /// <summary>
        /// StockDepot is a distinct type from Depot, so a Depot argument never binds here, even
        /// though the names overlap.
        /// </summary>
        public VeltaTra.Model.DataContract.StockDepot Map(Veldevo.SageFramework.DataModel.StockDepot source) => MapItem<VeltaTra.Model.DataContract.StockDepot>(source);
        public Veldevo.SageFramework.DataModel.StockDepot Map(VeltaTra.Model.DataContract.StockDepot source) => MapItem<Veldevo.SageFramework.DataModel.StockDepot>(source);
        public List<VeltaTra.Model.DataContract.StockDepot> Map(IEnumerable<Veldevo.SageFramework.DataModel.StockDepot> source) => MapList<VeltaTra.Model.DataContract.StockDepot>(source);
        public List<Veldevo.SageFramework.DataModel.StockDepot> Map(IEnumerable<VeltaTra.Model.DataContract.StockDepot> source) => MapList<Veldevo.SageFramework.DataModel.StockDepot>(source);

        /// <summary>
        /// StockEmplacement has its own group. For example, an argument typed as
        /// DataContract.StockEmplacement binds to the next line and yields the DataModel type.
        /// </summary>
        public VeltaTra.Model.DataContract.StockEmplacement Map(Veldevo.SageFramework.DataModel.StockEmplacement source) => MapItem<VeltaTra.Model.DataContract.StockEmplacement>(source);
        public Veldevo.SageFramework.DataModel.StockEmplacement Map(VeltaTra.Model.DataContract.StockEmplacement source) => MapItem<Veldevo.SageFramework.DataModel.StockEmplacement>(source);
        /// <summary>
        /// Adding a sixth stock type means repeating this four-line pattern, keeping the generic
        /// argument in step with the return type.
        /// </summary>
        public List<VeltaTra.Model.DataContract.StockEmplacement> Map(IEnumerable<Veldevo.SageFramework.DataModel.StockEmplacement> source) => MapList<VeltaTra.Model.DataContract.StockEmplacement>(source);
        public List<Veldevo.SageFramework.DataModel.StockEmplacement> Map(IEnumerable<VeltaTra.Model.DataContract.StockEmplacement> source) => MapList<Veldevo.SageFramework.DataModel.StockEmplacement>(source);
    }
}
