/*
 * Maps rows of the F_CATALOGUE table to F_CATALOGUE entities and back, as a SageRepository
 * specialisation built over an ISageContext. GetTableName gives the table name, and
 * GetObjectFromDataRow turns a fetched DataRow into an entity. GetSqlParameter turns one entity
 * property, picked by column name, into a typed SqlParameter. Both mappings cover the same ten
 * columns. For the nullable ones, DBNull in the row matches null in the entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Repository for F_CATALOGUE. It keeps no fields and passes the context straight to the base
    /// constructor, so every override works only from its arguments.
    /// </summary>
    class F_CATALOGUERepository : SageRepository<F_CATALOGUE>
    {

        /// <summary>
        /// Initialise une nouvelle instance de la classe F_CATALOGUERepository
        /// </summary>
        /// <param name="context"></param>
        public F_CATALOGUERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Retourne le nom de la table pour les requêtes SQL
        /// </summary>
        /// <returns>Nom de la table</returns>
        protected override string GetTableName() => "F_CATALOGUE";

        /// <summary>
        /// Converti un DataRow en objet
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        /// <returns>Objet correspondant au DataRow</returns>
        protected override F_CATALOGUE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // Each column is read by name, so the row must carry every listed column or the
            // indexer throws. Nullable columns are tested against DBNull before the value is
            // unboxed. Unboxing works only when the boxed type matches exactly: INT gives int,
            // SMALLINT gives short, DATETIME gives DateTime, and the uniqueidentifier gives Guid.
            // CL_Intitule has no DBNull test, so the row must hold a value there. IsInitializing
            // comes first because initializer assignments run in the order written.
            var item = new F_CATALOGUE
            {
                IsInitializing = true,
                CL_No = dataRow["CL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_No"], // INT
                CL_Intitule = (string)dataRow["CL_Intitule"], // VARCHAR (69)
                CL_Code = dataRow["CL_Code"] == DBNull.Value ? null : (string)dataRow["CL_Code"], // VARCHAR (17)
                CL_Stock = dataRow["CL_Stock"] == DBNull.Value ? (short?)null : (short?)dataRow["CL_Stock"], // SMALLINT
                CL_NoParent = dataRow["CL_NoParent"] == DBNull.Value ? (int?)null : (int?)dataRow["CL_NoParent"], // INT
                CL_Niveau = dataRow["CL_Niveau"] == DBNull.Value ? (short?)null : (short?)dataRow["CL_Niveau"], // SMALLINT
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"], // CHAR (16)
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"], // DATETIME
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"], // DATETIME
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
            };
            // The flag goes back to false only after every column property is set, so whatever the
            // entity does with IsInitializing covers the whole load and nothing after it.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Récupère un paramètre a injecter dans une requête Sql en fonction du nom du champ de la base en fonction générique
        /// </summary>
        /// <param name="fieldName">Nom du champ dans la base</param>
        /// <param name="item">Item</param>
        /// <returns>Le paramètre non typé</returns>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CATALOGUE item)
        {
            // A new parameter is built on each call and nothing is cached, so each result belongs
            // to the caller alone.
            var sqlParam = new SqlParameter();

            // Remplace les parenthèses par un underscore pour les requêtes SQL
            /// En effet, les paramètres injectés dans une requêtes SQL ne doivent pas contenir de symbole spéciaux, sinon
            /// le programme échoue
            sqlParam.ParameterName = $"@{Veldevo.SageFramework.Common.Helper.TextHelperCommon.RemoveDiacritics(fieldName)}";


            // The switch compares fieldName exactly and case-sensitively against the column names
            // read in GetObjectFromDataRow. "CL_No" matches, while "cl_no" falls to default and
            // yields null.
            switch (fieldName)
            {
                    case "CL_No": // INT
                        sqlParam.SqlDbType = SqlDbType.Int;
                        // The cases below share one pattern: a null property becomes DBNull.Value,
                        // and any other value is unwrapped. For CL_No = 12 the parameter holds the
                        // int 12 with type Int.
                        if (item.CL_No == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (int)item.CL_No;
                        }
                        break;
                
                    case "CL_Intitule": // VARCHAR (69)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        // Unlike the other cases, there is no null test here, in line with the row
                        // mapping that expects CL_Intitule to hold a value.
                        sqlParam.Value = item.CL_Intitule;
                        break;
                
                    case "CL_Code": // VARCHAR (17)
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        if (item.CL_Code == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.CL_Code;
                        }
                        break;
                
                    case "CL_Stock": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CL_Stock == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CL_Stock;
                        }
                        break;
                
                    case "CL_NoParent": // INT
                        sqlParam.SqlDbType = SqlDbType.Int;
                        if (item.CL_NoParent == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (int)item.CL_NoParent;
                        }
                        break;
                
                    case "CL_Niveau": // SMALLINT
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.CL_Niveau == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (short)item.CL_Niveau;
                        }
                        break;
                
                    case "cbCreateur": // CHAR (16)
                        // cbCreateur is sent as Char to match its fixed-length CHAR (16) column,
                        // not as VarChar like the CL_ text columns.
                        sqlParam.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (string)item.cbCreateur;
                        }
                        break;
                
                    case "cbModification": // DATETIME
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbModification == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (DateTime)item.cbModification;
                        }
                        break;
                
                    case "cbCreation": // DATETIME
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbCreation == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = (DateTime)item.cbCreation;
                        }
                        break;
                
                    case "cbCreationUser":
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.cbCreationUser == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            // Boxing a non-null Guid? stores the plain Guid, so the parameter
                            // receives a Guid value that fits the UniqueIdentifier type.
                            sqlParam.Value = item.cbCreationUser;
                        }
                        break;
                    
                // Pas de propriété pour la colonne
                default:
                    // A name outside the ten mapped columns produces no parameter, so callers
                    // receive null rather than an exception.
                    return null;
            }

            // Reached only through a matched case, each of which has set both SqlDbType and Value.
            return sqlParam;
        }
    }
}
