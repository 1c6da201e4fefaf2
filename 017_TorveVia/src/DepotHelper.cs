/*
 * Reads a warehouse by DE_No through the generic query helper, and owns the warehouse factory,
 * releasing it as a COM object on Dispose.
 */
using Objets100cLib;
using System;
using System.Runtime.InteropServices;

namespace TorveVia
{
    internal class DepotHelper : IDisposable
    {
        private IBODepotFactory2 _depotFactory;
        private readonly GenericQueryHelper<IBODepot3> _genericQueryHelper;

        public DepotHelper(IBODepotFactory2 depotFactory, IPredicateBuilder predicateBuilder)
        {
            _depotFactory = depotFactory;
            _genericQueryHelper = new GenericQueryHelper<IBODepot3>(predicateBuilder);
        }

        public IBODepot3 GetById(int id)
        {
            return _genericQueryHelper.GetById(_depotFactory, "DE_No", id);
        }

        public void Dispose()
        {
            if (_depotFactory != null && Marshal.IsComObject(_depotFactory))
            {
                // Release errors are swallowed, and nulling the field makes a repeated Dispose a
                // no-op.
                try { Marshal.FinalReleaseComObject(_depotFactory); } catch { /*Ignore*/ }
            }
            _depotFactory = null;
        }
    }
}
