/*
 * Deletes a tiers (the F_COMPTET row keyed by CT_Num) but first refuses if the number is still
 * referenced elsewhere. Delete calls CheckRelation, which runs four parameterised queries outside
 * any transaction: subscriptions, documents, pricing tables, then entry and settlement tables. It
 * throws a plain Exception with a French message at the first group that finds a reference. Only
 * when all four pass does it open a transaction and delete the rows in F_COMPTETG, F_LIVRAISON,
 * F_CONTACTT and F_BANQUET, then the F_COMPTET row itself. One lazily created GenericRepository
 * serves both steps.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework2.BL.AbstractMappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    /// <summary>
    /// Gestion de suppression d'un tiers
    /// </summary>
    internal class TiersDeletor : AbstractHelperHolderable, ITiersDeletor
    {
        /// <summary>
        /// Created on first use by the Repository property and reused for the lifetime of this
        /// deletor.
        /// </summary>
        private IGenericRepository _repository;

        /// <summary>
        /// Constructeur
        /// </summary>
        public TiersDeletor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        
        /// <summary>
        /// Gestion de repository
        /// </summary>
        private IGenericRepository Repository
        {
            get
            {
                // Built on whatever Context is current at first use.
                if (this._repository == null)
                {
                    this._repository = new GenericRepository(this.Context);
                }

                return this._repository;
            }

        }

        /// <summary>
        /// Vérifie la relation d'un tiers
        /// </summary>
        /// <param name="numeroTiers"></param>
        private void CheckRelation(string numeroTiers)
        {
            // A null or empty number skips every check, and Delete then goes straight to the
            // delete statements with that value.
            if (string.IsNullOrEmpty(numeroTiers))
            {
                return;
            }

            var sql = String.Empty;
            DataTable dataTable = null;
            // Shared across sections: a section overwrites it only when a row comes back;
            // otherwise it keeps zero, since any earlier hit has already thrown.
            var counter = 0;

            //section 1
            sql = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ABONNEMENT' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 AS NUMBER FROM {Context.SchemaPrefix}F_ABONNEMENT WHERE CT_Num = @ctNum";
            // The INFORMATION_SCHEMA probe means that when F_ABONNEMENT is absent from the schema,
            // the SELECT is not run, instead of erroring on an unknown table; the guard below
            // handles a null or empty DataTable.
            dataTable = Repository.GetData(sql, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });
            // The query yields at most one row holding 1, so any subscription with this CT_Num
            // sets counter to 1.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                counter = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            // Zero means the table was absent or no row matched; either way this check passes.
            if (counter > 0)
            {
                throw new Exception("Un ou plusieurs abonnements sont associés au tiers '" + numeroTiers + "' !");
            }

            //section 2
            sql = $@"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DOCENTETE' AND TABLE_SCHEMA = @schemaName)
    SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_DOCENTETE WHERE DO_Tiers = @ctNum";
            // Documents are matched on DO_Tiers, not CT_Num.
            dataTable = Repository.GetData(sql, new List<SqlParameter>()
            {
                new SqlParameter("@schemaName", Context.SchemaName),
                new SqlParameter("@ctNum", numeroTiers)
            });
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                counter = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (counter > 0)
            {
                throw new Exception(String.Format("Un ou plusieurs documents sont associés au tiers '{0}' !", numeroTiers));
            }


            //section 3
            sql = $@"
CREATE TABLE #DATA (NUMBER INT)
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTCLIENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_ARTCLIENT WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTFOURNISS' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_ARTFOURNISS WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFCOND' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_TARIFCOND WHERE TC_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMCLIENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_FAMCLIENT WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMFOURNISS' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_FAMFOURNISS WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_TARIFGAM WHERE TG_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_FAMTARIFQTE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_FAMTARIFQTE  WHERE FQ_REFCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFQTE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_TARIFQTE WHERE TQ_RefCF = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA  SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_TARIFSELECT WHERE TS_Ref = @ctNum;
SELECT COUNT(1) AS NUMBER FROM #DATA;
DROP TABLE #DATA;";
            // #DATA receives one row per table that references the tiers, and COUNT always returns
            // one row. Counter is therefore the number of referencing tables, from 0 to 9 here;
            // for example, hits in F_ARTCLIENT and F_TARIFQTE give 2. The batch drops #DATA at the
            // end, so section 4 can create it again.
            dataTable = Repository.GetData(
                sql,
                new List<SqlParameter>
                {
                    new SqlParameter("@schemaName", Context.SchemaName),
                    new SqlParameter("@ctNum", numeroTiers)
                });
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                counter = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            if (counter > 0)
            {
                throw new Exception("Une ou plusieurs tarifications sont associées au tiers '" + numeroTiers + "' !");
            }

            //section 4
            sql = $@"
CREATE TABLE #DATA (NUMBER INT);
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REGLEMENTT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_REGLEMENTT WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_CREGLEMENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_CREGLEMENT WHERE CT_NumPayeur = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ECRITUREC' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_ECRITUREC WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_REGTAXE' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_REGTAXE WHERE CT_Num = @ctNum;
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_DRECOUVREMENT' AND TABLE_SCHEMA = @schemaName)
    INSERT INTO #DATA SELECT TOP 1 1 FROM {Context.SchemaPrefix}F_DRECOUVREMENT WHERE CT_Num = @ctNum;
SELECT COUNT(1) AS NUMBER FROM #DATA;
DROP TABLE #DATA";
            // Up to five more tables are counted the same way; F_CREGLEMENT is matched on
            // CT_NumPayeur instead of CT_Num.
            dataTable = Repository.GetData(
                sql,
                new List<SqlParameter>
                {
                    new SqlParameter("@schemaName", Context.SchemaName),
                    new SqlParameter("@ctNum", numeroTiers)
                });
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                counter = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            // Any nonzero count aborts here, before anything has been written.
            if (counter > 0)
            {
                throw new Exception("Une ou plusieurs écritures sont associées au tiers '" + numeroTiers + "' !");
            }
        }
        
        /// <summary>
        /// Supprimer le tiers
        /// </summary>
        /// <param name="numeroTiers"></param>
        public void Delete(string numeroTiers)
        {
            // Checks run first and outside the transaction; if one throws, no transaction is
            // opened and nothing is deleted.
            this.CheckRelation(numeroTiers);
            this.ExecuteInTransaction(() =>
            {
                // Dependent rows go before the F_COMPTET row, which is deleted last; if any
                // statement throws, ExecuteInTransaction rolls back all five.
                this.Repository.ExecuteQuery($"DELETE FROM {this.Context.SchemaPrefix}F_COMPTETG WHERE CT_Num = @CTNUM", new List<SqlParameter>() { new SqlParameter("@CTNUM", numeroTiers) });
                this.Repository.ExecuteQuery($"DELETE FROM {this.Context.SchemaPrefix}F_LIVRAISON WHERE CT_Num = @CTNUM", new List<SqlParameter>() { new SqlParameter("@CTNUM", numeroTiers) });
                this.Repository.ExecuteQuery($"DELETE FROM {this.Context.SchemaPrefix}F_CONTACTT WHERE CT_Num = @CTNUM", new List<SqlParameter>() { new SqlParameter("@CTNUM", numeroTiers) });
                this.Repository.ExecuteQuery($"DELETE FROM {this.Context.SchemaPrefix}F_BANQUET WHERE CT_Num = @CTNUM", new List<SqlParameter>() { new SqlParameter("@CTNUM", numeroTiers) });
                this.Repository.ExecuteQuery($"DELETE FROM {this.Context.SchemaPrefix}F_COMPTET WHERE CT_Num = @CTNUM", new List<SqlParameter>() { new SqlParameter("@CTNUM", numeroTiers) });
            });
        }
    }
}
