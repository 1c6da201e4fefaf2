/*
 * Fetches a customer delivery address by LI_No through GenericQueryHelper and owns the factory it
 * was given, releasing its COM reference on Dispose. After Dispose the factory field is null, so
 * lookups belong before disposal.
 */
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal class ClientLivraisonHelper : System.IDisposable
    {
        /// <summary>
        /// Not readonly because Dispose clears it.
        /// </summary>
        private IBOClientLivraisonAllFactory _clientLivraisonFactory;
        private readonly GenericQueryHelper<IBOClientLivraison3> _genericQueryHelper;

        public ClientLivraisonHelper(IBOClientLivraisonAllFactory clientLivraisonFactory, IPredicateBuilder predicateBuilder)
        {
            _clientLivraisonFactory = clientLivraisonFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOClientLivraison3>(predicateBuilder);
        }

        public IBOClientLivraison3 GetById(int id)
        {
            return _genericQueryHelper.GetById(_clientLivraisonFactory, "LI_No", id);
        }

        public void Dispose()
        {
            // A null or non-COM factory is skipped. Any failure while releasing is swallowed so
            // Dispose does not throw, and a second call finds null and does nothing.
            if (_clientLivraisonFactory != null && System.Runtime.InteropServices.Marshal.IsComObject(_clientLivraisonFactory))
            {
                try
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_clientLivraisonFactory);
                }
                catch { /* Ignoré volontairement */ }
            }

            _clientLivraisonFactory = null;
        }
    }
}
