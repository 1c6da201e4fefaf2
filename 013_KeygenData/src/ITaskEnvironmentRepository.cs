namespace Keygen.Data
{
    /// <summary>
    /// TaskEnvironment database repository interface.
    /// </summary>
    public interface ITaskEnvironmentRepository : IRepository<TaskEnvironment>
    {
        /// <summary>
        /// Returns true when task configurations still use this environment.
        /// </summary>
        bool CheckUsage(int id);
    }

}
