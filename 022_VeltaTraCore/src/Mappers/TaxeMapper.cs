using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Taxe between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class TaxeMapper : MapperBase
    {
        public static TaxeMapper Instance { get; } = new TaxeMapper();

        private TaxeMapper() { }

        public VeltaTra.Model.DataContract.Taxe Map(Veldevo.SageFramework.DataModel.Taxe source) => MapItem<VeltaTra.Model.DataContract.Taxe>(source);
        public Veldevo.SageFramework.DataModel.Taxe Map(VeltaTra.Model.DataContract.Taxe source) => MapItem<Veldevo.SageFramework.DataModel.Taxe>(source);
        public List<VeltaTra.Model.DataContract.Taxe> Map(IEnumerable<Veldevo.SageFramework.DataModel.Taxe> source) => MapList<VeltaTra.Model.DataContract.Taxe>(source);
        public List<Veldevo.SageFramework.DataModel.Taxe> Map(IEnumerable<VeltaTra.Model.DataContract.Taxe> source) => MapList<Veldevo.SageFramework.DataModel.Taxe>(source);
    }
}
