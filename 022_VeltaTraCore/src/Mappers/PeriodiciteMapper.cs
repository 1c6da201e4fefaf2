using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Periodicite between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class PeriodiciteMapper : MapperBase
    {
        public static PeriodiciteMapper Instance { get; } = new PeriodiciteMapper();

        private PeriodiciteMapper() { }

        public VeltaTra.Model.DataContract.Periodicite Map(Veldevo.SageFramework.DataModel.Periodicite source) => MapItem<VeltaTra.Model.DataContract.Periodicite>(source);
        public Veldevo.SageFramework.DataModel.Periodicite Map(VeltaTra.Model.DataContract.Periodicite source) => MapItem<Veldevo.SageFramework.DataModel.Periodicite>(source);
        public List<VeltaTra.Model.DataContract.Periodicite> Map(IEnumerable<Veldevo.SageFramework.DataModel.Periodicite> source) => MapList<VeltaTra.Model.DataContract.Periodicite>(source);
        public List<Veldevo.SageFramework.DataModel.Periodicite> Map(IEnumerable<VeltaTra.Model.DataContract.Periodicite> source) => MapList<Veldevo.SageFramework.DataModel.Periodicite>(source);
    }
}
