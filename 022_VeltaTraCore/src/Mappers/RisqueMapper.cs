using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Risque between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class RisqueMapper : MapperBase
    {
        public static RisqueMapper Instance { get; } = new RisqueMapper();

        private RisqueMapper() { }

        public VeltaTra.Model.DataContract.Risque Map(Veldevo.SageFramework.DataModel.Risque source) => MapItem<VeltaTra.Model.DataContract.Risque>(source);
        public Veldevo.SageFramework.DataModel.Risque Map(VeltaTra.Model.DataContract.Risque source) => MapItem<Veldevo.SageFramework.DataModel.Risque>(source);
        public List<VeltaTra.Model.DataContract.Risque> Map(IEnumerable<Veldevo.SageFramework.DataModel.Risque> source) => MapList<VeltaTra.Model.DataContract.Risque>(source);
        public List<Veldevo.SageFramework.DataModel.Risque> Map(IEnumerable<VeltaTra.Model.DataContract.Risque> source) => MapList<Veldevo.SageFramework.DataModel.Risque>(source);
    }
}
