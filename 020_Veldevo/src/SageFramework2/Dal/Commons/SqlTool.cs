using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.Dal.Commons
{
    /// <summary>
    /// Builds SQL text fragments; values are concatenated into the text, not passed as parameters.
    /// </summary>
    internal static class SqlTool
    {
        /// <summary>
        /// Converti une collection de valeur en un fragment de requête avec clause "IN"
        /// </summary>
        /// <param name="fieldName">Nom du champ pour lequel des valeurs sont recherché</param>
        /// <param name="idCollection">Collection de valeurs</param>
        /// <param name="subCollectionMaxSize">
        ///     Taille maximale d'une sous collection au sein d'une clause "IN"
        /// </param>
        internal static string GetInSqlClause<T>(string fieldName, IEnumerable<T> idCollection, int subCollectionMaxSize = 500)
        {
            if (string.IsNullOrWhiteSpace(fieldName))
                throw new ArgumentNullException(nameof(fieldName));
            if (idCollection == null)
                throw new ArgumentNullException(nameof(idCollection));
            if (subCollectionMaxSize <= 0)
                throw new ArgumentException("Le paramètre doit avoir une valeur positive et différente de 0", nameof(subCollectionMaxSize));

            // Splits the values into groups of at most subCollectionMaxSize, e.g. 1200 ids with
            // size 500 give groups of 500, 500 and 200.
            var idCollectionSubSets = idCollection.Chunck(subCollectionMaxSize).ToList();

            var result = new List<string>();

            idCollectionSubSets.ForEach(subItems =>
            {
                // Each value is written with its ToString form, so strings are not quoted here.
                result.Add(fieldName + " IN (" + string.Join(", ", subItems) + ")");
            });

            // Groups are joined with OR, e.g. "id IN (1, 2) OR id IN (3)"; an empty collection
            // yields an empty string.
            return string.Join(" OR ", result) ?? "";
        }
    }
}
