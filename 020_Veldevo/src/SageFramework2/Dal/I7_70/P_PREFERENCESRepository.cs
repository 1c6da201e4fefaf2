/*
 * Maps the P_PREFERENCES table to P_PREFERENCES objects and back, column by column, through
 * overrides of SageRepository. GetObjectFromDataRow reads 48 named columns from a DataRow into a
 * fresh instance and turns DBNull into null. GetSqlParameter works in the other direction, one
 * column at a time: given a column name and an item, it returns a parameter with the matching SQL
 * type and the item's value, or DBNull. Both methods list the same 48 names in the same order, so
 * adding or renaming a column means editing both by hand.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// The column types are paired across the two methods. The 10 string properties become VarChar,
    /// the 35 short? properties SmallInt, DE_No and CD_No (int?) Int, and PR_MontantMaxTicket
    /// (decimal?) Decimal. A type change in the table has to be made in the reader cast and in the
    /// matching case.
    /// </summary>
    internal class P_PREFERENCESRepository : SageRepository<P_PREFERENCES>
    {
        public P_PREFERENCESRepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns a fixed literal; nothing ties it to the class or type name, so renaming either
        /// one leaves this string as it is.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_PREFERENCES";
        }

        /// <summary>
        /// Builds one P_PREFERENCES per row by reading each column through its name with the
        /// DataRow indexer. If the row's table lacks any of the 48 names, the indexer throws
        /// ArgumentException and no instance is returned, so partial rows are not supported.
        /// </summary>
        protected override P_PREFERENCES GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised before the first assignment and lowered after the last. Any
            // property logic that checks it during these 48 assignments sees it set. An exception
            // midway leaves it raised on an instance that is dropped.
            P_PREFERENCES instance = new P_PREFERENCES { IsInitializing = true }; 
            // String columns use a plain null for DBNull. Otherwise the cell is cast to string,
            // which throws InvalidCastException if the column holds a non-string type.
            instance.PR_RefEsc = dataRow["PR_RefEsc"] == DBNull.Value ? null : (string)dataRow["PR_RefEsc" ]; 
            // Short columns follow this pattern: DBNull gives null, and a boxed Int16 gives its
            // value. For example, a cell holding 5 yields PR_AlerteAg = 5, and an empty cell
            // yields null rather than 0. Unboxing needs the exact type, so an Int32 cell would
            // throw here.
            instance.PR_AlerteAg = dataRow["PR_AlerteAg"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_AlerteAg" ]; 
            instance.PR_DelaiPreAlert = dataRow["PR_DelaiPreAlert"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_DelaiPreAlert" ]; 
            instance.PR_Confirmation = dataRow["PR_Confirmation"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Confirmation" ]; 
            instance.PR_ChoixRemise = dataRow["PR_ChoixRemise"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_ChoixRemise" ]; 
            instance.PR_UnitePoids = dataRow["PR_UnitePoids"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_UnitePoids" ]; 
            instance.PR_Marge = dataRow["PR_Marge"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Marge" ]; 
            instance.PR_CodeEAN = dataRow["PR_CodeEAN"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CodeEAN" ]; 
            instance.PR_Prefixe20 = dataRow["PR_Prefixe20"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Prefixe20" ]; 
            instance.PR_UnitePrix = dataRow["PR_UnitePrix"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_UnitePrix" ]; 
            instance.PR_Poids = dataRow["PR_Poids"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Poids" ]; 
            instance.PR_ModifImport = dataRow["PR_ModifImport"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_ModifImport" ]; 
            instance.PR_StockNeg = dataRow["PR_StockNeg"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_StockNeg" ]; 
            instance.PR_DelaiLivr = dataRow["PR_DelaiLivr"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_DelaiLivr" ]; 
            // String and short columns are interleaved in table order. Each line's cast must match
            // its own column type, not its neighbour's.
            instance.PR_RefTaxeNP = dataRow["PR_RefTaxeNP"] == DBNull.Value ? null : (string)dataRow["PR_RefTaxeNP" ]; 
            instance.CG_NumCli = dataRow["CG_NumCli"] == DBNull.Value ? null : (string)dataRow["CG_NumCli" ]; 
            instance.CG_NumFrs = dataRow["CG_NumFrs"] == DBNull.Value ? null : (string)dataRow["CG_NumFrs" ]; 
            instance.CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num" ]; 
            instance.PR_LignesAfficheur = dataRow["PR_LignesAfficheur"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_LignesAfficheur" ]; 
            instance.PR_ColonnesAfficheur = dataRow["PR_ColonnesAfficheur"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_ColonnesAfficheur" ]; 
            instance.PR_IdentifCaissier = dataRow["PR_IdentifCaissier"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_IdentifCaissier" ]; 
            instance.PR_PrixTTC = dataRow["PR_PrixTTC"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_PrixTTC" ]; 
            instance.CG_NumVirement = dataRow["CG_NumVirement"] == DBNull.Value ? null : (string)dataRow["CG_NumVirement" ]; 
            instance.PR_Souche = dataRow["PR_Souche"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Souche" ]; 
            instance.PR_RegroupTicket = dataRow["PR_RegroupTicket"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_RegroupTicket" ]; 
            instance.PR_RegroupRglt = dataRow["PR_RegroupRglt"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_RegroupRglt" ]; 
            instance.PR_EMail = dataRow["PR_EMail"] == DBNull.Value ? null : (string)dataRow["PR_EMail" ]; 
            // DE_No is read as int?, so the cell must be a boxed Int32. A SmallInt column here
            // would throw, unlike the short? lines around it.
            instance.DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No" ]; 
            instance.PR_ArtNonLivre = dataRow["PR_ArtNonLivre"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_ArtNonLivre" ]; 
            instance.PR_RecalculModele = dataRow["PR_RecalculModele"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_RecalculModele" ]; 
            instance.PR_MajPAFrs = dataRow["PR_MajPAFrs"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_MajPAFrs" ]; 
            instance.PR_CreeFrs = dataRow["PR_CreeFrs"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CreeFrs" ]; 
            instance.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Reglement" ]; 
            instance.PR_DateFact = dataRow["PR_DateFact"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_DateFact" ]; 
            instance.PR_CliCaisse = dataRow["PR_CliCaisse"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CliCaisse" ]; 
            instance.CG_NumComptoirDebit = dataRow["CG_NumComptoirDebit"] == DBNull.Value ? null : (string)dataRow["CG_NumComptoirDebit" ]; 
            instance.CG_NumComptoirCredit = dataRow["CG_NumComptoirCredit"] == DBNull.Value ? null : (string)dataRow["CG_NumComptoirCredit" ]; 
            instance.PR_FondCaisse = dataRow["PR_FondCaisse"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_FondCaisse" ]; 
            instance.PR_Integration = dataRow["PR_Integration"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_Integration" ]; 
            instance.PR_ComptaBonAchat = dataRow["PR_ComptaBonAchat"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_ComptaBonAchat" ]; 
            // The only decimal column. The cell must be a boxed System.Decimal, and a null cell
            // gives a null amount, not zero.
            instance.PR_MontantMaxTicket = dataRow["PR_MontantMaxTicket"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["PR_MontantMaxTicket" ]; 
            // CD_No, like DE_No, is unboxed as Int32.
            instance.CD_No = dataRow["CD_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CD_No" ]; 
            instance.PR_FormatFacture = dataRow["PR_FormatFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_FormatFacture" ]; 
            instance.PR_Certificat = dataRow["PR_Certificat"] == DBNull.Value ? null : (string)dataRow["PR_Certificat" ]; 
            instance.PR_CreeArticle = dataRow["PR_CreeArticle"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CreeArticle" ]; 
            instance.PR_CreeTiers = dataRow["PR_CreeTiers"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CreeTiers" ]; 
            instance.PR_CreeAffaire = dataRow["PR_CreeAffaire"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_CreeAffaire" ]; 
            // The last column read; the assignment order itself has no effect, since each line
            // reads its own named cell.
            instance.PR_EFacture = dataRow["PR_EFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["PR_EFacture" ]; 
            // Lowered only after every column has been assigned, so the instance leaves this
            // method fully populated with the flag cleared.
            instance.IsInitializing = false; 

            return instance;
        }

        /// <summary>
        /// Returns one parameter for one column. The caller passes a column name and the item to
        /// read it from, and gets back a SqlParameter whose SqlDbType and Value come from the case
        /// for that name, or null for an unknown name.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_PREFERENCES item)
        {
            // Created before the switch so every case can fill the same object. On the default
            // path it is simply discarded.
            SqlParameter sqlParameter = new SqlParameter();

            // The parameter name is "@" plus fieldName passed through TextHelper.RemoveDiacritics.
            // The switch below still compares the unprocessed fieldName, so the case labels must
            // match the name as passed in.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Matching is exact and case-sensitive: "pr_refesc" does not reach the PR_RefEsc case
            // and falls to default.
            switch (fieldName)
            {
                // String columns set VarChar and no Size, so the parameter length is left to
                // ADO.NET from the value.
                case "PR_RefEsc":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.PR_RefEsc == null)
                    {
                        // DBNull.Value is needed rather than null, because ADO.NET treats a
                        // parameter whose Value is null as not supplied.
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null string, including an empty one, is passed as is; only null
                        // becomes DBNull.
                        sqlParameter.Value = item.PR_RefEsc;
                    }
                    break; 
                // Short cases pair SmallInt with the short? property. For example, PR_AlerteAg = 2
                // gives Value 2 (a boxed Int16), and PR_AlerteAg = null gives DBNull.Value.
                case "PR_AlerteAg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_AlerteAg == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Boxing a non-null short? stores a plain boxed short, so Value holds an
                        // Int16 and not a nullable wrapper.
                        sqlParameter.Value = item.PR_AlerteAg;
                    }
                    break; 
                case "PR_DelaiPreAlert":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_DelaiPreAlert == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_DelaiPreAlert;
                    }
                    break; 
                case "PR_Confirmation":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Confirmation == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Confirmation;
                    }
                    break; 
                case "PR_ChoixRemise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_ChoixRemise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_ChoixRemise;
                    }
                    break; 
                case "PR_UnitePoids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_UnitePoids == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_UnitePoids;
                    }
                    break; 
                case "PR_Marge":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Marge == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Marge;
                    }
                    break; 
                case "PR_CodeEAN":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CodeEAN == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CodeEAN;
                    }
                    break; 
                case "PR_Prefixe20":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Prefixe20 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Prefixe20;
                    }
                    break; 
                case "PR_UnitePrix":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_UnitePrix == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_UnitePrix;
                    }
                    break; 
                case "PR_Poids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Poids == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Poids;
                    }
                    break; 
                case "PR_ModifImport":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_ModifImport == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_ModifImport;
                    }
                    break; 
                case "PR_StockNeg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_StockNeg == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_StockNeg;
                    }
                    break; 
                case "PR_DelaiLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_DelaiLivr == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_DelaiLivr;
                    }
                    break; 
                // Another string column: VarChar, with the same null-to-DBNull rule as PR_RefEsc.
                case "PR_RefTaxeNP":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.PR_RefTaxeNP == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_RefTaxeNP;
                    }
                    break; 
                // CG_NumCli, CG_NumFrs and CT_Num are all strings and take the VarChar path.
                case "CG_NumCli":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumCli == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumCli;
                    }
                    break; 
                case "CG_NumFrs":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumFrs == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumFrs;
                    }
                    break; 
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Num;
                    }
                    break; 
                case "PR_LignesAfficheur":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_LignesAfficheur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_LignesAfficheur;
                    }
                    break; 
                case "PR_ColonnesAfficheur":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_ColonnesAfficheur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_ColonnesAfficheur;
                    }
                    break; 
                case "PR_IdentifCaissier":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_IdentifCaissier == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_IdentifCaissier;
                    }
                    break; 
                case "PR_PrixTTC":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_PrixTTC == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_PrixTTC;
                    }
                    break; 
                // CG_NumVirement is a string column, unlike the SmallInt cases around it.
                case "CG_NumVirement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumVirement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumVirement;
                    }
                    break; 
                case "PR_Souche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Souche == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Souche;
                    }
                    break; 
                case "PR_RegroupTicket":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_RegroupTicket == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_RegroupTicket;
                    }
                    break; 
                case "PR_RegroupRglt":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_RegroupRglt == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_RegroupRglt;
                    }
                    break; 
                // PR_EMail is passed as VarChar with no Size, so its length is inferred from each
                // value.
                case "PR_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.PR_EMail == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_EMail;
                    }
                    break; 
                // DE_No is the first Int case. Its int? value is boxed as Int32, for example 7
                // gives Value 7 with SqlDbType.Int.
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DE_No;
                    }
                    break; 
                case "PR_ArtNonLivre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_ArtNonLivre == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_ArtNonLivre;
                    }
                    break; 
                case "PR_RecalculModele":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_RecalculModele == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_RecalculModele;
                    }
                    break; 
                case "PR_MajPAFrs":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_MajPAFrs == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_MajPAFrs;
                    }
                    break; 
                case "PR_CreeFrs":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CreeFrs == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CreeFrs;
                    }
                    break; 
                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Reglement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Reglement;
                    }
                    break; 
                case "PR_DateFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_DateFact == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_DateFact;
                    }
                    break; 
                case "PR_CliCaisse":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CliCaisse == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CliCaisse;
                    }
                    break; 
                // The two CG_NumComptoir columns are strings and follow the VarChar pattern.
                case "CG_NumComptoirDebit":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumComptoirDebit == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumComptoirDebit;
                    }
                    break; 
                case "CG_NumComptoirCredit":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumComptoirCredit == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumComptoirCredit;
                    }
                    break; 
                case "PR_FondCaisse":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_FondCaisse == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_FondCaisse;
                    }
                    break; 
                case "PR_Integration":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_Integration == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Integration;
                    }
                    break; 
                case "PR_ComptaBonAchat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_ComptaBonAchat == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_ComptaBonAchat;
                    }
                    break; 
                // Decimal is set without Precision or Scale, so those are left to ADO.NET from the
                // decimal value. A null amount becomes DBNull, not 0.
                case "PR_MontantMaxTicket":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.PR_MontantMaxTicket == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_MontantMaxTicket;
                    }
                    break; 
                // CD_No mirrors DE_No: Int type and an int? value boxed as Int32.
                case "CD_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CD_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CD_No;
                    }
                    break; 
                case "PR_FormatFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_FormatFacture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_FormatFacture;
                    }
                    break; 
                // PR_Certificat is the last string column in the list.
                case "PR_Certificat":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.PR_Certificat == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_Certificat;
                    }
                    break; 
                case "PR_CreeArticle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CreeArticle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CreeArticle;
                    }
                    break; 
                case "PR_CreeTiers":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CreeTiers == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CreeTiers;
                    }
                    break; 
                case "PR_CreeAffaire":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_CreeAffaire == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_CreeAffaire;
                    }
                    break; 
                // The final case; after it, any name not among the 48 falls through to default.
                case "PR_EFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.PR_EFacture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PR_EFacture;
                    }
                    break; 
                // An unknown column name yields null instead of an exception. The caller must
                // check for null before adding the result to a command.
                default:
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has a name, a
            // SqlDbType and a Value that is either the property or DBNull.
            return sqlParameter;
        }



    }
}
