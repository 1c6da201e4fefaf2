/*
 * Finds a warehouse by DE_No with an equality predicate and owns the warehouse factory, releasing
 * its COM reference on Dispose.
 */
using Objets100cLibV8_05;
using System.Linq;

namespace LibraryOM100CV8
{
    internal class DepotHelper : System.IDisposable
    {
        private IBODepotFactory2 _depotFactory;
        private IPredicateBuilder _predicateBuilder;

        public DepotHelper(IBODepotFactory2 depotFactory, IPredicateBuilder predicateBuilder)
        {
            _depotFactory = depotFactory;
            _predicateBuilder = predicateBuilder;
        }

        /// <summary>
        /// Unlike the GenericQueryHelper-based lookups, this returns null when nothing matches and
        /// takes the first result when several match. Cast throws InvalidCastException if a result
        /// is not an IBODepot3.
        /// </summary>
        public IBODepot3 GetById(int id)
        {
            var key = "DE_No";
            var pc = PredicateHelper.GetPredicateComparisonEquals(_predicateBuilder, key, id);
            return _depotFactory.QueryPredicate(pc, key).Cast<IBODepot3>().FirstOrDefault();
        }

        /// <summary>
        /// A null or non-COM factory is skipped and release failures are swallowed, so a repeated
        /// Dispose is harmless.
        /// </summary>
        public void Dispose()
        {
            if (_depotFactory != null && System.Runtime.InteropServices.Marshal.IsComObject(_depotFactory))
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_depotFactory);
                }
                catch { /* Ignoré volontairement */ }
            }

            _depotFactory = null;
        }
    }
}
