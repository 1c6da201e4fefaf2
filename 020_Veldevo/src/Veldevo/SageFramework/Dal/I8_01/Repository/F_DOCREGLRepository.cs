/*
 * Converts between rows of the F_DOCREGL table and F_DOCREGL objects for the SageRepositoryV1 base
 * it extends, which receives the context through the constructor. GetTableName names the table,
 * GetObjectFromDataRow copies the sixteen columns of one DataRow into a new object, and
 * GetSqlParameter turns one named property of an object into a typed SqlParameter. Both mapping
 * methods cover the same sixteen columns, so a column added to the table has to be added to each
 * of them, or it is not read and yields a null parameter on write.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DOCREGLRepository :
        SageRepositoryV1<F_DOCREGL>
    {
        public F_DOCREGLRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_DOCREGL";
        }

        /// <summary>
        /// Builds one object per row: each column is fetched by name and unboxed into its exact
        /// nullable type, with DBNull mapped to null. Unboxing needs the stored CLR type to match
        /// the cast, so an int value read as short? throws InvalidCastException.
        /// </summary>
        public override F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {
            // Every property is set while IsInitializing is true, and the flag is reset only once
            // the last column has been copied.
            var item = new F_DOCREGL { IsInitializing = true };
            item.DR_No = (dataRow["DR_No"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["DR_No"];
            // DO_Domaine, DO_Type, DR_TypeRegl, DR_Equil, DR_Regle and N_Reglement are read as
            // short?, matching the SmallInt type they get in GetSqlParameter.
            item.DO_Domaine = (dataRow["DO_Domaine"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["DO_Domaine"];
            item.DO_Type = (dataRow["DO_Type"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["DO_Type"];
            item.DO_Piece = (dataRow["DO_Piece"] == System.DBNull.Value) ? (string)null : (string)dataRow["DO_Piece"];
            item.DR_TypeRegl = (dataRow["DR_TypeRegl"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["DR_TypeRegl"];
            // DR_Date, like cbModification, comes back as DateTime? and is written back as
            // SmallDateTime.
            item.DR_Date = (dataRow["DR_Date"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["DR_Date"];
            item.DR_Libelle = (dataRow["DR_Libelle"] == System.DBNull.Value) ? (string)null : (string)dataRow["DR_Libelle"];
            // DR_Pourcent, DR_Montant and DR_MontantDev are unboxed as decimal?, the CLR type
            // SqlClient uses for SQL decimal and money columns.
            item.DR_Pourcent = (dataRow["DR_Pourcent"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DR_Pourcent"];
            item.DR_Montant = (dataRow["DR_Montant"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DR_Montant"];
            item.DR_MontantDev = (dataRow["DR_MontantDev"] == System.DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DR_MontantDev"];
            item.DR_Equil = (dataRow["DR_Equil"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["DR_Equil"];
            item.EC_No = (dataRow["EC_No"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["EC_No"];
            item.DR_Regle = (dataRow["DR_Regle"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["DR_Regle"];
            item.N_Reglement = (dataRow["N_Reglement"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["N_Reglement"];
            item.cbCreateur = (dataRow["cbCreateur"] == System.DBNull.Value) ? (string)null : (string)dataRow["cbCreateur"];
            item.cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"];

            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCREGL item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // Matching uses the original fieldName, and a C# string switch is ordinal and
            // case-sensitive, so column names have to be passed exactly as spelled in the cases.
            switch (fieldName)
            {
                case "DR_No":
                    {
                        parameter.SqlDbType = SqlDbType.Int;
                        // A null property becomes DBNull.Value, the ADO.NET marker for SQL NULL;
                        // every case follows this pattern.
                        if (item.DR_No == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (int?)item.DR_No;
                        break;
                    }
                case "DO_Domaine":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.DO_Domaine == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.DO_Domaine;
                        break;
                    }
                case "DO_Type":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.DO_Type == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.DO_Type;
                        break;
                    }
                case "DO_Piece":
                    {
                        // DO_Piece and DR_Libelle go out as VarChar, while cbCreateur further down
                        // uses fixed-length Char.
                        parameter.SqlDbType = SqlDbType.VarChar;
                        if (item.DO_Piece == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (string)item.DO_Piece;
                        break;
                    }
                case "DR_TypeRegl":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.DR_TypeRegl == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.DR_TypeRegl;
                        break;
                    }
                case "DR_Date":
                    {
                        // SmallDateTime keeps only minutes and covers a narrower range than
                        // DateTime, so seconds are rounded and far-out DateTime values are
                        // rejected when the command runs.
                        parameter.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.DR_Date == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (System.DateTime?)item.DR_Date;
                        break;
                    }
                case "DR_Libelle":
                    {
                        parameter.SqlDbType = SqlDbType.VarChar;
                        if (item.DR_Libelle == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (string)item.DR_Libelle;
                        break;
                    }
                case "DR_Pourcent":
                    {
                        parameter.SqlDbType = SqlDbType.Decimal;
                        if (item.DR_Pourcent == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (decimal?)item.DR_Pourcent;
                        break;
                    }
                case "DR_Montant":
                    {
                        parameter.SqlDbType = SqlDbType.Decimal;
                        if (item.DR_Montant == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (decimal?)item.DR_Montant;
                        break;
                    }
                case "DR_MontantDev":
                    {
                        parameter.SqlDbType = SqlDbType.Decimal;
                        if (item.DR_MontantDev == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (decimal?)item.DR_MontantDev;
                        break;
                    }
                case "DR_Equil":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.DR_Equil == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.DR_Equil;
                        break;
                    }
                case "EC_No":
                    {
                        // EC_No, like DR_No, is sent as a 32-bit Int, unlike the SmallInt code
                        // columns around it.
                        parameter.SqlDbType = SqlDbType.Int;
                        if (item.EC_No == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (int?)item.EC_No;
                        break;
                    }
                case "DR_Regle":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.DR_Regle == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.DR_Regle;
                        break;
                    }
                case "N_Reglement":
                    {
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.N_Reglement == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (short?)item.N_Reglement;
                        break;
                    }
                case "cbCreateur":
                    {
                        // cbCreateur is the only column sent as fixed-length Char.
                        parameter.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (string)item.cbCreateur;
                        break;
                    }
                case "cbModification":
                    {
                        parameter.SqlDbType = SqlDbType.SmallDateTime;
                        if (item.cbModification == null)
                            parameter.Value = System.DBNull.Value;
                        else
                            parameter.Value = (System.DateTime?)item.cbModification;
                        break;
                    }
                default:
                    // Any name outside the sixteen mapped columns, including a differently cased
                    // one, returns null instead of throwing.
                    return null;
            }
            return parameter;
        }
    }
}
