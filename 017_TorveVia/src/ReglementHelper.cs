/*
 * Converts between payment-method records and their 1-based positions in the factory's List.
 * GetReglementById reads the list by position after range and existence checks, and
 * GetIdReglementByReglement walks the list to find an item's position. Zero stands for "no payment
 * method" in both directions. Dispose fully releases the factory's COM wrapper and clears the
 * field, after which lookups can no longer be made.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using System;
using System.Linq;

namespace TorveVia
{
    internal class ReglementHelper : IDisposable
    {
        private IBPReglementFactory3 _reglementFactory;

        public ReglementHelper(IBPReglementFactory3 reglementFactory)
        {
            _reglementFactory = reglementFactory;
        }

        /// <summary>
        /// Récupère le règlement correspondant à l'identifiant.
        /// </summary>
        /// <param name="id">Identifiant du règlement. 0 : retourne null ; </param>
        public IBPReglement3 GetReglementById(int id)
        {
            // Zero is the "none" value and returns null without touching the factory.
            if (id == 0)
            {
                return null;
            }
            else if (id < 0)
            {
                throw new ArgumentException("L'identifiant du règlement ne peut pas être négatif.");
            }

            IBICollection collection = _reglementFactory.List;
            // Positions run from 1 to Count: with 5 entries, id 5 is read and id 6 throws.
            if (id > collection.Count)
            {
                throw new ArgumentException(string.Format("L'identifiant du règlement est supérieur à l'identifiant max ({0}).", collection.Count));
            }

            var reglement = _reglementFactory.List[id] as IBPReglement3;
            // An entry at a valid position whose label fails HasValue is rejected as nonexistent.
            if (!reglement.R_Intitule.HasValue())
            {
                throw new ArgumentException(string.Format("Le règlement suivant n'existe pas : '{0}'", id));
            }

            return reglement;
        }

        /// <summary>
        /// Récupère l'identifiant du règlement.
        /// </summary>
        /// <param name="reglement">Règlement à récupérer l'identifiant : si null => 0.</param>
        public short GetIdReglementByReglement(IBPReglement3 reglement)
        {
            if (reglement == null)
            {
                return 0;
            }

            // Counting starts at 1 to match GetReglementById, so the third entry gives 3, and
            // reading List[3] returns it again.
            short id = 1;
            foreach (IBPReglement3 currentReglement in _reglementFactory.List)
            {
                // Items are matched with ==.
                if (reglement == currentReglement)
                {
                    return id;
                }
                id++;
            }

            // When no entry matches, 0 is returned, the same value as for a null input.
            return 0;
        }

        #region Gestion mémoire

        public void Dispose()
        {
            if (_reglementFactory != null && System.Runtime.InteropServices.Marshal.IsComObject(_reglementFactory))
            {
                try
                {
                    // FinalReleaseComObject drops every reference count on the wrapper; any
                    // exception is swallowed, so Dispose does not throw from here.
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(_reglementFactory);
                }
                catch { /* ignored */ }
            }
            // Clearing the field makes a second Dispose skip the release.
            _reglementFactory = null;
        }

        #endregion
    }
}
