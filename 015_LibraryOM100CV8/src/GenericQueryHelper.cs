/*
 * Fetches a single record from any object factory by querying an integer key for equality and
 * demanding exactly one result. The temporary predicate and result collection are released in
 * finally, whether the lookup returns or throws.
 */
using Objets100cLibV8_05;
using System;
using System.Runtime.InteropServices;

namespace LibraryOM100CV8
{
    internal class GenericQueryHelper<TItem> where TItem : class
    {
        private readonly IPredicateBuilder _predicateBuilder;

        public GenericQueryHelper(IPredicateBuilder predicateBuilder)
        {
            _predicateBuilder = predicateBuilder;
        }

        public TItem GetById(IBITypeObjectFactory factory, string key, int id)
        {
            IPredicateComparison predicate = null;
            IBICollection col = null;

            try
            {
                predicate = PredicateHelper.GetPredicateComparisonEquals(_predicateBuilder, key, id);
                // The key names both the predicate field and the query's second argument.
                col = factory.QueryPredicate(predicate, key);

                if (col.Count == 0)
                {
                    throw new Exception($"Aucun item n'a été trouvé avec l'Id '{id}' pour la clef '{key}' !");
                }
                if (col.Count > 1)
                {
                    throw new Exception($"Plusieurs items ont été trouvés avec l'Id '{id}' pour la clef '{key}' !");
                }

                // The only result sits at index 1. An item that is not a TItem yields null rather
                // than an exception.
                return col[1] as TItem;
            }
            finally
            {
                if (col != null && Marshal.IsComObject(col)) Marshal.FinalReleaseComObject(col);
                if (predicate != null && Marshal.IsComObject(predicate)) Marshal.FinalReleaseComObject(predicate);
            }
        }
    }

}
