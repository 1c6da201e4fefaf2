/*
 * Reads packaging groups from P_CONDITIONNEMENT and keeps only rows whose label is neither null
 * nor empty. CheckExists throws when a group index is not among those rows. GetList returns them
 * all as Conditionnement, taking Id from cbIndice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal class ConditionnementHelper : AbstractSageManagerable
    {
        public ConditionnementHelper(ISageManager sageManager) : base(sageManager) { }

        internal void CheckExists(short idConditionnement)
        {
            // Zero skips the lookup and passes the check.
            if (idConditionnement == 0)
            {
                return;
            }

            // The index is passed as a SQL parameter. The ISNULL filter excludes blank labels, so
            // an index whose label is empty fails the check just like a missing one.
            string where = @"cbIndice = @cbIndice AND ISNULL(P_Conditionnement,'')<>''";
            var sqlParameter = new SqlParameter("@cbIndice", (short)idConditionnement);
            var conditionnement = GetNewP_CONDITIONNEMENTRepository().GetByWhere(where, new List<System.Data.SqlClient.SqlParameter> { sqlParameter }).FirstOrDefault();
            if (conditionnement == null)
            {
                // The message names the index and where groups are set up in the company
                // parameters.
                throw new ArgumentException(string.Format(@"Il n'existe pas de groupe de conditionnement {0} ! [Paramètres société/Article/Conditionnement]", idConditionnement));
            }
        }

        internal List<Conditionnement> GetList()
        {
            var data = new List<Conditionnement>();

            string where = @"ISNULL(P_Conditionnement,'')<>''";
            GetNewP_CONDITIONNEMENTRepository().GetByWhere(where).ForEach(o => data.Add(Map(o)));

            return data;
        }

        private Conditionnement Map(P_CONDITIONNEMENT data)
        {
            return new Conditionnement
            {
                Id = data.cbIndice ?? (short)0,
                Intitule = data.P_Conditionnement
            };
        }

        private P_CONDITIONNEMENTRepository GetNewP_CONDITIONNEMENTRepository()
        {
            return new P_CONDITIONNEMENTRepository(Context);
        }
    }
}
