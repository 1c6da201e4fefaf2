/*
 * Converts between rows of the F_LIVRAISON table and F_LIVRAISON objects. It does this through
 * three overrides of members that SageRepositoryV1 declares. GetTableName gives the table name.
 * GetObjectFromDataRow reads every column of one DataRow into a new object, turning DBNull into
 * null. GetSqlParameter does the reverse for one column at a time: it builds a typed SqlParameter
 * from the matching property and turns null back into DBNull. Column names are spelled the same in
 * all three places, so a renamed column has to be changed in each.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
    /// Repository for F_LIVRAISON. It holds no state of its own; all shared state sits in the base
    /// class, which receives the context.
    /// </summary>
    internal class F_LIVRAISONRepository : SageRepositoryV1<F_LIVRAISON>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and keeps no reference to it here.
        /// </summary>
        public F_LIVRAISONRepository(ISageContext context) : base(context) { }

        public override string GetTableName()
        {
            // This name has to agree with the column names read in GetObjectFromDataRow and
            // matched in GetSqlParameter, since all of them describe the same table.
            return "F_LIVRAISON";
        }

        public override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set true before any property is assigned and is only cleared after
            // the last column. If any cast below throws, the partly filled object is never
            // returned.
            var item = new F_LIVRAISON { IsInitializing = true };
            // LI_No and CT_Num are cast without a DBNull check, so a null in either column throws
            // InvalidCastException. A column missing from the row makes the DataRow indexer throw
            // as well.
            item.LI_No = (Int32)dataRow["LI_No"];
            item.CT_Num = (String)dataRow["CT_Num"];
            // Nullable text columns follow one pattern: DBNull becomes null, and any other value
            // is cast to String, which throws if the column holds another type.
            item.LI_Intitule = dataRow["LI_Intitule"] == DBNull.Value ? null : (String)dataRow["LI_Intitule"];
            item.LI_Adresse = dataRow["LI_Adresse"] == DBNull.Value ? null : (String)dataRow["LI_Adresse"];
            item.LI_Complement = dataRow["LI_Complement"] == DBNull.Value ? null : (String)dataRow["LI_Complement"];
            item.LI_CodePostal = dataRow["LI_CodePostal"] == DBNull.Value ? null : (String)dataRow["LI_CodePostal"];
            item.LI_Ville = dataRow["LI_Ville"] == DBNull.Value ? null : (String)dataRow["LI_Ville"];
            item.LI_CodeRegion = dataRow["LI_CodeRegion"] == DBNull.Value ? null : (String)dataRow["LI_CodeRegion"];
            item.LI_Pays = dataRow["LI_Pays"] == DBNull.Value ? null : (String)dataRow["LI_Pays"];
            item.LI_Contact = dataRow["LI_Contact"] == DBNull.Value ? null : (String)dataRow["LI_Contact"];
            // Unboxing to Int16 requires the stored value to be exactly a smallint. For example,
            // smallint 3 gives 3 and DBNull gives a null Int16?, but a boxed Int32 would throw.
            item.N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Expedition"];
            item.N_Condition = dataRow["N_Condition"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Condition"];
            item.LI_Principal = dataRow["LI_Principal"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["LI_Principal"];
            item.LI_Telephone = dataRow["LI_Telephone"] == DBNull.Value ? null : (String)dataRow["LI_Telephone"];
            item.LI_Telecopie = dataRow["LI_Telecopie"] == DBNull.Value ? null : (String)dataRow["LI_Telecopie"];
            item.LI_EMail = dataRow["LI_EMail"] == DBNull.Value ? null : (String)dataRow["LI_EMail"];
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"];
            // The two date columns use the same DBNull-to-null rule, producing DateTime? values.
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];
            item.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbCreation"];
            // A uniqueidentifier column unboxes to Guid, and DBNull gives a null Guid?.
            item.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid)dataRow["cbCreationUser"];
            item.LI_Commentaire = dataRow["LI_Commentaire"] == DBNull.Value ? null : (String)dataRow["LI_Commentaire"];
            item.LI_DelaiTransport = dataRow["LI_DelaiTransport"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["LI_DelaiTransport"];
            // The flag is cleared only after every column has been copied, so the returned object
            // always has IsInitializing false.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for one column, taking its value from the item. Only names listed
        /// in the switch produce a parameter; any other name returns null, so callers get null
        /// rather than an exception. Size is never set, so only type, name and value are defined.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
        {
            var parameter = new SqlParameter();
            // The parameter name is "@" followed by RemoveDiacritics applied to fieldName. For
            // example, "LI_Ville" gives "@LI_Ville".
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // The switch matches the unmodified fieldName exactly and is case-sensitive, so
            // "li_no" falls through to the default.
            switch (fieldName)
            {
                // LI_No and CT_Num are assigned without the null-to-DBNull step used for the
                // nullable columns below.
                case "LI_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.LI_No;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                // For nullable text columns, a null property becomes DBNull.Value, which is what
                // SqlParameter uses to send SQL NULL; any other string is sent as VarChar.
                case "LI_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Intitule;
                    break;
                case "LI_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Adresse == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Adresse;
                    break;
                case "LI_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Complement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Complement;
                    break;
                case "LI_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodePostal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_CodePostal;
                    break;
                case "LI_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Ville == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Ville;
                    break;
                case "LI_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodeRegion == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_CodeRegion;
                    break;
                case "LI_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Pays == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Pays;
                    break;
                case "LI_Contact":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Contact == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Contact;
                    break;
                // The smallint columns box the Int16? value. A value such as 5 is sent as a
                // SmallInt, while null is replaced by DBNull first.
                case "N_Expedition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Condition;
                    break;
                case "LI_Principal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_Principal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Principal;
                    break;
                case "LI_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telephone == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Telephone;
                    break;
                case "LI_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telecopie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Telecopie;
                    break;
                case "LI_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_EMail == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_EMail;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one text column typed as Char instead of VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // The DateTime? value is boxed as a plain DateTime when present; otherwise
                    // DBNull is used.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    // UniqueIdentifier matches the Guid? property read from cbCreationUser in
                    // GetObjectFromDataRow.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                case "LI_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Commentaire == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_Commentaire;
                    break;
                case "LI_DelaiTransport":
                    // LI_DelaiTransport is the last mapped column and follows the same SmallInt
                    // pattern as N_Expedition.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_DelaiTransport == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.LI_DelaiTransport;
                    break;
                
                // An unknown field name yields null instead of a parameter, so callers have to
                // check for null before adding the result to a command.
                default :
                    return null;
            }
            // Reached only by a matched case, so the returned parameter always has a name, a
            // SqlDbType and a value.
            return parameter;
        }
    }
}
