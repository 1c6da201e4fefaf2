/*
 * Converts PlanAnalytique values between the DataModel and DataContract types. Each overload only
 * forwards to MapItem or MapList in MapperBase, passing the target type as the generic argument.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps PlanAnalytique between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class PlanAnalytiqueMapper : MapperBase
    {
        /// <summary>
        /// This instance is created once per type by the static initializer and is shared by all
        /// callers.
        /// </summary>
        public static PlanAnalytiqueMapper Instance { get; } = new PlanAnalytiqueMapper();

        private PlanAnalytiqueMapper() { }

        /// <summary>
        /// Two overloads go from DataModel to DataContract and two go back. Which one runs depends
        /// on the argument's compile-time type.
        /// </summary>
        public VeltaTra.Model.DataContract.PlanAnalytique Map(Veldevo.SageFramework.DataModel.PlanAnalytique source) => MapItem<VeltaTra.Model.DataContract.PlanAnalytique>(source);
        public Veldevo.SageFramework.DataModel.PlanAnalytique Map(VeltaTra.Model.DataContract.PlanAnalytique source) => MapItem<Veldevo.SageFramework.DataModel.PlanAnalytique>(source);
        public List<VeltaTra.Model.DataContract.PlanAnalytique> Map(IEnumerable<Veldevo.SageFramework.DataModel.PlanAnalytique> source) => MapList<VeltaTra.Model.DataContract.PlanAnalytique>(source);
        public List<Veldevo.SageFramework.DataModel.PlanAnalytique> Map(IEnumerable<VeltaTra.Model.DataContract.PlanAnalytique> source) => MapList<Veldevo.SageFramework.DataModel.PlanAnalytique>(source);
    }
}
