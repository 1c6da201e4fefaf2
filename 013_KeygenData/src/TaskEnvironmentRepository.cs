/*
 * Tells whether any task configuration still points to a given environment.
 */
using System.Data.SqlClient;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class TaskEnvironmentRepository : RepositoryMain<TaskEnvironment>, ITaskEnvironmentRepository
    {
        public TaskEnvironmentRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        public bool CheckUsage(int id)
        {
            const int threshold = 0; // Number of record to check if location is used at least once.
            int? num = Context.ExecuteInt("SELECT TOP(1) 1 FROM [TaskConfiguration] WHERE TaskEnvironmentId = @ID", new SqlParameter("@ID", id));
            // True only when the query returned 1; a null num makes 0 < null false, so an unused
            // environment reports false.
            return threshold < num;
        }
    }
}
