using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Banque between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class BanqueMapper : MapperBase
    {
        public static BanqueMapper Instance { get; } = new BanqueMapper();

        private BanqueMapper() { }

        public VeltaTra.Model.DataContract.Banque Map(Veldevo.SageFramework.DataModel.Banque source) => MapItem<VeltaTra.Model.DataContract.Banque>(source);
        public Veldevo.SageFramework.DataModel.Banque Map(VeltaTra.Model.DataContract.Banque source) => MapItem<Veldevo.SageFramework.DataModel.Banque>(source);
        public List<VeltaTra.Model.DataContract.Banque> Map(IEnumerable<Veldevo.SageFramework.DataModel.Banque> source) => MapList<VeltaTra.Model.DataContract.Banque>(source);
        public List<Veldevo.SageFramework.DataModel.Banque> Map(IEnumerable<VeltaTra.Model.DataContract.Banque> source) => MapList<Veldevo.SageFramework.DataModel.Banque>(source);
    }
}
