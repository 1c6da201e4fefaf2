/*
 * Maps rows of the F_ARTICLE table between ADO.NET objects and the F_ARTICLE DTO, for a repository
 * derived from SageRepositoryV1. GetTableName supplies the table name. GetObjectFromDataRow turns
 * one DataRow into a populated F_ARTICLE. GetSqlParameter builds one typed SqlParameter for a
 * named column from an F_ARTICLE property. The three methods are overrides, so code holding the
 * base type reaches them through virtual dispatch, and the class keeps no state beyond what its
 * constructor hands to the base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Internal, so only code in this assembly can create it. The generic argument binds the base
    /// repository to F_ARTICLE, so each override works on that DTO type. The column-name strings in
    /// GetObjectFromDataRow and GetSqlParameter must stay in step with each other and with the
    /// table whenever a column is added, removed or renamed, because neither method checks the
    /// other.
    /// </summary>
    internal class F_ARTICLERepository : SageRepositoryV1<F_ARTICLE>
    {
        
        #region Constructor

        /// <summary>
        /// Hands the ISageContext straight to the base constructor and does nothing else, since
        /// this class declares no fields of its own. Whatever the base does with a null context
        /// happens unchanged.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the same fixed literal on every call, independent of the context or of any item.
        /// Renaming the table means changing only this string; the column names in the other two
        /// methods are separate literals and need their own changes.
        /// </summary>
        public override string GetTableName() { return "F_ARTICLE"; }

        /// <summary>
        /// Builds one F_ARTICLE from a row whose table must carry every column named below. The
        /// DataRow string indexer throws ArgumentException for a missing column, so a narrower
        /// SELECT fails here rather than leaving properties unset. AR_Ref and FA_CodeFamille are
        /// cast straight to string, so a DBNull in either throws InvalidCastException; every other
        /// column maps DBNull to null through the conditional. For example, a row with AR_Garantie
        /// = DBNull gives AR_Garantie null, and a row holding a boxed short 12 gives 12.
        /// </summary>
        public override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object-initializer assignments run in the order written, so IsInitializing is
            // already true while every later property is set. The casts are unboxing conversions,
            // which need the boxed value's exact type. A (short?) cast succeeds only on a boxed
            // short, so a column that arrives as int or byte throws InvalidCastException instead
            // of converting. Likewise, (decimal?) needs a boxed decimal, (int?) a boxed int and
            // (DateTime?) a boxed DateTime. Each column is looked up twice, once for the DBNull
            // test and once for the cast.
            var item = new F_ARTICLE()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow[@"AR_Ref"],
                AR_Design = (dataRow[@"AR_Design"] != DBNull.Value) ? (string)dataRow[@"AR_Design"] : null,
                FA_CodeFamille = (string)dataRow[@"FA_CodeFamille"],
                AR_Substitut = (dataRow[@"AR_Substitut"] != DBNull.Value) ? (string)dataRow[@"AR_Substitut"] : null,
                AR_Raccourci = (dataRow[@"AR_Raccourci"] != DBNull.Value) ? (string)dataRow[@"AR_Raccourci"] : null,
                AR_Garantie = (dataRow[@"AR_Garantie"] != DBNull.Value) ? (short?)dataRow[@"AR_Garantie"] : null,
                AR_UnitePoids = (dataRow[@"AR_UnitePoids"] != DBNull.Value) ? (short?)dataRow[@"AR_UnitePoids"] : null,
                AR_PoidsNet = (dataRow[@"AR_PoidsNet"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PoidsNet"] : null,
                AR_PoidsBrut = (dataRow[@"AR_PoidsBrut"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PoidsBrut"] : null,
                AR_UniteVen = (dataRow[@"AR_UniteVen"] != DBNull.Value) ? (short?)dataRow[@"AR_UniteVen"] : null,
                AR_PrixAch = (dataRow[@"AR_PrixAch"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PrixAch"] : null,
                AR_Coef = (dataRow[@"AR_Coef"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Coef"] : null,
                AR_PrixVen = (dataRow[@"AR_PrixVen"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PrixVen"] : null,
                AR_PrixTTC = (dataRow[@"AR_PrixTTC"] != DBNull.Value) ? (short?)dataRow[@"AR_PrixTTC"] : null,
                AR_Gamme1 = (dataRow[@"AR_Gamme1"] != DBNull.Value) ? (short?)dataRow[@"AR_Gamme1"] : null,
                AR_Gamme2 = (dataRow[@"AR_Gamme2"] != DBNull.Value) ? (short?)dataRow[@"AR_Gamme2"] : null,
                AR_SuiviStock = (dataRow[@"AR_SuiviStock"] != DBNull.Value) ? (short?)dataRow[@"AR_SuiviStock"] : null,
                AR_Nomencl = (dataRow[@"AR_Nomencl"] != DBNull.Value) ? (short?)dataRow[@"AR_Nomencl"] : null,
                AR_Stat01 = (dataRow[@"AR_Stat01"] != DBNull.Value) ? (string)dataRow[@"AR_Stat01"] : null,
                AR_Stat02 = (dataRow[@"AR_Stat02"] != DBNull.Value) ? (string)dataRow[@"AR_Stat02"] : null,
                AR_Stat03 = (dataRow[@"AR_Stat03"] != DBNull.Value) ? (string)dataRow[@"AR_Stat03"] : null,
                AR_Stat04 = (dataRow[@"AR_Stat04"] != DBNull.Value) ? (string)dataRow[@"AR_Stat04"] : null,
                AR_Stat05 = (dataRow[@"AR_Stat05"] != DBNull.Value) ? (string)dataRow[@"AR_Stat05"] : null,
                AR_Escompte = (dataRow[@"AR_Escompte"] != DBNull.Value) ? (short?)dataRow[@"AR_Escompte"] : null,
                AR_Delai = (dataRow[@"AR_Delai"] != DBNull.Value) ? (short?)dataRow[@"AR_Delai"] : null,
                AR_HorsStat = (dataRow[@"AR_HorsStat"] != DBNull.Value) ? (short?)dataRow[@"AR_HorsStat"] : null,
                AR_VteDebit = (dataRow[@"AR_VteDebit"] != DBNull.Value) ? (short?)dataRow[@"AR_VteDebit"] : null,
                AR_NotImp = (dataRow[@"AR_NotImp"] != DBNull.Value) ? (short?)dataRow[@"AR_NotImp"] : null,
                AR_Sommeil = (dataRow[@"AR_Sommeil"] != DBNull.Value) ? (short?)dataRow[@"AR_Sommeil"] : null,
                AR_Langue1 = (dataRow[@"AR_Langue1"] != DBNull.Value) ? (string)dataRow[@"AR_Langue1"] : null,
                AR_Langue2 = (dataRow[@"AR_Langue2"] != DBNull.Value) ? (string)dataRow[@"AR_Langue2"] : null,
                AR_EdiCode = (dataRow[@"AR_EdiCode"] != DBNull.Value) ? (string)dataRow[@"AR_EdiCode"] : null,
                AR_CodeBarre = (dataRow[@"AR_CodeBarre"] != DBNull.Value) ? (string)dataRow[@"AR_CodeBarre"] : null,
                AR_CodeFiscal = (dataRow[@"AR_CodeFiscal"] != DBNull.Value) ? (string)dataRow[@"AR_CodeFiscal"] : null,
                AR_Pays = (dataRow[@"AR_Pays"] != DBNull.Value) ? (string)dataRow[@"AR_Pays"] : null,
                AR_Frais01FR_Denomination = (dataRow[@"AR_Frais01FR_Denomination"] != DBNull.Value) ? (string)dataRow[@"AR_Frais01FR_Denomination"] : null,
                AR_Frais01FR_Rem01REM_Valeur = (dataRow[@"AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais01FR_Rem01REM_Valeur"] : null,
                AR_Frais01FR_Rem01REM_Type = (dataRow[@"AR_Frais01FR_Rem01REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais01FR_Rem01REM_Type"] : null,
                AR_Frais01FR_Rem02REM_Valeur = (dataRow[@"AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais01FR_Rem02REM_Valeur"] : null,
                AR_Frais01FR_Rem02REM_Type = (dataRow[@"AR_Frais01FR_Rem02REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais01FR_Rem02REM_Type"] : null,
                AR_Frais01FR_Rem03REM_Valeur = (dataRow[@"AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais01FR_Rem03REM_Valeur"] : null,
                AR_Frais01FR_Rem03REM_Type = (dataRow[@"AR_Frais01FR_Rem03REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais01FR_Rem03REM_Type"] : null,
                AR_Frais02FR_Denomination = (dataRow[@"AR_Frais02FR_Denomination"] != DBNull.Value) ? (string)dataRow[@"AR_Frais02FR_Denomination"] : null,
                AR_Frais02FR_Rem01REM_Valeur = (dataRow[@"AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais02FR_Rem01REM_Valeur"] : null,
                AR_Frais02FR_Rem01REM_Type = (dataRow[@"AR_Frais02FR_Rem01REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais02FR_Rem01REM_Type"] : null,
                AR_Frais02FR_Rem02REM_Valeur = (dataRow[@"AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais02FR_Rem02REM_Valeur"] : null,
                AR_Frais02FR_Rem02REM_Type = (dataRow[@"AR_Frais02FR_Rem02REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais02FR_Rem02REM_Type"] : null,
                AR_Frais02FR_Rem03REM_Valeur = (dataRow[@"AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais02FR_Rem03REM_Valeur"] : null,
                AR_Frais02FR_Rem03REM_Type = (dataRow[@"AR_Frais02FR_Rem03REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais02FR_Rem03REM_Type"] : null,
                AR_Frais03FR_Denomination = (dataRow[@"AR_Frais03FR_Denomination"] != DBNull.Value) ? (string)dataRow[@"AR_Frais03FR_Denomination"] : null,
                AR_Frais03FR_Rem01REM_Valeur = (dataRow[@"AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais03FR_Rem01REM_Valeur"] : null,
                AR_Frais03FR_Rem01REM_Type = (dataRow[@"AR_Frais03FR_Rem01REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais03FR_Rem01REM_Type"] : null,
                AR_Frais03FR_Rem02REM_Valeur = (dataRow[@"AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais03FR_Rem02REM_Valeur"] : null,
                AR_Frais03FR_Rem02REM_Type = (dataRow[@"AR_Frais03FR_Rem02REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais03FR_Rem02REM_Type"] : null,
                AR_Frais03FR_Rem03REM_Valeur = (dataRow[@"AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value) ? (decimal?)dataRow[@"AR_Frais03FR_Rem03REM_Valeur"] : null,
                AR_Frais03FR_Rem03REM_Type = (dataRow[@"AR_Frais03FR_Rem03REM_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Frais03FR_Rem03REM_Type"] : null,
                AR_Condition = (dataRow[@"AR_Condition"] != DBNull.Value) ? (short?)dataRow[@"AR_Condition"] : null,
                AR_PUNet = (dataRow[@"AR_PUNet"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PUNet"] : null,
                AR_Contremarque = (dataRow[@"AR_Contremarque"] != DBNull.Value) ? (short?)dataRow[@"AR_Contremarque"] : null,
                AR_FactPoids = (dataRow[@"AR_FactPoids"] != DBNull.Value) ? (short?)dataRow[@"AR_FactPoids"] : null,
                AR_FactForfait = (dataRow[@"AR_FactForfait"] != DBNull.Value) ? (short?)dataRow[@"AR_FactForfait"] : null,
                AR_DateCreation = (dataRow[@"AR_DateCreation"] != DBNull.Value) ? (DateTime?)dataRow[@"AR_DateCreation"] : null,
                AR_SaisieVar = (dataRow[@"AR_SaisieVar"] != DBNull.Value) ? (short?)dataRow[@"AR_SaisieVar"] : null,
                AR_Transfere = (dataRow[@"AR_Transfere"] != DBNull.Value) ? (short?)dataRow[@"AR_Transfere"] : null,
                AR_Publie = (dataRow[@"AR_Publie"] != DBNull.Value) ? (short?)dataRow[@"AR_Publie"] : null,
                AR_DateModif = (dataRow[@"AR_DateModif"] != DBNull.Value) ? (DateTime?)dataRow[@"AR_DateModif"] : null,
                AR_Photo = (dataRow[@"AR_Photo"] != DBNull.Value) ? (string)dataRow[@"AR_Photo"] : null,
                AR_PrixAchNouv = (dataRow[@"AR_PrixAchNouv"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PrixAchNouv"] : null,
                AR_CoefNouv = (dataRow[@"AR_CoefNouv"] != DBNull.Value) ? (decimal?)dataRow[@"AR_CoefNouv"] : null,
                AR_PrixVenNouv = (dataRow[@"AR_PrixVenNouv"] != DBNull.Value) ? (decimal?)dataRow[@"AR_PrixVenNouv"] : null,
                AR_DateApplication = (dataRow[@"AR_DateApplication"] != DBNull.Value) ? (DateTime?)dataRow[@"AR_DateApplication"] : null,
                AR_CoutStd = (dataRow[@"AR_CoutStd"] != DBNull.Value) ? (decimal?)dataRow[@"AR_CoutStd"] : null,
                AR_QteComp = (dataRow[@"AR_QteComp"] != DBNull.Value) ? (decimal?)dataRow[@"AR_QteComp"] : null,
                AR_QteOperatoire = (dataRow[@"AR_QteOperatoire"] != DBNull.Value) ? (decimal?)dataRow[@"AR_QteOperatoire"] : null,
                CO_No = (dataRow[@"CO_No"] != DBNull.Value) ? (int?)dataRow[@"CO_No"] : null,
                AR_Prevision = (dataRow[@"AR_Prevision"] != DBNull.Value) ? (short?)dataRow[@"AR_Prevision"] : null,
                CL_No1 = (dataRow[@"CL_No1"] != DBNull.Value) ? (int?)dataRow[@"CL_No1"] : null,
                CL_No2 = (dataRow[@"CL_No2"] != DBNull.Value) ? (int?)dataRow[@"CL_No2"] : null,
                CL_No3 = (dataRow[@"CL_No3"] != DBNull.Value) ? (int?)dataRow[@"CL_No3"] : null,
                CL_No4 = (dataRow[@"CL_No4"] != DBNull.Value) ? (int?)dataRow[@"CL_No4"] : null,
                AR_Type = (dataRow[@"AR_Type"] != DBNull.Value) ? (short?)dataRow[@"AR_Type"] : null,
                RP_CodeDefaut = (dataRow[@"RP_CodeDefaut"] != DBNull.Value) ? (string)dataRow[@"RP_CodeDefaut"] : null,
                AR_Nature = (dataRow[@"AR_Nature"] != DBNull.Value) ? (short?)dataRow[@"AR_Nature"] : null,
                AR_DelaiFabrication = (dataRow[@"AR_DelaiFabrication"] != DBNull.Value) ? (short?)dataRow[@"AR_DelaiFabrication"] : null,
                AR_NbColis = (dataRow[@"AR_NbColis"] != DBNull.Value) ? (short?)dataRow[@"AR_NbColis"] : null,
                AR_DelaiPeremption = (dataRow[@"AR_DelaiPeremption"] != DBNull.Value) ? (short?)dataRow[@"AR_DelaiPeremption"] : null,
                AR_DelaiSecurite = (dataRow[@"AR_DelaiSecurite"] != DBNull.Value) ? (short?)dataRow[@"AR_DelaiSecurite"] : null,
                AR_Fictif = (dataRow[@"AR_Fictif"] != DBNull.Value) ? (short?)dataRow[@"AR_Fictif"] : null,
                AR_SousTraitance = (dataRow[@"AR_SousTraitance"] != DBNull.Value) ? (short?)dataRow[@"AR_SousTraitance"] : null,
                AR_TypeLancement = (dataRow[@"AR_TypeLancement"] != DBNull.Value) ? (short?)dataRow[@"AR_TypeLancement"] : null,
                AR_Cycle = (dataRow[@"AR_Cycle"] != DBNull.Value) ? (short?)dataRow[@"AR_Cycle"] : null,
                AR_Criticite = (dataRow[@"AR_Criticite"] != DBNull.Value) ? (short?)dataRow[@"AR_Criticite"] : null,
                cbCreateur = (dataRow[@"cbCreateur"] != DBNull.Value) ? (string)dataRow[@"cbCreateur"] : null,
                cbModification = (dataRow[@"cbModification"] != DBNull.Value) ? (DateTime?)dataRow[@"cbModification"] : null
            };

            // Cleared only after the whole initializer has run, so the returned object leaves with
            // the flag false. If any lookup or cast above throws, the exception propagates out of
            // the method and no partly built item is returned.
            item.IsInitializing = false;
            // Each call creates a new instance and nothing is cached. A caller mapping a DataTable
            // row by row gets one independent DTO per row.
            return item;
        }

        /// <summary>
        /// Returns a parameter for one column of item, or null when fieldName matches no case.
        /// String switch labels compare ordinally and case-sensitively, so "ar_ref" returns null.
        /// Each case sets the SqlDbType paired with the property and turns a null property into
        /// DBNull.Value, except AR_Ref and FA_CodeFamille, whose values are assigned as they are. A
        /// null item throws NullReferenceException only once a matched case reads its property; an
        /// unknown name returns null before item is touched.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // Created before the switch so that its name is set whichever case matches. When
            // fieldName is unknown, this object is dropped by the null return in the default case.
            var param = new SqlParameter();
            // The name is "@" followed by fieldName after TextHelper.RemoveDiacritics. SQL text
            // built by callers must therefore use the same transformed name as its placeholder.
            // The switch below still matches on the raw fieldName, so only the parameter name is
            // affected by the helper.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // The case labels are the column names read in GetObjectFromDataRow, in the same
            // order. Worked example: fieldName "AR_PoidsNet" with item.AR_PoidsNet = 2.5m yields
            // SqlDbType.Decimal and Value 2.5m. With AR_PoidsNet null, it yields Value
            // DBNull.Value, which the server receives as NULL.
            switch (fieldName)
            {
                // This column is read with a direct string cast and written without a null branch,
                // so both directions treat it as always present.
                case "AR_Ref":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Assigned without DBNull substitution. No Size is set on any string parameter
                    // here, so SqlClient infers the size from the length of the value it is given.
                    param.Value = item.AR_Ref;
                    break;
                // The first nullable string column. Its shape, VarChar plus a null check, repeats
                // for every optional text column that follows.
                case "AR_Design":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A C# null in Value makes SqlClient treat the parameter as not supplied, so a
                    // null is swapped for DBNull.Value, which reaches the server as NULL. The same
                    // test guards every nullable case below.
                    if (item.AR_Design == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Design;
                    break;
                // FA_CodeFamille is paired with AR_Ref: it is required on read and has no null
                // branch on write.
                case "FA_CodeFamille":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Passed through unchanged. GetObjectFromDataRow casts this column without a
                    // DBNull check, so both methods assume a value is present.
                    param.Value = item.FA_CodeFamille;
                    break;
                case "AR_Substitut":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Substitut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Substitut;
                    break;
                case "AR_Raccourci":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Raccourci == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Raccourci;
                    break;
                // The first SmallInt case. Every short? property below follows the same two steps:
                // set SmallInt, then substitute DBNull.Value for null.
                case "AR_Garantie":
                    // A short covers exactly SmallInt's range, -32768 to 32767, so no value the
                    // property can hold overflows the column type.
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // When non-null, the short? is boxed as its underlying short rather than as a
                    // nullable, so Value holds a plain boxed short, for example 12.
                    if (item.AR_Garantie == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Garantie;
                    break;
                case "AR_UnitePoids":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_UnitePoids == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_UnitePoids;
                    break;
                // The first Decimal case. The decimal? properties below are handled the same way,
                // and zero or negative amounts pass through unchanged.
                case "AR_PoidsNet":
                    // No Precision or Scale is assigned here or in any other Decimal case, so
                    // nothing in this method limits the digits sent.
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PoidsNet == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PoidsNet;
                    break;
                case "AR_PoidsBrut":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PoidsBrut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PoidsBrut;
                    break;
                // Handled like AR_UnitePoids: a short? property paired with SmallInt, with null
                // becoming DBNull.Value.
                case "AR_UniteVen":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_UniteVen == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_UniteVen;
                    break;
                // Begins a run of Decimal columns. AR_PrixAch, AR_Coef and AR_PrixVen are each
                // sent on their own, so writing one never touches the others.
                case "AR_PrixAch":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PrixAch == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PrixAch;
                    break;
                case "AR_Coef":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Coef == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Coef;
                    break;
                // A value of 0m is a real number here and is sent as 0. Only a null property
                // becomes NULL in the database.
                case "AR_PrixVen":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PrixVen == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PrixVen;
                    break;
                // Its Decimal neighbours differ, but this column is read as short? and written as
                // SmallInt, so the two methods agree. Changing its type on one side means changing
                // the other side too.
                case "AR_PrixTTC":
                    // SmallInt matches the (short?) unboxing cast in GetObjectFromDataRow, so a
                    // value read from a row can be written back without conversion.
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_PrixTTC == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PrixTTC;
                    break;
                // AR_Gamme1 and AR_Gamme2 are handled identically and independently. A 0 in either
                // is sent as 0, not as NULL.
                case "AR_Gamme1":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Gamme1 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Gamme1;
                    break;
                case "AR_Gamme2":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Gamme2 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Gamme2;
                    break;
                // Another SmallInt case. Nothing here restricts the short to a particular set of
                // values; whatever the property holds is sent.
                case "AR_SuiviStock":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_SuiviStock == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_SuiviStock;
                    break;
                case "AR_Nomencl":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Nomencl == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Nomencl;
                    break;
                // The five AR_Stat cases share one shape: VarChar, with null becoming
                // DBNull.Value. An empty string is not null, so "" reaches the server as an empty
                // value rather than as NULL.
                case "AR_Stat01":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Stat01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Stat01;
                    break;
                case "AR_Stat02":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Stat02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Stat02;
                    break;
                case "AR_Stat03":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Stat03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Stat03;
                    break;
                case "AR_Stat04":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Stat04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Stat04;
                    break;
                case "AR_Stat05":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Stat05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Stat05;
                    break;
                // From here through AR_Sommeil, each case is a plain SmallInt case with the same
                // null handling as AR_Garantie.
                case "AR_Escompte":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Escompte == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Escompte;
                    break;
                case "AR_Delai":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Delai == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Delai;
                    break;
                case "AR_HorsStat":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_HorsStat == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_HorsStat;
                    break;
                case "AR_VteDebit":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_VteDebit == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_VteDebit;
                    break;
                case "AR_NotImp":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_NotImp == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_NotImp;
                    break;
                case "AR_Sommeil":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Sommeil == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Sommeil;
                    break;
                // AR_Langue1 and AR_Langue2 are separate VarChar cases. Setting one to null leaves
                // the other untouched when both are written.
                case "AR_Langue1":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Langue1 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Langue1;
                    break;
                case "AR_Langue2":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Langue2 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Langue2;
                    break;
                case "AR_EdiCode":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_EdiCode == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_EdiCode;
                    break;
                // Strings go out as VarChar, a non-Unicode type. Characters that the column's code
                // page cannot represent may not survive the round trip.
                case "AR_CodeBarre":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_CodeBarre;
                    break;
                case "AR_CodeFiscal":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_CodeFiscal;
                    break;
                case "AR_Pays":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Pays == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Pays;
                    break;
                // Three blocks follow, for Frais01, Frais02 and Frais03. Each block holds one
                // VarChar denomination and three Valeur/Type pairs, with Valeur sent as Decimal
                // and Type as SmallInt, mirroring the decimal? and short? casts in the reader.
                case "AR_Frais01FR_Denomination":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Denomination;
                    break;
                case "AR_Frais01FR_Rem01REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem01REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem01REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem01REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem01REM_Type;
                    break;
                case "AR_Frais01FR_Rem02REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem02REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem02REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem02REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem02REM_Type;
                    break;
                case "AR_Frais01FR_Rem03REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem03REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem03REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem03REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais01FR_Rem03REM_Type;
                    break;
                // Same seven-case layout as the Frais01 block. Only the column prefix differs, and
                // so does the parameter name derived from it.
                case "AR_Frais02FR_Denomination":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Denomination;
                    break;
                case "AR_Frais02FR_Rem01REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem01REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem01REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem01REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem01REM_Type;
                    break;
                case "AR_Frais02FR_Rem02REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem02REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem02REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem02REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem02REM_Type;
                    break;
                case "AR_Frais02FR_Rem03REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem03REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem03REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem03REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais02FR_Rem03REM_Type;
                    break;
                // The last of the three blocks, again seven cases. A new block would need seven
                // cases here and seven initializer lines in GetObjectFromDataRow.
                case "AR_Frais03FR_Denomination":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Denomination;
                    break;
                case "AR_Frais03FR_Rem01REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem01REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem01REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem01REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem01REM_Type;
                    break;
                case "AR_Frais03FR_Rem02REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem02REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem02REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem02REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem02REM_Type;
                    break;
                case "AR_Frais03FR_Rem03REM_Valeur":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem03REM_Valeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem03REM_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem03REM_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Frais03FR_Rem03REM_Type;
                    break;
                // Back to single columns. This short? is SmallInt with the usual null
                // substitution.
                case "AR_Condition":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Condition == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Condition;
                    break;
                // A decimal? sent as Decimal. Negative values and zero pass through unchanged;
                // only null is translated.
                case "AR_PUNet":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PUNet == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PUNet;
                    break;
                case "AR_Contremarque":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Contremarque == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Contremarque;
                    break;
                case "AR_FactPoids":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_FactPoids == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_FactPoids;
                    break;
                case "AR_FactForfait":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_FactForfait == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_FactForfait;
                    break;
                // The first SmallDateTime case. SmallDateTime has a narrower range than DateTime
                // and only minute precision, so a value outside that range fails when the command
                // is executed, not while this parameter is built.
                case "AR_DateCreation":
                    // The DateTime? property is read back through a (DateTime?) cast, so a round
                    // trip keeps the value the server stored, at minute precision.
                    param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.AR_DateCreation == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DateCreation;
                    break;
                case "AR_SaisieVar":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_SaisieVar == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_SaisieVar;
                    break;
                case "AR_Transfere":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Transfere == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Transfere;
                    break;
                case "AR_Publie":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Publie == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Publie;
                    break;
                // Uses the same SmallDateTime pairing as AR_DateCreation. DateTime.MinValue, for
                // instance, lies outside SmallDateTime's range and fails at execution.
                case "AR_DateModif":
                    param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.AR_DateModif == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DateModif;
                    break;
                case "AR_Photo":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Photo == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Photo;
                    break;
                // The three Nouv decimals follow the same Decimal pattern as AR_PrixAch, AR_Coef
                // and AR_PrixVen. Each is written separately from its counterpart.
                case "AR_PrixAchNouv":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PrixAchNouv == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PrixAchNouv;
                    break;
                case "AR_CoefNouv":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_CoefNouv == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_CoefNouv;
                    break;
                case "AR_PrixVenNouv":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_PrixVenNouv == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_PrixVenNouv;
                    break;
                // Another SmallDateTime case, with the same range and minute-precision limits as
                // AR_DateCreation and AR_DateModif.
                case "AR_DateApplication":
                    param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.AR_DateApplication == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DateApplication;
                    break;
                case "AR_CoutStd":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_CoutStd == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_CoutStd;
                    break;
                case "AR_QteComp":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_QteComp == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_QteComp;
                    break;
                case "AR_QteOperatoire":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AR_QteOperatoire == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_QteOperatoire;
                    break;
                // Int pairs with the int? property. That property is read by an (int?) unboxing
                // cast, so the row must supply a boxed int, not a short or a long.
                case "CO_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CO_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CO_No;
                    break;
                case "AR_Prevision":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Prevision == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Prevision;
                    break;
                // CL_No1 to CL_No4 are four separate Int cases with identical handling. A null in
                // any one of them is sent as NULL regardless of the others.
                case "CL_No1":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CL_No1 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CL_No1;
                    break;
                case "CL_No2":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CL_No2 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CL_No2;
                    break;
                case "CL_No3":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CL_No3 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CL_No3;
                    break;
                case "CL_No4":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CL_No4 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CL_No4;
                    break;
                case "AR_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Type;
                    break;
                // When this column is read, DBNull becomes null, and writing that null back
                // produces DBNull.Value. A NULL therefore survives a round trip through both
                // methods instead of turning into an empty string.
                case "RP_CodeDefaut":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.RP_CodeDefaut;
                    break;
                case "AR_Nature":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Nature == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Nature;
                    break;
                case "AR_DelaiFabrication":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_DelaiFabrication == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DelaiFabrication;
                    break;
                case "AR_NbColis":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_NbColis == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_NbColis;
                    break;
                case "AR_DelaiPeremption":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_DelaiPeremption == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DelaiPeremption;
                    break;
                case "AR_DelaiSecurite":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_DelaiSecurite == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_DelaiSecurite;
                    break;
                // Another plain SmallInt case. Whatever short the property holds is sent, with no
                // range check beyond the type itself.
                case "AR_Fictif":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Fictif == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Fictif;
                    break;
                case "AR_SousTraitance":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_SousTraitance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_SousTraitance;
                    break;
                case "AR_TypeLancement":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_TypeLancement == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_TypeLancement;
                    break;
                case "AR_Cycle":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Cycle == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Cycle;
                    break;
                // The last SmallInt case. A column added to the table needs a case here and a
                // matching initializer line in GetObjectFromDataRow; otherwise this method returns
                // null for it.
                case "AR_Criticite":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AR_Criticite == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Criticite;
                    break;
                // The only Char case. Unlike every other string column, it uses a fixed-length
                // type.
                case "cbCreateur":
                    // Char is fixed-length, so the server pads a shorter value with spaces up to
                    // the column's length, and the string read back can carry that padding.
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
                // The final column, another SmallDateTime, with the same range and
                // minute-precision limits as the date columns above.
                case "cbModification":
                    param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
                // Any name not listed ends here, including one that differs only in case or
                // spelling from a real column.
                default:
                    // Returns null instead of throwing, so the caller decides whether an unknown
                    // column is skipped or treated as an error. The parameter created above is
                    // discarded.
                    return null;
            }

            // Reached only through a matched case's break, so the returned parameter always has
            // its name, its SqlDbType and its Value assigned.
            return param;
        }

        #endregion
       
    }
}
