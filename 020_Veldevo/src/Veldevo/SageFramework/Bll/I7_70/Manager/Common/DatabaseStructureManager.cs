using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion de la class <DatabaseStructureManager/>
    /// </summary>
    internal class DatabaseStructureManager : AbstractSageManagerable, IDatabaseStructureManager
    {
        /// <summary>
        /// Constructeur de la class <DatabaseStructureManager/>
        /// </summary>
        /// <param name="manager"></param>
        public DatabaseStructureManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Permet de savoir si le module gescom est installer
        /// </summary>
        /// <returns></returns>
        public bool HaveGescomInstalled()
        {
            // The table name is a fixed literal and only the schema name comes from the context,
            // so its single quotes are doubled to stay inside the SQL string literal. A null
            // schema name yields an empty schema filter.
            string query = $"IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='{"P_CATTARIF"}' AND TABLE_SCHEMA = '{Context.SchemaName?.Replace("'", "''")}') SELECT 1 ELSE SELECT 0";

            GenericRepository repository = new GenericRepository(Context);
            object obj = ((IGenericRepositoryV1)repository).ExecuteScalar(query);

            // The query always selects the literal 1 or 0, so the scalar is unboxed straight to
            // int.
            return (int)obj == 1;
        }
    }
}
