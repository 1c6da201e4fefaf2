using System.Collections.Generic;
using Objets100cLib;

namespace TorveVia.Extensions
{
    /// <summary>
    /// Extension pour <see cref="IBICollection"/>.
    /// </summary>
    internal static class IBICollectionExtension
    {
        /// <summary>
        /// Récupère un HashSet avec la totalité des lignes de la collection.
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static HashSet<int> ToHashSetDLNos(this IBICollection collection)
        {
            var result = new HashSet<int>();

            // Each element is cast to a document line; an element of another type throws
            // InvalidCastException.
            foreach (IBODocumentLigne3 ligneDocument in collection)
            {
                // Lines without an article are skipped, so only article lines contribute their
                // DL_No; an empty collection returns an empty set.
                if (ligneDocument != null && ligneDocument.Article != null)
                {
                    result.Add(ligneDocument.DL_No);
                }
            }

            return result;
        }
    }
}
