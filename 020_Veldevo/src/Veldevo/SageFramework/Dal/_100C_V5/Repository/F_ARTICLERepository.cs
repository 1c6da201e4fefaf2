/*
 * Maps the F_ARTICLE table to and from its F_ARTICLE data object for a repository built on
 * SageRepositoryV1. Reading goes through GetObjectFromDataRow, which copies each column of a
 * DataRow into a new object and converts DBNull to null along the way. Writing goes the other way
 * through GetSqlParameter, which the base class can call once per field name to get a typed
 * SqlParameter holding that field's value from an item, or null when the name is not handled.
 * GetTableName supplies the table name that the base class works against. The column names used
 * when reading match the case labels used when writing, so the two directions stay symmetric.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Repository for F_ARTICLE rows, specialising the generic base with the table name and the two
    /// per-column conversions. It is internal, so code outside this assembly reaches it only
    /// through whatever the framework exposes.
    /// </summary>
    internal class F_ARTICLERepository : SageRepositoryV1<F_ARTICLE>
    {
        #region constructor

        /// <summary>
        /// Hands the context straight to the base class and adds no state of its own. Every member
        /// below relies only on its arguments.
        /// </summary>
        public F_ARTICLERepository(ISageContext context)
            : base(context)
        {
        }

        #endregion

        #region TableName

        /// <summary>
        /// Supplies the table name to the base repository.
        /// </summary>
        public override string GetTableName()
        {
            // Returned as a literal that must match the real table name in the database, because
            // the base class is the only place that receives it.
            return "F_ARTICLE";
        }
        #endregion

        #region Transformation

        /// <summary>
        /// Builds one F_ARTICLE from one DataRow. Every column named below must exist in the row's
        /// table, because indexing a DataRow by an unknown column name throws ArgumentException. So
        /// the query that fills the row has to select all of these columns, not only a subset of
        /// them.
        /// </summary>
        public override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order they are written, so IsInitializing
            // is already true while every other property is set from the row. AR_Ref and
            // FA_CodeFamille are cast with no DBNull test, so a NULL in either column makes the
            // cast throw InvalidCastException. All other columns go through the same pattern:
            // DBNull becomes null, and anything else is unboxed to the nullable type shown. That
            // unboxing throws if the stored CLR type differs, for example an int column read as
            // short?. When a column such as AR_Garantie holds a boxed short 3, the property
            // becomes 3. When it holds DBNull.Value, the property becomes null.
            var dto = new F_ARTICLE
                      {
                          IsInitializing = true,
                          AR_Ref = (string) dataRow["AR_Ref"],
                          AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string) dataRow["AR_Design"] : null,
                          FA_CodeFamille = (string) dataRow["FA_CodeFamille"],
                          AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string) dataRow["AR_Substitut"] : null,
                          AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string) dataRow["AR_Raccourci"] : null,
                          AR_Garantie = dataRow["AR_Garantie"] != DBNull.Value ? (short?) dataRow["AR_Garantie"] : null,
                          AR_UnitePoids = dataRow["AR_UnitePoids"] != DBNull.Value ? (short?) dataRow["AR_UnitePoids"] : null,
                          AR_PoidsNet = dataRow["AR_PoidsNet"] != DBNull.Value ? (decimal?) dataRow["AR_PoidsNet"] : null,
                          AR_PoidsBrut = dataRow["AR_PoidsBrut"] != DBNull.Value ? (decimal?) dataRow["AR_PoidsBrut"] : null,
                          AR_UniteVen = dataRow["AR_UniteVen"] != DBNull.Value ? (short?) dataRow["AR_UniteVen"] : null,
                          AR_PrixAch = dataRow["AR_PrixAch"] != DBNull.Value ? (decimal?) dataRow["AR_PrixAch"] : null,
                          AR_Coef = dataRow["AR_Coef"] != DBNull.Value ? (decimal?) dataRow["AR_Coef"] : null,
                          AR_PrixVen = dataRow["AR_PrixVen"] != DBNull.Value ? (decimal?) dataRow["AR_PrixVen"] : null,
                          AR_PrixTTC = dataRow["AR_PrixTTC"] != DBNull.Value ? (short?) dataRow["AR_PrixTTC"] : null,
                          AR_Gamme1 = dataRow["AR_Gamme1"] != DBNull.Value ? (short?) dataRow["AR_Gamme1"] : null,
                          AR_Gamme2 = dataRow["AR_Gamme2"] != DBNull.Value ? (short?) dataRow["AR_Gamme2"] : null,
                          AR_SuiviStock = dataRow["AR_SuiviStock"] != DBNull.Value ? (short?) dataRow["AR_SuiviStock"] : null,
                          AR_Nomencl = dataRow["AR_Nomencl"] != DBNull.Value ? (short?) dataRow["AR_Nomencl"] : null,
                          AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string) dataRow["AR_Stat01"] : null,
                          AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string) dataRow["AR_Stat02"] : null,
                          AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string) dataRow["AR_Stat03"] : null,
                          AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string) dataRow["AR_Stat04"] : null,
                          AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string) dataRow["AR_Stat05"] : null,
                          AR_Escompte = dataRow["AR_Escompte"] != DBNull.Value ? (short?) dataRow["AR_Escompte"] : null,
                          AR_Delai = dataRow["AR_Delai"] != DBNull.Value ? (short?) dataRow["AR_Delai"] : null,
                          AR_HorsStat = dataRow["AR_HorsStat"] != DBNull.Value ? (short?) dataRow["AR_HorsStat"] : null,
                          AR_VteDebit = dataRow["AR_VteDebit"] != DBNull.Value ? (short?) dataRow["AR_VteDebit"] : null,
                          AR_NotImp = dataRow["AR_NotImp"] != DBNull.Value ? (short?) dataRow["AR_NotImp"] : null,
                          AR_Sommeil = dataRow["AR_Sommeil"] != DBNull.Value ? (short?) dataRow["AR_Sommeil"] : null,
                          AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string) dataRow["AR_Langue1"] : null,
                          AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string) dataRow["AR_Langue2"] : null,
                          AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string) dataRow["AR_EdiCode"] : null,
                          AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string) dataRow["AR_CodeBarre"] : null,
                          AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string) dataRow["AR_CodeFiscal"] : null,
                          AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string) dataRow["AR_Pays"] : null,
                          AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais01FR_Denomination"] : null,
                          AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais01FR_Rem01REM_Valeur"] : null,
                          AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais01FR_Rem01REM_Type"] : null,
                          AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais01FR_Rem02REM_Valeur"] : null,
                          AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais01FR_Rem02REM_Type"] : null,
                          AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais01FR_Rem03REM_Valeur"] : null,
                          AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais01FR_Rem03REM_Type"] : null,
                          AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais02FR_Denomination"] : null,
                          AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais02FR_Rem01REM_Valeur"] : null,
                          AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais02FR_Rem01REM_Type"] : null,
                          AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais02FR_Rem02REM_Valeur"] : null,
                          AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais02FR_Rem02REM_Type"] : null,
                          AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais02FR_Rem03REM_Valeur"] : null,
                          AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais02FR_Rem03REM_Type"] : null,
                          AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais03FR_Denomination"] : null,
                          AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais03FR_Rem01REM_Valeur"] : null,
                          AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais03FR_Rem01REM_Type"] : null,
                          AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais03FR_Rem02REM_Valeur"] : null,
                          AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais03FR_Rem02REM_Type"] : null,
                          AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?) dataRow["AR_Frais03FR_Rem03REM_Valeur"] : null,
                          AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (short?) dataRow["AR_Frais03FR_Rem03REM_Type"] : null,
                          AR_Condition = dataRow["AR_Condition"] != DBNull.Value ? (short?) dataRow["AR_Condition"] : null,
                          AR_PUNet = dataRow["AR_PUNet"] != DBNull.Value ? (decimal?) dataRow["AR_PUNet"] : null,
                          AR_Contremarque = dataRow["AR_Contremarque"] != DBNull.Value ? (short?) dataRow["AR_Contremarque"] : null,
                          AR_FactPoids = dataRow["AR_FactPoids"] != DBNull.Value ? (short?) dataRow["AR_FactPoids"] : null,
                          AR_FactForfait = dataRow["AR_FactForfait"] != DBNull.Value ? (short?) dataRow["AR_FactForfait"] : null,
                          AR_SaisieVar = dataRow["AR_SaisieVar"] != DBNull.Value ? (short?) dataRow["AR_SaisieVar"] : null,
                          AR_Transfere = dataRow["AR_Transfere"] != DBNull.Value ? (short?) dataRow["AR_Transfere"] : null,
                          AR_Publie = dataRow["AR_Publie"] != DBNull.Value ? (short?) dataRow["AR_Publie"] : null,
                          AR_DateModif = dataRow["AR_DateModif"] != DBNull.Value ? (DateTime?) dataRow["AR_DateModif"] : null,
                          AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string) dataRow["AR_Photo"] : null,
                          AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] != DBNull.Value ? (decimal?) dataRow["AR_PrixAchNouv"] : null,
                          AR_CoefNouv = dataRow["AR_CoefNouv"] != DBNull.Value ? (decimal?) dataRow["AR_CoefNouv"] : null,
                          AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] != DBNull.Value ? (decimal?) dataRow["AR_PrixVenNouv"] : null,
                          AR_DateApplication = dataRow["AR_DateApplication"] != DBNull.Value ? (DateTime?) dataRow["AR_DateApplication"] : null,
                          AR_CoutStd = dataRow["AR_CoutStd"] != DBNull.Value ? (decimal?) dataRow["AR_CoutStd"] : null,
                          AR_QteComp = dataRow["AR_QteComp"] != DBNull.Value ? (decimal?) dataRow["AR_QteComp"] : null,
                          AR_QteOperatoire = dataRow["AR_QteOperatoire"] != DBNull.Value ? (decimal?) dataRow["AR_QteOperatoire"] : null,
                          CO_No = dataRow["CO_No"] != DBNull.Value ? (int?) dataRow["CO_No"] : null,
                          AR_Prevision = dataRow["AR_Prevision"] != DBNull.Value ? (short?) dataRow["AR_Prevision"] : null,
                          CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (int?) dataRow["CL_No1"] : null,
                          CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (int?) dataRow["CL_No2"] : null,
                          CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (int?) dataRow["CL_No3"] : null,
                          CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (int?) dataRow["CL_No4"] : null,
                          AR_Type = dataRow["AR_Type"] != DBNull.Value ? (short?) dataRow["AR_Type"] : null,
                          RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string) dataRow["RP_CodeDefaut"] : null,
                          AR_Nature = dataRow["AR_Nature"] != DBNull.Value ? (short?) dataRow["AR_Nature"] : null,
                          AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] != DBNull.Value ? (short?) dataRow["AR_DelaiFabrication"] : null,
                          AR_NbColis = dataRow["AR_NbColis"] != DBNull.Value ? (short?) dataRow["AR_NbColis"] : null,
                          AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] != DBNull.Value ? (short?) dataRow["AR_DelaiPeremption"] : null,
                          AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] != DBNull.Value ? (short?) dataRow["AR_DelaiSecurite"] : null,
                          AR_Fictif = dataRow["AR_Fictif"] != DBNull.Value ? (short?) dataRow["AR_Fictif"] : null,
                          AR_SousTraitance = dataRow["AR_SousTraitance"] != DBNull.Value ? (short?) dataRow["AR_SousTraitance"] : null,
                          AR_TypeLancement = dataRow["AR_TypeLancement"] != DBNull.Value ? (short?) dataRow["AR_TypeLancement"] : null,
                          AR_Cycle = dataRow["AR_Cycle"] != DBNull.Value ? (short?) dataRow["AR_Cycle"] : null,
                          AR_Criticite = dataRow["AR_Criticite"] != DBNull.Value ? (short?) dataRow["AR_Criticite"] : null,
                          cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                          cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null,
                          cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null,
                          cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?) dataRow["cbCreationUser"] : null,
                      };
            // Cleared only after all properties are assigned, so the flag is true for the whole
            // initializer and false on the object that leaves this method.
            dto.IsInitializing = false;
            // The returned object is a new instance and keeps no link to the DataRow.
            return dto;
        }

        /// <summary>
        /// Builds the parameter for a single named field of the item. The name is matched
        /// case-sensitively against the labels below, and each matched case sets both SqlDbType and
        /// Value. For a nullable field, null becomes DBNull.Value, which is what ADO.NET needs in
        /// order to send SQL NULL. Any unmatched name returns null rather than throwing, so callers
        /// must check the result.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // The parameter name is "@" followed by fieldName after it passes through
            // RemoveDiacritics. The switch below still matches on the raw fieldName, so the name
            // and the case label are derived separately.
            var parameter = new SqlParameter
                            {
                                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics()),
                            };
            // The string switch uses exact, case-sensitive comparison. For example, "AR_Ref"
            // selects the first case, while "ar_ref" falls through to default and the method
            // returns null.
            switch (fieldName)
            {
                // The reference column: it is VarChar and is read back without a DBNull check.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Assigned as is, with no null-to-DBNull step as the nullable cases have. If
                    // AR_Ref is null, the parameter's Value stays a null reference rather than
                    // DBNull.Value.
                    parameter.Value = item.AR_Ref;
                    break;
                // First of the nullable string columns. The VarChar type here matches the string
                // cast used when reading.
                case "AR_Design":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // A null property becomes DBNull.Value so the database receives NULL. An empty
                    // string is not null, so it is sent as an empty VarChar.
                    if (item.AR_Design == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Design;
                    break;
                // Like AR_Ref, FA_CodeFamille is written without a null test and is read without a
                // DBNull check.
                case "FA_CodeFamille":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // A null FA_CodeFamille leaves Value as a null reference instead of
                    // DBNull.Value.
                    parameter.Value = item.FA_CodeFamille;
                    break;
                case "AR_Substitut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Substitut == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Substitut;
                    break;
                case "AR_Raccourci":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Raccourci == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Raccourci;
                    break;
                // First short? column. SmallInt matches the short? unboxing in
                // GetObjectFromDataRow, so a value written here comes back under the same type.
                case "AR_Garantie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // When not null, the short? is boxed as a short. For example, 12 is sent as
                    // SmallInt 12 and null is sent as NULL.
                    if (item.AR_Garantie == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Garantie;
                    break;
                case "AR_UnitePoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UnitePoids == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_UnitePoids;
                    break;
                // Decimal columns leave Precision and Scale unset on the parameter. Only SqlDbType
                // and Value are given, the same as for every other decimal case below.
                case "AR_PoidsNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsNet == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PoidsNet;
                    break;
                case "AR_PoidsBrut":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsBrut == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PoidsBrut;
                    break;
                case "AR_UniteVen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UniteVen == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_UniteVen;
                    break;
                // Same Decimal pattern for the purchase price. Its read side unboxes to decimal?,
                // so the column must come back as decimal.
                case "AR_PrixAch":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAch == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PrixAch;
                    break;
                case "AR_Coef":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Coef == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Coef;
                    break;
                case "AR_PrixVen":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVen == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PrixVen;
                    break;
                // AR_PrixTTC is treated as a SmallInt, not a Decimal, on both sides. It is unboxed
                // as short? when read and sent as SmallInt here.
                case "AR_PrixTTC":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_PrixTTC == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PrixTTC;
                    break;
                // The two Gamme fields follow the SmallInt pattern and are handled independently
                // of each other.
                case "AR_Gamme1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Gamme1;
                    break;
                case "AR_Gamme2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Gamme2;
                    break;
                case "AR_SuiviStock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SuiviStock == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_SuiviStock;
                    break;
                case "AR_Nomencl":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nomencl == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Nomencl;
                    break;
                // The five Stat fields are plain nullable VarChar strings. Each one is matched by
                // its own label and is never combined with the others.
                case "AR_Stat01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat01 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Stat01;
                    break;
                case "AR_Stat02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat02 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Stat02;
                    break;
                case "AR_Stat03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat03 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Stat03;
                    break;
                case "AR_Stat04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat04 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Stat04;
                    break;
                case "AR_Stat05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat05 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Stat05;
                    break;
                // This run of SmallInt cases, through AR_Sommeil, all use the same null-to-DBNull
                // rule. For example, AR_Sommeil set to 1 is sent as 1, and null is sent as NULL.
                case "AR_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Escompte == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Escompte;
                    break;
                case "AR_Delai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Delai == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Delai;
                    break;
                case "AR_HorsStat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_HorsStat == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_HorsStat;
                    break;
                case "AR_VteDebit":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_VteDebit == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_VteDebit;
                    break;
                case "AR_NotImp":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NotImp == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_NotImp;
                    break;
                case "AR_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Sommeil == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Sommeil;
                    break;
                // The text columns from AR_Langue1 through AR_Pays are nullable VarChar, mirroring
                // the string casts used when reading.
                case "AR_Langue1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Langue1;
                    break;
                case "AR_Langue2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Langue2;
                    break;
                case "AR_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_EdiCode == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_EdiCode;
                    break;
                case "AR_CodeBarre":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_CodeBarre;
                    break;
                case "AR_CodeFiscal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_CodeFiscal;
                    break;
                case "AR_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Pays == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Pays;
                    break;
                // Three groups follow, Frais01 to Frais03, each with the same shape: a VarChar
                // Denomination and then three Rem pairs. In each pair, the _Valeur field is
                // Decimal and the _Type field is SmallInt.
                case "AR_Frais01FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Denomination;
                    break;
                // The _Valeur member of the first Rem pair. A null decimal? is sent as NULL, and a
                // value such as 2.5 is sent unchanged as Decimal.
                case "AR_Frais01FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem01REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    break;
                // The _Type member of the same pair is SmallInt. Each half of a pair is looked up
                // separately, so one can be NULL while the other has a value.
                case "AR_Frais01FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem01REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem01REM_Type;
                    break;
                case "AR_Frais01FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem02REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem02REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem02REM_Type;
                    break;
                case "AR_Frais01FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem03REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem03REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais01FR_Rem03REM_Type;
                    break;
                // The second Frais group repeats the first one's types field for field. Its labels
                // differ only in the group number, so a typo in one digit falls through to the
                // default case.
                case "AR_Frais02FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Denomination;
                    break;
                case "AR_Frais02FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem01REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem01REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem01REM_Type;
                    break;
                case "AR_Frais02FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem02REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem02REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem02REM_Type;
                    break;
                case "AR_Frais02FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem03REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem03REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais02FR_Rem03REM_Type;
                    break;
                // The third Frais group has the same layout again. Its nine labels, Frais03
                // Denomination through Rem03 Type, run up to the AR_Condition case.
                case "AR_Frais03FR_Denomination":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Denomination;
                    break;
                case "AR_Frais03FR_Rem01REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem01REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem01REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem01REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem01REM_Type;
                    break;
                case "AR_Frais03FR_Rem02REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem02REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem02REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem02REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem02REM_Type;
                    break;
                case "AR_Frais03FR_Rem03REM_Valeur":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem03REM_Valeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem03REM_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem03REM_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Frais03FR_Rem03REM_Type;
                    break;
                // From here the cases return to single fields, each with the type that matches its
                // read-side cast.
                case "AR_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Condition == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Condition;
                    break;
                // Decimal, with the same unset Precision and Scale as the other decimal cases.
                case "AR_PUNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PUNet == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PUNet;
                    break;
                case "AR_Contremarque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Contremarque == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Contremarque;
                    break;
                case "AR_FactPoids":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactPoids == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_FactPoids;
                    break;
                case "AR_FactForfait":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactForfait == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_FactForfait;
                    break;
                case "AR_SaisieVar":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SaisieVar == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_SaisieVar;
                    break;
                case "AR_Transfere":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Transfere == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Transfere;
                    break;
                case "AR_Publie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Publie == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Publie;
                    break;
                // DateTime maps to SqlDbType.DateTime, whose range is narrower than that of .NET
                // DateTime. A value such as DateTime.MinValue therefore falls outside it and fails
                // when the command is sent, while null is sent as NULL.
                case "AR_DateModif":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateModif == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_DateModif;
                    break;
                // The photo column is a nullable string sent as VarChar, like the other text
                // fields.
                case "AR_Photo":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Photo == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Photo;
                    break;
                // The three ...Nouv price fields are nullable Decimal, matching the decimal?
                // unboxing on the read side.
                case "AR_PrixAchNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAchNouv == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PrixAchNouv;
                    break;
                case "AR_CoefNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoefNouv == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_CoefNouv;
                    break;
                case "AR_PrixVenNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVenNouv == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_PrixVenNouv;
                    break;
                // The second DateTime column, with the same range rule as AR_DateModif.
                case "AR_DateApplication":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateApplication == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_DateApplication;
                    break;
                // The three cost and quantity fields, from AR_CoutStd through AR_QteOperatoire,
                // follow the nullable Decimal pattern.
                case "AR_CoutStd":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoutStd == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_CoutStd;
                    break;
                case "AR_QteComp":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteComp == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_QteComp;
                    break;
                case "AR_QteOperatoire":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteOperatoire == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_QteOperatoire;
                    break;
                // First Int column. It matches the int? unboxing when reading, so the stored
                // column must be a 32-bit integer.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CO_No;
                    break;
                case "AR_Prevision":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Prevision == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Prevision;
                    break;
                // CL_No1 through CL_No4 are four separate nullable Int parameters, each selected
                // by its own label.
                case "CL_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CL_No1;
                    break;
                case "CL_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CL_No2;
                    break;
                case "CL_No3":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No3 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CL_No3;
                    break;
                case "CL_No4":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CL_No4 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CL_No4;
                    break;
                // A run of short? fields sent as SmallInt, with RP_CodeDefaut as the single
                // VarChar case among them.
                case "AR_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Type;
                    break;
                // RP_CodeDefaut is a nullable string sent as VarChar.
                case "RP_CodeDefaut":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.RP_CodeDefaut;
                    break;
                case "AR_Nature":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nature == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Nature;
                    break;
                // The delay, package-count and flag fields from AR_DelaiFabrication through
                // AR_Criticite all use SmallInt with null mapped to NULL.
                case "AR_DelaiFabrication":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiFabrication == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_DelaiFabrication;
                    break;
                case "AR_NbColis":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NbColis == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_NbColis;
                    break;
                case "AR_DelaiPeremption":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiPeremption == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_DelaiPeremption;
                    break;
                case "AR_DelaiSecurite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiSecurite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_DelaiSecurite;
                    break;
                case "AR_Fictif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Fictif == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Fictif;
                    break;
                case "AR_SousTraitance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SousTraitance == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_SousTraitance;
                    break;
                case "AR_TypeLancement":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_TypeLancement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_TypeLancement;
                    break;
                case "AR_Cycle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Cycle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Cycle;
                    break;
                case "AR_Criticite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Criticite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AR_Criticite;
                    break;
                // cbCreateur is the only string field sent as Char rather than VarChar, although
                // it is read with the same string cast as the others.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    break;
                // cbModification and cbCreation are DateTime parameters under the same range rule
                // as the other DateTime fields.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreation;
                    break;
                // The Guid? field maps to UniqueIdentifier, matching the Guid? unboxing in
                // GetObjectFromDataRow.
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    // A null Guid? is sent as NULL, and any other value is boxed as a Guid.
                    if (item.cbCreationUser == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreationUser;
                    break;
                // Reached for any name with no case above. The parameter already built is
                // discarded and the method returns null.
                default:
                    // Returning null instead of throwing means an unknown or misspelled field name
                    // is only noticed if the caller checks for null.
                    return null;
            }
            // Reached only from a matched case, so the parameter returned here always has its
            // SqlDbType set and its Value assigned.
            return parameter;
        }

        #endregion
    }
}
