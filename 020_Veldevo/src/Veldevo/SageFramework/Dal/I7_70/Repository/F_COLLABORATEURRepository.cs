/*
 * Maps rows of the F_COLLABORATEUR table to and from F_COLLABORATEUR records for the
 * SageRepositoryV1 base. Reading goes through GetObjectFromDataRow, which copies every column of a
 * DataRow into a new record and turns DBNull into null. Writing goes the other way through
 * GetSqlParameter, which builds one typed SqlParameter for a named field and turns null back into
 * DBNull. The column names and types in the two methods must line up: a value read as Int16 is
 * written as SmallInt, and one read as int is written as Int.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

// ReSharper disable once CheckNamespace
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository bound to one table; it adds only the table name and the two mapping methods to
    /// SageRepositoryV1.
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepositoryV1<F_COLLABORATEUR>
    {
        /// <summary>
        /// The context goes unchanged to the base constructor; this class keeps no state of its
        /// own.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Table name as a literal; it must match the table that holds the columns named in both
        /// mapping methods.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }

        /// <summary>
        /// Builds a fresh record from one row. The row must contain every column named below,
        /// because indexing a DataRow by an unknown column name throws rather than yielding null.
        /// Each column is tested against DBNull.Value first, because casting DBNull to a nullable
        /// type throws instead of producing null.
        /// </summary>
        public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {
            var record = new F_COLLABORATEUR();
            // The flag stays true while the properties are filled and is cleared just before
            // returning; if any cast throws midway, the half-filled record is never returned.
            record.IsInitializing = true;
            // The cast unboxes, so the boxed value must be exactly an Int32; a column delivered as
            // Int16 would throw InvalidCastException here even though the number would fit.
            record.CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"];
            record.CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? null : (string)dataRow["CO_Nom"];
            record.CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? null : (string)dataRow["CO_Prenom"];
            record.CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? null : (string)dataRow["CO_Fonction"];
            record.CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? null : (string)dataRow["CO_Adresse"];
            record.CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? null : (string)dataRow["CO_Complement"];
            record.CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? null : (string)dataRow["CO_CodePostal"];
            record.CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? null : (string)dataRow["CO_Ville"];
            record.CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CO_CodeRegion"];
            record.CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? null : (string)dataRow["CO_Pays"];
            record.CO_Service = dataRow["CO_Service"] == DBNull.Value ? null : (string)dataRow["CO_Service"];
            // Int16? is used here, not int?, for the same unboxing reason. CO_Vendeur,
            // CO_Caissier, CO_Acheteur, CO_Receptionnaire, CO_ChargeRecouvr, CO_Financier and
            // CO_Transmission must all arrive as Int16, and they are written back as SmallInt
            // below.
            record.CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? null : (Int16?)dataRow["CO_Vendeur"];
            record.CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? null : (Int16?)dataRow["CO_Caissier"];
            // Dates are unboxed as DateTime?; the same value is written back as SmallDateTime.
            record.CO_DateCreation = dataRow["CO_DateCreation"] == DBNull.Value ? null : (DateTime?)dataRow["CO_DateCreation"];
            record.CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? null : (Int16?)dataRow["CO_Acheteur"];
            record.CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? null : (string)dataRow["CO_Telephone"];
            record.CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? null : (string)dataRow["CO_Telecopie"];
            record.CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? null : (string)dataRow["CO_EMail"];
            record.CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? null : (Int16?)dataRow["CO_Receptionnaire"];
            // PROT_No, like CO_No, is unboxed as int and written back as Int.
            record.PROT_No = dataRow["PROT_No"] == DBNull.Value ? null : (int?)dataRow["PROT_No"];
            record.CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? null : (string)dataRow["CO_TelPortable"];
            record.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? null : (Int16?)dataRow["CO_ChargeRecouvr"];
            record.CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? null : (string)dataRow["CO_Matricule"];
            record.CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? null : (Int16?)dataRow["CO_Financier"];
            record.CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? null : (Int16?)dataRow["CO_Transmission"];
            record.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
            record.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
            record.IsInitializing = false;
            return record;
        }

        /// <summary>
        /// Returns a parameter for one field of the record, or null when fieldName matches none of
        /// the cases. The switch compares the exact string, case included, so "co_nom" returns null
        /// while "CO_Nom" yields a VarChar parameter carrying item.CO_Nom. No Size is set on any
        /// parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {
            var parameter = new SqlParameter();
            // The name is set before the switch, so for an unmatched field this parameter is built
            // and then dropped in favour of null.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // A SqlParameter whose Value is null is not sent as SQL NULL, so each empty
                    // nullable or null string is replaced with DBNull.Value. For example, CO_No =
                    // null gives Value DBNull.Value, and CO_No = 42 gives Value 42.
                    if (!item.CO_No.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_No; }
                    break;
                case "CO_Nom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Nom == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Nom; }
                    break;
                case "CO_Prenom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Prenom == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Prenom; }
                    break;
                case "CO_Fonction":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Fonction == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Fonction; }
                    break;
                case "CO_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Adresse == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Adresse; }
                    break;
                case "CO_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Complement == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Complement; }
                    break;
                case "CO_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodePostal == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_CodePostal; }
                    break;
                case "CO_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Ville == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Ville; }
                    break;
                case "CO_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_CodeRegion == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_CodeRegion; }
                    break;
                case "CO_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Pays == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Pays; }
                    break;
                case "CO_Service":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Service == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Service; }
                    break;
                case "CO_Vendeur":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Vendeur.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Vendeur; }
                    break;
                case "CO_Caissier":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Caissier.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Caissier; }
                    break;
                case "CO_DateCreation":
                    // SmallDateTime stores whole minutes within 1900 to 2079, so seconds are
                    // rounded away and a DateTime outside that range fails when the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CO_DateCreation.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_DateCreation; }
                    break;
                case "CO_Acheteur":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Acheteur.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Acheteur; }
                    break;
                case "CO_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telephone == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Telephone; }
                    break;
                case "CO_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Telecopie == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Telecopie; }
                    break;
                case "CO_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_EMail == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_EMail; }
                    break;
                case "CO_Receptionnaire":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Receptionnaire.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Receptionnaire; }
                    break;
                case "PROT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PROT_No.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.PROT_No; }
                    break;
                case "CO_TelPortable":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_TelPortable == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_TelPortable; }
                    break;
                case "CO_ChargeRecouvr":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_ChargeRecouvr.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_ChargeRecouvr; }
                    break;
                case "CO_Matricule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CO_Matricule == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Matricule; }
                    break;
                case "CO_Financier":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Financier.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Financier; }
                    break;
                case "CO_Transmission":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CO_Transmission.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CO_Transmission; }
                    break;
                case "cbCreateur":
                    // cbCreateur is the one fixed-length Char field; every other string here goes
                    // as VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbModification; }
                    break;
                // Any name not listed above falls through to null rather than an exception, so
                // callers must handle a null result.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
