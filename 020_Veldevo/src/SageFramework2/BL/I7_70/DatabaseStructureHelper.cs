/*
 * Reports whether the Gescom tables are present by testing for the P_CATTARIF table in the
 * context's schema, and caches the answer after the first query.
 */
using Veldevo.SageFramework.Common.Helper;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class DatabaseStructureHelper : AbstractHelperHolderable, IDatabaseStructureHelper
    {
        /// <summary>
        /// Null means not yet read; after the first call it holds the cached result for the
        /// lifetime of this instance.
        /// </summary>
        private bool? _haveGescomInstalled;

        public DatabaseStructureHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
            _haveGescomInstalled = null;
        }

        public bool HaveGescomInstalled()
        {
            if (_haveGescomInstalled == null)
            {
                _haveGescomInstalled = ReadIfGescomIsInstalled();
            }
            return _haveGescomInstalled.Value;
        }

        private bool ReadIfGescomIsInstalled()
        {
            // Doubling single quotes keeps a schema name like o'x a valid SQL string literal; a
            // null schema becomes an empty string.
            string schemaName = (Context.SchemaName ?? string.Empty).Replace("'", "''");
            string sql = "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='P_CATTARIF' AND TABLE_SCHEMA ='" + schemaName + "') SELECT 1 ELSE SELECT 0";

            IGenericRepository repo = new GenericRepository(Context);
            int haveGescom = (int)repo.ExecuteScalar(sql);
            return haveGescom == 1;
        }
    }
}
