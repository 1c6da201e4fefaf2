using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Outcome of a payment-mode update over a set of entries, with messages and the updated and
    /// ignored entry ids.
    /// </summary>
    public class UpdateModeReglementResult
    {
        #region Public properties

        public bool IsSuccess { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add messages without a null check.
        /// </summary>
        public List<string> Messages { get; set; } = new List<string>();
        public int NbEcrituresProcessed
        {
            get
            {
                // Counts only updated ids; ignored entries are not included, and a null list gives
                // 0.
                return IdEcrituresUpdated?.Count ?? 0;
            }
        }
        /// <summary>
        /// Liste des écritures mise à jours.
        /// </summary>
        public List<int> IdEcrituresUpdated { get; set; }
        /// <summary>
        /// Liste des écritures non prise en charge par le traitement.
        /// </summary>
        public List<int> IdEcrituresIgnored { get; set; }

        #endregion
    }
}
