using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Calendrier between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class CalendrierMapper : MapperBase
    {
        public static CalendrierMapper Instance { get; } = new CalendrierMapper();

        private CalendrierMapper() { }

        public VeltaTra.Model.DataContract.Calendrier Map(Veldevo.SageFramework.DataModel.Calendrier source) => MapItem<VeltaTra.Model.DataContract.Calendrier>(source);
        public Veldevo.SageFramework.DataModel.Calendrier Map(VeltaTra.Model.DataContract.Calendrier source) => MapItem<Veldevo.SageFramework.DataModel.Calendrier>(source);
        public List<VeltaTra.Model.DataContract.Calendrier> Map(IEnumerable<Veldevo.SageFramework.DataModel.Calendrier> source) => MapList<VeltaTra.Model.DataContract.Calendrier>(source);
        public List<Veldevo.SageFramework.DataModel.Calendrier> Map(IEnumerable<VeltaTra.Model.DataContract.Calendrier> source) => MapList<Veldevo.SageFramework.DataModel.Calendrier>(source);
    }
}
