using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal static class PredicateHelper
    {
        /// <summary>
        /// Retourne un prédicat de type comparaison à partir d'un prédicat composé.
        /// </summary>
        /// <param name="predicateCompound">Le prédicat composé.</param>
        /// <param name="key">La clé du prédicat.</param>
        /// <param name="value">La valeur du prédicat.</param>
        /// <returns>Le prédicat de type comparaison.</returns>
        public static IPredicateComparison GetPredicateComparisonFromPredicateCompound(IPredicateCompound predicateCompound, string key, object value)
        {
            // Adds a comparison predicate to the compound's own list and returns it. The caller
            // owns the returned COM object; only the list and values wrappers are released here.
            var predicates = predicateCompound.Predicates;
            IPredicateComparison predicateComparison = null;
            IBIValuesInsertable predicateValues = null;

            try
            {
                // AddNew attaches the new comparison to the compound, so it need not be added
                // again by the caller.
                predicateComparison = predicates.AddNew(ePredicateType.PredicateTypeComparison) as IPredicateComparison;
                predicateComparison.Key = key;
                predicateValues = predicateComparison.Values;
                predicateValues.Add(value);
            }
            finally
            {
                // Releasing the intermediate collection wrappers in finally frees them even when
                // setting the key or value throws.
                if (System.Runtime.InteropServices.Marshal.IsComObject(predicates)) System.Runtime.InteropServices.Marshal.ReleaseComObject(predicates);
                if (System.Runtime.InteropServices.Marshal.IsComObject(predicateValues)) System.Runtime.InteropServices.Marshal.ReleaseComObject(predicateValues);
            }
            return predicateComparison;
        }

        /// <summary>
        /// Retourne un prédicat de type composé selon le type fourni.
        /// </summary>
        /// <param name="predicateBuilder">Le constructeur de prédicats.</param>
        /// <param name="compoundType">Le type composé recherché.</param>
        /// <returns>Le prédicat de type composé.</returns>
        public static IPredicateCompound GetPredicateCompound(ePredicateTypeCompound compoundType, IPredicateBuilder predicateBuilder)
        {
            // Creates a standalone compound predicate (AND/OR per compoundType); it is not
            // attached to any parent.
            var result = predicateBuilder.Create(ePredicateType.PredicateTypeCompound) as IPredicateCompound;
            result.PredicateTypeCompound = compoundType;
            return result;
        }

        /// <summary>
        /// Retourne un prédicat de type comparaison selon le type fourni.
        /// </summary>
        /// <param name="predicateBuilder">Le constructeur de prédicats.</param>
        /// <param name="key">La clé du prédicat.</param>
        /// <param name="value">La valeur du prédicat.</param>
        /// <returns>Le prédicat de type comparaison.</returns>
        public static IPredicateComparison GetPredicateComparisonEquals(IPredicateBuilder predicateBuilder, string key, object value)
        {
            // Builds an equality comparison "key = value", not attached to any compound.
            var result = predicateBuilder.Create(ePredicateType.PredicateTypeComparison) as IPredicateComparison;
            result.PredicateTypeComparison = ePredicateTypeComparison.PredicateTypeCompEqual;
            result.Key = key;
            var resultValues = result.Values;

            try
            {
                resultValues.Add(value);
            }
            finally
            {
                // Only the values wrapper is released; the returned comparison stays alive for the
                // caller.
                if (System.Runtime.InteropServices.Marshal.IsComObject(resultValues)) System.Runtime.InteropServices.Marshal.ReleaseComObject(resultValues);
            }
            return result;
        }
    }
}
