/*
 * Deletes all customer-specific pricing for one client. DeleteTarifsClient removes its rows from
 * F_TARIFGAM, F_TARIFQTE, F_TARIFCOND and F_ARTCLIENT, with one parameterised DELETE per table,
 * all inside a single ExecuteInTransaction call. A null, empty or whitespace number is rejected
 * with ArgumentNullException before any SQL runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;

namespace SageFramework2.BL.I7_70
{
    internal class TarifClientHelper : AbstractHelperHolderable, ITarifClientHelper
    {
        public TarifClientHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void DeleteTarifsClient(string numeroClient)
        {
            if (string.IsNullOrWhiteSpace(numeroClient))
            {
                throw new ArgumentNullException(nameof(numeroClient));
            }

            // The number is upper-cased and the first three deletes compare with a case-sensitive
            // collation, so "c001" matches only rows stored as "C001".
            var upperNumClient = numeroClient.ToUpper();
            var collation = "COLLATE SQL_Latin1_General_CP1_CS_AS";

            ExecuteInTransaction(()=> 
            {
                var repo = new GenericRepository(Context);
                repo.ExecuteQuery(
                    $"DELETE TG FROM {Context.SchemaPrefix}F_TARIFGAM AS TG WHERE TG.TG_RefCF = @CT_NUM {collation}",
                    new List<SqlParameter>() { new SqlParameter("@CT_NUM", upperNumClient) });

                repo.ExecuteQuery(
                    $"DELETE TQTE FROM {Context.SchemaPrefix}F_TARIFQTE AS TQTE WHERE TQTE.TQ_REFCF = @CT_NUM {collation}",
                    new List<SqlParameter>() { new SqlParameter("@CT_NUM", upperNumClient) });

                repo.ExecuteQuery(
                    $"DELETE TC FROM {Context.SchemaPrefix}F_TARIFCOND AS TC WHERE TC.TC_REFCF = @CT_NUM {collation}",
                    new List<SqlParameter>() { new SqlParameter("@CT_NUM", upperNumClient) });

                // This delete carries no collation clause, so its match follows the column's own
                // collation.
                repo.ExecuteQuery(
                    $"DELETE AC FROM {Context.SchemaPrefix}F_ARTCLIENT AS AC WHERE AC.CT_NUM = @CT_NUM", 
                    new List<SqlParameter>() { new SqlParameter("@CT_NUM", upperNumClient) });
            });
        }
    }
}
