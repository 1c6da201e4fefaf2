/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and back, as a typed repository built on
 * SageRepository<F_ARTICLE>. Reading goes through GetObjectFromDataRow, which copies every column
 * of a DataRow into the property of the same name. It turns DBNull into null for every column
 * except AR_Ref and FA_CodeFamille. Writing goes through GetSqlParameter, which takes one field
 * name at a time and returns a typed SqlParameter whose Value is the property or DBNull.Value.
 * GetTableName supplies the table name, and the column strings on the read side must stay in step
 * with the case labels on the write side.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security;


namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Overrides three members of SageRepository&lt;F_ARTICLE&gt;: the table name, the
    /// row-to-object mapping and the field-to-parameter mapping. It declares no fields of its own,
    /// so any connection or context state lives in the base class it hands the context to.
    /// </summary>
    internal class F_ARTICLERepository : SageRepository<F_ARTICLE>
    {
        /// <summary>
        /// Passes the context unchanged to the base constructor and sets up nothing else.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal, so if the table is renamed this string has to be changed by
        /// hand.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_ARTICLE";
        }

        /// <summary>
        /// Builds one F_ARTICLE from one DataRow by reading each column by name. The row must carry
        /// every column listed here, because DataRow's string indexer throws ArgumentException for
        /// a name its table lacks; a query that selects fewer columns fails on this method. Each
        /// non-null value is unboxed with an exact-type cast, so the runtime type must match:
        /// smallint as short, int as int, decimal as decimal, datetime as DateTime. A value boxed
        /// as Int32 where short? is expected throws InvalidCastException.
        /// </summary>
        protected override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is true
            // before the first data property is set and stays true through the last. AR_Ref and
            // FA_CodeFamille are cast straight to string with no DBNull check, so the row must
            // hold a value for both; DBNull there makes the cast throw InvalidCastException. Every
            // other column follows one rule. For example, AR_PoidsNet holding DBNull gives null
            // and holding 2.5 gives 2.5m. String columns use the != form and value columns the ==
            // form, with the same effect.
            var f_ARTICLE = new F_ARTICLE
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string) dataRow["AR_Design"] : null,
                FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string) dataRow["AR_Substitut"] : null,
                AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string) dataRow["AR_Raccourci"] : null,
                AR_Garantie = dataRow["AR_Garantie"] == DBNull.Value ? null : (short?)dataRow["AR_Garantie"],
                AR_UnitePoids = dataRow["AR_UnitePoids"] == DBNull.Value ? null : (short?)dataRow["AR_UnitePoids"],
                AR_PoidsNet = dataRow["AR_PoidsNet"] == DBNull.Value ? null : (decimal?)dataRow["AR_PoidsNet"],
                AR_PoidsBrut = dataRow["AR_PoidsBrut"] == DBNull.Value ? null : (decimal?)dataRow["AR_PoidsBrut"],
                AR_UniteVen = dataRow["AR_UniteVen"] == DBNull.Value ? null : (short?)dataRow["AR_UniteVen"],
                AR_PrixAch = dataRow["AR_PrixAch"] == DBNull.Value ? null : (decimal?)dataRow["AR_PrixAch"],
                AR_Coef = dataRow["AR_Coef"] == DBNull.Value ? null : (decimal?)dataRow["AR_Coef"],
                AR_PrixVen = dataRow["AR_PrixVen"] == DBNull.Value ? null : (decimal?)dataRow["AR_PrixVen"],
                AR_PrixTTC = dataRow["AR_PrixTTC"] == DBNull.Value ? null : (short?)dataRow["AR_PrixTTC"],
                AR_Gamme1 = dataRow["AR_Gamme1"] == DBNull.Value ? null : (short?)dataRow["AR_Gamme1"],
                AR_Gamme2 = dataRow["AR_Gamme2"] == DBNull.Value ? null : (short?)dataRow["AR_Gamme2"],
                AR_SuiviStock = dataRow["AR_SuiviStock"] == DBNull.Value ? null : (short?)dataRow["AR_SuiviStock"],
                AR_Nomencl = dataRow["AR_Nomencl"] == DBNull.Value ? null : (short?)dataRow["AR_Nomencl"],
                AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string) dataRow["AR_Stat01"] : null,
                AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string) dataRow["AR_Stat02"] : null,
                AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string) dataRow["AR_Stat03"] : null,
                AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string) dataRow["AR_Stat04"] : null,
                AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string) dataRow["AR_Stat05"] : null,
                AR_Escompte = dataRow["AR_Escompte"] == DBNull.Value ? null : (short?)dataRow["AR_Escompte"],
                AR_Delai = dataRow["AR_Delai"] == DBNull.Value ? null : (short?)dataRow["AR_Delai"],
                AR_HorsStat = dataRow["AR_HorsStat"] == DBNull.Value ? null : (short?)dataRow["AR_HorsStat"],
                AR_VteDebit = dataRow["AR_VteDebit"] == DBNull.Value ? null : (short?)dataRow["AR_VteDebit"],
                AR_NotImp = dataRow["AR_NotImp"] == DBNull.Value ? null : (short?)dataRow["AR_NotImp"],
                AR_Sommeil = dataRow["AR_Sommeil"] == DBNull.Value ? null : (short?)dataRow["AR_Sommeil"],
                AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string) dataRow["AR_Langue1"] : null,
                AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string) dataRow["AR_Langue2"] : null,
                AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string) dataRow["AR_EdiCode"] : null,
                AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string) dataRow["AR_CodeBarre"] : null,
                AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string) dataRow["AR_CodeFiscal"] : null,
                AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string) dataRow["AR_Pays"] : null,
                AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais01FR_Denomination"] : null,
                AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"],
                AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais01FR_Rem01REM_Type"],
                AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"],
                AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais01FR_Rem02REM_Type"],
                AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"],
                AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais01FR_Rem03REM_Type"],
                AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais02FR_Denomination"] : null,
                AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"],
                AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais02FR_Rem01REM_Type"],
                AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"],
                AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais02FR_Rem02REM_Type"],
                AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"],
                AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais02FR_Rem03REM_Type"],
                AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais03FR_Denomination"] : null,
                AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"],
                AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais03FR_Rem01REM_Type"],
                AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"],
                AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais03FR_Rem02REM_Type"],
                AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? null : (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"],
                AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Frais03FR_Rem03REM_Type"],
                AR_Condition = dataRow["AR_Condition"] == DBNull.Value ? null : (short?)dataRow["AR_Condition"],
                AR_PUNet = dataRow["AR_PUNet"] == DBNull.Value ? null : (decimal?)dataRow["AR_PUNet"],
                AR_Contremarque = dataRow["AR_Contremarque"] == DBNull.Value ? null : (short?)dataRow["AR_Contremarque"],
                AR_FactPoids = dataRow["AR_FactPoids"] == DBNull.Value ? null : (short?)dataRow["AR_FactPoids"],
                AR_FactForfait = dataRow["AR_FactForfait"] == DBNull.Value ? null : (short?)dataRow["AR_FactForfait"],
                AR_DateCreation = dataRow["AR_DateCreation"] == DBNull.Value ? null : (DateTime?)dataRow["AR_DateCreation"],
                AR_SaisieVar = dataRow["AR_SaisieVar"] == DBNull.Value ? null : (short?)dataRow["AR_SaisieVar"],
                AR_Transfere = dataRow["AR_Transfere"] == DBNull.Value ? null : (short?)dataRow["AR_Transfere"],
                AR_Publie = dataRow["AR_Publie"] == DBNull.Value ? null : (short?)dataRow["AR_Publie"],
                AR_DateModif = dataRow["AR_DateModif"] == DBNull.Value ? null : (DateTime?)dataRow["AR_DateModif"],
                AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string) dataRow["AR_Photo"] : null,
                AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] == DBNull.Value ? null : (decimal?)dataRow["AR_PrixAchNouv"],
                AR_CoefNouv = dataRow["AR_CoefNouv"] == DBNull.Value ? null : (decimal?)dataRow["AR_CoefNouv"],
                AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] == DBNull.Value ? null : (decimal?)dataRow["AR_PrixVenNouv"],
                AR_DateApplication = dataRow["AR_DateApplication"] == DBNull.Value ? null : (DateTime?)dataRow["AR_DateApplication"],
                AR_CoutStd = dataRow["AR_CoutStd"] == DBNull.Value ? null : (decimal?)dataRow["AR_CoutStd"],
                AR_QteComp = dataRow["AR_QteComp"] == DBNull.Value ? null : (decimal?)dataRow["AR_QteComp"],
                AR_QteOperatoire = dataRow["AR_QteOperatoire"] == DBNull.Value ? null : (decimal?)dataRow["AR_QteOperatoire"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"],
                AR_Prevision = dataRow["AR_Prevision"] == DBNull.Value ? null : (short?)dataRow["AR_Prevision"],
                CL_No1 = dataRow["CL_No1"] == DBNull.Value ? null : (int?)dataRow["CL_No1"],
                CL_No2 = dataRow["CL_No2"] == DBNull.Value ? null : (int?)dataRow["CL_No2"],
                CL_No3 = dataRow["CL_No3"] == DBNull.Value ? null : (int?)dataRow["CL_No3"],
                CL_No4 = dataRow["CL_No4"] == DBNull.Value ? null : (int?)dataRow["CL_No4"],
                AR_Type = dataRow["AR_Type"] == DBNull.Value ? null : (short?)dataRow["AR_Type"],
                RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string) dataRow["RP_CodeDefaut"] : null,
                AR_Nature = dataRow["AR_Nature"] == DBNull.Value ? null : (short?)dataRow["AR_Nature"],
                AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] == DBNull.Value ? null : (short?)dataRow["AR_DelaiFabrication"],
                AR_NbColis = dataRow["AR_NbColis"] == DBNull.Value ? null : (short?)dataRow["AR_NbColis"],
                AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] == DBNull.Value ? null : (short?)dataRow["AR_DelaiPeremption"],
                AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] == DBNull.Value ? null : (short?)dataRow["AR_DelaiSecurite"],
                AR_Fictif = dataRow["AR_Fictif"] == DBNull.Value ? null : (short?)dataRow["AR_Fictif"],
                AR_SousTraitance = dataRow["AR_SousTraitance"] == DBNull.Value ? null : (short?)dataRow["AR_SousTraitance"],
                AR_TypeLancement = dataRow["AR_TypeLancement"] == DBNull.Value ? null : (short?)dataRow["AR_TypeLancement"],
                AR_Cycle = dataRow["AR_Cycle"] == DBNull.Value ? null : (short?)dataRow["AR_Cycle"],
                AR_Criticite = dataRow["AR_Criticite"] == DBNull.Value ? null : (short?)dataRow["AR_Criticite"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]
            };
            // Cleared only after the initializer has assigned every property, so the object leaves
            // this method with the flag false. If any cast above throws, the partly built object
            // is never returned.
            f_ARTICLE.IsInitializing = false;
            // A new instance is built on every call, so mapping a whole DataTable yields one
            // independent object per row.
            return f_ARTICLE;
        }

        /// <summary>
        /// Builds one SqlParameter for a single field of item, chosen by fieldName. A C# switch on
        /// a string compares exactly and case-sensitively. So "ar_ref", or a name with stray
        /// spaces, falls to the default branch, and the method returns null instead of a parameter.
        /// Each known field sets SqlDbType explicitly. Size, Precision and Scale are never set here
        /// and keep their SqlParameter defaults.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // A new SqlParameter is created on every call. A SqlParameter can belong to only one
            // SqlParameterCollection at a time, so handing out one shared instance to several
            // commands would throw.
            var prm = new SqlParameter();
            // The name is "@" followed by fieldName passed through
            // TextHelperCommon.RemoveDiacritics, while the switch below still matches the
            // unmodified fieldName. Any SQL text that refers to this parameter has to use the
            // transformed name. The name is set before the switch, so on the default branch it is
            // simply discarded with prm.
            prm.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";
            // Each matched case sets the SQL type and the value, then breaks to the shared return
            // below. The SQL type follows the CLR type of the property: string to VarChar, short?
            // to SmallInt, decimal? to Decimal, int? to Int and DateTime? to DateTime. The only
            // exceptions are cbCreateur and cbModification at the end.
            switch (fieldName)
            {
                // AR_Ref is assigned with no null test, unlike the optional fields below. Any item
                // produced by GetObjectFromDataRow carries a non-null string here, because that
                // method's direct cast throws on DBNull.
                case "AR_Ref":
                    prm.SqlDbType = SqlDbType.VarChar;
                    // The string goes in as is; no trimming or length check happens here, so
                    // length limits are left to the database.
                    prm.Value = item.AR_Ref;
                    break;

                // Optional reference fields use an explicit null test and substitute DBNull.Value,
                // which is how SqlClient sends SQL NULL. A parameter whose Value is left as plain
                // null is treated by SqlClient as not supplied rather than as NULL.
                case "AR_Design":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Design == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Design;
                    break;

                // Like AR_Ref, FA_CodeFamille is passed through with no DBNull substitute, which
                // matches the direct cast on the read side.
                case "FA_CodeFamille":
                    prm.SqlDbType = SqlDbType.VarChar;
                    prm.Value = item.FA_CodeFamille;
                    break;

                case "AR_Substitut":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Substitut == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Substitut;
                    break;

                case "AR_Raccourci":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Raccourci == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Raccourci;
                    break;

                // Value-type fields test HasValue instead of comparing with null. When HasValue is
                // true, assigning the nullable to the object-typed Value boxes the underlying
                // short itself, not a Nullable wrapper, so SqlClient receives a plain Int16.
                // Example: AR_Garantie = 3 gives SmallInt with a boxed short 3, and AR_Garantie =
                // null gives DBNull.Value.
                case "AR_Garantie":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Garantie.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Garantie;
                    break;

                case "AR_UnitePoids":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_UnitePoids.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_UnitePoids;
                    break;

                // Decimal fields follow the same HasValue rule. SqlDbType.Decimal is set with no
                // Precision or Scale, so both stay at their parameter defaults on this path.
                case "AR_PoidsNet":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PoidsNet.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PoidsNet;
                    break;

                case "AR_PoidsBrut":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PoidsBrut.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PoidsBrut;
                    break;

                case "AR_UniteVen":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_UniteVen.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_UniteVen;
                    break;

                case "AR_PrixAch":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixAch.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PrixAch;
                    break;

                case "AR_Coef":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Coef.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Coef;
                    break;

                case "AR_PrixVen":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixVen.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PrixVen;
                    break;

                // AR_PrixTTC is read as short? and sent as SmallInt, so it follows the
                // whole-number pattern even though it sits among decimal fields. Changing its CLR
                // type means changing both the cast in GetObjectFromDataRow and this SqlDbType
                // together.
                case "AR_PrixTTC":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_PrixTTC.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PrixTTC;
                    break;

                // AR_Gamme1 and AR_Gamme2 are separate cases with identical handling. Each call
                // yields one parameter, so a caller that needs both asks twice.
                case "AR_Gamme1":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Gamme1.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Gamme1;
                    break;

                case "AR_Gamme2":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Gamme2.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Gamme2;
                    break;

                case "AR_SuiviStock":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SuiviStock.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_SuiviStock;
                    break;

                case "AR_Nomencl":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Nomencl.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Nomencl;
                    break;

                // The five AR_Stat fields are independent optional strings. An empty string is not
                // null, so it is sent as an empty VarChar value; only a null property becomes SQL
                // NULL.
                case "AR_Stat01":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat01 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Stat01;
                    break;

                case "AR_Stat02":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat02 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Stat02;
                    break;

                case "AR_Stat03":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat03 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Stat03;
                    break;

                case "AR_Stat04":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat04 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Stat04;
                    break;

                case "AR_Stat05":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat05 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Stat05;
                    break;

                case "AR_Escompte":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Escompte.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Escompte;
                    break;

                case "AR_Delai":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Delai.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Delai;
                    break;

                // A stored 0 counts as a value, so it is sent as 0 and not as NULL. Only an unset
                // nullable becomes DBNull.Value, and this holds for every short? field in the
                // switch.
                case "AR_HorsStat":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_HorsStat.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_HorsStat;
                    break;

                case "AR_VteDebit":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_VteDebit.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_VteDebit;
                    break;

                case "AR_NotImp":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_NotImp.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_NotImp;
                    break;

                case "AR_Sommeil":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Sommeil.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Sommeil;
                    break;

                case "AR_Langue1":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue1 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Langue1;
                    break;

                case "AR_Langue2":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue2 == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Langue2;
                    break;

                case "AR_EdiCode":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_EdiCode == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_EdiCode;
                    break;

                // AR_CodeBarre is handled as text on both sides, so leading zeros and non-digit
                // characters pass through unchanged.
                case "AR_CodeBarre":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_CodeBarre;
                    break;

                case "AR_CodeFiscal":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_CodeFiscal;
                    break;

                case "AR_Pays":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Pays == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Pays;
                    break;

                // The three AR_FraisNN groups repeat one layout: a Denomination string, then three
                // Rem slots, each made of a Valeur sent as Decimal and a Type sent as SmallInt.
                // Every field is its own case, so writing a complete group takes seven calls, one
                // per field name.
                case "AR_Frais01FR_Denomination":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Denomination;
                    break;

                // A slot's Valeur and Type are independent here. One can be SQL NULL while the
                // other has a value, and no check ties them together.
                case "AR_Frais01FR_Rem01REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem01REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    break;

                case "AR_Frais01FR_Rem01REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem01REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem01REM_Type;
                    break;

                case "AR_Frais01FR_Rem02REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem02REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    break;

                case "AR_Frais01FR_Rem02REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem02REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem02REM_Type;
                    break;

                case "AR_Frais01FR_Rem03REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais01FR_Rem03REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    break;

                case "AR_Frais01FR_Rem03REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais01FR_Rem03REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais01FR_Rem03REM_Type;
                    break;

                case "AR_Frais02FR_Denomination":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Denomination;
                    break;

                case "AR_Frais02FR_Rem01REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem01REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    break;

                case "AR_Frais02FR_Rem01REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem01REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem01REM_Type;
                    break;

                case "AR_Frais02FR_Rem02REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem02REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    break;

                case "AR_Frais02FR_Rem02REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem02REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem02REM_Type;
                    break;

                case "AR_Frais02FR_Rem03REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais02FR_Rem03REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    break;

                case "AR_Frais02FR_Rem03REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais02FR_Rem03REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais02FR_Rem03REM_Type;
                    break;

                case "AR_Frais03FR_Denomination":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Denomination;
                    break;

                case "AR_Frais03FR_Rem01REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem01REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    break;

                case "AR_Frais03FR_Rem01REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem01REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem01REM_Type;
                    break;

                case "AR_Frais03FR_Rem02REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem02REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    break;

                case "AR_Frais03FR_Rem02REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem02REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem02REM_Type;
                    break;

                case "AR_Frais03FR_Rem03REM_Valeur":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_Frais03FR_Rem03REM_Valeur.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    break;

                case "AR_Frais03FR_Rem03REM_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Frais03FR_Rem03REM_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Frais03FR_Rem03REM_Type;
                    break;

                case "AR_Condition":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Condition.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Condition;
                    break;

                case "AR_PUNet":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PUNet.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PUNet;
                    break;

                case "AR_Contremarque":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Contremarque.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Contremarque;
                    break;

                case "AR_FactPoids":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_FactPoids.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_FactPoids;
                    break;

                case "AR_FactForfait":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_FactForfait.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_FactForfait;
                    break;

                // AR_DateCreation, AR_DateModif and AR_DateApplication go out as
                // SqlDbType.DateTime. Its SQL Server precision is about 3.33 milliseconds, so
                // finer .NET ticks are rounded when stored and read back slightly different.
                // DateTime.MinValue lies outside the SQL DateTime range, so sending
                // default(DateTime) makes the command fail; an unset value has to be null to reach
                // the database as NULL.
                case "AR_DateCreation":
                    prm.SqlDbType = SqlDbType.DateTime;
                    if (!item.AR_DateCreation.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DateCreation;
                    break;

                case "AR_SaisieVar":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SaisieVar.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_SaisieVar;
                    break;

                case "AR_Transfere":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Transfere.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Transfere;
                    break;

                case "AR_Publie":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Publie.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Publie;
                    break;

                // Nothing here stamps AR_DateModif with the current time. It is sent exactly as
                // the item holds it, so whoever updates the item decides its value.
                case "AR_DateModif":
                    prm.SqlDbType = SqlDbType.DateTime;
                    if (!item.AR_DateModif.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DateModif;
                    break;

                case "AR_Photo":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Photo == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Photo;
                    break;

                // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are written one field at a time
                // like every other property. Nothing here updates them together or compares them
                // with AR_PrixAch, AR_Coef or AR_PrixVen.
                case "AR_PrixAchNouv":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixAchNouv.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PrixAchNouv;
                    break;

                case "AR_CoefNouv":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_CoefNouv.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_CoefNouv;
                    break;

                case "AR_PrixVenNouv":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PrixVenNouv.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PrixVenNouv;
                    break;

                case "AR_DateApplication":
                    prm.SqlDbType = SqlDbType.DateTime;
                    if (!item.AR_DateApplication.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DateApplication;
                    break;

                case "AR_CoutStd":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_CoutStd.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_CoutStd;
                    break;

                case "AR_QteComp":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_QteComp.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_QteComp;
                    break;

                case "AR_QteOperatoire":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_QteOperatoire.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_QteOperatoire;
                    break;

                // CO_No and the four CL_No fields are the only int? properties and the only ones
                // sent as SqlDbType.Int. Every other whole-number field is short? and SmallInt, so
                // moving a field between the two groups needs the read-side cast changed too.
                case "CO_No":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.CO_No;
                    break;

                case "AR_Prevision":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Prevision.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Prevision;
                    break;

                case "CL_No1":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No1.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.CL_No1;
                    break;

                case "CL_No2":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No2.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.CL_No2;
                    break;

                case "CL_No3":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No3.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.CL_No3;
                    break;

                case "CL_No4":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.CL_No4.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.CL_No4;
                    break;

                case "AR_Type":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Type.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Type;
                    break;

                // RP_CodeDefaut is the one optional string without the AR_ prefix, and it follows
                // the same null-to-DBNull rule.
                case "RP_CodeDefaut":
                    prm.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.RP_CodeDefaut;
                    break;

                case "AR_Nature":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Nature.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Nature;
                    break;

                // The short? fields from here down take any Int16 from -32768 to 32767 as given.
                // No unit conversion or range check is applied before sending.
                case "AR_DelaiFabrication":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiFabrication.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DelaiFabrication;
                    break;

                case "AR_NbColis":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_NbColis.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_NbColis;
                    break;

                case "AR_DelaiPeremption":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiPeremption.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DelaiPeremption;
                    break;

                case "AR_DelaiSecurite":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_DelaiSecurite.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_DelaiSecurite;
                    break;

                case "AR_Fictif":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Fictif.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Fictif;
                    break;

                case "AR_SousTraitance":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_SousTraitance.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_SousTraitance;
                    break;

                case "AR_TypeLancement":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_TypeLancement.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_TypeLancement;
                    break;

                case "AR_Cycle":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Cycle.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Cycle;
                    break;

                // Last of the short? fields. The two cb-prefixed cases that follow use SQL types
                // found nowhere else in this switch.
                case "AR_Criticite":
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AR_Criticite.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_Criticite;
                    break;

                // cbCreateur is the only field sent as fixed-length SqlDbType.Char instead of
                // VarChar. It is read back by a plain string cast like the others.
                case "cbCreateur":
                    prm.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreateur;
                    break;

                // cbModification is the only field sent as SmallDateTime, which stores values to
                // the minute and covers a narrower range than DateTime. Seconds are rounded to the
                // nearest minute, and a value outside that range makes the command fail rather
                // than being clipped.
                case "cbModification":
                    prm.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbModification;
                    break;

                // Any fieldName without a case returns null rather than an empty parameter. Adding
                // that result to a SqlParameterCollection without checking would throw
                // ArgumentNullException.
                default:
                    return null;
            }
            // Reached only through a break from a matched case, so the returned parameter always
            // has its name, SqlDbType and Value set. The Value is the property or DBNull.Value,
            // except for AR_Ref and FA_CodeFamille, where it is the property as it stands.
            return prm;
        }
    }
}
