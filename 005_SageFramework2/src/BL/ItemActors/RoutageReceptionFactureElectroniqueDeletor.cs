/*
 * Deletes rows of F_COMPTETFACTRECEPTION in two ways: every row for one tiers number (CT_Num), or
 * the rows whose cbMarq is in a given id collection. Each deletion is a single parameterised
 * DELETE run inside ExecuteInTransaction through a freshly obtained generic repository.
 */
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class RoutageReceptionFactureElectroniqueDeletor : AbstractHelperHolderable, IRoutageReceptionFactureElectroniqueDeletor
    {
        public RoutageReceptionFactureElectroniqueDeletor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void DeleteRoutageReceptionFactureElectroniqueOfNumTiers(string numeroTiers)
        {
            var repository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_COMPTETFACTRECEPTION WHERE CT_Num = @CTNUM",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@CTNUM", numeroTiers)
                    });
            });
        }

        public void DeleteCollection(IEnumerable<int> identifiantCollection)
        {
            // The SQL text and parameters are built before the transaction starts; the collection
            // is enumerated once, here.
            var queryDatasTuple = GetQueryDatas(identifiantCollection);
            var query = queryDatasTuple.Item1;
            var parameters = queryDatasTuple.Item2;

            var repository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                repository.ExecuteQuery(query, parameters);
            });
        }

        private Tuple<string, List<SqlParameter>> GetQueryDatas(IEnumerable<int> identifiantCollection)
        {
            int i = 0;
            var parametersList = new List<string>();
            var parameters = new List<SqlParameter>();

            foreach (var identifiant in identifiantCollection)
            {
                i++;
                var parameterName = string.Format("@id{0}", i);

                parametersList.Add(parameterName);
                parameters.Add(new SqlParameter(parameterName, identifiant));
            }
            
            var query = "DELETE FROM " + Context.SchemaPrefix + "F_COMPTETFACTRECEPTION WHERE cbMarq IN (" + String.Join(",", parametersList) + ")";

            return new Tuple<string, List<SqlParameter>>(query, parameters);
        }
    }
}
