/*
 * Maps P_PERIOD rows to Periodicite objects through a repository built on the shared Context. Map
 * drops any row above index 1 that has no name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
	internal class PeriodiciteMapper : AbstractHelperHolderable, IPeriodiciteMapper
	{
		public PeriodiciteMapper(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		/// <summary>
		/// The index goes through a SQL parameter. When no row matches, FirstOrDefault yields null
		/// and Map returns null.
		/// </summary>
		public Periodicite GetByIndice(short id)
            => Map(GetNewRepository().GetByWhere("cbIndice = @cbIndice", new List<SqlParameter>() { new SqlParameter("@cbIndice", id) }).FirstOrDefault());

        public List<Periodicite> GetList()
        {
            List<Periodicite> data = new List<Periodicite>();
            // Rows that Map turns into null are skipped, so the list holds only usable periods.
            GetNewRepository().GetByConversionResult().ForEach(o => { Periodicite mapped = Map(o); if (mapped != null) data.Add(mapped); });
            return data;
        }

        private P_PERIODRepository GetNewRepository()
            => new P_PERIODRepository(Context);

        private Periodicite Map(P_PERIOD dbObject)
        {
            if (dbObject == null)
                return null;

            bool defaultPeriod = String.IsNullOrEmpty(dbObject.P_Period);
            short id = dbObject.cbIndice.GetValueOrDefault();

            // Index 0 or 1 with an empty name is kept and labelled "défaut", while index 3 with an
            // empty name is dropped. A named period is kept at any index.
            if (id > 1 & defaultPeriod) return null;

            return new Periodicite()
            {
                Id = id,
                Intitule = defaultPeriod ? "défaut" : dbObject.P_Period
            };
        }
	}
}
