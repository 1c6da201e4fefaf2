using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Periode between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class DossierMapper : MapperBase
    {
        public static DossierMapper Instance { get; } = new DossierMapper();

        private DossierMapper() { }

        public VeltaTra.Model.DataContract.Periode Map(Veldevo.SageFramework.DataModel.Periode source) => MapItem<VeltaTra.Model.DataContract.Periode>(source);
        public Veldevo.SageFramework.DataModel.Periode Map(VeltaTra.Model.DataContract.Periode source) => MapItem<Veldevo.SageFramework.DataModel.Periode>(source);
        public List<VeltaTra.Model.DataContract.Periode> Map(IEnumerable<Veldevo.SageFramework.DataModel.Periode> source) => MapList<VeltaTra.Model.DataContract.Periode>(source);
        public List<Veldevo.SageFramework.DataModel.Periode> Map(IEnumerable<VeltaTra.Model.DataContract.Periode> source) => MapList<Veldevo.SageFramework.DataModel.Periode>(source);
    }
}
