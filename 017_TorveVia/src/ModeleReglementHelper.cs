/*
 * Fetches an IBOModeleReglement by its MR_No key through GenericQueryHelper and releases the
 * factory on Dispose. The predicate builder passed in is only handed on and is never released
 * here.
 */
using System;
using System.Runtime.InteropServices;
using Objets100cLib;

namespace TorveVia
{
    internal class ModeleReglementHelper : IDisposable
    {
        private IBOModeleReglementFactory _modeleReglementFactory;
        private readonly GenericQueryHelper<IBOModeleReglement> _genericQueryHelper;

        // --- Méthodes publiques ---

        public ModeleReglementHelper(IBOModeleReglementFactory modeleReglementFactory, IPredicateBuilder predicateBuilder)
        {
            _modeleReglementFactory = modeleReglementFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOModeleReglement>(predicateBuilder);
        }
        public IBOModeleReglement GetById(int id)
        {
            // MR_No is the key column queried, so no match or several matches throw from
            // GenericQueryHelper.
            return _genericQueryHelper.GetById(_modeleReglementFactory, "MR_No", id);
        }

        public void Dispose()
        {
            // Release errors are swallowed and the field is cleared, so a second Dispose does
            // nothing.
            if (_modeleReglementFactory != null && Marshal.IsComObject(_modeleReglementFactory))
            {
                try
                {
                    Marshal.FinalReleaseComObject(_modeleReglementFactory);
                }
                catch
                {
                    // Ignorer les erreurs
                }
            }

            _modeleReglementFactory = null;
        }
    }
}
