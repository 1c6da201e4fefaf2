/*
 * Converts rows of the F_COLLABORATEUR table into F_COLLABORATEUR objects and builds SQL
 * parameters from those objects, through three overrides of SageRepositoryV1. GetTableName
 * supplies a fixed table name. GetObjectFromDataRow copies each of 27 columns of one DataRow into
 * the matching property, turning DBNull into null. GetSqlParameter works the other way for one
 * column at a time, choosing the SqlDbType and turning null back into DBNull. The two methods keep
 * no shared state, but they must list the same columns with compatible types, because a name the
 * switch does not know yields null instead of a parameter.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Repository Sage 100c
    ///
    /// WARNING - This file has been generated
    ///         - Please do not modify
    /// </summary>
    internal class F_COLLABORATEURRepository : SageRepositoryV1<F_COLLABORATEUR>
    {

        #region Constructor and overridden functions
        /// <summary>
        /// Holds no state of its own; the context is only handed to the SageRepositoryV1 base
        /// constructor, and nothing in this class reads it directly.
        /// </summary>
        public F_COLLABORATEURRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed name with no schema prefix; the column names used in the methods below
        /// are separate literals and do not follow a change made here.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COLLABORATEUR";
        }

        /// <summary>
        /// Reads every column by name, so the row must carry all 27 columns listed; DataRow's
        /// string indexer throws ArgumentException for a column the table does not have.
        /// </summary>
        public override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
        {

            var result = new F_COLLABORATEUR();
            // The flag is raised before any property is set and lowered only after the last one,
            // so every assignment below runs while it is true; if a cast throws, the flag stays
            // set on an object the caller never receives.
            result.IsInitializing = true;

            // Each line follows one pattern: DBNull becomes null, otherwise the boxed value is
            // unboxed with a direct cast, which needs the column's runtime type to match exactly;
            // an Int32 value 12 gives CO_No = 12, but a column delivered as Int16 would throw
            // InvalidCastException because unboxing does not widen.
            result.CO_No = dataRow["CO_No"] != System.DBNull.Value ? (int?)dataRow["CO_No"] :  null;
            result.CO_Nom = dataRow["CO_Nom"] != System.DBNull.Value ? (string)dataRow["CO_Nom"] :  null;
            result.CO_Prenom = dataRow["CO_Prenom"] != System.DBNull.Value ? (string)dataRow["CO_Prenom"] :  null;
            result.CO_Fonction = dataRow["CO_Fonction"] != System.DBNull.Value ? (string)dataRow["CO_Fonction"] :  null;
            result.CO_Adresse = dataRow["CO_Adresse"] != System.DBNull.Value ? (string)dataRow["CO_Adresse"] :  null;
            result.CO_Complement = dataRow["CO_Complement"] != System.DBNull.Value ? (string)dataRow["CO_Complement"] :  null;
            result.CO_CodePostal = dataRow["CO_CodePostal"] != System.DBNull.Value ? (string)dataRow["CO_CodePostal"] :  null;
            result.CO_Ville = dataRow["CO_Ville"] != System.DBNull.Value ? (string)dataRow["CO_Ville"] :  null;
            result.CO_CodeRegion = dataRow["CO_CodeRegion"] != System.DBNull.Value ? (string)dataRow["CO_CodeRegion"] :  null;
            result.CO_Pays = dataRow["CO_Pays"] != System.DBNull.Value ? (string)dataRow["CO_Pays"] :  null;
            result.CO_Service = dataRow["CO_Service"] != System.DBNull.Value ? (string)dataRow["CO_Service"] :  null;
            // short? properties expect the column as Int16; a stored 1 gives CO_Vendeur = 1, a
            // stored 0 gives 0 rather than null, and only DBNull gives null.
            result.CO_Vendeur = dataRow["CO_Vendeur"] != System.DBNull.Value ? (short?)dataRow["CO_Vendeur"] :  null;
            result.CO_Caissier = dataRow["CO_Caissier"] != System.DBNull.Value ? (short?)dataRow["CO_Caissier"] :  null;
            // The date is unboxed as it comes from the row, with no change to its kind or time
            // zone in this method.
            result.CO_DateCreation = dataRow["CO_DateCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow["CO_DateCreation"] :  null;
            result.CO_Acheteur = dataRow["CO_Acheteur"] != System.DBNull.Value ? (short?)dataRow["CO_Acheteur"] :  null;
            result.CO_Telephone = dataRow["CO_Telephone"] != System.DBNull.Value ? (string)dataRow["CO_Telephone"] :  null;
            result.CO_Telecopie = dataRow["CO_Telecopie"] != System.DBNull.Value ? (string)dataRow["CO_Telecopie"] :  null;
            result.CO_EMail = dataRow["CO_EMail"] != System.DBNull.Value ? (string)dataRow["CO_EMail"] :  null;
            result.CO_Receptionnaire = dataRow["CO_Receptionnaire"] != System.DBNull.Value ? (short?)dataRow["CO_Receptionnaire"] :  null;
            result.PROT_No = dataRow["PROT_No"] != System.DBNull.Value ? (int?)dataRow["PROT_No"] :  null;
            result.CO_TelPortable = dataRow["CO_TelPortable"] != System.DBNull.Value ? (string)dataRow["CO_TelPortable"] :  null;
            result.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] != System.DBNull.Value ? (short?)dataRow["CO_ChargeRecouvr"] :  null;
            result.CO_Matricule = dataRow["CO_Matricule"] != System.DBNull.Value ? (string)dataRow["CO_Matricule"] :  null;
            result.CO_Financier = dataRow["CO_Financier"] != System.DBNull.Value ? (short?)dataRow["CO_Financier"] :  null;
            result.CO_Transmission = dataRow["CO_Transmission"] != System.DBNull.Value ? (short?)dataRow["CO_Transmission"] :  null;
            // Read as a plain string like the other text columns, although GetSqlParameter binds
            // this column as Char rather than VarChar.
            result.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] :  null;
            result.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] :  null;

            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Builds the parameter for one column: the name is set first, then the switch picks the
        /// SQL type and value. With fieldName "CO_Vendeur", CO_Vendeur = 3 gives SmallInt with
        /// Value 3, and CO_Vendeur null gives SmallInt with Value DBNull.Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
        {

            var param = new SqlParameter();

            // The name passes through RemoveDiacritics, but the switch compares the untouched
            // fieldName, and a string switch is ordinal and case-sensitive, so callers must pass
            // the exact column spelling.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // Nullable numbers and dates test HasValue, strings test for null, and both kinds of
            // absence become DBNull.Value, which ADO.NET sends as SQL NULL; an empty string is not
            // null and is sent as an empty VarChar.
            switch (fieldName)
            {
                case "CO_No": 
                                param.SqlDbType = SqlDbType.Int;
                                // Assigning the int? itself is enough: boxing a nullable that has
                                // a value stores a plain boxed Int32, so Value holds no nullable
                                // wrapper.
                                if (!item.CO_No.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_No; }
                    break;
                case "CO_Nom": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Nom == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Nom; }
                    break;
                case "CO_Prenom": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Prenom == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Prenom; }
                    break;
                case "CO_Fonction": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Fonction == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Fonction; }
                    break;
                case "CO_Adresse": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Adresse == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Adresse; }
                    break;
                case "CO_Complement": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Complement == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Complement; }
                    break;
                case "CO_CodePostal": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_CodePostal == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_CodePostal; }
                    break;
                case "CO_Ville": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Ville == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Ville; }
                    break;
                case "CO_CodeRegion": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_CodeRegion == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_CodeRegion; }
                    break;
                case "CO_Pays": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Pays == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Pays; }
                    break;
                case "CO_Service": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Service == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Service; }
                    break;
                case "CO_Vendeur": 
                                // short? properties bind as SmallInt, matching the Int16 unboxing
                                // used when the same columns are read back.
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Vendeur.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Vendeur; }
                    break;
                case "CO_Caissier": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Caissier.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Caissier; }
                    break;
                case "CO_DateCreation": 
                                // CO_DateCreation binds as DateTime, while cbModification further
                                // down binds as SmallDateTime, so the two date columns do not use
                                // the same SQL type.
                                param.SqlDbType = SqlDbType.DateTime;
                                if (!item.CO_DateCreation.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_DateCreation; }
                    break;
                case "CO_Acheteur": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Acheteur.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Acheteur; }
                    break;
                case "CO_Telephone": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Telephone == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Telephone; }
                    break;
                case "CO_Telecopie": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Telecopie == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Telecopie; }
                    break;
                case "CO_EMail": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_EMail == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_EMail; }
                    break;
                case "CO_Receptionnaire": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Receptionnaire.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Receptionnaire; }
                    break;
                case "PROT_No": 
                                // PROT_No and CO_No are the two Int columns here, both read back
                                // as int? in GetObjectFromDataRow.
                                param.SqlDbType = SqlDbType.Int;
                                if (!item.PROT_No.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.PROT_No; }
                    break;
                case "CO_TelPortable": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_TelPortable == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_TelPortable; }
                    break;
                case "CO_ChargeRecouvr": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_ChargeRecouvr.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_ChargeRecouvr; }
                    break;
                case "CO_Matricule": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CO_Matricule == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Matricule; }
                    break;
                case "CO_Financier": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Financier.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Financier; }
                    break;
                case "CO_Transmission": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CO_Transmission.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CO_Transmission; }
                    break;
                case "cbCreateur": 
                                // cbCreateur is the one Char column; the string is passed as
                                // given, and this method neither pads nor trims it.
                                param.SqlDbType = SqlDbType.Char;
                                if (item.cbCreateur == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.cbCreateur; }
                    break;
                case "cbModification": 
                                // SmallDateTime has a narrower range and only minute precision,
                                // compared with the DateTime used for CO_DateCreation.
                                param.SqlDbType = SqlDbType.SmallDateTime;
                                if (!item.cbModification.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.cbModification; }
                    break;
                // An unknown column name returns null rather than throwing, and the parameter
                // already named above is discarded, so callers have to handle a null result.
                default: return null;
            }

            // Reached only through a break, so every parameter returned has its name, SQL type and
            // value set.
            return param;
        }
        #endregion
    }
}
