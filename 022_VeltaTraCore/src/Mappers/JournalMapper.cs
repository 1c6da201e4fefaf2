using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps Journal between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class JournalMapper : MapperBase
    {
        public static JournalMapper Instance { get; } = new JournalMapper();

        private JournalMapper() { }

        public VeltaTra.Model.DataContract.Journal Map(Veldevo.SageFramework.DataModel.Journal source) => MapItem<VeltaTra.Model.DataContract.Journal>(source);
        public Veldevo.SageFramework.DataModel.Journal Map(VeltaTra.Model.DataContract.Journal source) => MapItem<Veldevo.SageFramework.DataModel.Journal>(source);
        public List<VeltaTra.Model.DataContract.Journal> Map(IEnumerable<Veldevo.SageFramework.DataModel.Journal> source) => MapList<VeltaTra.Model.DataContract.Journal>(source);
        public List<Veldevo.SageFramework.DataModel.Journal> Map(IEnumerable<VeltaTra.Model.DataContract.Journal> source) => MapList<Veldevo.SageFramework.DataModel.Journal>(source);
    }
}
