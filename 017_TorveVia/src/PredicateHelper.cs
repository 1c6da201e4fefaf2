/*
 * Builds Objets100c query predicates. It can build a compound predicate of a given type, an
 * equality comparison created from a predicate builder, or a comparison added as a child of an
 * existing compound. Each comparison method sets the key and a single value and releases the
 * intermediate COM collection wrappers it obtained, while returning the predicate itself to the
 * caller.
 */
using Objets100cLib;
using System;

namespace TorveVia
{
    internal static class PredicateHelper
    {
        public static IPredicateComparison GetPredicateComparisonFromPredicateCompound(IPredicateCompound predicateCompound, string key, Object value)
        {
            IBICollectionPredicate predicates = predicateCompound.Predicates;

            IPredicateComparison predicatecomparison;
            IBIValuesInsertable values = null;

            try
            {
                // Created through the compound's own collection, so the comparison is already
                // attached to that compound; no comparison type is set here.
                predicatecomparison = predicates.AddNew(ePredicateType.predicateComparison) as IPredicateComparison;
                predicatecomparison.Key = key;

                values = predicatecomparison.Values;
                values.Add(value);

            }
            finally
            {
                // Only the two collection wrappers are released. The returned comparison and the
                // compound are not released here and remain the caller's to manage.
                if (System.Runtime.InteropServices.Marshal.IsComObject(predicates)) System.Runtime.InteropServices.Marshal.ReleaseComObject(predicates);
                if (System.Runtime.InteropServices.Marshal.IsComObject(values)) System.Runtime.InteropServices.Marshal.ReleaseComObject(values);
            }
            return predicatecomparison;
        }


        public static IPredicateCompound GetPredicateCompound(ePredicateTypeCompound compoundType, IPredicateBuilder predicateBuilder)
        {
            // The compound starts with no children; comparisons can be added to it afterwards
            // through GetPredicateComparisonFromPredicateCompound.
            IPredicateCompound predicateCompound = predicateBuilder.Create(ePredicateType.predicateCompound) as IPredicateCompound;
            predicateCompound.PredicateTypeCompound = compoundType;
            return predicateCompound;
        }

        public static IPredicateComparison GetPredicateComparisonEquals(IPredicateBuilder predicateBuilder, string key, object value)
        {
            IPredicateComparison predicate = predicateBuilder.Create(ePredicateType.predicateComparison) as IPredicateComparison;
            // Unlike the compound variant, this comparison is created on its own from the builder
            // and is explicitly set to EQ.
            predicate.PredicateTypeComparison = ePredicateTypeComparison.predicateComparisonEQ;
            predicate.Key = key;

            IBIValuesInsertable values = predicate.Values;
            try
            {
                values.Add(value);
            }
            finally
            {
                // Released even when Add throws; on success the predicate is returned with the
                // value already inside.
                if (System.Runtime.InteropServices.Marshal.IsComObject(values)) System.Runtime.InteropServices.Marshal.ReleaseComObject(values);
            }

            return predicate;
        }
    }
}
