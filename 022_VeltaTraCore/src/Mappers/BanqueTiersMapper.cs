using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps BanqueTiers between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class BanqueTiersMapper : MapperBase
    {
        public static BanqueTiersMapper Instance { get; } = new BanqueTiersMapper();

        private BanqueTiersMapper() { }

        public VeltaTra.Model.DataContract.BanqueTiers Map(Veldevo.SageFramework.DataModel.BanqueTiers source) => MapItem<VeltaTra.Model.DataContract.BanqueTiers>(source);
        public Veldevo.SageFramework.DataModel.BanqueTiers Map(VeltaTra.Model.DataContract.BanqueTiers source) => MapItem<Veldevo.SageFramework.DataModel.BanqueTiers>(source);
        public List<VeltaTra.Model.DataContract.BanqueTiers> Map(IEnumerable<Veldevo.SageFramework.DataModel.BanqueTiers> source) => MapList<VeltaTra.Model.DataContract.BanqueTiers>(source);
        public List<Veldevo.SageFramework.DataModel.BanqueTiers> Map(IEnumerable<VeltaTra.Model.DataContract.BanqueTiers> source) => MapList<Veldevo.SageFramework.DataModel.BanqueTiers>(source);
    }
}
