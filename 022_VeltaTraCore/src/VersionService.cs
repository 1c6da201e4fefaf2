namespace VeltaTra.Core
{
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;

    /// <summary>
    /// Version of the running service, answered at the root of the HTTP port without a token (the update agent's
    /// health check reads it).
    /// </summary>
    public class VersionService : IVersionService
    {
        public HealthStatus GetVersion()
        {
            return new HealthStatus { Version = typeof(VersionService).Assembly.GetName().Version.ToString() };
        }
    }
}
