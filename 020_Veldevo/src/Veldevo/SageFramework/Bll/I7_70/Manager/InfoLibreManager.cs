using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.I7_70.Manager
{
    /// <summary>
    /// Lists the custom fields of each table in position order and the allowed values of table-type
    /// fields.
    /// </summary>
    internal class InfoLibreManager : AbstractSageManagerable, IInfoLibreManager
    {
        #region Constructor

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="InfoLibreManager"/>.
        /// </summary>
        /// <param name="manager">Manager de la partition Sage</param>
        public InfoLibreManager(ISageManager manager) : base(manager)
        {
        }

        #endregion

        /// <summary>
        /// Reccupération des info libres de la table tiers 
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresTiers()
        {
            // Each public method only fixes the table name passed to the shared query.
            return GetInfosLibres("F_COMPTET");
        }

        /// <summary>
        /// Reccupération des info libres de la table Article 
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresArticle()
        {
            return GetInfosLibres("F_ARTICLE");
        }

        /// <summary>
        /// Reccupération des info libres de la table ligne de documents
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresLigneDocument()
        {
            return GetInfosLibres("F_DOCLIGNE");
        }

        /// <summary>
        ///  Reccupération des info libres de la table document
        /// </summary>
        /// <returns></returns>
        public ListInfoLibre GetInfosLibresDocument()
        {
            return GetInfosLibres("F_DOCENTETE");
        }

        public ListInfoLibre GetInfosLibresAbonnement()
        {
            return GetInfosLibres("F_ABOENTETE");
        }

        public ListInfoLibre GetInfosLibresLigneAbonnement()
        {
            return GetInfosLibres("F_ABOLIGNE");
        }

        public ListInfoLibre GetInfosLibresCompteGeneral()
        {
            return GetInfosLibres("F_COMPTEG");
        }

        public ListInfoLibre GetInfosLibresEcriture()
        {
            return GetInfosLibres("F_ECRITUREC");
        }

        public ListInfoLibre GetInfosLibresCompteAnalytique()
        {
            return GetInfosLibres("F_COMPTEA");
        }

        /// <summary>
        /// récupération des intitulé d'un info libre de type table 
        /// </summary>
        /// <param name="nomInfoLibre">nom de l'info libre</param>
        /// <returns>renvois la liste des intitulés de l'info libre demandé</returns>
        public List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre)
        {
            return this.GetListIntitule("F_DOCLIGNE", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre)
        {
            return this.GetListIntitule("F_DOCENTETE", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre)
        {
            return this.GetListIntitule("F_ARTICLE", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre)
        {
            return this.GetListIntitule("F_COMPTET", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre)
        {
            return this.GetListIntitule("F_COMPTEG", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre)
        {
            return this.GetListIntitule("F_COMPTEA", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre)
        {
            return this.GetListIntitule("F_ECRITUREC", nomInfoLibre);
        }

        public List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre)
        {
            return this.GetListIntitule("F_RESSOURCEPROD", nomInfoLibre);
        }

        /// <summary>
        /// Récupération des informations libres d'une table
        /// </summary>
        /// <param name="typeTable">Type de la table</param>
        /// <returns>Liste des infos libres de la table</returns>
        private ListInfoLibre GetInfosLibres(string typeTable)
        {
            var infos = new ListInfoLibre();

            // Ouverture d'une connexion sur la base Sage
            var cbSysLibreRepository = new GenericRepository(Context);

            // Recherche de tous les champs libres de la table demandée
            var sql = "SELECT [CB_Name],[CB_Type],[CB_Len],[CB_Flag] FROM " + Context.SchemaPrefix + "[cbSysLibre] WHERE [CB_File] = @TABLETYPE ORDER BY [CB_Pos]";
            var param = new List<SqlParameter>
            {
                new SqlParameter("@TABLETYPE", typeTable)
            };

            // Exécution de la requete
            var dt = cbSysLibreRepository.GetData(sql, param);

            foreach (DataRow row in dt.Rows)
            {
                var info = new InfoLibre();
                info.Name = row["CB_Name"].ToString();
                // Size stays 0 except for string and table types.
                info.Size = 0;
                // Unknown type codes leave Type at its default value, and the field is still
                // added.
                switch (Convert.ToInt16(row["CB_Type"]))
                {
                    case 3: // Integer
                        info.Type = TypeInfoLibre.Decimal;
                        break;
                    case 7: // Date
                        info.Type = TypeInfoLibre.SmallDate;
                        break;
                    case 9: // String
                        info.Type = TypeInfoLibre.String;
                        // The stored length includes one extra unit, so a stored 36 gives a usable
                        // size of 35.
                        info.Size = Convert.ToInt16(row["CB_Len"]) - 1;
                        break;
                    case 14: // Numeric / Double
                        info.Type = TypeInfoLibre.Decimal;
                        break;
                    case 20: // Memo
                        // Memo fields are reported with the Date type here.
                        info.Type = TypeInfoLibre.SmallDate;
                        break;
                    case 22: // Table
                        info.Type = TypeInfoLibre.String;
                        // Table-type fields are exposed as strings, since their value is one of
                        // the labels listed in the enum table.
                        info.Size = Convert.ToInt16(row["CB_Len"]) - 1;
                        break;
                }
                // Any non-zero flag marks the field as calculated.
                info.EstCalculee = Convert.ToInt16(row["CB_Flag"]) != 0;
                infos.Add(info);
            }

            return infos;
        }

        /// <summary>
        /// Throws when the field is missing on the table or is not table-type; otherwise returns
        /// its labels, possibly an empty list.
        /// </summary>
        private List<string> GetListIntitule(string nomTable, string nomInfoLibre)
        {
            // Vérifie si l'info libre existe sur la table donnée.
            var infoLibre = this.GetInfosLibres(nomTable)[nomInfoLibre];
            // Relies on the list indexer returning null for an unknown name rather than throwing.
            if (infoLibre == null)
            {
                throw new ArgumentException(string.Format("L'info libre '{0}' n'existe pas !", nomInfoLibre));
            }

            // Vérifie que le type de l'info libre est de type table
            this.CheckInfoLibreTypeTable(nomTable, nomInfoLibre);

            // Both lookups throw for a table outside their lists, which stops the query before it
            // runs.
            var nomTableEnumLibre = this.GetNomTableEnumLibre(nomTable);
            var nFile = this.GetNFile(nomTable);
            // Récupération de la liste des intitulés
            var cbSysLibreRepository = new GenericRepository(Context);
            // The label table is chosen by name and concatenated; only values from the switch can
            // reach the SQL text. The field position from cbsyslibre is matched to n_info, and the
            // file code to n_file.
            var dt = cbSysLibreRepository.GetData(
                @"SELECT
                    el.el_intitule as intitule
                  FROM 
                    " + Context.SchemaPrefix + nomTableEnumLibre +
                    @" EL 
                  WHERE 
                    n_file = @nFile 
                    AND n_info = (
                                    SELECT cb_pos 
                                    FROM " + Context.SchemaPrefix + @"cbsyslibre 
                                    WHERE cb_file = @nomTable and cb_name = @nomInfoLibre
                                 )",
                new List<SqlParameter>
                {
                    new SqlParameter("@nFile", nFile),
                    new SqlParameter("@nomTable", nomTable),
                    new SqlParameter("@nomInfoLibre", nomInfoLibre)
                });

            // Exécution de la requete
            var intitules = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                intitules.Add(row["intitule"].ToString());
            }

            return intitules;
        }

        /// <summary>
        /// Vérifie qu'un info libre est bien de type table.
        /// Retourne une exception si le type de est pas de type 22
        /// </summary>
        /// <param name="typeTable">Type de la table à laquelle est lié l'info libre</param>
        /// <param name="nomInfoLibre">Nom de l'info libre</param>
        /// <returns>Retourne une exception si ce n'est pas le cas</returns>
        private void CheckInfoLibreTypeTable(string typeTable, string nomInfoLibre)
        {
            // Ouverture d'une connexion sur la base Sage
            var cbSysLibreRepository = new GenericRepository(Context);
            // Recherche de tous les champs libres de la table demandée
            var dt = cbSysLibreRepository.GetData(
                "SELECT [CB_Type] FROM " + Context.SchemaPrefix + "[cbSysLibre] WHERE [CB_File] = @TABLETYPE AND [CB_Name] = @CbName",
                new List<SqlParameter>
                {
                    new SqlParameter("@TABLETYPE", typeTable),
                    new SqlParameter("@cbName", nomInfoLibre)
                }
            );

            // Si l'info libre à le bon nom et qu'il est de type table
            if (dt.Rows.Count == 1 && Convert.ToInt16(dt.Rows[0]["CB_Type"]) != 22)
            {
                throw new ArgumentException(string.Format("L'infoLibre '{0}' n'est pas de type table !", nomInfoLibre));
            }
        }

        /// <summary>
        /// Permet d'obtenir le nom de la table d'info libre des intitulés ligne des documents pour une table
        /// Chaque table possédant des infos libre en mode table possédent deux tables, une pour l'info libre et une pour les intitulés
        /// </summary>
        /// <param name="nomTable"></param>
        /// <returns></returns>
        private string GetNomTableEnumLibre(string nomTable)
        {
            // Commercial tables share one label table and accounting tables another.
            switch (nomTable)
            {
                case "F_ABOENTETE":
                case "F_DOCENTETE":
                case "F_ABOLIGNE":
                case "F_DOCLIGNE":
                case "F_LOTSERIE":
                case "F_ARTICLE":
                case "F_RESSOURCEPROD":
                    return "F_ENUMLIBRECIAL";
                case "F_ECRITUREC":
                case "F_COMPTEA":
                case "F_COMPTEG":
                case "F_COMPTET":
                    return "F_ENUMLIBRECPTA";
                case "F_IMMOBILISATION":
                    return "F_ENULIBREIMMO";
                default:
                    throw new ArgumentException(string.Format("Impossible de déterminer le nom de la table d'info libre liée à la table '{0}'", nomTable));
            }
        }

        /// <summary>
        /// These codes identify the owning table in the label table; header and line tables share
        /// one code with their subscription counterparts.
        /// </summary>
        private int GetNFile(string nomTable)
        {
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
