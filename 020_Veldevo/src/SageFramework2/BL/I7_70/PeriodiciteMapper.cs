/*
 * Reads periodicity rows from P_PERIOD and turns them into Periodicite objects, either a single
 * row by cbIndice or the whole table. Map is the shared filter: it drops rows with an index above
 * 1 and an empty label, and it names an empty row with index 1 or lower "défaut".
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;

namespace SageFramework2.BL.I7_70
{
    internal class PeriodiciteMapper : AbstractHelperHolderable, IPeriodiciteMapper
    {
        public PeriodiciteMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Returns null when no row has that cbIndice, and also when Map drops the row it finds.
        /// </summary>
        public Periodicite GetByIndice(short id)
        {
            P_PERIODRepository P_PERIODrepository1 = this.GetNewRepository();
            var prm = new List<SqlParameter>();
            prm.Add(new SqlParameter("@cbIndice", id));

            return this.Map(P_PERIODrepository1.GetByWhere("cbIndice = @cbIndice", prm).FirstOrDefault());
        }

        /// <summary>
        /// Rows that Map drops are skipped, so the list can be shorter than the table.
        /// </summary>
        public List<Periodicite> GetList()
        {
            var data = new List<Periodicite>();
            this.GetNewRepository().GetByConversionResult().ForEach(o =>
            {
                var newPeriodicite = this.Map(o);
                if (newPeriodicite != null)
                {
                    data.Add(newPeriodicite);
                }
            });
            return data;
        }

        private P_PERIODRepository GetNewRepository()
        {
            return  new P_PERIODRepository(this.Context);
        }

        private Periodicite Map(P_PERIOD dbObject)
        {
            if (dbObject == null)
            {
                return null;
            }

            var estVide = string.IsNullOrEmpty(dbObject.P_Period);

            // A null cbIndice becomes 0. With an empty label that row is still kept and named
            // "défaut".
            var id = dbObject.cbIndice ?? default;
            // Example: cbIndice 1 with an empty P_Period gives Intitule "défaut"; cbIndice 3 with
            // an empty P_Period gives null.
            if ((id > 1) && (estVide))
            {
                return null;
            }

            return new Periodicite
            {
                Id = id,
                Intitule = estVide ? "défaut" : dbObject.P_Period
            };
        }
    }
}
