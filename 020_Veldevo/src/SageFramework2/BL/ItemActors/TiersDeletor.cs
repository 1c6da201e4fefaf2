/*
 * Deletes an account and the rows it owns, but only after checking that no other data still refers
 * to it. Delete first calls CheckRelation outside the transaction. CheckRelation runs four queries
 * in turn and throws a plain Exception with a French message at the first one that finds related
 * data, so the later checks never run. If every check passes, one ExecuteInTransaction delegate
 * removes the account's side-table rows and then the F_COMPTET row itself, all matched on CT_Num.
 * The repository is created lazily from Context and then reused.
 */
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class TiersDeletor : AbstractHelperHolderable, ITiersDeletor
    {
        private IGenericRepository _repository;
        private IGenericRepository Repository
        {
            get { return _repository ?? (_repository = new GenericRepository(Context)); }
        }

        public TiersDeletor(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        private void CheckRelation(string numeroTiers)
        {
            // A null or empty number skips every check, so Delete goes straight on to its DELETE
            // statements.
            if (string.IsNullOrEmpty(numeroTiers))
                return;

            // Abonnement
            var sql = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABONNEMENT' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + @"F_ABONNEMENT WHERE CT_Num = @ctNum";
            // Each query first looks up the table in INFORMATION_SCHEMA.TABLES under @schemaName,
            // so a table missing from this schema is skipped rather than causing an error. The
            // SELECT itself reaches the table through SchemaPrefix. Here, one TOP 1 row means at
            // least one F_ABONNEMENT row carries this account number.
            var datatable = Repository.GetData(sql, new List<SqlParameter> {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });
            var number = 0;
            // When the table is missing the SELECT never runs. A null result, or one with no rows,
            // is read as 0, so the check passes.
            if (datatable != null && datatable.Rows.Count > 0)
                number = Convert.ToInt32(datatable.Rows[0][0]);

            if (number > 0)
                throw new Exception("Un ou plusieurs abonnements sont associés au tiers '" + numeroTiers + "' !");

            // Document
            sql = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_DOCENTETE WHERE DO_Tiers = @ctNum";
            // The same pattern for F_DOCENTETE, but matched on DO_Tiers instead of CT_Num.
            datatable = Repository.GetData(sql, new List<SqlParameter> {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });
            number = 0;
            if (datatable != null && datatable.Rows.Count > 0)
                number = Convert.ToInt32(datatable.Rows[0][0]);

            if (number > 0)
                throw new Exception(string.Format("Un ou plusieurs documents sont associés au tiers '{0}' !", numeroTiers));

            // Tarification
            sql = @"
CREATE TABLE #DATA (NUMBER INT)
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTCLIENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_ARTCLIENT WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTFOURNISS' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_ARTFOURNISS WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFCOND' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_TARIFCOND WHERE TC_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMCLIENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_FAMCLIENT WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMFOURNISS' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_FAMFOURNISS WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_TARIFGAM WHERE TG_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMTARIFQTE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_FAMTARIFQTE  WHERE FQ_REFCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFQTE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_TARIFQTE WHERE TQ_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA  SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_TARIFSELECT WHERE TS_Ref = @ctNum;
SELECT COUNT(1) AS NUMBER FROM #DATA;
DROP TABLE #DATA;";
            // Each existing table that has at least one row for the account adds one row to #DATA,
            // and COUNT returns how many tables matched. For example, rows only in F_ARTCLIENT and
            // F_TARIFQTE give 2. The key column differs between tables: CT_Num, TC_RefCF,
            // TG_RefCF, FQ_REFCF, TQ_RefCF or TS_Ref. #DATA is dropped at the end, so a later
            // batch on the same session can create it again.
            datatable = Repository.GetData(sql, new List<SqlParameter> {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });

            number = 0;
            if (datatable != null && datatable.Rows.Count > 0)
                number = Convert.ToInt32(datatable.Rows[0][0]);

            // Any count above zero blocks deletion, whether one table matched or several.
            if (number > 0)
                throw new Exception("Une ou plusieurs tarifications sont associées au tiers '" + numeroTiers + "' !");

            // Règlements
            sql = @"
CREATE TABLE #DATA (NUMBER INT);
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_CREGLEMENT WHERE CT_NumPayeur = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ECRITUREC' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_ECRITUREC WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REGTAXE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_REGTAXE WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM " + Context.SchemaPrefix + @"F_DRECOUVREMENT WHERE CT_Num = @ctNum;
SELECT COUNT(1) AS NUMBER FROM #DATA;
DROP TABLE #DATA";
            // Payment terms in F_REGLEMENTT are the account's own rows; Delete removes them with
            // the account, so they do not block deletion.
            datatable = Repository.GetData(sql, new List<SqlParameter> {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });

            // The same #DATA count as the previous batch, over F_CREGLEMENT (matched on
            // CT_NumPayeur) and F_ECRITUREC, F_REGTAXE and F_DRECOUVREMENT (matched on CT_Num).
            number = 0;
            if (datatable != null && datatable.Rows.Count > 0)
                number = Convert.ToInt32(datatable.Rows[0][0]);

            if (number > 0)
                throw new Exception("Une ou plusieurs écritures sont associées au tiers '" + numeroTiers + "' !");
        }

        public void Delete(string numeroTiers)
        {
            // The checks run before the transaction and outside it, so an exception stops Delete
            // before any row is removed.
            CheckRelation(numeroTiers);

            ExecuteInTransaction(() =>
            {
                // Rows in the side tables that share the account's CT_Num are removed first, and
                // the F_COMPTET row last, all within the one delegate.
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_COMPTETG WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_LIVRAISON WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_CONTACTT WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_BANQUET WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_REGLEMENTT WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
                Repository.ExecuteQuery(string.Format("DELETE FROM {0}F_COMPTET WHERE CT_Num = @CTNUM", Context.SchemaPrefix),
                    new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) });
            });
        }
    }
}
