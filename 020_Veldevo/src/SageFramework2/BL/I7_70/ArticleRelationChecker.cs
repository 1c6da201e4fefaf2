/*
 * Checks whether an article reference is still used by other tables, and throws with a French
 * message on the first table that uses it. CheckRelation runs twelve table checks in a fixed
 * order. Each check builds a T-SQL batch with a {0} placeholder, and ThrowExceptionIfPresence
 * hands it to RefArticleExistInQueryResult, which fills in the reference, runs the batch through a
 * lazily created repository and reads the first cell. The two public GetNbPresences methods reuse
 * the same query strings but return a bool instead of throwing. Every batch first tests
 * INFORMATION_SCHEMA, so for a table missing from the context's schema no result set comes back,
 * and a null or empty table is read as no usage.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleRelationChecker : AbstractHelperHolderable, IArticleRelationChecker
    {
        /// <summary>
        /// Cached repository, read only through Repository, which creates it from Context on first
        /// use.
        /// </summary>
        IGenericRepository _repository;
        /// <summary>
        /// Rebuilt on every read, so it reflects the current Context.SchemaName and SchemaPrefix.
        /// The {0} is left for string.Format in RefArticleExistInQueryResult. The throwing check
        /// and GetNbPresencesDansF_DOCLIGNE both use it, so they run the same SQL.
        /// </summary>
        string CheckPresenceInTableFDocLigneFormatedString { get { return "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') " +
                             "SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'"; } }
        /// <summary>
        /// Same pattern as the F_DOCLIGNE string, shared between CheckPresenceDansF_ABOLIGNE and
        /// GetNbPresencesDansF_ABOLIGNE.
        /// </summary>
        string CheckPresenceInTableFAboLigneFormatedString { get { return "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') " +
                             "SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'"; } }
        /// <summary>
        /// The first access creates a GenericRepository over Context and later accesses reuse it,
        /// so all the checks of one CheckRelation call share one instance.
        /// </summary>
        IGenericRepository Repository { get { _repository = _repository ?? new GenericRepository(Context); return _repository; } }

        public ArticleRelationChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        /// <summary>
        /// Throws on the first table that still references the article and skips the checks after
        /// it, so the message names only the first relation found. Each check is one database round
        /// trip, which makes up to twelve per call.
        /// </summary>
        public void CheckRelation(string reference)
        {
            // A null or empty reference skips every check and returns normally. The GetNbPresences
            // methods throw ArgumentNullException for the same input.
            if (string.IsNullOrEmpty(reference))
                return;

            //vérification de la presence de l'article dans la table F_DOCLIGNE
            CheckPresenceDansF_DOCLIGNE(reference);

            //vérification de la presence de l'article dans la table F_ABOLIGNE
            CheckPresenceDansF_ABOLIGNE(reference);

            //vérification de la presence de l'article dans la table F_ARTSTOCK
            CheckPresenceDansF_ARTSTOCK(reference);

            //vérification de la presence de l'article dans la table F_GAMSTOCK
            CheckPresenceDansF_GAMSTOCK(reference);

            //vérification de la presence de l'article dans la table F_NOMENCLAT
            CheckPresenceDansF_NOMENCLAT(reference);


            // The remaining checks follow the same pattern. F_TARIF and F_TARIFSELECT share one
            // error message, so the text alone does not tell which of the two tables matched.
            CheckPresenceF_LOTFIFO(reference);
            CheckPresenceF_TARIF(reference);
            CheckPresenceF_TARIFSELECT(reference);
            CheckPresenceF_PROJETPLANNING(reference);
            CheckPresenceF_AGENDA(reference);
            CheckPresenceF_LOTSERIE(reference);
            CheckPresenceF_PROJETHISTO(reference);
        }

        private void CheckPresenceDansF_DOCLIGNE(string idArticle)
        {
            string queryFormatedString = CheckPresenceInTableFDocLigneFormatedString;
            string errorMessageFormatedString = "L'article '{0}' est associé à une ou plusieurs lignes de document !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceDansF_GAMSTOCK(string idArticle)
        {
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';";
            string errorMessageFormatedString = "Il existe encore du stock pour une des gammes de l'article '{0}' !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceDansF_ARTSTOCK(string idArticle)
        {
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';";
            string errorMessageFormatedString = "Il existe encore du stock pour l'article '{0}' !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceDansF_NOMENCLAT(string idArticle)
        {
            // This table is matched on NO_RefDet instead of AR_Ref.
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';";
            string errorMessageFormatedString = "L'article '{0}' est associé à une ou plusieurs nomenclature !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        /// <summary>
        /// Returns true when at least one F_DOCLIGNE row has this AR_Ref, and false when the batch
        /// yields no rows. Null or empty input throws ArgumentNullException before any query runs.
        /// </summary>
        public bool GetNbPresencesDansF_DOCLIGNE(string idArticle)
        {
            if (string.IsNullOrEmpty(idArticle))
                throw new ArgumentNullException(nameof(idArticle));
            var queryString = CheckPresenceInTableFDocLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, queryString);
        }

        private void CheckPresenceDansF_ABOLIGNE(string idArticle)
        {
            string queryFormatedString = CheckPresenceInTableFAboLigneFormatedString;
            string errorMessageFormatedString = "L'article '{0}' est associé à une ou plusieurs abonnements !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        public bool GetNbPresencesDansF_ABOLIGNE(string idArticle)
        {
            if (string.IsNullOrEmpty(idArticle))
                throw new ArgumentNullException(nameof(idArticle));
            var queryString = CheckPresenceInTableFAboLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, queryString);
        }

        private void CheckPresenceF_LOTFIFO(string idArticle)
        {
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';";
            string errorMessageFormatedString = "L'article '{0}' est associé à un lot ou une série !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_TARIF(string idArticle)
        {
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';";
            string errorMessageFormatedString = "L'article '{0}' est associé à un tarif exceptionnel !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_TARIFSELECT(string idArticle)
        {
            // Filters on TS_Ref together with TS_Interes = 1, so rows with another TS_Interes
            // value do not block the article.
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;";
            string errorMessageFormatedString = "L'article '{0}' est associé à un tarif exceptionnel !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_PROJETPLANNING(string idArticle)
        {
            // Matched on AR_RefCompose only, while F_PROJETHISTO below also checks
            // AR_RefComposant.
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';";
            string errorMessageFormatedString = "L'article '{0}' est associé à un planning de projet !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_AGENDA(string idArticle)
        {
            // The reference is matched against AG_Interes, and only rows with AG_Domaine = 4
            // count.
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;";
            string errorMessageFormatedString = "L'article '{0}' est associé à un agenda !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_LOTSERIE(string idArticle)
        {
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'";
            string errorMessageFormatedString = "L'article '{0}' est associé à un lot !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        private void CheckPresenceF_PROJETHISTO(string idArticle)
        {
            // The {0} placeholder appears twice, and string.Format fills both with the same
            // escaped reference, so a match in either column counts.
            string queryFormatedString = "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'";
            string errorMessageFormatedString = "L'article '{0}' est associé à un historique de projet !";
            ThrowExceptionIfPresence(idArticle, queryFormatedString, errorMessageFormatedString);
        }

        /// <summary>
        /// The error message gets the unescaped idArticle while the query gets the escaped one. The
        /// thrown type is a plain Exception.
        /// </summary>
        private void ThrowExceptionIfPresence(string idArticle, string formatedQuery, string formatedErrorMessage)
        {
            if (RefArticleExistInQueryResult(idArticle, formatedQuery))
                throw new Exception(string.Format(formatedErrorMessage, idArticle));
        }

        private bool RefArticleExistInQueryResult(string idArticle, string formatedQuery)
        {
            var presenceDansF_DOCLIGNE = 0;
            // Single quotes are doubled before the reference goes into the '{0}' literal, so L'ART
            // becomes L''ART and stays inside one SQL string literal.
            var sqlQuery = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
            var resultTable = Repository.GetData(sqlQuery);
            // With SELECT TOP 1 1 the first cell is 1 when any row matches. A null table or zero
            // rows leaves the value at 0, which gives false.
            if (resultTable != null && resultTable.Rows.Count > 0)
            {
                presenceDansF_DOCLIGNE = Convert.ToInt32(resultTable.Rows[0][0]);
            }
            var result = (presenceDansF_DOCLIGNE > 0);
            return result;
        }
    }
}
