/*
 * Converts ServiceContact values between DataModel and DataContract. Each of the four overloads
 * forwards to MapItem or MapList and names the target type.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps ServiceContact between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class ServiceContactMapper : MapperBase
    {
        /// <summary>
        /// It is created once by the static initializer, and it is the only instance because the
        /// constructor is private.
        /// </summary>
        public static ServiceContactMapper Instance { get; } = new ServiceContactMapper();

        private ServiceContactMapper() { }

        /// <summary>
        /// Since both namespaces define a ServiceContact, each name is fully qualified. The
        /// declared type of the argument selects the direction.
        /// </summary>
        public VeltaTra.Model.DataContract.ServiceContact Map(Veldevo.SageFramework.DataModel.ServiceContact source) => MapItem<VeltaTra.Model.DataContract.ServiceContact>(source);
        public Veldevo.SageFramework.DataModel.ServiceContact Map(VeltaTra.Model.DataContract.ServiceContact source) => MapItem<Veldevo.SageFramework.DataModel.ServiceContact>(source);
        public List<VeltaTra.Model.DataContract.ServiceContact> Map(IEnumerable<Veldevo.SageFramework.DataModel.ServiceContact> source) => MapList<VeltaTra.Model.DataContract.ServiceContact>(source);
        public List<Veldevo.SageFramework.DataModel.ServiceContact> Map(IEnumerable<VeltaTra.Model.DataContract.ServiceContact> source) => MapList<Veldevo.SageFramework.DataModel.ServiceContact>(source);
    }
}
