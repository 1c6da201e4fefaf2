using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Statistique between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class StatistiqueMapper : MapperBase
    {
        public static StatistiqueMapper Instance { get; } = new StatistiqueMapper();

        private StatistiqueMapper() { }

        public VeltaTra.Model.DataContract.Statistique Map(Veldevo.SageFramework.DataModel.Statistique source) => MapItem<VeltaTra.Model.DataContract.Statistique>(source);
        public Veldevo.SageFramework.DataModel.Statistique Map(VeltaTra.Model.DataContract.Statistique source) => MapItem<Veldevo.SageFramework.DataModel.Statistique>(source);
        public List<VeltaTra.Model.DataContract.Statistique> Map(IEnumerable<Veldevo.SageFramework.DataModel.Statistique> source) => MapList<VeltaTra.Model.DataContract.Statistique>(source);
        public List<Veldevo.SageFramework.DataModel.Statistique> Map(IEnumerable<VeltaTra.Model.DataContract.Statistique> source) => MapList<Veldevo.SageFramework.DataModel.Statistique>(source);
    }
}
