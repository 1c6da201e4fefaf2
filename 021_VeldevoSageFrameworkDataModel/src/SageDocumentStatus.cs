namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Sending state of a document; None means no status has been set.
    /// </summary>
    public enum SageDocumentStatus
    {
        /// <summary>
        /// Statut non défini.
        /// </summary>
        None = 0,
        /// <summary>
        /// Document émis.
        /// </summary>
        Sended = 1,
        /// <summary>
        /// Document émis avec des messages de validation.
        /// </summary>
        SendedWarning = 2,
        /// <summary>
        /// Document refusé.
        /// </summary>
        Rejected = 3,
        /// <summary>
        /// Document à ignorer.
        /// </summary>
        ToIgnore = 4
    }
}
