using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Pays between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class PaysMapper : MapperBase
    {
        public static PaysMapper Instance { get; } = new PaysMapper();

        private PaysMapper() { }

        public VeltaTra.Model.DataContract.Pays Map(Veldevo.SageFramework.DataModel.Pays source) => MapItem<VeltaTra.Model.DataContract.Pays>(source);
        public Veldevo.SageFramework.DataModel.Pays Map(VeltaTra.Model.DataContract.Pays source) => MapItem<Veldevo.SageFramework.DataModel.Pays>(source);
        public List<VeltaTra.Model.DataContract.Pays> Map(IEnumerable<Veldevo.SageFramework.DataModel.Pays> source) => MapList<VeltaTra.Model.DataContract.Pays>(source);
        public List<Veldevo.SageFramework.DataModel.Pays> Map(IEnumerable<VeltaTra.Model.DataContract.Pays> source) => MapList<Veldevo.SageFramework.DataModel.Pays>(source);
    }
}
