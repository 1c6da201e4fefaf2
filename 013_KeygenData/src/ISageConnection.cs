namespace Keygen.Data
{
    /// <summary>
    /// Sage 100 services connection interface.
    /// </summary>
    public interface ISageConnection
    {
        /// <summary>
        /// URI to the Sage web services
        /// </summary>
        string SageService { get; }

        /// <summary>
        /// Sage web service AccessToken
        /// </summary>
        string SageToken { get; }
    }
}
