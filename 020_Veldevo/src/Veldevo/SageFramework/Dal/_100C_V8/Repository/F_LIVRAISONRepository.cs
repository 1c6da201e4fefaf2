/*
 * Maps rows of the F_LIVRAISON table to F_LIVRAISON objects, and fields back to typed SQL
 * parameters, on top of the generic SageRepositoryV1 base, which receives the ISageContext.
 * Reading goes through GetObjectFromDataRow, which copies each column of a DataRow into a new
 * object and turns DBNull into null for every column except LI_No and CT_Num. Writing works one
 * field at a time. GetSqlParameter takes a column name and an item and returns a parameter named
 * after that column, with its SQL type and value, or null when the name is not one of the listed
 * columns.
 */
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
    /// <summary>
    /// Each column handled here appears in both GetObjectFromDataRow and GetSqlParameter, so a
    /// column added to the table needs a line in each method; otherwise it is read but never
    /// written, or written but never read.
    /// </summary>
    internal class F_LIVRAISONRepository : SageRepositoryV1<Veldevo.SageFramework.Dal._100C_V8.Dto.F_LIVRAISON>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public F_LIVRAISONRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the literal table name, which must match the table whose column names are used
        /// in the two mapping methods below.
        /// </summary>
        public override string GetTableName()
        {
            return "F_LIVRAISON";
        }

        /// <summary>
        /// The row must hold every column named below, because indexing a DataRow by a column its
        /// table lacks throws. Each nullable column is compared with DBNull.Value before the cast,
        /// because unboxing DBNull throws. A row with LI_Ville set to DBNull gives LI_Ville ==
        /// null, while "Lyon" is copied as is. The stored types must match exactly, since an Int16?
        /// property only unboxes a boxed short.
        /// </summary>
        public override Veldevo.SageFramework.Dal._100C_V8.Dto.F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
        {
            // D?clarer une variable interm?diaire afin de pouvoir unifier l'affectation de la clef primaire pour les entit?s simples ou compos?es.
            // Pour cela on b?n?ficie du "Getters-only auto-properties" de C# 6.0 pour alimenter un PK.
            var jusqueIci = new Veldevo.SageFramework.Dal._100C_V8.Dto.F_LIVRAISON { IsInitializing = true, LI_No = (int)dataRow["LI_No"], CT_Num = (string)dataRow["CT_Num"],

                LI_Intitule = dataRow["LI_Intitule"] == DBNull.Value ? null : (string)dataRow["LI_Intitule"],
                LI_Adresse = dataRow["LI_Adresse"] == DBNull.Value ? null : (string)dataRow["LI_Adresse"],
                LI_Complement = dataRow["LI_Complement"] == DBNull.Value ? null : (string)dataRow["LI_Complement"],
                LI_CodePostal = dataRow["LI_CodePostal"] == DBNull.Value ? null : (string)dataRow["LI_CodePostal"],
                LI_Ville = dataRow["LI_Ville"] == DBNull.Value ? null : (string)dataRow["LI_Ville"],
                LI_CodeRegion = dataRow["LI_CodeRegion"] == DBNull.Value ? null : (string)dataRow["LI_CodeRegion"],
                LI_Pays = dataRow["LI_Pays"] == DBNull.Value ? null : (string)dataRow["LI_Pays"],
                LI_Contact = dataRow["LI_Contact"] == DBNull.Value ? null : (string)dataRow["LI_Contact"],
                N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["N_Condition"],
                LI_Principal = dataRow["LI_Principal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["LI_Principal"],
                LI_Telephone = dataRow["LI_Telephone"] == DBNull.Value ? null : (string)dataRow["LI_Telephone"],
                LI_Telecopie = dataRow["LI_Telecopie"] == DBNull.Value ? null : (string)dataRow["LI_Telecopie"],
                LI_EMail = dataRow["LI_EMail"] == DBNull.Value ? null : (string)dataRow["LI_EMail"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
                LI_Commentaire = dataRow["LI_Commentaire"] == DBNull.Value ? null : (string)dataRow["LI_Commentaire"],
                LI_DelaiTransport = dataRow["LI_DelaiTransport"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["LI_DelaiTransport"],
                LI_AdresseFact = dataRow["LI_AdresseFact"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["LI_AdresseFact"],
            };
            // The flag is raised in the initializer before any column is assigned and lowered only
            // here, after the last one. It is therefore true for the whole fill and false on the
            // object the caller receives.
            jusqueIci.IsInitializing = false;
            return jusqueIci;
        }

        /// <summary>
        /// Builds one parameter for one column, so callers call it once per name. The result holds
        /// only a name, a SqlDbType and a value, with no size or direction set.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Veldevo.SageFramework.Dal._100C_V8.Dto.F_LIVRAISON item)
        {
            var param = new SqlParameter();
            // The name is the column name with diacritics removed and an @ prefix, so "LI_No"
            // gives "@LI_No"; the switch below still matches on the unchanged fieldName.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching uses the exact, case-sensitive string, so "li_no" falls to the default
            // branch.
            switch (fieldName)
            {
                case "LI_No":
                    param.SqlDbType = SqlDbType.Int;
                    // LI_No and CT_Num are the two columns that GetObjectFromDataRow reads without
                    // a DBNull check, and here too their values are passed on without mapping null
                    // to DBNull.
                    param.Value = item.LI_No;
                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CT_Num;
                    break;
                case "LI_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Null becomes DBNull.Value because SqlClient treats a null Value as a
                    // parameter that was not supplied; this mapping is what lets an empty
                    // LI_Intitule be written as SQL NULL. The same pattern repeats for every
                    // nullable column below.
                    if (item.LI_Intitule == null) param.Value = DBNull.Value; else param.Value = item.LI_Intitule;
                    break;
                case "LI_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Adresse == null) param.Value = DBNull.Value; else param.Value = item.LI_Adresse;
                    break;
                case "LI_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Complement == null) param.Value = DBNull.Value; else param.Value = item.LI_Complement;
                    break;
                case "LI_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodePostal == null) param.Value = DBNull.Value; else param.Value = item.LI_CodePostal;
                    break;
                case "LI_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Ville == null) param.Value = DBNull.Value; else param.Value = item.LI_Ville;
                    break;
                case "LI_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_CodeRegion == null) param.Value = DBNull.Value; else param.Value = item.LI_CodeRegion;
                    break;
                case "LI_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Pays == null) param.Value = DBNull.Value; else param.Value = item.LI_Pays;
                    break;
                case "LI_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Contact == null) param.Value = DBNull.Value; else param.Value = item.LI_Contact;
                    break;
                case "N_Expedition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // A nullable short that has a value boxes as a plain Int16, which matches
                    // SqlDbType.SmallInt; a value of 3 is sent as the short 3.
                    if (item.N_Expedition == null) param.Value = DBNull.Value; else param.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null) param.Value = DBNull.Value; else param.Value = item.N_Condition;
                    break;
                case "LI_Principal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_Principal == null) param.Value = DBNull.Value; else param.Value = item.LI_Principal;
                    break;
                case "LI_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telephone == null) param.Value = DBNull.Value; else param.Value = item.LI_Telephone;
                    break;
                case "LI_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Telecopie == null) param.Value = DBNull.Value; else param.Value = item.LI_Telecopie;
                    break;
                case "LI_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_EMail == null) param.Value = DBNull.Value; else param.Value = item.LI_EMail;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only text column here sent as SqlDbType.Char rather than
                    // VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) param.Value = DBNull.Value; else param.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL datetime has a narrower range than .NET DateTime, so a value outside
                    // that range, such as DateTime.MinValue, fails when the command runs.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) param.Value = DBNull.Value; else param.Value = item.cbModification;
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) param.Value = DBNull.Value; else param.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) param.Value = DBNull.Value; else param.Value = item.cbCreationUser;
                    break;
                case "LI_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.LI_Commentaire == null) param.Value = DBNull.Value; else param.Value = item.LI_Commentaire;
                    break;
                case "LI_DelaiTransport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_DelaiTransport == null) param.Value = DBNull.Value; else param.Value = item.LI_DelaiTransport;
                    break;
                case "LI_AdresseFact":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.LI_AdresseFact == null) param.Value = DBNull.Value; else param.Value = item.LI_AdresseFact;
                    break;
                // Any name not listed above returns null instead of a parameter, so callers must
                // check for null before adding the result to a command.
                default:
                    return null;
            }
            return param;
        }
    }
}
