/*
 * Checks whether an article reference is still used in other tables of the current schema,
 * throwing on the first table found to hold it. CheckRelation runs twelve per-table checks in a
 * fixed order. Each check builds a SQL text guarded by an INFORMATION_SCHEMA.TABLES test, so a
 * table absent from the schema yields no result instead of an error. ThrowExceptionIfPresence
 * hands that text to RefArticleExistInQueryResult, which escapes the reference, runs the query
 * through the lazily created repository and reads the first cell. The two public GetNbPresences
 * methods reuse the document-line and subscription-line queries to return a bool instead of
 * throwing.
 */
using System;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System.Data;

namespace SageFramework2.BL.I7_70
{
    class ArticleRelationChecker : AbstractHelperHolderable, IArticleRelationChecker, IDisposable
    {
        /// <summary>
        /// Backing field for Repository; it stays null until the first query.
        /// </summary>
        private IGenericRepository _repository;
        /// <summary>
        /// Creates a GenericRepository over Context on first access and reuses it for every later
        /// query made by this instance.
        /// </summary>
        private IGenericRepository Repository
        {
            get
            {
                if (this._repository == null)
                {
                    this._repository = new GenericRepository(this.Context);
                }

                return _repository;
            }
        }
        
        /// <summary>
        /// Template shared by CheckPresenceDansF_DOCLIGNE and GetNbPresencesDansF_DOCLIGNE, so both
        /// apply the same condition. The schema name and prefix are concatenated on each read. The
        /// {0} placeholder is filled later by string.Format in RefArticleExistInQueryResult.
        /// </summary>
        private string CheckPresenceInTableFDocLigneFormatedString
        {
            get
            {
                return "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') " 
                   + "SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'";
            }
        }

        /// <summary>
        /// Subscription-line counterpart of the document-line template. It is shared the same way
        /// by CheckPresenceDansF_ABOLIGNE and GetNbPresencesDansF_ABOLIGNE.
        /// </summary>
        private string CheckPresenceInTableFAboLigneFormatedString
        {
            get
            {
                return "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') "
                   + "SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'";
            }
        }

        public ArticleRelationChecker(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        /// <summary>
        /// A null or empty reference returns without any query. Each check throws on its first hit,
        /// so later tables are not queried, and the reported message comes from the earliest table
        /// in this list that holds the reference.
        /// </summary>
        public void CheckRelation(string reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return;
            }
            this.CheckPresenceDansF_DOCLIGNE(reference);
            this.CheckPresenceDansF_ABOLIGNE(reference);
            this.CheckPresenceDansF_ARTSTOCK(reference);
            this.CheckPresenceDansF_GAMSTOCK(reference);
            this.CheckPresenceDansF_NOMENCLAT(reference);
            this.CheckPresenceF_LOTFIFO(reference);
            this.CheckPresenceF_TARIF(reference);
            this.CheckPresenceF_TARIFSELECT(reference);
            this.CheckPresenceF_PROJETPLANNING(reference);
            this.CheckPresenceF_AGENDA(reference);
            this.CheckPresenceF_LOTSERIE(reference);
            this.CheckPresenceF_PROJETHISTO(reference);
        }

        private void CheckPresenceDansF_DOCLIGNE(string idArticle)
        {
            var query = this.CheckPresenceInTableFDocLigneFormatedString;
            var message = "L'article '{0}' est associé à une ou plusieurs lignes de document !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        private void CheckPresenceDansF_GAMSTOCK(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';";
            var message = "Il existe encore du stock pour une des gammes de l'article '{0}' !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        private void CheckPresenceDansF_ARTSTOCK(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';";
            var message = "Il existe encore du stock pour l'article '{0}' !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// The bill-of-materials table is matched on NO_RefDet rather than AR_Ref, so only uses of
        /// the article as a component line count.
        /// </summary>
        private void CheckPresenceDansF_NOMENCLAT(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';";
            var message = "L'article '{0}' est associé à une ou plusieurs nomenclature !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// Returns whether at least one document line holds the reference, not a count. Unlike
        /// CheckRelation, a null or empty reference throws ArgumentNullException here instead of
        /// being skipped.
        /// </summary>
        public bool GetNbPresencesDansF_DOCLIGNE(string idArticle)
        {
            if (string.IsNullOrEmpty(idArticle))
            {
                throw new ArgumentNullException(nameof(idArticle));
            }

            var query = this.CheckPresenceInTableFDocLigneFormatedString;

            return this.RefArticleExistInQueryResult(idArticle, query);
        }

        private void CheckPresenceDansF_ABOLIGNE(string idArticle)
        {
            var query = this.CheckPresenceInTableFAboLigneFormatedString;
            var message = "L'article '{0}' est associé à une ou plusieurs abonnements !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        public bool GetNbPresencesDansF_ABOLIGNE(string idArticle)
        {
            if (string.IsNullOrEmpty(idArticle))
            {
                throw new ArgumentNullException(nameof(idArticle));
            }

            var query = this.CheckPresenceInTableFAboLigneFormatedString;

            return this.RefArticleExistInQueryResult(idArticle, query);
        }

        private void CheckPresenceF_LOTFIFO(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';";
            var message = "L'article '{0}' est associé à un lot ou une série !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        private void CheckPresenceF_TARIF(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';";
            var message = "L'article '{0}' est associé à un tarif exceptionnel !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// Matches TS_Ref and counts only rows with TS_Interes = 1. It reports the same message as
        /// the F_TARIF check.
        /// </summary>
        private void CheckPresenceF_TARIFSELECT(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;";
            var message = "L'article '{0}' est associé à un tarif exceptionnel !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        private void CheckPresenceF_PROJETPLANNING(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';";
            var message = "L'article '{0}' est associé à un planning de projet !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// Matches AG_Interes and counts only rows whose AG_Domaine is 4.
        /// </summary>
        private void CheckPresenceF_AGENDA(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;";
            var message = "L'article '{0}' est associé à un agenda !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        private void CheckPresenceF_LOTSERIE(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'";
            var message = "L'article '{0}' est associé à un lot !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// Both columns use the same {0} placeholder, so string.Format substitutes the escaped
        /// reference into each and either column can trigger the exception.
        /// </summary>
        private void CheckPresenceF_PROJETHISTO(string idArticle)
        {
            var query = @"
IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + @"')
    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'";
            var message = "L'article '{0}' est associé à un historique de projet !";

            this.ThrowExceptionIfPresence(idArticle, query, message);
        }

        /// <summary>
        /// The error message receives the unescaped reference, so it shows the value as the caller
        /// passed it.
        /// </summary>
        private void ThrowExceptionIfPresence(string idArticle, string formatedQuery, string formatedErrorMessage)
        {
            if (this.RefArticleExistInQueryResult(idArticle, formatedQuery))
            {
                throw new Exception(string.Format(formatedErrorMessage, idArticle));
            }
        }

        /// <summary>
        /// Builds the final SQL and returns true when the first cell of the first row is greater
        /// than zero. A missing table or absent reference gives a null or empty table, which
        /// returns false.
        /// </summary>
        private bool RefArticleExistInQueryResult(string idArticle, string formatedQuery)
        {
            int result = 0;
            // Doubling single quotes keeps the literal closed: O'NEIL becomes O''NEIL inside
            // '{0}'. A null id reaches string.Format as null and is inserted as an empty string.
            var query = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
            DataTable dataTable = Repository.GetData(query);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // The query selects the constant 1, so any returned row converts to 1 and makes
                // the result true.
                result = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            return result > 0;
        }
    }
}
