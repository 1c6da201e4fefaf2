/*
 * Fetches the single item whose key column equals an id, by building an equality predicate and
 * running it through the factory's QueryPredicate. No match, or more than one match, throws. The
 * predicate and the result collection are released as COM objects on every exit path, while the
 * factory is left to its caller.
 */
using System;
using System.Runtime.InteropServices;
using Objets100cLib;

namespace TorveVia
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
            IBICollection collection = null;
            try
            {
                predicate = PredicateHelper.GetPredicateComparisonEquals(_predicateBuilder, key, id);
                collection = factory.QueryPredicate(predicate, key);

                if (collection.Count == 0)
                {
                    throw new Exception(string.Format("Aucun item n'a été trouvé avec l'Id '{0}' pour la clef '{1}' !", id, key));
                }
                if (collection.Count > 1)
                {
                    throw new Exception(string.Format("Plusieurs items ont été trouvés avec l'Id '{0}' pour la clef '{1}' !", id, key));
                }

                // The item is read from index 1, the first position, before the finally block
                // releases the collection. An element that is not a TItem yields null.
                return collection[1] as TItem;
            }
            finally
            {
                if (collection != null && Marshal.IsComObject(collection))
                {
                    Marshal.FinalReleaseComObject(collection);
                }

                if (predicate != null && Marshal.IsComObject(predicate))
                {
                    Marshal.FinalReleaseComObject(predicate);
                }
            }
        }
    }
}
