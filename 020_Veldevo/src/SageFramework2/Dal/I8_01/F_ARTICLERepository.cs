/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and back, for the generic
 * SageRepository<F_ARTICLE> base class. GetTableName supplies the table name. GetObjectFromDataRow
 * builds one object from a DataRow by reading each column by name and turning DBNull into null.
 * GetSqlParameter builds one typed SqlParameter for a single named field of an object and turns
 * null back into DBNull. The two mappings cover the same columns in the same order with matching
 * types (smallint as short, decimal as decimal, int as int, dates as DateTime, text as string),
 * and neither keeps any state between calls.
 */
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// Internal repository for the article table that adds no query code of its own, only a
    /// constructor and three overrides. Adding, removing or retyping a column therefore means
    /// changing GetObjectFromDataRow and GetSqlParameter together, so reading and writing stay in
    /// step.
    /// </summary>
    internal class F_ARTICLERepository : SageRepository<F_ARTICLE>
    {
        #region " Constructor "
        /// <summary>
        /// Hands the ISageContext straight to the base constructor and stores no field of its own,
        /// so any use of the context happens in the base class, not here.
        /// </summary>
        public F_ARTICLERepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }
        #endregion

        #region " Private methods "
        /// <summary>
        /// Supplies the table name to the base class through the override; it is the only place in
        /// this class where the name appears.
        /// </summary>
        protected override string GetTableName()
        {
            // A plain literal with no schema prefix or brackets. Every column name used in the two
            // mapping methods below must exist in this table.
            return "F_ARTICLE";
        }

        /// <summary>
        /// Builds one F_ARTICLE from a DataRow whose columns carry the database names. Every column
        /// is looked up by name, so the row must contain all of them, in any order; a missing
        /// column makes the DataRow indexer throw ArgumentException. Each cast is an unboxing cast,
        /// which needs the boxed value to be exactly the target type. A smallint column arrives as
        /// short and unboxes to short?, but an int arriving in a field read as short? throws
        /// InvalidCastException instead of converting.
        /// </summary>
        protected override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer properties are assigned in the order written, so IsInitializing
            // is already true before any column value reaches a setter and stays true through all
            // of them. Each nullable column follows one pattern: DBNull.Value becomes null,
            // anything else is cast. For example, AR_Garantie holding DBNull gives null, while a
            // boxed short 12 gives 12. AR_Ref and FA_CodeFamille are cast with no DBNull test, so
            // these two columns must not be NULL in the row, or the string cast throws
            // InvalidCastException.
            var result = new F_ARTICLE()
            {
				IsInitializing = true,
				AR_Ref = (string)(dataRow["AR_Ref"]),
                AR_Design = dataRow["AR_Design"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Design"]),
                FA_CodeFamille = (string)(dataRow["FA_CodeFamille"]),
                AR_Substitut = dataRow["AR_Substitut"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Substitut"]),
                AR_Raccourci = dataRow["AR_Raccourci"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Raccourci"]),
                AR_Garantie = dataRow["AR_Garantie"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Garantie"]),
                AR_UnitePoids = dataRow["AR_UnitePoids"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_UnitePoids"]),
                AR_PoidsNet = dataRow["AR_PoidsNet"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PoidsNet"]),
                AR_PoidsBrut = dataRow["AR_PoidsBrut"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PoidsBrut"]),
                AR_UniteVen = dataRow["AR_UniteVen"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_UniteVen"]),
                AR_PrixAch = dataRow["AR_PrixAch"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PrixAch"]),
                AR_Coef = dataRow["AR_Coef"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Coef"]),
                AR_PrixVen = dataRow["AR_PrixVen"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PrixVen"]),
                AR_PrixTTC = dataRow["AR_PrixTTC"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_PrixTTC"]),
                AR_Gamme1 = dataRow["AR_Gamme1"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Gamme1"]),
                AR_Gamme2 = dataRow["AR_Gamme2"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Gamme2"]),
                AR_SuiviStock = dataRow["AR_SuiviStock"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_SuiviStock"]),
                AR_Nomencl = dataRow["AR_Nomencl"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Nomencl"]),
                AR_Stat01 = dataRow["AR_Stat01"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Stat01"]),
                AR_Stat02 = dataRow["AR_Stat02"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Stat02"]),
                AR_Stat03 = dataRow["AR_Stat03"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Stat03"]),
                AR_Stat04 = dataRow["AR_Stat04"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Stat04"]),
                AR_Stat05 = dataRow["AR_Stat05"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Stat05"]),
                AR_Escompte = dataRow["AR_Escompte"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Escompte"]),
                AR_Delai = dataRow["AR_Delai"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Delai"]),
                AR_HorsStat = dataRow["AR_HorsStat"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_HorsStat"]),
                AR_VteDebit = dataRow["AR_VteDebit"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_VteDebit"]),
                AR_NotImp = dataRow["AR_NotImp"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_NotImp"]),
                AR_Sommeil = dataRow["AR_Sommeil"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Sommeil"]),
                AR_Langue1 = dataRow["AR_Langue1"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Langue1"]),
                AR_Langue2 = dataRow["AR_Langue2"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Langue2"]),
                AR_EdiCode = dataRow["AR_EdiCode"] == DBNull.Value ? (string)null : (string)(dataRow["AR_EdiCode"]),
                AR_CodeBarre = dataRow["AR_CodeBarre"] == DBNull.Value ? (string)null : (string)(dataRow["AR_CodeBarre"]),
                AR_CodeFiscal = dataRow["AR_CodeFiscal"] == DBNull.Value ? (string)null : (string)(dataRow["AR_CodeFiscal"]),
                AR_Pays = dataRow["AR_Pays"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Pays"]),
                AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Frais01FR_Denomination"]),
                AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais01FR_Rem01REM_Valeur"]),
                AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais01FR_Rem01REM_Type"]),
                AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais01FR_Rem02REM_Valeur"]),
                AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais01FR_Rem02REM_Type"]),
                AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais01FR_Rem03REM_Valeur"]),
                AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais01FR_Rem03REM_Type"]),
                AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Frais02FR_Denomination"]),
                AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais02FR_Rem01REM_Valeur"]),
                AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais02FR_Rem01REM_Type"]),
                AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais02FR_Rem02REM_Valeur"]),
                AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais02FR_Rem02REM_Type"]),
                AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais02FR_Rem03REM_Valeur"]),
                AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais02FR_Rem03REM_Type"]),
                AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Frais03FR_Denomination"]),
                AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais03FR_Rem01REM_Valeur"]),
                AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais03FR_Rem01REM_Type"]),
                AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais03FR_Rem02REM_Valeur"]),
                AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais03FR_Rem02REM_Type"]),
                AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_Frais03FR_Rem03REM_Valeur"]),
                AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Frais03FR_Rem03REM_Type"]),
                AR_Condition = dataRow["AR_Condition"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Condition"]),
                AR_PUNet = dataRow["AR_PUNet"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PUNet"]),
                AR_Contremarque = dataRow["AR_Contremarque"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Contremarque"]),
                AR_FactPoids = dataRow["AR_FactPoids"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_FactPoids"]),
                AR_FactForfait = dataRow["AR_FactForfait"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_FactForfait"]),
                AR_DateCreation = dataRow["AR_DateCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)(dataRow["AR_DateCreation"]),
                AR_SaisieVar = dataRow["AR_SaisieVar"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_SaisieVar"]),
                AR_Transfere = dataRow["AR_Transfere"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Transfere"]),
                AR_Publie = dataRow["AR_Publie"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Publie"]),
                AR_DateModif = dataRow["AR_DateModif"] == DBNull.Value ? (DateTime?)null : (DateTime?)(dataRow["AR_DateModif"]),
                AR_Photo = dataRow["AR_Photo"] == DBNull.Value ? (string)null : (string)(dataRow["AR_Photo"]),
                AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PrixAchNouv"]),
                AR_CoefNouv = dataRow["AR_CoefNouv"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_CoefNouv"]),
                AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_PrixVenNouv"]),
                AR_DateApplication = dataRow["AR_DateApplication"] == DBNull.Value ? (DateTime?)null : (DateTime?)(dataRow["AR_DateApplication"]),
                AR_CoutStd = dataRow["AR_CoutStd"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_CoutStd"]),
                AR_QteComp = dataRow["AR_QteComp"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_QteComp"]),
                AR_QteOperatoire = dataRow["AR_QteOperatoire"] == DBNull.Value ? (decimal?)null : (decimal?)(dataRow["AR_QteOperatoire"]),
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)(dataRow["CO_No"]),
                AR_Prevision = dataRow["AR_Prevision"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Prevision"]),
                CL_No1 = dataRow["CL_No1"] == DBNull.Value ? (int?)null : (int?)(dataRow["CL_No1"]),
                CL_No2 = dataRow["CL_No2"] == DBNull.Value ? (int?)null : (int?)(dataRow["CL_No2"]),
                CL_No3 = dataRow["CL_No3"] == DBNull.Value ? (int?)null : (int?)(dataRow["CL_No3"]),
                CL_No4 = dataRow["CL_No4"] == DBNull.Value ? (int?)null : (int?)(dataRow["CL_No4"]),
                AR_Type = dataRow["AR_Type"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Type"]),
                RP_CodeDefaut = dataRow["RP_CodeDefaut"] == DBNull.Value ? (string)null : (string)(dataRow["RP_CodeDefaut"]),
                AR_Nature = dataRow["AR_Nature"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Nature"]),
                AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_DelaiFabrication"]),
                AR_NbColis = dataRow["AR_NbColis"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_NbColis"]),
                AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_DelaiPeremption"]),
                AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_DelaiSecurite"]),
                AR_Fictif = dataRow["AR_Fictif"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Fictif"]),
                AR_SousTraitance = dataRow["AR_SousTraitance"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_SousTraitance"]),
                AR_TypeLancement = dataRow["AR_TypeLancement"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_TypeLancement"]),
                AR_Cycle = dataRow["AR_Cycle"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Cycle"]),
                AR_Criticite = dataRow["AR_Criticite"] == DBNull.Value ? (short?)null : (short?)(dataRow["AR_Criticite"]),
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)(dataRow["cbCreateur"]),
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)(dataRow["cbModification"])
			};
			// Cleared only after every property has been assigned, so the object leaves this
			// method with the flag off and any later property change happens outside the
			// initialization state. If a cast above throws, this line is never reached and no
			// half-built object is returned.
			result.IsInitializing = false;
			// A new instance per row with nothing cached, so two calls on the same DataRow give
			// two distinct objects.
			return result;
        }

        /// <summary>
        /// Builds the SqlParameter for one column of one item, given the column name exactly as the
        /// database spells it. The switch picks the SqlDbType and reads the matching property.
        /// Nullable properties without a value become DBNull.Value, which is how ADO.NET sends SQL
        /// NULL. A name with no case returns null instead of throwing, so callers have to check the
        /// result. Only SqlDbType and Value are set: size, precision and scale are left for
        /// SqlClient to infer from the value, and the direction stays the default Input.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // A fresh parameter on every call, since a SqlParameter can belong to only one
            // SqlParameterCollection at a time. Reusing one across commands would make the second
            // Add throw.
            SqlParameter parameter = new SqlParameter();
            // The name is the field name run through TextHelperCommon.RemoveDiacritics with an @
            // prefix. The switch below still matches on the unchanged fieldName, so the lookup key
            // and the parameter name are derived separately. Any SQL text that references this
            // parameter must use the transformed form.
            parameter.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";

            // C# string switches use ordinal, case-sensitive equality, so "ar_ref" or "AR_REF"
            // falls to the default branch and yields null rather than a parameter.
            switch (fieldName)
            {
                // Read without a DBNull test in GetObjectFromDataRow, and written the same way
                // here: the property is assigned as it stands, with no null-to-DBNull
                // substitution.
                case "AR_Ref":
                    // VarChar is the type used for every string column in this method except
                    // cbCreateur, which is sent as Char.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // The value must be a non-null string here. SqlClient reads a null Value as
                    // "no value supplied", not as SQL NULL; only DBNull.Value stands for NULL.
                    parameter.Value = item.AR_Ref;
                    break;
                // First nullable string column. From here on, the pattern maps a null reference to
                // DBNull.Value and any other string, including an empty one, to itself, mirroring
                // the DBNull-to-null step in GetObjectFromDataRow.
                case "AR_Design":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Example: AR_Design null gives Value DBNull.Value. AR_Design "" is not null,
                    // so the column receives an empty string rather than NULL, and reading the row
                    // back yields "" rather than null.
                    if (item.AR_Design == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Design;
                    // Each case ends in break so control reaches the shared return at the end of
                    // the method; C# does not allow one non-empty case to fall through into the
                    // next.
                    break;
                // Together with AR_Ref, this is one of only two columns in the method that skip
                // the null check, matching the two unguarded casts in GetObjectFromDataRow.
                case "FA_CodeFamille":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Same rule as AR_Ref: a null reference here reaches SqlClient as a missing
                    // value, so FA_CodeFamille must be filled in before the item is written.
                    parameter.Value = item.FA_CodeFamille;
                    break;
                // The cases follow the column order of GetObjectFromDataRow, and every column read
                // there has a case here. A value read from a row can therefore be written back
                // under the same name and type.
                case "AR_Substitut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Substitut == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Substitut;
                    break;
                case "AR_Raccourci":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Raccourci == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Raccourci;
                    break;
                // First nullable value-type column. If HasValue is false, DBNull.Value is sent.
                // Otherwise the short? is boxed, and boxing a Nullable<short> that holds a value
                // yields a plain boxed short, so AR_Garantie = 12 gives Value 12, not a Nullable
                // wrapper.
                case "AR_Garantie":
                    // SmallInt covers -32768 to 32767, the same range as short, so every short?
                    // value fits with no overflow check needed.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Garantie.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Garantie;
                    break;
                case "AR_UnitePoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_UnitePoids.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_UnitePoids;
                    break;
                // Decimal here pairs with the decimal? cast in the reader, so a value that came
                // out of a decimal column goes back as the same CLR type with no conversion.
                case "AR_PoidsNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PoidsNet.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PoidsNet;
                    break;
                // AR_PoidsBrut and AR_PoidsNet are independent parameters. Nothing here compares
                // them, so a gross weight below the net weight is passed through unchanged.
                case "AR_PoidsBrut":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PoidsBrut.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PoidsBrut;
                    break;
                case "AR_UniteVen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_UniteVen.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_UniteVen;
                    break;
                // AR_PrixAch, AR_Coef and AR_PrixVen are each copied as they stand. No price is
                // recomputed from the other two here, so keeping them consistent rests with
                // whatever code set the item.
                case "AR_PrixAch":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixAch.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PrixAch;
                    break;
                case "AR_Coef":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Coef.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Coef;
                    break;
                case "AR_PrixVen":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixVen.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PrixVen;
                    break;
                // AR_PrixTTC is handled as a smallint, unlike the decimal price fields around it,
                // matching its short? cast in GetObjectFromDataRow. Changing the type on one side
                // only would make the reader's unboxing cast throw.
                case "AR_PrixTTC":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_PrixTTC.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PrixTTC;
                    break;
                case "AR_Gamme1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Gamme1.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Gamme1;
                    break;
                case "AR_Gamme2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Gamme2.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Gamme2;
                    break;
                // Flag-like smallint columns such as AR_SuiviStock are passed through as numbers.
                // No value is range-checked or mapped to an enum in this method.
                case "AR_SuiviStock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SuiviStock.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_SuiviStock;
                    break;
                case "AR_Nomencl":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Nomencl.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Nomencl;
                    break;
                // The five AR_StatNN cases differ only in the property they read. Each needs its
                // own case because the switch maps names to properties explicitly, with no
                // reflection or naming convention behind it.
                case "AR_Stat01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat01 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Stat01;
                    break;
                case "AR_Stat02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat02 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Stat02;
                    break;
                case "AR_Stat03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat03 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Stat03;
                    break;
                case "AR_Stat04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat04 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Stat04;
                    break;
                case "AR_Stat05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat05 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Stat05;
                    break;
                case "AR_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Escompte.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Escompte;
                    break;
                case "AR_Delai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Delai.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Delai;
                    break;
                case "AR_HorsStat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_HorsStat.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_HorsStat;
                    break;
                case "AR_VteDebit":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_VteDebit.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_VteDebit;
                    break;
                case "AR_NotImp":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_NotImp.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_NotImp;
                    break;
                // As with every short? column, only a missing value becomes NULL: AR_Sommeil = 0
                // has a value, so 0 is sent, while AR_Sommeil = null sends DBNull.Value.
                case "AR_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Sommeil.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Sommeil;
                    break;
                case "AR_Langue1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue1 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Langue1;
                    break;
                case "AR_Langue2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue2 == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Langue2;
                    break;
                case "AR_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_EdiCode == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_EdiCode;
                    break;
                // AR_CodeBarre is copied as text with no trimming or validation. Because the
                // column is a string, leading zeros such as "0012" reach the database intact.
                case "AR_CodeBarre":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_CodeBarre;
                    break;
                case "AR_CodeFiscal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_CodeFiscal;
                    break;
                case "AR_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Pays == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Pays;
                    break;
                // The three AR_FraisNN groups repeat one layout: a Denomination string followed by
                // three Rem pairs, each a Valeur decimal and a Type smallint. That gives seven
                // cases per group and twenty-one in all. A Valeur and its Type are separate
                // parameters, and nothing here requires both to be null or both to hold values.
                case "AR_Frais01FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Denomination;
                    break;
                // Example: AR_Frais01FR_Rem01REM_Valeur = 5.5m gives a Decimal parameter with
                // Value 5.5; null gives DBNull.Value, whatever AR_Frais01FR_Rem01REM_Type holds.
                case "AR_Frais01FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem01REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem01REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem01REM_Type;
                    break;
                case "AR_Frais01FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem02REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem02REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem02REM_Type;
                    break;
                case "AR_Frais01FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem03REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem03REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais01FR_Rem03REM_Type;
                    break;
                // Second group, with the same seven-case layout as the first; only the AR_Frais02
                // prefix differs.
                case "AR_Frais02FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Denomination;
                    break;
                case "AR_Frais02FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem01REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem01REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem01REM_Type;
                    break;
                case "AR_Frais02FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem02REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem02REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem02REM_Type;
                    break;
                case "AR_Frais02FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem03REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem03REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais02FR_Rem03REM_Type;
                    break;
                // Third and last group. After AR_Frais03FR_Rem03REM_Type, the switch returns to
                // single columns.
                case "AR_Frais03FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Denomination;
                    break;
                case "AR_Frais03FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem01REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem01REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem01REM_Type;
                    break;
                case "AR_Frais03FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem02REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem02REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem02REM_Type;
                    break;
                case "AR_Frais03FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem03REM_Valeur.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem03REM_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Frais03FR_Rem03REM_Type;
                    break;
                case "AR_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Condition.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Condition;
                    break;
                case "AR_PUNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PUNet.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PUNet;
                    break;
                case "AR_Contremarque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Contremarque.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Contremarque;
                    break;
                case "AR_FactPoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_FactPoids.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_FactPoids;
                    break;
                case "AR_FactForfait":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_FactForfait.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_FactForfait;
                    break;
                // Date columns are sent as SmallDateTime, which keeps time only to the minute and
                // has a narrower range than .NET DateTime. Setting Value here does no range check,
                // so a DateTime outside smalldatetime's range fails only when the command runs.
                case "AR_DateCreation":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.AR_DateCreation.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DateCreation;
                    break;
                case "AR_SaisieVar":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SaisieVar.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_SaisieVar;
                    break;
                case "AR_Transfere":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Transfere.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Transfere;
                    break;
                case "AR_Publie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Publie.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Publie;
                    break;
                // AR_DateModif is not filled in by this method. Whatever DateTime the item
                // carries, or DBNull if it has none, is what gets written.
                case "AR_DateModif":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.AR_DateModif.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DateModif;
                    break;
                case "AR_Photo":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Photo == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Photo;
                    break;
                // The three Nouv fields get the same decimal handling as the current purchase
                // price, coefficient and sale price. Each is copied independently, and none is
                // derived from another here.
                case "AR_PrixAchNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixAchNouv.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PrixAchNouv;
                    break;
                case "AR_CoefNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_CoefNouv.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_CoefNouv;
                    break;
                case "AR_PrixVenNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixVenNouv.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_PrixVenNouv;
                    break;
                case "AR_DateApplication":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.AR_DateApplication.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DateApplication;
                    break;
                // AR_CoutStd, AR_QteComp and AR_QteOperatoire close the run of decimal columns. A
                // zero quantity is a value, so 0m is sent as 0, not as NULL.
                case "AR_CoutStd":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_CoutStd.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_CoutStd;
                    break;
                case "AR_QteComp":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_QteComp.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_QteComp;
                    break;
                case "AR_QteOperatoire":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_QteOperatoire.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_QteOperatoire;
                    break;
                // Int rather than SmallInt: CO_No and the four CL_No columns are the only int?
                // fields, and Int matches their 32-bit range, so a value such as 40000 is sent
                // intact.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CO_No;
                    break;
                case "AR_Prevision":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Prevision.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Prevision;
                    break;
                // CL_No1 to CL_No4 are four separate int? fields with identical handling. A null
                // in any one becomes DBNull independently of the others.
                case "CL_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No1.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No1;
                    break;
                case "CL_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No2.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No2;
                    break;
                case "CL_No3":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No3.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No3;
                    break;
                case "CL_No4":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No4.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CL_No4;
                    break;
                // AR_Type and AR_Nature are plain smallint codes here; the method gives them no
                // meaning beyond passing the number through.
                case "AR_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Type;
                    break;
                // RP_CodeDefaut follows the nullable string pattern: null becomes DBNull, and any
                // other text, empty included, is sent as it stands.
                case "RP_CodeDefaut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.RP_CodeDefaut;
                    break;
                case "AR_Nature":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Nature.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Nature;
                    break;
                // The smallint cases from AR_DelaiFabrication through AR_Criticite share one form.
                // Each sends DBNull for a missing value and the boxed short otherwise, with no
                // check on sign or size.
                case "AR_DelaiFabrication":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiFabrication.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DelaiFabrication;
                    break;
                case "AR_NbColis":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_NbColis.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_NbColis;
                    break;
                case "AR_DelaiPeremption":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiPeremption.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DelaiPeremption;
                    break;
                case "AR_DelaiSecurite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiSecurite.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_DelaiSecurite;
                    break;
                case "AR_Fictif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Fictif.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Fictif;
                    break;
                case "AR_SousTraitance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SousTraitance.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_SousTraitance;
                    break;
                case "AR_TypeLancement":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_TypeLancement.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_TypeLancement;
                    break;
                case "AR_Cycle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Cycle.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Cycle;
                    break;
                case "AR_Criticite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Criticite.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AR_Criticite;
                    break;
                // cbCreateur is the one string column sent as Char, the fixed-length type, rather
                // than VarChar; the reader still treats it as an ordinary nullable string.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                // The last case, and the fourth SmallDateTime column. The reader casts it to
                // DateTime? like the other three.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                // Any name not listed, such as a column of another table or a misspelt one, ends
                // here.
                default:
                    // Returns null rather than throwing, and the parameter created above is
                    // dropped, so a caller that adds the result to a command without checking it
                    // would be adding null.
                    return null;
            }

            // Reached only through a matching case, and every case sets both SqlDbType and Value,
            // so a non-null result always carries a type and a value (DBNull.Value for an empty
            // nullable field).
            return parameter;
        }
        #endregion
    }
}
