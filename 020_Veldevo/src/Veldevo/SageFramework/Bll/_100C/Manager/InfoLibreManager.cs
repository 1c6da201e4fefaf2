using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C.Manager
{
    /// <summary>
    /// Manager pour le principe des infosLibres
    /// </summary>
    internal class InfoLibreManager : AbstractSageManagerable, IInfoLibreManager
    {
        public InfoLibreManager(ISageManager manager) : base(manager)
        {
        }
        /// <summary>
        /// Récupère la liste des infosLibres pour les tiers
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresTiers()
        {
            return GetInfosLibres("F_COMPTET");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les articles
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresArticle()
        {
            return GetInfosLibres("F_ARTICLE");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les documents
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresDocument()
        {
            return GetInfosLibres("F_DOCENTETE");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les lignes des documents
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresLigneDocument()
        {
            return GetInfosLibres("F_DOCLIGNE");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les comptes généraux
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresCompteGeneral()
        {
            return GetInfosLibres("F_COMPTEG");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les écritures
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresEcriture()
        {
            return GetInfosLibres("F_ECRITUREC");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les comptes analytiques
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresCompteAnalytique()
        {
            return GetInfosLibres("F_COMPTEA");
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les lignes de documents
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre)
        {
            return GetListIntitule("F_DOCLIGNE", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les Document
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre)
        {
            return GetListIntitule("F_DOCENTETE", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les abonnements
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresAbonnement()
        {
            return GetInfosLibres("F_ABOENTETE");
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour les lignes d'abonnements
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresLigneAbonnement()
        {
            return GetInfosLibres("F_ABOLIGNE");
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les articles
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre)
        {
            return GetListIntitule("F_ARTICLE", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les tiers
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre)
        {
            return GetListIntitule("F_COMPTET", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les comptes généraux
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre)
        {
            return GetListIntitule("F_COMPTEG", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les comptes analytiques
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre)
        {
            return GetListIntitule("F_COMPTEA", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les écritures
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre)
        {
            return GetListIntitule("F_ECRITUREC", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre pour une info libre pour les ressources
        /// </summary>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        public List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre)
        {
            return GetListIntitule("F_RESSOURCEPROD", nomInfoLibre);
        }

        /// <summary>
        /// Récupère la liste des infosLibres pour une table
        /// </summary>
        /// <param name="typeTable"></param>
        /// <returns></returns>
        private ListInfoLibre GetInfosLibres(string typeTable)
        {
            // Rows come back in CB_Pos order, so the list index matches the field's position; an
            // unknown table name gives an empty list, not an error.
            ListInfoLibre infosLibres = new ListInfoLibre();
            GenericRepository repoGenerique = new GenericRepository(Context);

            string queryInfosLibres =
                "SELECT " +
                    "[CB_Name]," +
                    "[CB_Type]," +
                    "[CB_Len]," +
                    "[CB_Flag]" +
                " FROM " + Context.SchemaPrefix + "[cbSysLibre] WITH (NOLOCK)" +
                " WHERE [CB_File] = @TABLETYPE" +
                " ORDER BY [CB_Pos]";

            List<SqlParameter> parametres = new List<SqlParameter>();
            parametres.Add(new SqlParameter("@TABLETYPE", typeTable));

            // NOLOCK reads can see uncommitted definitions; this list is only used for reading
            // field metadata.
            DataTable donnees = repoGenerique.GetData(queryInfosLibres, parametres);
            foreach (DataRow ligne in donnees.Rows)
            {
                InfoLibre infoLibre = new InfoLibre();
                infoLibre.Name = ligne["CB_Name"].ToString();
                // Size stays 0 for every type except the two text codes, so callers must treat 0
                // as "no length limit known".
                infoLibre.Size = 0;

                // Codes not listed here leave Type at its default value while the field is still
                // added to the list.
                switch (Convert.ToInt16(ligne["CB_Type"]))
                {
                    case 3:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;
                    case 7:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;
                    case 9:
                        infoLibre.Type = TypeInfoLibre.String;
                        // CB_Len counts one more than the usable length, so a CB_Len of 36 gives a
                        // Size of 35.
                        infoLibre.Size = Convert.ToInt16(ligne["CB_Len"]) - 1;
                        break;
                    case 14:
                        infoLibre.Type = TypeInfoLibre.SmallDate;
                        break;
                    case 20:
                        infoLibre.Type = TypeInfoLibre.Decimal;
                        break;
                    // Code 22 is the only type CheckInfoLibreTypeTable accepts as a field with a
                    // list of allowed values.
                    case 22:
                        infoLibre.Type = TypeInfoLibre.String;
                        infoLibre.Size = Convert.ToInt16(ligne["CB_Len"]) - 1;
                        break;

                }
                // Any non-zero CB_Flag marks the field as calculated.
                infoLibre.EstCalculee = Convert.ToInt16(ligne["CB_Flag"]) != 0;

                infosLibres.Add(infoLibre);
            }

            return infosLibres;
        }

        /// <summary>
        /// Récupère la liste des intitulés d'info libre
        /// </summary>
        /// <param name="nomTable"></param>
        /// <param name="nomInfoLibre"></param>
        /// <returns></returns>
        private List<string> GetListIntitule(string nomTable, string nomInfoLibre)
        {
            // Relies on the list indexer returning null for an unknown name; the whole field list
            // is read again on each call.
            if (GetInfosLibres(nomTable)[nomInfoLibre] == null)
                throw new ArgumentException(string.Format("L'info libre '{0}' n'existe pas !", nomInfoLibre));

            // Must run after the existence check, since CheckInfoLibreTypeTable only throws when
            // exactly one row is found.
            CheckInfoLibreTypeTable(nomTable, nomInfoLibre);

            // Both lookups throw ArgumentException for tables they do not map, before any values
            // query runs.
            string nomTableEnumLibre = GetNomTableEnumLibre(nomTable);
            int nFile = GetNFile(nomTable);

            GenericRepository repoGenerique = new GenericRepository(Context);

            // The enum table name is joined into the SQL text and comes only from the fixed switch
            // in GetNomTableEnumLibre; the values themselves go through parameters.
            string queryValeurs =
                @"    SELECT 
                                        el.el_intitule as intitule
                                    FROM 
                                        " + Context.SchemaPrefix + nomTableEnumLibre + @" EL WITH (NOLOCK)
                                    WHERE 
                                        n_file = @nFile 
                                        AND n_info = (
                                                        SELECT cb_pos 
                                                        FROM " + Context.SchemaPrefix + @"cbsyslibre WITH (NOLOCK)
                                                        WHERE cb_file = @nomTable and cb_name = @nomInfoLibre
                                     )";

            List<SqlParameter> parametres = new List<SqlParameter>()
            {
                new SqlParameter("@nFile", nFile),
                new SqlParameter("@nomTable", nomTable),
                new SqlParameter("@nomInfoLibre", nomInfoLibre)
            };

            DataTable data = repoGenerique.GetData(queryValeurs, parametres);

            List<string> infosLibres = new List<string>();
            foreach (DataRow dr in data.Rows)
            {
                infosLibres.Add(dr["intitule"].ToString());
            }

            return infosLibres;
        }

        /// <summary>
        /// Vérifie que l'info libre possède le type 'Table'
        /// </summary>
        /// <param name="typeTable"></param>
        /// <param name="nomInfoLibre"></param>
        private void CheckInfoLibreTypeTable(string typeTable, string nomInfoLibre)
        {
            // Only the type check is done here; existence is checked by the caller.
            GenericRepository repoGenerique = new GenericRepository(Context);

            string query = "SELECT [CB_Type] FROM " + Context.SchemaPrefix + "[cbSysLibre] WITH (NOLOCK) WHERE [CB_File] = @TABLETYPE AND [CB_Name] = @CbName";

            List<SqlParameter> parametres = new List<SqlParameter>();
            parametres.Add(new SqlParameter("@TABLETYPE", typeTable));
            parametres.Add(new SqlParameter("@cbName", nomInfoLibre));

            DataTable donnees = repoGenerique.GetData(query, parametres);
            // Zero or several matching rows pass without error.
            if (donnees.Rows.Count == 1)
            {
                if (Convert.ToInt16(donnees.Rows[0]["CB_Type"]) != 22)
                    throw new ArgumentException(string.Format("L'infoLibre '{0}' n'est pas de type table !", nomInfoLibre));
            }

        }

        /// <summary>
        /// Récupère le nom de la table d'info libre liée à la table passée en paramètre
        /// </summary>
        /// <param name="nomTable"></param>
        /// <returns></returns>
        private string GetNomTableEnumLibre(string nomTable)
        {
            // Tables with the same enum table are told apart by the N_file from GetNFile, so both
            // switches must be updated together.
            switch (nomTable)
            {
                case "F_ECRITUREC":
                case "F_COMPTEA":
                case "F_COMPTEG":
                case "F_COMPTET":
                    return "F_ENUMLIBRECPTA";
                case "F_ABOENTETE":
                case "F_DOCENTETE":
                case "F_ABOLIGNE":
                case "F_DOCLIGNE":
                case "F_LOTSERIE":
                case "F_ARTICLE":
                case "F_RESSOURCEPROD":
                    return "F_ENUMLIBRECIAL";
                // F_IMMOBILISATION has an enum table here but no case in GetNFile, so
                // GetListIntitule still throws for it.
                case "F_IMMOBILISATION":
                    return "F_ENULIBREIMMO";
                default:
                    throw new ArgumentException(string.Format("Impossible de déterminer le nom de la table d'info libre liée à la table '{0}'", nomTable));
            }
        }

        /// <summary>
        /// Récupère le N_file de la table d'info libre liée à la table passée en paramètre
        /// </summary>
        /// <param name="nomTable"></param>
        /// <returns></returns>
        private int GetNFile(string nomTable)
        {
            // Header and line tables of documents and subscriptions share one code each, so their
            // values are stored together.
            switch (nomTable)
            {
                case "F_ABOENTETE":
                case "F_DOCENTETE":
                    return 35;
                case "F_ABOLIGNE":
                case "F_DOCLIGNE":
                    return 36;
                case "F_ARTICLE":
                    return 11;
                case "F_RESSOURCEPROD":
                    return 60;
                case "F_COMPTEA":
                    return 6;
                case "F_COMPTEG":
                    return 1;
                case "F_COMPTET":
                    return 10;
                case "F_ECRITUREC":
                    return 39;
                case "F_LOTSERIE":
                    return 40;
                default:
                    throw new ArgumentException(string.Format("Impossible de déterminer le code info libre liée à la table '{0}'", nomTable));
            }
        }
    }
}
