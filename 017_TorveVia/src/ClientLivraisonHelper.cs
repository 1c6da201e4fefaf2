/*
 * Reads a customer delivery address by its LI_No number through a generic query helper, and owns
 * the factory it queries, releasing that COM object on Dispose.
 */
using Objets100cLib;
using System;
using System.Runtime.InteropServices;

namespace TorveVia
{
    internal class ClientLivraisonHelper : IDisposable
    {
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
            // FinalReleaseComObject drops every wrapper reference at once, so no other holder may
            // use this factory afterwards. Release errors are swallowed, and nulling the field
            // makes a second Dispose do nothing.
            if (_clientLivraisonFactory != null && Marshal.IsComObject(_clientLivraisonFactory))
            {
                try { Marshal.FinalReleaseComObject(_clientLivraisonFactory); } catch { /*Ignore*/ }
            }
            _clientLivraisonFactory = null;
        }
    }
}
