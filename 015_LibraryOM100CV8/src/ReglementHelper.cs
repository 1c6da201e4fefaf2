using System;
using System.Runtime.InteropServices;
using Veldevo.SageFramework.Common.Extensions;
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    /// <summary>
    /// Wraps the payment factory and releases its COM object when disposed; the helper must not be
    /// used after Dispose.
    /// </summary>
    internal class ReglementHelper : IDisposable
    {
        private IBPReglementFactory3 _reglementFactory;

        public ReglementHelper(IBPReglementFactory3 reglementFactory)
        {
            _reglementFactory = reglementFactory;
        }

        /// <summary>
        /// Ids are 1-based positions in the factory list: 0 means "no payment" and returns null,
        /// negatives and values above the list count are rejected.
        /// </summary>
        public IBPReglement3 GetReglementById(int id)
        {
            // Si l'id est à 0, retourne null
            if (id == 0)
            {
                return null;
            }

            // Contrôle si l'id est négatif
            if (id < 0)
            {
                throw new ArgumentException("L'identifiant du règlement ne peut pas être négatif.");
            }

            // Récupération des données
            IBICollection collection = _reglementFactory.List;

            // Contrôle si l'id dépasse le max
            if (id > collection.Count)
            {
                // With 5 payments, id 5 passes and id 6 is rejected here.
                throw new ArgumentException($"L'identifiant du règlement est supérieur à l'identifiant max ({collection.Count}).");
            }

            // Récupération du règlement par id
            IBPReglement3 reglement = _reglementFactory.List[id] as IBPReglement3;

            // Contrôle si le règlement existe ou non
            if (reglement.R_Intitule.HasValue() == false)
            {
                throw new ArgumentException($"Le règlement suivant n'existe pas : '{id}'");
            }

            // Retour du règlement
            return reglement;
        }

        /// <summary>
        /// Inverse of GetReglementById: returns the 1-based position of the payment in the list, or
        /// 0 for null or when it is not found.
        /// </summary>
        public short GetIdReglementByReglement(IBPReglement3 reglement)
        {
            // Si passage de null, envoi d'un id 0
            if (reglement == null)
            {
                return 0;
            }

            // Récupération des règlements de chez Sage
            IBICollection collection = _reglementFactory.List;

            // Starts at 1 to match the 1-based indexing used by GetReglementById.
            short index = 1;

            // Parcourt des règlements
            foreach (IBPReglement3 r in collection)
            {
                // Si le règlement est celui passé en paramètre, idReglement = id du règlement lors du parcourt
                if (reglement == r)
                {
                    // Compares references, so only an object taken from this same list is found.
                    return index;
                }

                index++;
            }

            // Par défaut retourne 0
            return 0;
        }

        public void Dispose()
        {
            if (_reglementFactory != null && Marshal.IsComObject(_reglementFactory))
            {
                try
                {
                    // Errors on release are ignored so that disposal never throws.
                    Marshal.FinalReleaseComObject(_reglementFactory);
                }
                catch { }
            }

            _reglementFactory = null;
        }
    }
}
