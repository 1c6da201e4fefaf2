/*
 * Converts rows of the F_ARTICLE table into Dto.F_ARTICLE objects, and converts single properties
 * of such an object back into typed SqlParameter values. Reading goes through
 * GetObjectFromDataRow, which copies each named column of a DataRow into the matching DTO property
 * and turns DBNull into null for every column except AR_Ref and FA_CodeFamille. Writing goes
 * through GetSqlParameter, which handles one field name per call. It returns a parameter whose
 * SqlDbType matches the property's CLR type and whose Value is DBNull.Value when the property is
 * null. GetTableName and both mapping methods override members of SageRepositoryV1, which receives
 * the ISageContext from the constructor; the class keeps no state of its own.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Closes the generic base over Dto.F_ARTICLE, so any call the base makes to the overridden
    /// members for this entity lands on the methods below. Adding a column means changing three
    /// places in step: the DTO, the initializer in GetObjectFromDataRow, and a case in
    /// GetSqlParameter. A column left out of the switch produces a null parameter rather than an
    /// exception.
    /// </summary>
    internal class F_ARTICLERepository : SageRepositoryV1<Dto.F_ARTICLE>
    {
        /// <summary>
        /// Forwards the context unchanged to SageRepositoryV1. This class declares no fields, so an
        /// instance holds nothing beyond what the base keeps.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context) { }
        /// <summary>
        /// Supplies the table name as a fixed literal rather than deriving it from the DTO type
        /// name, so renaming Dto.F_ARTICLE leaves it unchanged. The column names used in both
        /// mapping methods must still belong to this table.
        /// </summary>
        public override string GetTableName()
        {
            // Returned unquoted and without a schema; this literal is the only place the class
            // names the table.
            return "F_ARTICLE";
        }

        /// <summary>
        /// Builds a DTO from one DataRow by reading columns by name. The row's table must contain
        /// every column named below, because the DataRow string indexer throws ArgumentException
        /// for a column it lacks; a query that selects only some columns cannot be passed here.
        /// Each cast is an unboxing conversion, so the stored runtime type must be exactly string,
        /// short, int, decimal or DateTime as written. For example, a column delivered as int where
        /// short? is expected throws InvalidCastException instead of being converted.
        /// </summary>
        public override Dto.F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is listed first because object-initializer assignments run in textual
            // order, so it is already true when each later property setter runs and stays true
            // through the last one. Nullable columns go through a DBNull test: a NULL AR_PoidsNet
            // becomes (decimal?)null, while a stored 2.5 becomes 2.5m. AR_Ref and FA_CodeFamille
            // are cast straight to string with no such test, so the row must hold non-null values
            // there; a DBNull in either throws InvalidCastException.
            var objectInstance = new Dto.F_ARTICLE { IsInitializing = true , 
                AR_Ref = (string) dataRow["AR_Ref"] ,
                AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string) dataRow["AR_Design"] : null ,
                FA_CodeFamille = (string) dataRow["FA_CodeFamille"] ,
                AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string) dataRow["AR_Substitut"] : null ,
                AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string) dataRow["AR_Raccourci"] : null ,
                AR_Garantie = dataRow["AR_Garantie"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Garantie"] ,
                AR_UnitePoids = dataRow["AR_UnitePoids"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_UnitePoids"] ,
                AR_PoidsNet = dataRow["AR_PoidsNet"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PoidsNet"] ,
                AR_PoidsBrut = dataRow["AR_PoidsBrut"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PoidsBrut"] ,
                AR_UniteVen = dataRow["AR_UniteVen"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_UniteVen"] ,
                AR_PrixAch = dataRow["AR_PrixAch"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PrixAch"] ,
                AR_Coef = dataRow["AR_Coef"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Coef"] ,
                AR_PrixVen = dataRow["AR_PrixVen"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PrixVen"] ,
                AR_PrixTTC = dataRow["AR_PrixTTC"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_PrixTTC"] ,
                AR_Gamme1 = dataRow["AR_Gamme1"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Gamme1"] ,
                AR_Gamme2 = dataRow["AR_Gamme2"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Gamme2"] ,
                AR_SuiviStock = dataRow["AR_SuiviStock"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_SuiviStock"] ,
                AR_Nomencl = dataRow["AR_Nomencl"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Nomencl"] ,
                AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string) dataRow["AR_Stat01"] : null ,
                AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string) dataRow["AR_Stat02"] : null ,
                AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string) dataRow["AR_Stat03"] : null ,
                AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string) dataRow["AR_Stat04"] : null ,
                AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string) dataRow["AR_Stat05"] : null ,
                AR_Escompte = dataRow["AR_Escompte"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Escompte"] ,
                AR_Delai = dataRow["AR_Delai"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Delai"] ,
                AR_HorsStat = dataRow["AR_HorsStat"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_HorsStat"] ,
                AR_VteDebit = dataRow["AR_VteDebit"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_VteDebit"] ,
                AR_NotImp = dataRow["AR_NotImp"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_NotImp"] ,
                AR_Sommeil = dataRow["AR_Sommeil"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Sommeil"] ,
                AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string) dataRow["AR_Langue1"] : null ,
                AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string) dataRow["AR_Langue2"] : null ,
                AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string) dataRow["AR_EdiCode"] : null ,
                AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string) dataRow["AR_CodeBarre"] : null ,
                AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string) dataRow["AR_CodeFiscal"] : null ,
                AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string) dataRow["AR_Pays"] : null ,
                AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais01FR_Denomination"] : null ,
                AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais01FR_Rem01REM_Valeur"] ,
                AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais01FR_Rem01REM_Type"] ,
                AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais01FR_Rem02REM_Valeur"] ,
                AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais01FR_Rem02REM_Type"] ,
                AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais01FR_Rem03REM_Valeur"] ,
                AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais01FR_Rem03REM_Type"] ,
                AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais02FR_Denomination"] : null ,
                AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais02FR_Rem01REM_Valeur"] ,
                AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais02FR_Rem01REM_Type"] ,
                AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais02FR_Rem02REM_Valeur"] ,
                AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais02FR_Rem02REM_Type"] ,
                AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais02FR_Rem03REM_Valeur"] ,
                AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais02FR_Rem03REM_Type"] ,
                AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string) dataRow["AR_Frais03FR_Denomination"] : null ,
                AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais03FR_Rem01REM_Valeur"] ,
                AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais03FR_Rem01REM_Type"] ,
                AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais03FR_Rem02REM_Valeur"] ,
                AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais03FR_Rem02REM_Type"] ,
                AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_Frais03FR_Rem03REM_Valeur"] ,
                AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Frais03FR_Rem03REM_Type"] ,
                AR_Condition = dataRow["AR_Condition"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Condition"] ,
                AR_PUNet = dataRow["AR_PUNet"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PUNet"] ,
                AR_Contremarque = dataRow["AR_Contremarque"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Contremarque"] ,
                AR_FactPoids = dataRow["AR_FactPoids"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_FactPoids"] ,
                AR_FactForfait = dataRow["AR_FactForfait"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_FactForfait"] ,
                AR_DateCreation = dataRow["AR_DateCreation"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["AR_DateCreation"] ,
                AR_SaisieVar = dataRow["AR_SaisieVar"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_SaisieVar"] ,
                AR_Transfere = dataRow["AR_Transfere"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Transfere"] ,
                AR_Publie = dataRow["AR_Publie"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Publie"] ,
                AR_DateModif = dataRow["AR_DateModif"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["AR_DateModif"] ,
                AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string) dataRow["AR_Photo"] : null ,
                AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PrixAchNouv"] ,
                AR_CoefNouv = dataRow["AR_CoefNouv"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_CoefNouv"] ,
                AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_PrixVenNouv"] ,
                AR_DateApplication = dataRow["AR_DateApplication"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["AR_DateApplication"] ,
                AR_CoutStd = dataRow["AR_CoutStd"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_CoutStd"] ,
                AR_QteComp = dataRow["AR_QteComp"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_QteComp"] ,
                AR_QteOperatoire = dataRow["AR_QteOperatoire"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["AR_QteOperatoire"] ,
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?) null : (int?) dataRow["CO_No"] ,
                AR_Prevision = dataRow["AR_Prevision"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Prevision"] ,
                CL_No1 = dataRow["CL_No1"] == DBNull.Value ? (int?) null : (int?) dataRow["CL_No1"] ,
                CL_No2 = dataRow["CL_No2"] == DBNull.Value ? (int?) null : (int?) dataRow["CL_No2"] ,
                CL_No3 = dataRow["CL_No3"] == DBNull.Value ? (int?) null : (int?) dataRow["CL_No3"] ,
                CL_No4 = dataRow["CL_No4"] == DBNull.Value ? (int?) null : (int?) dataRow["CL_No4"] ,
                AR_Type = dataRow["AR_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Type"] ,
                RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string) dataRow["RP_CodeDefaut"] : null ,
                AR_Nature = dataRow["AR_Nature"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Nature"] ,
                AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_DelaiFabrication"] ,
                AR_NbColis = dataRow["AR_NbColis"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_NbColis"] ,
                AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_DelaiPeremption"] ,
                AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_DelaiSecurite"] ,
                AR_Fictif = dataRow["AR_Fictif"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Fictif"] ,
                AR_SousTraitance = dataRow["AR_SousTraitance"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_SousTraitance"] ,
                AR_TypeLancement = dataRow["AR_TypeLancement"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_TypeLancement"] ,
                AR_Cycle = dataRow["AR_Cycle"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Cycle"] ,
                AR_Criticite = dataRow["AR_Criticite"] == DBNull.Value ? (short?) null : (short?) dataRow["AR_Criticite"] ,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null ,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbModification"] ,
            };
            // The flag is cleared only after the whole initializer has completed, so it is false
            // on the returned object and any later assignment by a caller runs with it off. If any
            // cast above throws, this line is never reached and no object is returned.
            objectInstance.IsInitializing = false;
            // A new instance is built on every call and nothing is cached, so two calls on the
            // same row give two distinct objects.
            return objectInstance;
        }

        /// <summary>
        /// Returns a single parameter for one column of item, chosen by fieldName; it reads only
        /// that one property and does not touch the database. Callers building a command for
        /// several columns call it once per column and must check the result for null, which is
        /// returned for any name without a case. The parameter type F_ARTICLE is the Dto.F_ARTICLE
        /// brought in by the using directive, since an override must match the base's generic
        /// argument.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // Built with the parameterless constructor, so Direction keeps its default of Input.
            // Only the name, the SqlDbType and the Value are filled in below.
            SqlParameter result = new SqlParameter();

            // The name is "@" followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName. It is assigned before the switch, so it is computed even for an unknown
            // field and then discarded when the default case returns null. Any SQL text that uses
            // this parameter must refer to the same transformed name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // A string switch compares with ordinal, case-sensitive equality, so "ar_ref" or
            // "AR_REF" falls to the default case and yields null. The cases follow the same
            // spelling and order as the initializer in GetObjectFromDataRow. Each CLR type there
            // pairs with one SqlDbType here: string with VarChar, short? with SmallInt, decimal?
            // with Decimal, int? with Int, and DateTime? with DateTime. cbCreateur and
            // cbModification are the two exceptions.
            switch (fieldName)
            {
                // AR_Ref and FA_CodeFamille are the two columns copied without a null test. This
                // matches the reader, which casts both straight to string and so treats them as
                // always present.
                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
                    break;
                // This is the pattern used by every remaining case: a null property becomes
                // DBNull.Value, which is how ADO.NET represents SQL NULL in a parameter, and a
                // non-null property is assigned directly. For AR_Design, null produces NULL in the
                // column, while "Bolt M6" is sent as that VarChar text.
                case "AR_Design":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Design == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Design;
                    break;
                case "FA_CodeFamille":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.FA_CodeFamille;
                    break;
                case "AR_Substitut":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Substitut == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Substitut;
                    break;
                case "AR_Raccourci":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Raccourci == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Raccourci;
                    break;
                // For nullable value types, the null test compares the Nullable<short> with null.
                // When it holds a value, assigning it to the object-typed Value boxes the
                // underlying short, so the parameter receives a plain 12 rather than a Nullable
                // wrapper. SmallInt covers exactly the short range of -32768 to 32767, so no value
                // the property can hold overflows at binding.
                case "AR_Garantie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Garantie == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Garantie;
                    break;
                case "AR_UnitePoids":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_UnitePoids == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_UnitePoids;
                    break;
                // Decimal columns pass the decimal? value on in the same way: an AR_PoidsNet of
                // 1.250m is sent as that decimal, and a null weight is sent as NULL.
                case "AR_PoidsNet":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PoidsNet == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PoidsNet;
                    break;
                case "AR_PoidsBrut":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PoidsBrut == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PoidsBrut;
                    break;
                case "AR_UniteVen":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_UniteVen == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_UniteVen;
                    break;
                case "AR_PrixAch":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PrixAch == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PrixAch;
                    break;
                case "AR_Coef":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Coef == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Coef;
                    break;
                case "AR_PrixVen":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PrixVen == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PrixVen;
                    break;
                // AR_PrixTTC is typed short both here and in the reader, not decimal like the
                // neighbouring price columns. Changing its DTO type therefore means changing both
                // the cast in GetObjectFromDataRow and this SqlDbType.
                case "AR_PrixTTC":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_PrixTTC == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PrixTTC;
                    break;
                case "AR_Gamme1":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Gamme1 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Gamme1;
                    break;
                case "AR_Gamme2":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Gamme2 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Gamme2;
                    break;
                case "AR_SuiviStock":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_SuiviStock == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_SuiviStock;
                    break;
                case "AR_Nomencl":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Nomencl == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Nomencl;
                    break;
                // AR_Stat01 to AR_Stat05 are five independent VarChar columns handled identically.
                // Each needs its own case, because the switch has no pattern that matches them as
                // a group.
                case "AR_Stat01":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Stat01 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Stat01;
                    break;
                case "AR_Stat02":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Stat02 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Stat02;
                    break;
                case "AR_Stat03":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Stat03 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Stat03;
                    break;
                case "AR_Stat04":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Stat04 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Stat04;
                    break;
                case "AR_Stat05":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Stat05 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Stat05;
                    break;
                case "AR_Escompte":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Escompte == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Escompte;
                    break;
                case "AR_Delai":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Delai == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Delai;
                    break;
                case "AR_HorsStat":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_HorsStat == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_HorsStat;
                    break;
                case "AR_VteDebit":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_VteDebit == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_VteDebit;
                    break;
                case "AR_NotImp":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_NotImp == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_NotImp;
                    break;
                case "AR_Sommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Sommeil == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Sommeil;
                    break;
                case "AR_Langue1":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Langue1 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Langue1;
                    break;
                case "AR_Langue2":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Langue2 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Langue2;
                    break;
                case "AR_EdiCode":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_EdiCode == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_EdiCode;
                    break;
                case "AR_CodeBarre":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_CodeBarre == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_CodeBarre;
                    break;
                case "AR_CodeFiscal":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_CodeFiscal == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_CodeFiscal;
                    break;
                case "AR_Pays":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Pays == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Pays;
                    break;
                // From here, three blocks (Frais01, Frais02, Frais03) repeat the same seven cases:
                // a VarChar Denomination followed by Rem01, Rem02 and Rem03, each with a Decimal
                // Valeur and a SmallInt Type. The Valeur and Type of one Rem are separate
                // parameters, so a caller that wants both must request both names.
                case "AR_Frais01FR_Denomination":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Frais01FR_Denomination == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Denomination;
                    break;
                case "AR_Frais01FR_Rem01REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais01FR_Rem01REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem01REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais01FR_Rem01REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem01REM_Type;
                    break;
                case "AR_Frais01FR_Rem02REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais01FR_Rem02REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem02REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais01FR_Rem02REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem02REM_Type;
                    break;
                case "AR_Frais01FR_Rem03REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais01FR_Rem03REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais01FR_Rem03REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais01FR_Rem03REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais01FR_Rem03REM_Type;
                    break;
                // This is the second block, with the same seven-case shape as Frais01; only the
                // property read differs.
                case "AR_Frais02FR_Denomination":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Frais02FR_Denomination == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Denomination;
                    break;
                case "AR_Frais02FR_Rem01REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais02FR_Rem01REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem01REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais02FR_Rem01REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem01REM_Type;
                    break;
                case "AR_Frais02FR_Rem02REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais02FR_Rem02REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem02REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais02FR_Rem02REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem02REM_Type;
                    break;
                case "AR_Frais02FR_Rem03REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais02FR_Rem03REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais02FR_Rem03REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais02FR_Rem03REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais02FR_Rem03REM_Type;
                    break;
                // This is the last of the three blocks. A fourth block would need its own seven
                // cases here and matching lines in the reader's initializer.
                case "AR_Frais03FR_Denomination":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Frais03FR_Denomination == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Denomination;
                    break;
                case "AR_Frais03FR_Rem01REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais03FR_Rem01REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem01REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais03FR_Rem01REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem01REM_Type;
                    break;
                case "AR_Frais03FR_Rem02REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais03FR_Rem02REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem02REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais03FR_Rem02REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem02REM_Type;
                    break;
                case "AR_Frais03FR_Rem03REM_Valeur":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_Frais03FR_Rem03REM_Valeur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    break;
                case "AR_Frais03FR_Rem03REM_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Frais03FR_Rem03REM_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Frais03FR_Rem03REM_Type;
                    break;
                case "AR_Condition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Condition == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Condition;
                    break;
                case "AR_PUNet":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PUNet == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PUNet;
                    break;
                case "AR_Contremarque":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Contremarque == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Contremarque;
                    break;
                case "AR_FactPoids":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_FactPoids == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_FactPoids;
                    break;
                case "AR_FactForfait":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_FactForfait == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_FactForfait;
                    break;
                // DateTime? maps to SqlDbType.DateTime, SQL Server's datetime type, which stores
                // times rounded to increments of .000, .003 or .007 seconds. A value read back
                // after a round trip may therefore differ from the DateTime sent in its last
                // milliseconds.
                case "AR_DateCreation":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.AR_DateCreation == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DateCreation;
                    break;
                case "AR_SaisieVar":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_SaisieVar == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_SaisieVar;
                    break;
                case "AR_Transfere":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Transfere == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Transfere;
                    break;
                case "AR_Publie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Publie == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Publie;
                    break;
                // AR_DateModif is sent as DateTime, unlike cbModification further down, which uses
                // SmallDateTime and keeps a coarser precision.
                case "AR_DateModif":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.AR_DateModif == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DateModif;
                    break;
                case "AR_Photo":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Photo == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Photo;
                    break;
                // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are sent as three separate
                // Decimal parameters. Nothing here derives one from the others, so any relation
                // between them depends on how the DTO was filled.
                case "AR_PrixAchNouv":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PrixAchNouv == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PrixAchNouv;
                    break;
                case "AR_CoefNouv":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_CoefNouv == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_CoefNouv;
                    break;
                case "AR_PrixVenNouv":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_PrixVenNouv == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_PrixVenNouv;
                    break;
                // AR_DateApplication gets the same datetime rounding as AR_DateCreation. This
                // method does not check the value against the range of SQL Server's datetime type.
                case "AR_DateApplication":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.AR_DateApplication == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DateApplication;
                    break;
                case "AR_CoutStd":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_CoutStd == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_CoutStd;
                    break;
                case "AR_QteComp":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_QteComp == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_QteComp;
                    break;
                case "AR_QteOperatoire":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.AR_QteOperatoire == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_QteOperatoire;
                    break;
                // CO_No and CL_No1 to CL_No4 are the only int? properties and are sent as
                // SqlDbType.Int. The same boxing rule as for short applies, so a value of 3 is
                // passed as a boxed int.
                case "CO_No":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.CO_No == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.CO_No;
                    break;
                case "AR_Prevision":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Prevision == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Prevision;
                    break;
                // CL_No1 to CL_No4 are four separate columns. Requesting one leaves the others
                // alone, since each case reads only its own property.
                case "CL_No1":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.CL_No1 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.CL_No1;
                    break;
                case "CL_No2":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.CL_No2 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.CL_No2;
                    break;
                case "CL_No3":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.CL_No3 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.CL_No3;
                    break;
                case "CL_No4":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.CL_No4 == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.CL_No4;
                    break;
                case "AR_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Type == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Type;
                    break;
                case "RP_CodeDefaut":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.RP_CodeDefaut == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.RP_CodeDefaut;
                    break;
                case "AR_Nature":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Nature == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Nature;
                    break;
                case "AR_DelaiFabrication":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_DelaiFabrication == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DelaiFabrication;
                    break;
                case "AR_NbColis":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_NbColis == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_NbColis;
                    break;
                // AR_DelaiPeremption and AR_DelaiSecurite, like AR_Delai and AR_DelaiFabrication,
                // are short values, so the DTO already limits each of them to 32767 before any
                // parameter is built.
                case "AR_DelaiPeremption":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_DelaiPeremption == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DelaiPeremption;
                    break;
                case "AR_DelaiSecurite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_DelaiSecurite == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_DelaiSecurite;
                    break;
                case "AR_Fictif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Fictif == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Fictif;
                    break;
                case "AR_SousTraitance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_SousTraitance == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_SousTraitance;
                    break;
                case "AR_TypeLancement":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_TypeLancement == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_TypeLancement;
                    break;
                case "AR_Cycle":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Cycle == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Cycle;
                    break;
                case "AR_Criticite":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.AR_Criticite == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.AR_Criticite;
                    break;
                // cbCreateur is the only string column sent as SqlDbType.Char rather than VarChar.
                // The string is still assigned unchanged; this method neither pads nor trims it.
                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.cbCreateur;
                    break;
                // cbModification is the only date sent as SmallDateTime, which keeps whole
                // minutes: SQL Server rounds 10:15:29 down to 10:15 and 10:15:30 up to 10:16.
                case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                    result.Value = DBNull.Value;
                    else
                    result.Value = item.cbModification;
                    break;
                // Any name without a case ends here and returns null instead of a parameter,
                // discarding the name already assigned to result. Callers must check for null
                // before using the result.
                default:
					return null;
            }

            // Reached only from a matched case, so the returned parameter always has a name, a
            // SqlDbType and a Value set. Except for AR_Ref and FA_CodeFamille, the Value is never
            // null: it holds either the property value or DBNull.Value.
            return result;
        }
    }
}
