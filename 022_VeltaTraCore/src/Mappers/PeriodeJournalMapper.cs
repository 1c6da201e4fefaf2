/*
 * Converts PeriodeJournal values in either direction between DataModel and DataContract by
 * forwarding to the inherited MapItem and MapList. The instance holds no state and is shared
 * through Instance.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps PeriodeJournal between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class PeriodeJournalMapper : MapperBase
    {
        /// <summary>
        /// The static initializer creates this once. With the constructor private, this is the only
        /// instance.
        /// </summary>
        public static PeriodeJournalMapper Instance { get; } = new PeriodeJournalMapper();

        private PeriodeJournalMapper() { }

        /// <summary>
        /// The fully qualified names keep the two same-named PeriodeJournal types apart. The
        /// argument's declared type selects the overload.
        /// </summary>
        public VeltaTra.Model.DataContract.PeriodeJournal Map(Veldevo.SageFramework.DataModel.PeriodeJournal source) => MapItem<VeltaTra.Model.DataContract.PeriodeJournal>(source);
        public Veldevo.SageFramework.DataModel.PeriodeJournal Map(VeltaTra.Model.DataContract.PeriodeJournal source) => MapItem<Veldevo.SageFramework.DataModel.PeriodeJournal>(source);
        public List<VeltaTra.Model.DataContract.PeriodeJournal> Map(IEnumerable<Veldevo.SageFramework.DataModel.PeriodeJournal> source) => MapList<VeltaTra.Model.DataContract.PeriodeJournal>(source);
        public List<Veldevo.SageFramework.DataModel.PeriodeJournal> Map(IEnumerable<VeltaTra.Model.DataContract.PeriodeJournal> source) => MapList<Veldevo.SageFramework.DataModel.PeriodeJournal>(source);
    }
}
