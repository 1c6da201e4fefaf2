namespace VeltaTra.Admin.Https
{
    /// <summary>
    /// Result of SetHTTPS. It sets IsModified only after it has rewritten the URL reservation and
    /// the port binding.
    /// </summary>
    public struct HttpsConfigResultDTO
    {
        public bool IsSuccess { get; private set; }

        /// <summary>
        /// Si la config est modifiée, on redémarre le service. Sinon, le service ne sera pas redémarré.
        /// </summary>
        public bool IsModified { get; private set; }

        public HttpsConfigResultDTO(bool isSuccess, bool isModified)
        {
            this.IsSuccess = isSuccess;
            this.IsModified = isModified;
        }
    }
}
