/*
 * Fetches one record by MR_No from the given factory through GenericQueryHelper and owns that
 * factory, releasing its COM reference on Dispose. After Dispose the field is null, so lookups
 * belong before disposal.
 */
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal class ModeleReglementHelper : System.IDisposable
    {
        /// <summary>
        /// Not readonly because Dispose clears it.
        /// </summary>
        private IBOModeleReglementFactory _modeleReglementFactory;
        private readonly GenericQueryHelper<IBOModeleReglement> _genericQueryHelper;

        public ModeleReglementHelper(IBOModeleReglementFactory modeleReglementFactory, IPredicateBuilder predicateBuilder)
        {
            _modeleReglementFactory = modeleReglementFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOModeleReglement>(predicateBuilder);
        }

        public IBOModeleReglement GetById(int id)
        {
            return _genericQueryHelper.GetById(_modeleReglementFactory, "MR_No", id);
        }

        public void Dispose()
        {
            // A null or non-COM factory is skipped and release failures are swallowed, so Dispose
            // does not throw and can be called twice.
            if (_modeleReglementFactory != null && System.Runtime.InteropServices.Marshal.IsComObject(_modeleReglementFactory))
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_modeleReglementFactory);
                }
                catch { /* Ignoré volontairement */ }
            }

            _modeleReglementFactory = null;
        }
    }
}
