/*
 * Reports whether gescom is installed by checking INFORMATION_SCHEMA for a P_CATTARIF table in the
 * context's schema, and keeps the answer for the instance.
 */
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class DatabaseStructureHelper : AbstractHelperHolderable, IDatabaseStructureHelper
    {
        private bool? _haveGescomInstalled;
        public DatabaseStructureHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
            _haveGescomInstalled = null;
        }

        /// <summary>
        /// The first call queries; later calls reuse the stored flag for the life of the instance,
        /// so a table created afterwards is not seen.
        /// </summary>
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
            // A null SchemaName becomes empty, and single quotes are doubled because the name is
            // spliced into the SQL text.
            var sql = "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='P_CATTARIF' AND TABLE_SCHEMA ='"
                    + (Context.SchemaName ?? string.Empty).Replace("'", "''") + "') SELECT 1 ELSE SELECT 0";
            IGenericRepository gcoGenericRepository = new GenericRepository(Context);
            var result = (int)gcoGenericRepository.ExecuteScalar(sql);
            return result == 1;
        }
    }
}
