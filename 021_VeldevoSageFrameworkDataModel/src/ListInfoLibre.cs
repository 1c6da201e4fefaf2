using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// The free fields of one record.
    /// </summary>
    public class ListInfoLibre : List<InfoLibre>
    {
        public ListInfoLibre()
        {
        }

        /// <summary>
        /// A null source gives an empty list.
        /// </summary>
        public static ListInfoLibre Create(IEnumerable<InfoLibre> infosLibres)
        {
            var result = new ListInfoLibre();
            if (infosLibres != null)
                result.AddRange(infosLibres);
            return result;
        }

        /// <summary>
        /// The free field with this name, or null when the record has none.
        /// </summary>
        public InfoLibre this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
}
