/*
 * Converts between rows of the F_DOCREGL table and Dto.F_DOCREGL objects for a repository built on
 * SageRepositoryV1. On the read side, GetObjectFromDataRow copies every column into the DTO,
 * turning DBNull into null, while the DTO's IsInitializing flag is raised. On the write side,
 * GetSqlParameter builds one typed SqlParameter for a single named field, turning null back into
 * DBNull. It returns null for names it does not know. The class holds no state of its own beyond
 * what the base constructor receives.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
    /// <summary>
    /// Supplies the table name and the per-column conversions for the F_DOCREGL DTO by overriding
    /// members of the generic base repository.
    /// </summary>
    internal class F_DOCREGLRepository : SageRepositoryV1<Dto.F_DOCREGL>
    {
        /// <summary>
        /// Hands the context straight to the base class and does nothing else, so every database
        /// access goes through the base.
        /// </summary>
        public F_DOCREGLRepository(ISageContext context) : base(context) 
        {
        }
        public override string GetTableName()
        {
            // Returned as a fixed literal that matches the DTO type name.
            return "F_DOCREGL";
        }
        public override Dto.F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is assigned and cleared only after the
            // last one. Whatever the DTO does with that flag therefore covers the whole copy
            // rather than the individual assignments.
            var item = new Dto.F_DOCREGL()
            {
                IsInitializing=true
            };

            // Each column follows the same pattern: a DBNull cell becomes null, and anything else
            // is unboxed with a direct cast. The boxed value must be exactly the cast type, so a
            // cell holding a long here would throw InvalidCastException instead of converting. A
            // column name absent from the row makes the DataRow indexer throw. Example: a DR_No
            // cell holding 42 gives 42, and a NULL cell gives null.
            item.DR_No = dataRow["DR_No"] != DBNull.Value ? (int?)dataRow["DR_No"] : null;
            // The short? casts require the cell to hold an Int16, which is what a SQL smallint
            // column yields. That same requirement holds for every short? column below.
            item.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?)dataRow["DO_Domaine"] : null;
            item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : null;
            item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
            item.DR_TypeRegl = dataRow["DR_TypeRegl"] != DBNull.Value ? (short?)dataRow["DR_TypeRegl"] : null;
            item.DR_Date = dataRow["DR_Date"] != DBNull.Value ? (DateTime?)dataRow["DR_Date"] : null;
            item.DR_Libelle = dataRow["DR_Libelle"] != DBNull.Value ? (string)dataRow["DR_Libelle"] : null;
            // The amount and percentage columns are read as decimal?, so the cell must hold a
            // System.Decimal.
            item.DR_Pourcent = dataRow["DR_Pourcent"] != DBNull.Value ? (decimal?)dataRow["DR_Pourcent"] : null;
            item.DR_Montant = dataRow["DR_Montant"] != DBNull.Value ? (decimal?)dataRow["DR_Montant"] : null;
            item.DR_MontantDev = dataRow["DR_MontantDev"] != DBNull.Value ? (decimal?)dataRow["DR_MontantDev"] : null;
            item.DR_Equil = dataRow["DR_Equil"] != DBNull.Value ? (short?)dataRow["DR_Equil"] : null;
            item.EC_No = dataRow["EC_No"] != DBNull.Value ? (int?)dataRow["EC_No"] : null;
            item.DR_Regle = dataRow["DR_Regle"] != DBNull.Value ? (short?)dataRow["DR_Regle"] : null;
            item.N_Reglement = dataRow["N_Reglement"] != DBNull.Value ? (short?)dataRow["N_Reglement"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.CA_No = dataRow["CA_No"] != DBNull.Value ? (int?)dataRow["CA_No"] : null;
            item.DO_DocType = dataRow["DO_DocType"] != DBNull.Value ? (short?)dataRow["DO_DocType"] : null;
            item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            // The Guid? casts require the cell to hold a System.Guid, as a SQL uniqueidentifier
            // column yields.
            item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            item.DR_RefPaiement = dataRow["DR_RefPaiement"] != DBNull.Value ? (Guid?)dataRow["DR_RefPaiement"] : null;
            item.DR_AdressePaiement = dataRow["DR_AdressePaiement"] != DBNull.Value ? (string)dataRow["DR_AdressePaiement"] : null;
            item.DO_PieceAcompte = dataRow["DO_PieceAcompte"] != DBNull.Value ? (string)dataRow["DO_PieceAcompte"] : null;

            // Cleared only after every column has been assigned, so the returned object is never
            // left in the initializing state.
            item.IsInitializing = false;
            return item;
        }
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCREGL item)
        {
            var parameter = new SqlParameter();
            // Diacritics are stripped only from the parameter name. The switch below still tests
            // the unmodified fieldName, so the case labels must match it exactly.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "DR_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // A null property is sent as DBNull.Value because a SqlParameter whose Value
                    // is null is treated as not supplied, rather than as SQL NULL. Every branch
                    // repeats this same check for its own property.
                    if (item.DR_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_No;
                    break;
                case "DO_Domaine":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Domaine == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Domaine;
                    break;
                case "DO_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Type;
                    break;
                case "DO_Piece":
                    // String fields are sent as VarChar with no Size set, so the size is taken
                    // from the value being sent.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Piece;
                    break;
                case "DR_TypeRegl":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DR_TypeRegl == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_TypeRegl;
                    break;
                case "DR_Date":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DR_Date == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Date;
                    break;
                case "DR_Libelle":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DR_Libelle == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Libelle;
                    break;
                case "DR_Pourcent":
                    // Decimal parameters set no Precision or Scale here, so those come from the
                    // value itself.
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DR_Pourcent == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Pourcent;
                    break;
                case "DR_Montant":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DR_Montant == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Montant;
                    break;
                case "DR_MontantDev":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DR_MontantDev == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_MontantDev;
                    break;
                case "DR_Equil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DR_Equil == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Equil;
                    break;
                case "EC_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.EC_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EC_No;
                    break;
                case "DR_Regle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DR_Regle == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_Regle;
                    break;
                case "N_Reglement":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Reglement;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as Char, unlike the other string fields, which use
                    // VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "CA_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CA_No;
                    break;
                case "DO_DocType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DocType == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_DocType;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    // The Guid-valued fields, cbCreationUser and DR_RefPaiement, are sent as
                    // UniqueIdentifier.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                case "DR_RefPaiement":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DR_RefPaiement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_RefPaiement;
                    break;
                case "DR_AdressePaiement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DR_AdressePaiement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DR_AdressePaiement;
                    break;
                case "DO_PieceAcompte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceAcompte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_PieceAcompte;
                    break;
                default:
                    // Any name outside the listed columns yields null rather than an exception, so
                    // a caller must check for null before adding the result to a command.
                    return null;
            }
            // Only the name, SqlDbType and Value have been set, so Direction keeps its default of
            // Input.
            return parameter;
        }
    }
}
