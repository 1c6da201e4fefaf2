/*
 * Maps the F_CONTACTT table to F_CONTACTT objects and back, through overrides of the generic
 * SageRepository built on an ISageContext. GetTableName names the table. GetObjectFromDataRow
 * turns one DataRow into one object. GetSqlParameter turns one column name plus an object into one
 * typed SqlParameter. Database NULL (DBNull) and C# null are swapped at both ends, so nullable
 * columns keep their empty state going in and out.
 */
namespace SageFramework2.Dal._100C_V2
{
    using Veldevo.SageFramework.Common.Extensions;
    using System.Data;
    using System.Data.SqlClient;

    using Veldevo.SageFramework.Dal.Interface;

    using SageFramework2.Dal.Repositories;
    using SageFramework2.Tools;

    internal class F_CONTACTTRepository : SageRepository<F_CONTACTT>
    {
        public F_CONTACTTRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the fixed table name that the base repository uses for this entity.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_CONTACTT";
        }

        /// <summary>
        /// Reads each column by its exact name, so a DataRow that lacks any of these columns throws
        /// instead of leaving the property unset.
        /// </summary>
        protected override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_CONTACTT();
            item.IsInitializing = true;
            // CT_Num is cast directly with no DBNull check, so a DBNull key raises
            // InvalidCastException. Every other column turns DBNull into null.
            item.CT_Num = (string)dataRow["CT_Num"];
            item.CT_Nom = dataRow["CT_Nom"] != System.DBNull.Value ? (string)dataRow["CT_Nom"] : null;
            item.CT_Prenom = dataRow["CT_Prenom"] != System.DBNull.Value ? (string)dataRow["CT_Prenom"] : null;
            // The cast unboxes, so the column must hold a boxed short. A boxed int of 5, for
            // example, throws InvalidCastException instead of becoming (short)5.
            item.N_Service = dataRow["N_Service"] != System.DBNull.Value ? (short?)dataRow["N_Service"] : null;
            item.CT_Fonction = dataRow["CT_Fonction"] != System.DBNull.Value ? (string)dataRow["CT_Fonction"] : null;
            item.CT_Telephone = dataRow["CT_Telephone"] != System.DBNull.Value ? (string)dataRow["CT_Telephone"] : null;
            item.CT_TelPortable = dataRow["CT_TelPortable"] != System.DBNull.Value ? (string)dataRow["CT_TelPortable"] : null;
            item.CT_Telecopie = dataRow["CT_Telecopie"] != System.DBNull.Value ? (string)dataRow["CT_Telecopie"] : null;
            item.CT_EMail = dataRow["CT_EMail"] != System.DBNull.Value ? (string)dataRow["CT_EMail"] : null;
            item.CT_Civilite = dataRow["CT_Civilite"] != System.DBNull.Value ? (short?)dataRow["CT_Civilite"] : null;
            item.N_Contact = dataRow["N_Contact"] != System.DBNull.Value ? (short?)dataRow["N_Contact"] : null;
            // CT_No unboxes as int, unlike the smallint columns above it.
            item.CT_No = dataRow["CT_No"] != System.DBNull.Value ? (int?)dataRow["CT_No"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification comes back as a nullable DateTime, matching the SmallDateTime
            // parameter used when writing.
            item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            item.CT_Facebook = dataRow["CT_Facebook"] != System.DBNull.Value ? (string)dataRow["CT_Facebook"] : null;
            item.CT_LinkedIn = dataRow["CT_LinkedIn"] != System.DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null;
            item.CT_Skype = dataRow["CT_Skype"] != System.DBNull.Value ? (string)dataRow["CT_Skype"] : null;
            item.IsInitializing = false;
            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            var parameter = new SqlParameter();
            // The name is "@" followed by fieldName passed through RemoveDiacritics. The switch
            // below still matches on the unchanged fieldName.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The match is exact and case-sensitive, so "ct_nom" falls through to the default
            // case.
            switch (fieldName)
            {
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // CT_Num is assigned as is, with no null-to-DBNull swap like the other
                    // columns.
                    parameter.Value = item.CT_Num;
                    break;
                case "CT_Nom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both branches of the conditional a shared type. Null
                    // becomes DBNull.Value so the database receives NULL.
                    parameter.Value = item.CT_Nom == null ? System.DBNull.Value : (object)item.CT_Nom;
                    break;
                case "CT_Prenom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Prenom == null ? System.DBNull.Value : (object)item.CT_Prenom;
                    break;
                case "N_Service":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.N_Service == null ? System.DBNull.Value : (object)item.N_Service;
                    break;
                case "CT_Fonction":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Fonction == null ? System.DBNull.Value : (object)item.CT_Fonction;
                    break;
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Telephone == null ? System.DBNull.Value : (object)item.CT_Telephone;
                    break;
                case "CT_TelPortable":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_TelPortable == null ? System.DBNull.Value : (object)item.CT_TelPortable;
                    break;
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Telecopie == null ? System.DBNull.Value : (object)item.CT_Telecopie;
                    break;
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_EMail == null ? System.DBNull.Value : (object)item.CT_EMail;
                    break;
                case "CT_Civilite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.CT_Civilite == null ? System.DBNull.Value : (object)item.CT_Civilite;
                    break;
                case "N_Contact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.N_Contact == null ? System.DBNull.Value : (object)item.N_Contact;
                    break;
                case "CT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.CT_No == null ? System.DBNull.Value : (object)item.CT_No;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, while the other text columns use
                    // VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.cbCreateur == null ? System.DBNull.Value : (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime has a narrower range than DateTime and keeps only minutes, so
                    // a value outside that range can fail when the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.cbModification == null ? System.DBNull.Value : (object)item.cbModification;
                    break;
                case "CT_Facebook":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Facebook == null ? System.DBNull.Value : (object)item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_LinkedIn == null ? System.DBNull.Value : (object)item.CT_LinkedIn;
                    break;
                case "CT_Skype":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Skype == null ? System.DBNull.Value : (object)item.CT_Skype;
                    break;

                // Any unlisted name returns null and throws away the parameter already created, so
                // the caller gets no parameter for that column.
                default:
                    return null;
            }

            // The parameter carries a name, an SqlDbType and a value, but no explicit Size.
            return parameter;
        }
    }
}
