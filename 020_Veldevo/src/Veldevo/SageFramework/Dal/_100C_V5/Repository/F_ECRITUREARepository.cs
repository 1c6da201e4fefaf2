/*
 * Maps rows of the F_ECRITUREA table to Dto.F_ECRITUREA objects and back to typed SQL parameters,
 * for use by the SageRepositoryV1 base built on the given context. GetTableName names the table,
 * GetObjectFromDataRow reads each column of a DataRow into a new DTO, and GetSqlParameter builds
 * one parameter for a single named column of a DTO. Nullable columns go through DBNull in both
 * directions: DBNull becomes null when reading, and null becomes DBNull when writing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;


namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Dto.F_ECRITUREA is the row type for every generic member inherited from SageRepositoryV1.
    /// </summary>
    internal class F_ECRITUREARepository : SageRepositoryV1<Dto.F_ECRITUREA>
    {

        //------------ Constructeur

        public F_ECRITUREARepository(ISageContext context)
            : base(context) { }


        //--------- Méthodes

        public override string GetTableName()
        {
            return "F_ECRITUREA";
        }

        /// <summary>
        /// The row must contain every column read here, or the indexer throws. EC_No, N_Analytique
        /// and CA_Num are cast with no DBNull test, so a DBNull in any of them throws
        /// InvalidCastException.
        /// </summary>
        public override Dto.F_ECRITUREA GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new Dto.F_ECRITUREA();
            // IsInitializing stays true while the fields are assigned and is cleared just before
            // the item is returned. If a cast throws, the flag is never cleared, but the item is
            // also never returned.
            item.IsInitializing = true;
            item.EC_No = (int)dataRow["EC_No"];
            item.N_Analytique = (short)dataRow["N_Analytique"];
            item.EA_Ligne = (dataRow["EA_Ligne"] == DBNull.Value) ? null : (short?)dataRow["EA_Ligne"];
            item.CA_Num = (string)dataRow["CA_Num"];
            item.EA_Montant = (dataRow["EA_Montant"] == DBNull.Value) ? null : (decimal?)dataRow["EA_Montant"];
            item.EA_Quantite = (dataRow["EA_Quantite"] == DBNull.Value) ? null : (decimal?)dataRow["EA_Quantite"];
            // The test is written the other way round from its neighbours but gives the same
            // result: DBNull becomes null.
            item.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"];
            item.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null : (DateTime?)dataRow["cbCreation"];
            item.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null : (Guid?)dataRow["cbCreationUser"];

            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ECRITUREA item)
        {
            var parameter = new SqlParameter();
            // For example, the field "EC_No" gives the parameter name "@EC_No".
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)); // Remove diacritics for parameters because SQL Server cannot manage them correctly

            // The match is exact and case-sensitive on the name as passed in. Any name not listed
            // reaches the default branch and yields null rather than a parameter, so callers must
            // check for null.
            switch (fieldName)
            {
                case "EC_No":	//Id En-tête TID=INT NOT NULL
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;
                case "N_Analytique":	//N° Analytique TID=SMALLINT NOT NULL
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.N_Analytique;
                    break;
                case "EA_Ligne":	//N° Ligne TID=SMALLINT
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // ADO.NET treats a null Value as "no value supplied", so a null field is sent
                    // explicitly as DBNull to store SQL NULL.
                    if (item.EA_Ligne == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Ligne;
                    break;
                case "CA_Num":	//Axe Analytique TID=VARCHAR NOT NULL
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // This column has no DBNull conversion, unlike the nullable columns.
                    parameter.Value = item.CA_Num;
                    break;
                case "EA_Montant":	//Montant TID=DECIMAL
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EA_Montant == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Montant;
                    break;
                case "EA_Quantite":	//Qté TID=DECIMAL
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EA_Quantite == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Quantite;
                    break;
                case "cbCreateur":	//Créateur TID=CHAR
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":	//Last Maj TID=DATETIME
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "cbCreation":	//Date de création TID=DATETIME
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":	//Info spif  TID=UNIQUEIDENTIFIER
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;

                default:
                    return null;
            }
            // Each call returns a new parameter with its name, type and value set, ready to be
            // added to a command.
            return parameter;
        }

    }
}
