using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Devise between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class DeviseMapper : MapperBase
    {
        public static DeviseMapper Instance { get; } = new DeviseMapper();

        private DeviseMapper() { }

        public VeltaTra.Model.DataContract.Devise Map(Veldevo.SageFramework.DataModel.Devise source) => MapItem<VeltaTra.Model.DataContract.Devise>(source);
        public Veldevo.SageFramework.DataModel.Devise Map(VeltaTra.Model.DataContract.Devise source) => MapItem<Veldevo.SageFramework.DataModel.Devise>(source);
        public List<VeltaTra.Model.DataContract.Devise> Map(IEnumerable<Veldevo.SageFramework.DataModel.Devise> source) => MapList<VeltaTra.Model.DataContract.Devise>(source);
        public List<Veldevo.SageFramework.DataModel.Devise> Map(IEnumerable<VeltaTra.Model.DataContract.Devise> source) => MapList<Veldevo.SageFramework.DataModel.Devise>(source);
    }
}
