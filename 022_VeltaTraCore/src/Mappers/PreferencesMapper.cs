using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Preferences between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class PreferencesMapper : MapperBase
    {
        public static PreferencesMapper Instance { get; } = new PreferencesMapper();

        private PreferencesMapper() { }

        public VeltaTra.Model.DataContract.Preferences Map(Veldevo.SageFramework.DataModel.Preferences source) => MapItem<VeltaTra.Model.DataContract.Preferences>(source);
        public Veldevo.SageFramework.DataModel.Preferences Map(VeltaTra.Model.DataContract.Preferences source) => MapItem<Veldevo.SageFramework.DataModel.Preferences>(source);
        public List<VeltaTra.Model.DataContract.Preferences> Map(IEnumerable<Veldevo.SageFramework.DataModel.Preferences> source) => MapList<VeltaTra.Model.DataContract.Preferences>(source);
        public List<Veldevo.SageFramework.DataModel.Preferences> Map(IEnumerable<VeltaTra.Model.DataContract.Preferences> source) => MapList<Veldevo.SageFramework.DataModel.Preferences>(source);
    }
}
