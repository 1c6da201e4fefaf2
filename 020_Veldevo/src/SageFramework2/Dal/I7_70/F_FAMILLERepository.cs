/*
 * Maps rows of the F_FAMILLE table to F_FAMILLE objects and back, as a subclass of
 * SageRepository<F_FAMILLE> that fills in three overridden hooks. GetTableName supplies the table
 * name. GetObjectFromDataRow reads a DataRow column by column into a new entity. GetSqlParameter
 * builds one typed SqlParameter for a named column from an entity's property. Both mapping methods
 * list the same 58 columns in the same order, so a column listed in only one of them is handled in
 * only one direction; on both paths database NULL and C# null stand for each other, for every
 * column but the key FA_CodeFamille.
 */
using SageFramework2.Dal.Repositories;
using System;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Holds no fields of its own: everything it works with arrives through the constructor's
    /// context or the row or item passed to each hook, so one instance can serve any number of
    /// calls.
    /// </summary>
    internal class F_FAMILLERepository : SageRepository<F_FAMILLE>
    {
        /// <summary>
        /// Hands the ISageContext unchanged to the SageRepository base constructor; this class
        /// never touches the context itself, so any use of it happens in the base.
        /// </summary>
        public F_FAMILLERepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// The only table name this class states; renaming the table means editing this literal,
        /// while the column names in the two mapping methods are independent of it.
        /// </summary>
        protected override string GetTableName()
        {
            return @"F_FAMILLE";
        }
        /// <summary>
        /// Builds one F_FAMILLE from one DataRow. The row must carry every column named below,
        /// because indexing a DataRow by a column name it lacks throws ArgumentException, so a
        /// query that omits any of them fails here instead of yielding a partly filled object.
        /// </summary>
        protected override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered only after the last
            // one, so whatever F_FAMILLE ties to that flag spans the whole fill; if a cast throws
            // partway through, the half-built object is never returned.
            F_FAMILLE objResult = new F_FAMILLE(){IsInitializing = true};
            // The key column is the only one read without a DBNull test: a DBNull value here makes
            // the string cast throw InvalidCastException, so every row must carry a family code.
            objResult.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            // Pattern for every nullable column: DBNull becomes null, anything else is unboxed.
            // Unboxing needs the exact stored type, so this column must arrive as a SQL smallint
            // (Int16); an int or tinyint column would throw InvalidCastException even for a small
            // value such as 3.
            objResult.FA_Type = dataRow["FA_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Type"] : null;
            // String columns keep the text exactly as the row holds it; only DBNull turns into
            // null, and an empty string stays empty rather than becoming null.
            objResult.FA_Intitule = dataRow["FA_Intitule"] != DBNull.Value ? (string)dataRow["FA_Intitule"] : null;
            objResult.FA_UniteVen = dataRow["FA_UniteVen"] != DBNull.Value ? (System.Int16?)dataRow["FA_UniteVen"] : null;
            // Decimal? is used for FA_Coef and for each REM_Valeur; a stored 1.25 arrives as 1.25m
            // and a NULL arrives as null, never as 0.
            objResult.FA_Coef = dataRow["FA_Coef"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Coef"] : null;
            // Flag-like and code columns such as this one are read as Int16?, so a NULL in the
            // table stays distinguishable from a stored 0.
            objResult.FA_SuiviStock = dataRow["FA_SuiviStock"] != DBNull.Value ? (System.Int16?)dataRow["FA_SuiviStock"] : null;
            objResult.FA_Garantie = dataRow["FA_Garantie"] != DBNull.Value ? (System.Int16?)dataRow["FA_Garantie"] : null;
            objResult.FA_Central = dataRow["FA_Central"] != DBNull.Value ? (string)dataRow["FA_Central"] : null;
            // FA_Stat01 to FA_Stat05 are five parallel string columns read the same way.
            objResult.FA_Stat01 = dataRow["FA_Stat01"] != DBNull.Value ? (string)dataRow["FA_Stat01"] : null;
            objResult.FA_Stat02 = dataRow["FA_Stat02"] != DBNull.Value ? (string)dataRow["FA_Stat02"] : null;
            objResult.FA_Stat03 = dataRow["FA_Stat03"] != DBNull.Value ? (string)dataRow["FA_Stat03"] : null;
            objResult.FA_Stat04 = dataRow["FA_Stat04"] != DBNull.Value ? (string)dataRow["FA_Stat04"] : null;
            objResult.FA_Stat05 = dataRow["FA_Stat05"] != DBNull.Value ? (string)dataRow["FA_Stat05"] : null;
            objResult.FA_CodeFiscal = dataRow["FA_CodeFiscal"] != DBNull.Value ? (string)dataRow["FA_CodeFiscal"] : null;
            objResult.FA_Pays = dataRow["FA_Pays"] != DBNull.Value ? (string)dataRow["FA_Pays"] : null;
            // Like FA_Type, this and the following Int16? columns throw on any stored type other
            // than smallint.
            objResult.FA_UnitePoids = dataRow["FA_UnitePoids"] != DBNull.Value ? (System.Int16?)dataRow["FA_UnitePoids"] : null;
            objResult.FA_Escompte = dataRow["FA_Escompte"] != DBNull.Value ? (System.Int16?)dataRow["FA_Escompte"] : null;
            objResult.FA_Delai = dataRow["FA_Delai"] != DBNull.Value ? (System.Int16?)dataRow["FA_Delai"] : null;
            objResult.FA_HorsStat = dataRow["FA_HorsStat"] != DBNull.Value ? (System.Int16?)dataRow["FA_HorsStat"] : null;
            objResult.FA_VteDebit = dataRow["FA_VteDebit"] != DBNull.Value ? (System.Int16?)dataRow["FA_VteDebit"] : null;
            objResult.FA_NotImp = dataRow["FA_NotImp"] != DBNull.Value ? (System.Int16?)dataRow["FA_NotImp"] : null;
            // Three fee blocks follow, Frais01 to Frais03, each made of a Denomination string and
            // three REM pairs of a Decimal? Valeur and an Int16? Type, giving 3 × 7 = 21 columns
            // that reappear in the same order in GetSqlParameter.
            objResult.FA_Frais01FR_Denomination = dataRow["FA_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais01FR_Denomination"] : null;
            // In each pair the Valeur and the Type are read independently, so one can be null
            // while the other holds a value.
            objResult.FA_Frais01FR_Rem01REM_Valeur = dataRow["FA_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"] : null;
            objResult.FA_Frais01FR_Rem01REM_Type = dataRow["FA_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais01FR_Rem01REM_Type"] : null;
            objResult.FA_Frais01FR_Rem02REM_Valeur = dataRow["FA_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"] : null;
            objResult.FA_Frais01FR_Rem02REM_Type = dataRow["FA_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais01FR_Rem02REM_Type"] : null;
            objResult.FA_Frais01FR_Rem03REM_Valeur = dataRow["FA_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"] : null;
            objResult.FA_Frais01FR_Rem03REM_Type = dataRow["FA_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais01FR_Rem03REM_Type"] : null;
            // Second fee block, identical in layout to the first.
            objResult.FA_Frais02FR_Denomination = dataRow["FA_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais02FR_Denomination"] : null;
            objResult.FA_Frais02FR_Rem01REM_Valeur = dataRow["FA_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"] : null;
            objResult.FA_Frais02FR_Rem01REM_Type = dataRow["FA_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais02FR_Rem01REM_Type"] : null;
            objResult.FA_Frais02FR_Rem02REM_Valeur = dataRow["FA_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"] : null;
            objResult.FA_Frais02FR_Rem02REM_Type = dataRow["FA_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais02FR_Rem02REM_Type"] : null;
            objResult.FA_Frais02FR_Rem03REM_Valeur = dataRow["FA_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"] : null;
            objResult.FA_Frais02FR_Rem03REM_Type = dataRow["FA_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais02FR_Rem03REM_Type"] : null;
            // Third and last fee block.
            objResult.FA_Frais03FR_Denomination = dataRow["FA_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais03FR_Denomination"] : null;
            objResult.FA_Frais03FR_Rem01REM_Valeur = dataRow["FA_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"] : null;
            objResult.FA_Frais03FR_Rem01REM_Type = dataRow["FA_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais03FR_Rem01REM_Type"] : null;
            objResult.FA_Frais03FR_Rem02REM_Valeur = dataRow["FA_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"] : null;
            objResult.FA_Frais03FR_Rem02REM_Type = dataRow["FA_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais03FR_Rem02REM_Type"] : null;
            objResult.FA_Frais03FR_Rem03REM_Valeur = dataRow["FA_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (System.Decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"] : null;
            objResult.FA_Frais03FR_Rem03REM_Type = dataRow["FA_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (System.Int16?)dataRow["FA_Frais03FR_Rem03REM_Type"] : null;
            // Back to single Int16? columns after the fee blocks.
            objResult.FA_Contremarque = dataRow["FA_Contremarque"] != DBNull.Value ? (System.Int16?)dataRow["FA_Contremarque"] : null;
            objResult.FA_FactPoids = dataRow["FA_FactPoids"] != DBNull.Value ? (System.Int16?)dataRow["FA_FactPoids"] : null;
            objResult.FA_FactForfait = dataRow["FA_FactForfait"] != DBNull.Value ? (System.Int16?)dataRow["FA_FactForfait"] : null;
            objResult.FA_Publie = dataRow["FA_Publie"] != DBNull.Value ? (System.Int16?)dataRow["FA_Publie"] : null;
            objResult.FA_RacineRef = dataRow["FA_RacineRef"] != DBNull.Value ? (string)dataRow["FA_RacineRef"] : null;
            objResult.FA_RacineCB = dataRow["FA_RacineCB"] != DBNull.Value ? (string)dataRow["FA_RacineCB"] : null;
            // CL_No1 to CL_No4 are the only Int32? columns, so they must come back as SQL int; a
            // smallint column here would fail to unbox.
            objResult.CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (System.Int32?)dataRow["CL_No1"] : null;
            objResult.CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (System.Int32?)dataRow["CL_No2"] : null;
            objResult.CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (System.Int32?)dataRow["CL_No3"] : null;
            objResult.CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (System.Int32?)dataRow["CL_No4"] : null;
            // The remaining FA_ columns up to FA_Fictif are Int16? like the earlier ones.
            objResult.FA_Nature = dataRow["FA_Nature"] != DBNull.Value ? (System.Int16?)dataRow["FA_Nature"] : null;
            objResult.FA_NbColis = dataRow["FA_NbColis"] != DBNull.Value ? (System.Int16?)dataRow["FA_NbColis"] : null;
            objResult.FA_SousTraitance = dataRow["FA_SousTraitance"] != DBNull.Value ? (System.Int16?)dataRow["FA_SousTraitance"] : null;
            objResult.FA_Fictif = dataRow["FA_Fictif"] != DBNull.Value ? (System.Int16?)dataRow["FA_Fictif"] : null;
            // cbCreateur is read as a string here but sent as SqlDbType.Char in GetSqlParameter,
            // the only string column typed that way.
            objResult.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // The only date column, read as DateTime? under the same DBNull rule.
            objResult.cbModification = dataRow["cbModification"] != DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            // Cleared only once every column has been copied, so the returned object is never left
            // with the flag set.
            objResult.IsInitializing = false;
            // A new instance on every call; nothing is cached, so reading the same row twice gives
            // two distinct objects.
            return objResult;
        }
        /// <summary>
        /// Builds the SqlParameter for one column name of the given item, or returns null when the
        /// name matches no case. A switch on a string compares ordinally and case-sensitively, so
        /// "fa_coef" or a name with stray spaces falls to the default branch.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
        {
            // A new parameter per call, so each one can be added to a command's collection; a
            // SqlParameter already held by one SqlParameterCollection cannot be added to another.
            SqlParameter pObject = new SqlParameter();
            // The name is '@' followed by the field name after TextHelperCommon.RemoveDiacritics,
            // while the switch still tests the unaltered fieldName, so the name and the matched
            // case can differ only where that helper changes the text.
            pObject.ParameterName = String.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // The key case sets Value directly with no null test, so a null FA_CodeFamille
                // leaves Value as a CLR null instead of DBNull.Value, unlike every other case.
                case @"FA_CodeFamille":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    pObject.Value = item.FA_CodeFamille;
                    break;
                // Int16? properties map to SmallInt. With FA_Type = 2 the value is a boxed short
                // 2; with null it is DBNull.Value, which SQL Server receives as NULL.
                case @"FA_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // The HasValue test is needed because assigning an empty Nullable to an object
                    // property yields a CLR null, not DBNull.Value.
                    if(!(item.FA_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Type;
                    break;
                // String properties map to VarChar, with the null test on the reference; an empty
                // string is not null and is sent as an empty value.
                case @"FA_Intitule":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Intitule == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Intitule;
                    break;
                case @"FA_UniteVen":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_UniteVen.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_UniteVen;
                    break;
                // Decimal properties map to Decimal; no Precision or Scale is set on the parameter
                // here.
                case @"FA_Coef":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Coef.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Coef;
                    break;
                case @"FA_SuiviStock":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_SuiviStock.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_SuiviStock;
                    break;
                case @"FA_Garantie":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Garantie.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Garantie;
                    break;
                case @"FA_Central":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Central == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Central;
                    break;
                // Stat01 to Stat05 are five VarChar cases that differ only in the property read.
                case @"FA_Stat01":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Stat01 == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Stat01;
                    break;
                case @"FA_Stat02":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Stat02 == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Stat02;
                    break;
                case @"FA_Stat03":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Stat03 == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Stat03;
                    break;
                case @"FA_Stat04":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Stat04 == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Stat04;
                    break;
                case @"FA_Stat05":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Stat05 == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Stat05;
                    break;
                // Same VarChar pattern as the Stat columns.
                case @"FA_CodeFiscal":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_CodeFiscal == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_CodeFiscal;
                    break;
                case @"FA_Pays":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Pays == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Pays;
                    break;
                // SmallInt cases continue up to FA_NotImp with the same HasValue test.
                case @"FA_UnitePoids":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_UnitePoids.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_UnitePoids;
                    break;
                case @"FA_Escompte":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Escompte.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Escompte;
                    break;
                case @"FA_Delai":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Delai.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Delai;
                    break;
                case @"FA_HorsStat":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_HorsStat.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_HorsStat;
                    break;
                case @"FA_VteDebit":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_VteDebit.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_VteDebit;
                    break;
                case @"FA_NotImp":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_NotImp.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_NotImp;
                    break;
                // Each fee block repeats the read layout: the Denomination as VarChar, then Rem01
                // to Rem03 as a Valeur (Decimal) and a Type (SmallInt).
                case @"FA_Frais01FR_Denomination":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Frais01FR_Denomination == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Denomination;
                    break;
                // Valeur and Type are separate parameters, so a caller may send one of a pair
                // without the other.
                case @"FA_Frais01FR_Rem01REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais01FR_Rem01REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem01REM_Valeur;
                    break;
                case @"FA_Frais01FR_Rem01REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais01FR_Rem01REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem01REM_Type;
                    break;
                case @"FA_Frais01FR_Rem02REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais01FR_Rem02REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem02REM_Valeur;
                    break;
                case @"FA_Frais01FR_Rem02REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais01FR_Rem02REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem02REM_Type;
                    break;
                case @"FA_Frais01FR_Rem03REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais01FR_Rem03REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem03REM_Valeur;
                    break;
                case @"FA_Frais01FR_Rem03REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais01FR_Rem03REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais01FR_Rem03REM_Type;
                    break;
                // Second fee block, same types in the same order as the first.
                case @"FA_Frais02FR_Denomination":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Frais02FR_Denomination == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Denomination;
                    break;
                case @"FA_Frais02FR_Rem01REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais02FR_Rem01REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem01REM_Valeur;
                    break;
                case @"FA_Frais02FR_Rem01REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais02FR_Rem01REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem01REM_Type;
                    break;
                case @"FA_Frais02FR_Rem02REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais02FR_Rem02REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem02REM_Valeur;
                    break;
                case @"FA_Frais02FR_Rem02REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais02FR_Rem02REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem02REM_Type;
                    break;
                case @"FA_Frais02FR_Rem03REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais02FR_Rem03REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem03REM_Valeur;
                    break;
                case @"FA_Frais02FR_Rem03REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais02FR_Rem03REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais02FR_Rem03REM_Type;
                    break;
                // Third fee block, the last of the three.
                case @"FA_Frais03FR_Denomination":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_Frais03FR_Denomination == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Denomination;
                    break;
                case @"FA_Frais03FR_Rem01REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais03FR_Rem01REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem01REM_Valeur;
                    break;
                case @"FA_Frais03FR_Rem01REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais03FR_Rem01REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem01REM_Type;
                    break;
                case @"FA_Frais03FR_Rem02REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais03FR_Rem02REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem02REM_Valeur;
                    break;
                case @"FA_Frais03FR_Rem02REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais03FR_Rem02REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem02REM_Type;
                    break;
                case @"FA_Frais03FR_Rem03REM_Valeur":
                    pObject.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!(item.FA_Frais03FR_Rem03REM_Valeur.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem03REM_Valeur;
                    break;
                case @"FA_Frais03FR_Rem03REM_Type":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Frais03FR_Rem03REM_Type.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Frais03FR_Rem03REM_Type;
                    break;
                // SmallInt cases resume after the fee blocks.
                case @"FA_Contremarque":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Contremarque.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Contremarque;
                    break;
                case @"FA_FactPoids":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_FactPoids.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_FactPoids;
                    break;
                case @"FA_FactForfait":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_FactForfait.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_FactForfait;
                    break;
                case @"FA_Publie":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Publie.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Publie;
                    break;
                case @"FA_RacineRef":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_RacineRef == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_RacineRef;
                    break;
                case @"FA_RacineCB":
                    pObject.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.FA_RacineCB == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_RacineCB;
                    break;
                // The CL_No cases use Int, matching the Int32? casts on the read side.
                case @"CL_No1":
                    pObject.SqlDbType = System.Data.SqlDbType.Int;
                    if(!(item.CL_No1.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.CL_No1;
                    break;
                case @"CL_No2":
                    pObject.SqlDbType = System.Data.SqlDbType.Int;
                    if(!(item.CL_No2.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.CL_No2;
                    break;
                case @"CL_No3":
                    pObject.SqlDbType = System.Data.SqlDbType.Int;
                    if(!(item.CL_No3.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.CL_No3;
                    break;
                case @"CL_No4":
                    pObject.SqlDbType = System.Data.SqlDbType.Int;
                    if(!(item.CL_No4.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.CL_No4;
                    break;
                // Four more SmallInt cases, the last of that type before the two cb columns.
                case @"FA_Nature":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Nature.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Nature;
                    break;
                case @"FA_NbColis":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_NbColis.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_NbColis;
                    break;
                case @"FA_SousTraitance":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_SousTraitance.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_SousTraitance;
                    break;
                case @"FA_Fictif":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!(item.FA_Fictif.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.FA_Fictif;
                    break;
                // The only case typed Char; every other string case uses VarChar, so a change to
                // this type should be matched against the column.
                case @"cbCreateur":
                    pObject.SqlDbType = System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.cbCreateur;
                    break;
                // SmallDateTime has a narrower range than DateTime and only minute precision, so a
                // cbModification outside that range cannot be stored when the command runs.
                case @"cbModification":
                    pObject.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(!(item.cbModification.HasValue)) pObject.Value = System.DBNull.Value; else 
                    pObject.Value = item.cbModification;
                    break;
                // Any name not listed above yields null rather than throwing, so a caller gets
                // null for an unknown or misspelled column and has to handle it.
                default:
                    return null;
            }
            // Reached by every matched case, each of which sets SqlDbType and Value before its
            // break.
            return pObject;
        }
    }
}
