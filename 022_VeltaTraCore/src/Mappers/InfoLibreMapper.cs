/*
 * Converts InfoLibre in both directions, singly or as lists, and ListInfoLibre in both directions
 * as a single object only. All the work is done in MapperBase.
 */
using System.Collections.Generic;

namespace VeltaTra.Core.Mappers
{
    /// <summary>
    /// Maps InfoLibre, ListInfoLibre between the contracts and the
    /// data model, one object or a list at a time (see MapperBase).
    /// </summary>
    public class InfoLibreMapper : MapperBase
    {
        public static InfoLibreMapper Instance { get; } = new InfoLibreMapper();

        private InfoLibreMapper() { }

        public VeltaTra.Model.DataContract.InfoLibre Map(Veldevo.SageFramework.DataModel.InfoLibre source) => MapItem<VeltaTra.Model.DataContract.InfoLibre>(source);
        public Veldevo.SageFramework.DataModel.InfoLibre Map(VeltaTra.Model.DataContract.InfoLibre source) => MapItem<Veldevo.SageFramework.DataModel.InfoLibre>(source);
        public List<VeltaTra.Model.DataContract.InfoLibre> Map(IEnumerable<Veldevo.SageFramework.DataModel.InfoLibre> source) => MapList<VeltaTra.Model.DataContract.InfoLibre>(source);
        public List<Veldevo.SageFramework.DataModel.InfoLibre> Map(IEnumerable<VeltaTra.Model.DataContract.InfoLibre> source) => MapList<Veldevo.SageFramework.DataModel.InfoLibre>(source);

        /// <summary>
        /// Convert checks for IEnumerable before copying properties. If ListInfoLibre is itself a
        /// collection, MapCollection rebuilds it element by element into a new instance of the
        /// target type, and its other properties are not copied.
        /// </summary>
        public VeltaTra.Model.DataContract.ListInfoLibre Map(Veldevo.SageFramework.DataModel.ListInfoLibre source) => MapItem<VeltaTra.Model.DataContract.ListInfoLibre>(source);
        public Veldevo.SageFramework.DataModel.ListInfoLibre Map(VeltaTra.Model.DataContract.ListInfoLibre source) => MapItem<Veldevo.SageFramework.DataModel.ListInfoLibre>(source);
    }
}
