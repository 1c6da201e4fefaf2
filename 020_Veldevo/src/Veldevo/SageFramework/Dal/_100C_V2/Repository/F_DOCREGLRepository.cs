/*
 * Reads and writes rows of the F_DOCREGL table through the SageRepositoryV1 base, which calls
 * these overrides for the table name, for row-to-object mapping and for per-field SQL parameters.
 * GetObjectFromDataRow copies seventeen nullable columns into a new F_DOCREGL, and GetSqlParameter
 * does the reverse for one field at a time, matched by the property's nameof. The two methods must
 * stay in step: a column added to one and not the other is either never read or never written.
 * Null and DBNull map onto each other in both directions.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    internal class F_DOCREGLRepository : SageRepositoryV1<F_DOCREGL>
    {
        public F_DOCREGLRepository(ISageContext context) : base(context) { }
        public override string GetTableName()
        {
            return "F_DOCREGL";
        }

        public override F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, so it is true while every
            // column below is set and is reset to false only once the object is fully filled.
            var item = new F_DOCREGL
            {
                IsInitializing = true,

                DR_No = dataRow["DR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DR_No"],
                DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Domaine"],
                DO_Type = dataRow["DO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Type"],
                DO_Piece = dataRow["DO_Piece"] == DBNull.Value ? null : (string)dataRow["DO_Piece"],
                DR_TypeRegl = dataRow["DR_TypeRegl"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_TypeRegl"],
                DR_Date = dataRow["DR_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DR_Date"],
                DR_Libelle = dataRow["DR_Libelle"] == DBNull.Value ? null : (string)dataRow["DR_Libelle"],
                DR_Pourcent = dataRow["DR_Pourcent"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_Pourcent"],
                DR_Montant = dataRow["DR_Montant"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_Montant"],
                DR_MontantDev = dataRow["DR_MontantDev"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DR_MontantDev"],
                DR_Equil = dataRow["DR_Equil"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_Equil"],
                EC_No = dataRow["EC_No"] == DBNull.Value ? (int?)null : (int?)dataRow["EC_No"],
                DR_Regle = dataRow["DR_Regle"] == DBNull.Value ? (short?)null : (short?)dataRow["DR_Regle"],
                N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                CA_No = dataRow["CA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CA_No"],
            };
            // Clearing the flag only after the initializer ends means any later property
            // assignment happens with IsInitializing false.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for a single named field, so a caller needing several columns calls
        /// this once per field name and skips any null result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCREGL item)
        {
            var sqlParameter = new SqlParameter();
            // Accents are stripped from the field name to form the parameter name; for
            // "DR_Montant" nothing changes and the result is "@DR_Montant".
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // The cases compare against nameof, so fieldName must be the exact, case-sensitive
            // property name.
            switch (fieldName)
            {
                case nameof(item.DR_No):
                    // Each branch sets only the SqlDbType and the value; size, precision and scale
                    // keep SqlParameter's defaults.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // Casting to object boxes the contained int, so a value of 42 is sent as 42
                    // and a missing one as DBNull.
                    sqlParameter.Value = item.DR_No.HasValue ? (object)item.DR_No : DBNull.Value;
                    break;
                case nameof(item.DO_Domaine):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DO_Domaine.HasValue ? (object)item.DO_Domaine : DBNull.Value;
                    break;
                case nameof(item.DO_Type):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DO_Type.HasValue ? (object)item.DO_Type : DBNull.Value;
                    break;
                case nameof(item.DO_Piece):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DO_Piece == null ? DBNull.Value : (object)item.DO_Piece;
                    break;
                case nameof(item.DR_TypeRegl):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DR_TypeRegl.HasValue ? (object)item.DR_TypeRegl : DBNull.Value;
                    break;
                case nameof(item.DR_Date):
                    // DR_Date is sent as DateTime, whose SQL Server range starts in 1753, while
                    // cbModification below uses SmallDateTime, which holds only 1900 to 2079 at
                    // minute precision.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.DR_Date.HasValue ? (object)item.DR_Date : DBNull.Value;
                    break;
                case nameof(item.DR_Libelle):
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DR_Libelle == null ? DBNull.Value : (object)item.DR_Libelle;
                    break;
                case nameof(item.DR_Pourcent):
                    // The three amount fields share SqlDbType.Decimal; a null amount becomes
                    // DBNull rather than zero.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.DR_Pourcent.HasValue ? (object)item.DR_Pourcent : DBNull.Value;
                    break;
                case nameof(item.DR_Montant):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.DR_Montant.HasValue ? (object)item.DR_Montant : DBNull.Value;
                    break;
                case nameof(item.DR_MontantDev):
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.DR_MontantDev.HasValue ? (object)item.DR_MontantDev : DBNull.Value;
                    break;
                case nameof(item.DR_Equil):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DR_Equil.HasValue ? (object)item.DR_Equil : DBNull.Value;
                    break;
                case nameof(item.EC_No):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No.HasValue ? (object)item.EC_No : DBNull.Value;
                    break;
                case nameof(item.DR_Regle):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DR_Regle.HasValue ? (object)item.DR_Regle : DBNull.Value;
                    break;
                case nameof(item.N_Reglement):
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Reglement.HasValue ? (object)item.N_Reglement : DBNull.Value;
                    break;
                case nameof(item.cbCreateur):
                    // cbCreateur is typed as fixed-length Char, unlike the VarChar text fields
                    // above.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
                    break;
                case nameof(item.cbModification):
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification.HasValue ? (object)item.cbModification : DBNull.Value;
                    break;
                case nameof(item.CA_No):
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.CA_No.HasValue ? (object)item.CA_No : DBNull.Value;
                    break;
                // Unknown field names return null instead of throwing, so the caller decides
                // whether to ignore the field.
                default: return null;
            }
            return sqlParameter;
        }
    }

}
