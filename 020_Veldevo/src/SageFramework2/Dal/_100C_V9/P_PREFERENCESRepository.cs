/*
 * Maps the rows of the P_PREFERENCES table to and from P_PREFERENCES objects for the generic
 * SageRepository base class. GetTableName names the table, GetObjectFromDataRow builds one object
 * from a fetched DataRow, and GetSqlParameter turns a single named field of an object into a typed
 * SqlParameter. Both mapping methods cover the same column list in the same order. A column that
 * is added to the table therefore needs an entry in both the initializer and the switch, or it
 * will be lost either when reading or when writing.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// Internal repository for the P_PREFERENCES entity. The class adds no fields or state of its
    /// own: every member is an override that feeds table-specific details to SageRepository, which
    /// receives the context through the constructor.
    /// </summary>
    internal class P_PREFERENCESRepository : SageRepository<P_PREFERENCES>
    {
        /// <summary>
        /// Hands the context straight to the base class without inspecting it. Any null handling or
        /// connection management therefore happens in SageRepository, not here.
        /// </summary>
        public P_PREFERENCESRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Supplies the table name to the base class. The value is a fixed literal with no schema
        /// prefix, so it must match the table name as it exists in the connected database.
        /// </summary>
        protected override string GetTableName()
        {
            // A verbatim string is used, although this name contains no backslashes or quotes, so
            // it reads the same as a regular literal.
            return @"P_PREFERENCES";
        }

        /// <summary>
        /// Builds a P_PREFERENCES object from one DataRow. Each column is read by name, so a row
        /// whose table lacks any of these columns makes the DataRow indexer throw. Each nullable
        /// column is tested against DBNull.Value before its cast. A database NULL becomes a null
        /// property, and any other value is unboxed to the column's CLR type.
        /// </summary>
        protected override P_PREFERENCES GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer sets IsInitializing to true first, then assigns every column
            // property while that flag is still set. The unboxing casts need the boxed value to be
            // exactly that type. A smallint column arrives as a boxed short and unboxes to short?.
            // If the column came back as int, the (short?) cast would throw InvalidCastException
            // rather than convert. cbMarq, near the end, is cast to a non-nullable int with no
            // DBNull test. A NULL cbMarq therefore throws during this initializer instead of
            // yielding a default.
            var newItem = new P_PREFERENCES()
            {
                IsInitializing = true,
                PR_RefEsc = dataRow["PR_RefEsc"] != System.DBNull.Value ? (string)dataRow["PR_RefEsc"] : (string)null,
                PR_AlerteAg = dataRow["PR_AlerteAg"] != System.DBNull.Value ? (short?)dataRow["PR_AlerteAg"] : (short?)null,
                PR_DelaiPreAlert = dataRow["PR_DelaiPreAlert"] != System.DBNull.Value ? (short?)dataRow["PR_DelaiPreAlert"] : (short?)null,
                PR_Confirmation = dataRow["PR_Confirmation"] != System.DBNull.Value ? (short?)dataRow["PR_Confirmation"] : (short?)null,
                PR_ChoixRemise = dataRow["PR_ChoixRemise"] != System.DBNull.Value ? (short?)dataRow["PR_ChoixRemise"] : (short?)null,
                PR_UnitePoids = dataRow["PR_UnitePoids"] != System.DBNull.Value ? (short?)dataRow["PR_UnitePoids"] : (short?)null,
                PR_Marge = dataRow["PR_Marge"] != System.DBNull.Value ? (short?)dataRow["PR_Marge"] : (short?)null,
                PR_CodeEAN = dataRow["PR_CodeEAN"] != System.DBNull.Value ? (short?)dataRow["PR_CodeEAN"] : (short?)null,
                PR_Prefixe20 = dataRow["PR_Prefixe20"] != System.DBNull.Value ? (short?)dataRow["PR_Prefixe20"] : (short?)null,
                PR_UnitePrix = dataRow["PR_UnitePrix"] != System.DBNull.Value ? (short?)dataRow["PR_UnitePrix"] : (short?)null,
                PR_Poids = dataRow["PR_Poids"] != System.DBNull.Value ? (short?)dataRow["PR_Poids"] : (short?)null,
                PR_ModifImport = dataRow["PR_ModifImport"] != System.DBNull.Value ? (short?)dataRow["PR_ModifImport"] : (short?)null,
                PR_StockNeg = dataRow["PR_StockNeg"] != System.DBNull.Value ? (short?)dataRow["PR_StockNeg"] : (short?)null,
                PR_DelaiLivr = dataRow["PR_DelaiLivr"] != System.DBNull.Value ? (short?)dataRow["PR_DelaiLivr"] : (short?)null,
                PR_RefTaxeNP = dataRow["PR_RefTaxeNP"] != System.DBNull.Value ? (string)dataRow["PR_RefTaxeNP"] : (string)null,
                CG_NumCli = dataRow["CG_NumCli"] != System.DBNull.Value ? (string)dataRow["CG_NumCli"] : (string)null,
                CG_NumFrs = dataRow["CG_NumFrs"] != System.DBNull.Value ? (string)dataRow["CG_NumFrs"] : (string)null,
                CT_Num = dataRow["CT_Num"] != System.DBNull.Value ? (string)dataRow["CT_Num"] : (string)null,
                PR_LignesAfficheur = dataRow["PR_LignesAfficheur"] != System.DBNull.Value ? (short?)dataRow["PR_LignesAfficheur"] : (short?)null,
                PR_ColonnesAfficheur = dataRow["PR_ColonnesAfficheur"] != System.DBNull.Value ? (short?)dataRow["PR_ColonnesAfficheur"] : (short?)null,
                PR_IdentifCaissier = dataRow["PR_IdentifCaissier"] != System.DBNull.Value ? (short?)dataRow["PR_IdentifCaissier"] : (short?)null,
                PR_PrixTTC = dataRow["PR_PrixTTC"] != System.DBNull.Value ? (short?)dataRow["PR_PrixTTC"] : (short?)null,
                CG_NumVirement = dataRow["CG_NumVirement"] != System.DBNull.Value ? (string)dataRow["CG_NumVirement"] : (string)null,
                PR_Souche = dataRow["PR_Souche"] != System.DBNull.Value ? (short?)dataRow["PR_Souche"] : (short?)null,
                PR_RegroupTicket = dataRow["PR_RegroupTicket"] != System.DBNull.Value ? (short?)dataRow["PR_RegroupTicket"] : (short?)null,
                PR_RegroupRglt = dataRow["PR_RegroupRglt"] != System.DBNull.Value ? (short?)dataRow["PR_RegroupRglt"] : (short?)null,
                PR_EMail = dataRow["PR_EMail"] != System.DBNull.Value ? (string)dataRow["PR_EMail"] : (string)null,
                DE_No = dataRow["DE_No"] != System.DBNull.Value ? (int?)dataRow["DE_No"] : (int?)null,
                PR_ArtNonLivre = dataRow["PR_ArtNonLivre"] != System.DBNull.Value ? (short?)dataRow["PR_ArtNonLivre"] : (short?)null,
                PR_RecalculModele = dataRow["PR_RecalculModele"] != System.DBNull.Value ? (short?)dataRow["PR_RecalculModele"] : (short?)null,
                PR_MajPAFrs = dataRow["PR_MajPAFrs"] != System.DBNull.Value ? (short?)dataRow["PR_MajPAFrs"] : (short?)null,
                PR_CreeFrs = dataRow["PR_CreeFrs"] != System.DBNull.Value ? (short?)dataRow["PR_CreeFrs"] : (short?)null,
                N_Reglement = dataRow["N_Reglement"] != System.DBNull.Value ? (short?)dataRow["N_Reglement"] : (short?)null,
                PR_DateFact = dataRow["PR_DateFact"] != System.DBNull.Value ? (short?)dataRow["PR_DateFact"] : (short?)null,
                PR_CliCaisse = dataRow["PR_CliCaisse"] != System.DBNull.Value ? (short?)dataRow["PR_CliCaisse"] : (short?)null,
                CG_NumComptoirDebit = dataRow["CG_NumComptoirDebit"] != System.DBNull.Value ? (string)dataRow["CG_NumComptoirDebit"] : (string)null,
                CG_NumComptoirCredit = dataRow["CG_NumComptoirCredit"] != System.DBNull.Value ? (string)dataRow["CG_NumComptoirCredit"] : (string)null,
                PR_FondCaisse = dataRow["PR_FondCaisse"] != System.DBNull.Value ? (short?)dataRow["PR_FondCaisse"] : (short?)null,
                PR_Integration = dataRow["PR_Integration"] != System.DBNull.Value ? (short?)dataRow["PR_Integration"] : (short?)null,
                PR_ComptaBonAchat = dataRow["PR_ComptaBonAchat"] != System.DBNull.Value ? (short?)dataRow["PR_ComptaBonAchat"] : (short?)null,
                PR_MontantMaxTicket = dataRow["PR_MontantMaxTicket"] != System.DBNull.Value ? (decimal?)dataRow["PR_MontantMaxTicket"] : (decimal?)null,
                CD_No = dataRow["CD_No"] != System.DBNull.Value ? (int?)dataRow["CD_No"] : (int?)null,
                PR_FormatFacture = dataRow["PR_FormatFacture"] != System.DBNull.Value ? (short?)dataRow["PR_FormatFacture"] : (short?)null,
                PR_Certificat = dataRow["PR_Certificat"] != System.DBNull.Value ? (string)dataRow["PR_Certificat"] : (string)null,
                PR_CreeArticle = dataRow["PR_CreeArticle"] != System.DBNull.Value ? (short?)dataRow["PR_CreeArticle"] : (short?)null,
                PR_CreeTiers = dataRow["PR_CreeTiers"] != System.DBNull.Value ? (short?)dataRow["PR_CreeTiers"] : (short?)null,
                PR_CreeAffaire = dataRow["PR_CreeAffaire"] != System.DBNull.Value ? (short?)dataRow["PR_CreeAffaire"] : (short?)null,
                PR_EFacture = dataRow["PR_EFacture"] != System.DBNull.Value ? (short?)dataRow["PR_EFacture"] : (short?)null,
                PR_ClotureMajCpta = dataRow["PR_ClotureMajCpta"] != System.DBNull.Value ? (short?)dataRow["PR_ClotureMajCpta"] : (short?)null,
                PR_ExportStructCpta = dataRow["PR_ExportStructCpta"] != System.DBNull.Value ? (short?)dataRow["PR_ExportStructCpta"] : (short?)null,
                cbMarq = (int)dataRow["cbMarq"],
                PR_AppliquerFormes = dataRow["PR_AppliquerFormes"] != System.DBNull.Value ? (short?)dataRow["PR_AppliquerFormes"] : (short?)null
            };
            // Clears the flag only after all property assignments in the initializer have run,
            // because those assignments complete before this statement executes. Without this
            // line, the returned object would still report IsInitializing as true to every later
            // caller.
            newItem.IsInitializing = false;
            // Returns a new instance on each call. No caching or identity tracking happens here,
            // so two calls on the same row give two separate objects.
            return newItem;
        }

        /// <summary>
        /// Creates one SqlParameter for the field named by fieldName, taking its value from item.
        /// The parameter name is fieldName passed through StringTool.RemoveDiacritics and prefixed
        /// with @. The switch then picks the SqlDbType and value that match the property type used
        /// in GetObjectFromDataRow: short? becomes SmallInt, int? becomes Int, decimal? becomes
        /// Decimal, and string becomes VarChar. Every column read in GetObjectFromDataRow has a
        /// matching case. Any other name returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_PREFERENCES item)
        {
            // The parameter is created before the switch so that every case only has to fill in
            // the type and value. On the default path this object is simply dropped.
            SqlParameter param = new SqlParameter
            {
                ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}"
            };
            // String switch matching is exact and case-sensitive. For example, "pr_marge" or
            // "PR_Marge " with a trailing space falls through to default and gets null, not the
            // PR_Marge parameter.
            switch (fieldName)
            {
                // String columns use a null test rather than HasValue. An empty string is not
                // null, so "" is sent as an empty VarChar value; only a null reference becomes
                // DBNull.
                case "PR_RefEsc":
                    param.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both branches of the conditional a common type,
                    // since string and DBNull have no conversion between them. DBNull.Value is
                    // what SqlClient sends as SQL NULL. Assigning a plain null to Value would
                    // instead leave the parameter without a value.
                    param.Value = (item.PR_RefEsc != null) ? (object)item.PR_RefEsc : System.DBNull.Value;
                    break;

                // Nullable short columns follow the same pattern as this one: SmallInt type, with
                // HasValue choosing between the boxed value and DBNull.
                case "PR_AlerteAg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // Boxing a short? that holds a value produces a boxed short, not a boxed
                    // Nullable. For example, PR_AlerteAg = 3 is sent as the smallint 3, and
                    // PR_AlerteAg = null is sent as NULL.
                    param.Value = (item.PR_AlerteAg.HasValue) ? (object)item.PR_AlerteAg : System.DBNull.Value;
                    break;

                case "PR_DelaiPreAlert":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_DelaiPreAlert.HasValue) ? (object)item.PR_DelaiPreAlert : System.DBNull.Value;
                    break;

                case "PR_Confirmation":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Confirmation.HasValue) ? (object)item.PR_Confirmation : System.DBNull.Value;
                    break;

                case "PR_ChoixRemise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ChoixRemise.HasValue) ? (object)item.PR_ChoixRemise : System.DBNull.Value;
                    break;

                case "PR_UnitePoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_UnitePoids.HasValue) ? (object)item.PR_UnitePoids : System.DBNull.Value;
                    break;

                case "PR_Marge":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Marge.HasValue) ? (object)item.PR_Marge : System.DBNull.Value;
                    break;

                case "PR_CodeEAN":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CodeEAN.HasValue) ? (object)item.PR_CodeEAN : System.DBNull.Value;
                    break;

                case "PR_Prefixe20":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Prefixe20.HasValue) ? (object)item.PR_Prefixe20 : System.DBNull.Value;
                    break;

                case "PR_UnitePrix":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_UnitePrix.HasValue) ? (object)item.PR_UnitePrix : System.DBNull.Value;
                    break;

                case "PR_Poids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Poids.HasValue) ? (object)item.PR_Poids : System.DBNull.Value;
                    break;

                case "PR_ModifImport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ModifImport.HasValue) ? (object)item.PR_ModifImport : System.DBNull.Value;
                    break;

                case "PR_StockNeg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_StockNeg.HasValue) ? (object)item.PR_StockNeg : System.DBNull.Value;
                    break;

                case "PR_DelaiLivr":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_DelaiLivr.HasValue) ? (object)item.PR_DelaiLivr : System.DBNull.Value;
                    break;

                // Like every string column in this switch, the SqlDbType is VarChar, and no Size
                // is assigned before the value is attached.
                case "PR_RefTaxeNP":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.PR_RefTaxeNP != null) ? (object)item.PR_RefTaxeNP : System.DBNull.Value;
                    break;

                case "CG_NumCli":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_NumCli != null) ? (object)item.CG_NumCli : System.DBNull.Value;
                    break;

                case "CG_NumFrs":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_NumFrs != null) ? (object)item.CG_NumFrs : System.DBNull.Value;
                    break;

                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CT_Num != null) ? (object)item.CT_Num : System.DBNull.Value;
                    break;

                case "PR_LignesAfficheur":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_LignesAfficheur.HasValue) ? (object)item.PR_LignesAfficheur : System.DBNull.Value;
                    break;

                case "PR_ColonnesAfficheur":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ColonnesAfficheur.HasValue) ? (object)item.PR_ColonnesAfficheur : System.DBNull.Value;
                    break;

                case "PR_IdentifCaissier":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_IdentifCaissier.HasValue) ? (object)item.PR_IdentifCaissier : System.DBNull.Value;
                    break;

                case "PR_PrixTTC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_PrixTTC.HasValue) ? (object)item.PR_PrixTTC : System.DBNull.Value;
                    break;

                case "CG_NumVirement":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_NumVirement != null) ? (object)item.CG_NumVirement : System.DBNull.Value;
                    break;

                case "PR_Souche":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Souche.HasValue) ? (object)item.PR_Souche : System.DBNull.Value;
                    break;

                case "PR_RegroupTicket":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_RegroupTicket.HasValue) ? (object)item.PR_RegroupTicket : System.DBNull.Value;
                    break;

                case "PR_RegroupRglt":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_RegroupRglt.HasValue) ? (object)item.PR_RegroupRglt : System.DBNull.Value;
                    break;

                case "PR_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.PR_EMail != null) ? (object)item.PR_EMail : System.DBNull.Value;
                    break;

                // DE_No is one of the two nullable int columns in this switch, along with CD_No.
                // It is typed Int to match the (int?) cast used when the row is read, so a value
                // read and then written back keeps the same SQL type.
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = (item.DE_No.HasValue) ? (object)item.DE_No : System.DBNull.Value;
                    break;

                case "PR_ArtNonLivre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ArtNonLivre.HasValue) ? (object)item.PR_ArtNonLivre : System.DBNull.Value;
                    break;

                case "PR_RecalculModele":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_RecalculModele.HasValue) ? (object)item.PR_RecalculModele : System.DBNull.Value;
                    break;

                case "PR_MajPAFrs":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_MajPAFrs.HasValue) ? (object)item.PR_MajPAFrs : System.DBNull.Value;
                    break;

                case "PR_CreeFrs":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CreeFrs.HasValue) ? (object)item.PR_CreeFrs : System.DBNull.Value;
                    break;

                case "N_Reglement":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.N_Reglement.HasValue) ? (object)item.N_Reglement : System.DBNull.Value;
                    break;

                case "PR_DateFact":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_DateFact.HasValue) ? (object)item.PR_DateFact : System.DBNull.Value;
                    break;

                case "PR_CliCaisse":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CliCaisse.HasValue) ? (object)item.PR_CliCaisse : System.DBNull.Value;
                    break;

                case "CG_NumComptoirDebit":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_NumComptoirDebit != null) ? (object)item.CG_NumComptoirDebit : System.DBNull.Value;
                    break;

                case "CG_NumComptoirCredit":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.CG_NumComptoirCredit != null) ? (object)item.CG_NumComptoirCredit : System.DBNull.Value;
                    break;

                case "PR_FondCaisse":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_FondCaisse.HasValue) ? (object)item.PR_FondCaisse : System.DBNull.Value;
                    break;

                case "PR_Integration":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_Integration.HasValue) ? (object)item.PR_Integration : System.DBNull.Value;
                    break;

                case "PR_ComptaBonAchat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ComptaBonAchat.HasValue) ? (object)item.PR_ComptaBonAchat : System.DBNull.Value;
                    break;

                // PR_MontantMaxTicket is the only decimal column. It is typed Decimal to match the
                // (decimal?) read, and no Precision or Scale is set on the parameter here.
                case "PR_MontantMaxTicket":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = (item.PR_MontantMaxTicket.HasValue) ? (object)item.PR_MontantMaxTicket : System.DBNull.Value;
                    break;

                case "CD_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = (item.CD_No.HasValue) ? (object)item.CD_No : System.DBNull.Value;
                    break;

                case "PR_FormatFacture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_FormatFacture.HasValue) ? (object)item.PR_FormatFacture : System.DBNull.Value;
                    break;

                case "PR_Certificat":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = (item.PR_Certificat != null) ? (object)item.PR_Certificat : System.DBNull.Value;
                    break;

                case "PR_CreeArticle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CreeArticle.HasValue) ? (object)item.PR_CreeArticle : System.DBNull.Value;
                    break;

                case "PR_CreeTiers":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CreeTiers.HasValue) ? (object)item.PR_CreeTiers : System.DBNull.Value;
                    break;

                case "PR_CreeAffaire":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_CreeAffaire.HasValue) ? (object)item.PR_CreeAffaire : System.DBNull.Value;
                    break;

                case "PR_EFacture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_EFacture.HasValue) ? (object)item.PR_EFacture : System.DBNull.Value;
                    break;

                case "PR_ClotureMajCpta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ClotureMajCpta.HasValue) ? (object)item.PR_ClotureMajCpta : System.DBNull.Value;
                    break;

                case "PR_ExportStructCpta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_ExportStructCpta.HasValue) ? (object)item.PR_ExportStructCpta : System.DBNull.Value;
                    break;

                // cbMarq is the only column without a null branch. This mirrors the reader, which
                // treats it as a required int.
                case "cbMarq":
                    param.SqlDbType = SqlDbType.Int;
                    // The value is assigned directly because item.cbMarq is a non-nullable int. A
                    // freshly constructed object that was never loaded would therefore send its
                    // current int value, such as 0 for an unset field, rather than NULL.
                    param.Value = item.cbMarq;
                    break;

                // PR_AppliquerFormes is the last column in both the reader and this switch. Adding
                // a new column at the end means adding a case here as well as an initializer line
                // above.
                case "PR_AppliquerFormes":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = (item.PR_AppliquerFormes.HasValue) ? (object)item.PR_AppliquerFormes : System.DBNull.Value;
                    break;

                // Returning null, rather than throwing, tells the caller that the field has no
                // mapping. Any caller that uses the result must check for null before adding it to
                // a command.
                default:
                    return null;
            }

            // Reached only from a matched case. The returned parameter always has its name, its
            // SqlDbType and either a value or DBNull.Value set.
            return param;
        }
    }
}
