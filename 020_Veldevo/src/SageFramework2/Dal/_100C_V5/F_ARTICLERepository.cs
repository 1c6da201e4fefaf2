/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and maps single properties back to typed
 * SqlParameters, as the table-specific part of a SageRepository<F_ARTICLE>. The constructor hands
 * the context to the base type, and three overrides supply the table name, one object built from a
 * DataRow, and one parameter per column name. Reading and writing use the same column names. Each
 * nullable column turns DBNull into null on the way in and null into DBNull.Value on the way out.
 * The object is flagged IsInitializing while its properties are filled, and the flag is cleared
 * just before it is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Declares no fields of its own, so each override works only from its arguments and whatever
    /// the base type provides.
    /// </summary>
    internal class F_ARTICLERepository : SageRepository<F_ARTICLE>
    {
        /// <summary>
        /// Passes the context to the base constructor and does nothing else; none of the overrides
        /// below read it directly.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned name must match the table whose column names are used as indexer keys in
        /// GetObjectFromDataRow and as case labels in GetSqlParameter, since all three use the same
        /// bare names.
        /// </summary>
        protected override string GetTableName()
        {       
            // Returned as a literal with no schema prefix or brackets.
            return "F_ARTICLE";
        }

        /// <summary>
        /// Every column is looked up by name, so the row must contain all of them; DataRow's string
        /// indexer throws ArgumentException for a name the table lacks. The casts are unboxing
        /// conversions, so each stored value must be exactly the boxed type named. A smallint value
        /// must arrive as Int16, not Int32, and a datetime as DateTime; any other boxed type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {    
            // IsInitializing comes first in the initializer, and object initializers assign in the
            // order written, so it is already true when every other property is set. AR_Ref and
            // FA_CodeFamille are cast with no DBNull check, so a NULL in either throws
            // InvalidCastException. Every other column maps DBNull to null: a NULL AR_Garantie
            // becomes a null Int16?, while a stored 3 becomes 3. The nullable targets are string,
            // Int16?, Int32?, decimal?, DateTime? and Guid?.
            var item = new F_ARTICLE
                           {
                               IsInitializing = true,
                               AR_Ref = (string)dataRow["AR_Ref"],
                               AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string)dataRow["AR_Design"] : null,
                               FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                               AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string)dataRow["AR_Substitut"] : null,
                               AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string)dataRow["AR_Raccourci"] : null,
                               AR_Garantie = dataRow["AR_Garantie"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Garantie"],
                               AR_UnitePoids = dataRow["AR_UnitePoids"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_UnitePoids"],
                               AR_PoidsNet = dataRow["AR_PoidsNet"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PoidsNet"],
                               AR_PoidsBrut = dataRow["AR_PoidsBrut"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PoidsBrut"],
                               AR_UniteVen = dataRow["AR_UniteVen"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_UniteVen"],
                               AR_PrixAch = dataRow["AR_PrixAch"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PrixAch"],
                               AR_Coef = dataRow["AR_Coef"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Coef"],
                               AR_PrixVen = dataRow["AR_PrixVen"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PrixVen"],
                               AR_PrixTTC = dataRow["AR_PrixTTC"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_PrixTTC"],
                               AR_Gamme1 = dataRow["AR_Gamme1"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Gamme1"],
                               AR_Gamme2 = dataRow["AR_Gamme2"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Gamme2"],
                               AR_SuiviStock = dataRow["AR_SuiviStock"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_SuiviStock"],
                               AR_Nomencl = dataRow["AR_Nomencl"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Nomencl"],
                               AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string)dataRow["AR_Stat01"] : null,
                               AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string)dataRow["AR_Stat02"] : null,
                               AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string)dataRow["AR_Stat03"] : null,
                               AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string)dataRow["AR_Stat04"] : null,
                               AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string)dataRow["AR_Stat05"] : null,
                               AR_Escompte = dataRow["AR_Escompte"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Escompte"],
                               AR_Delai = dataRow["AR_Delai"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Delai"],
                               AR_HorsStat = dataRow["AR_HorsStat"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_HorsStat"],
                               AR_VteDebit = dataRow["AR_VteDebit"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_VteDebit"],
                               AR_NotImp = dataRow["AR_NotImp"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_NotImp"],
                               AR_Sommeil = dataRow["AR_Sommeil"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Sommeil"],
                               AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string)dataRow["AR_Langue1"] : null,
                               AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string)dataRow["AR_Langue2"] : null,
                               AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string)dataRow["AR_EdiCode"] : null,
                               AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null,
                               AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null,
                               AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string)dataRow["AR_Pays"] : null,
                               AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null,
                               AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"],
                               AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais01FR_Rem01REM_Type"],
                               AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"],
                               AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais01FR_Rem02REM_Type"],
                               AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"],
                               AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais01FR_Rem03REM_Type"],
                               AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null,
                               AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"],
                               AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais02FR_Rem01REM_Type"],
                               AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"],
                               AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais02FR_Rem02REM_Type"],
                               AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"],
                               AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais02FR_Rem03REM_Type"],
                               AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null,
                               AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"],
                               AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais03FR_Rem01REM_Type"],
                               AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"],
                               AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais03FR_Rem02REM_Type"],
                               AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"],
                               AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Frais03FR_Rem03REM_Type"],
                               AR_Condition = dataRow["AR_Condition"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Condition"],
                               AR_PUNet = dataRow["AR_PUNet"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PUNet"],
                               AR_Contremarque = dataRow["AR_Contremarque"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Contremarque"],
                               AR_FactPoids = dataRow["AR_FactPoids"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_FactPoids"],
                               AR_FactForfait = dataRow["AR_FactForfait"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_FactForfait"],
                               AR_SaisieVar = dataRow["AR_SaisieVar"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_SaisieVar"],
                               AR_Transfere = dataRow["AR_Transfere"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Transfere"],
                               AR_Publie = dataRow["AR_Publie"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Publie"],
                               AR_DateModif = dataRow["AR_DateModif"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["AR_DateModif"],
                               AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string)dataRow["AR_Photo"] : null,
                               AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PrixAchNouv"],
                               AR_CoefNouv = dataRow["AR_CoefNouv"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_CoefNouv"],
                               AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_PrixVenNouv"],
                               AR_DateApplication = dataRow["AR_DateApplication"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["AR_DateApplication"],
                               AR_CoutStd = dataRow["AR_CoutStd"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_CoutStd"],
                               AR_QteComp = dataRow["AR_QteComp"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_QteComp"],
                               AR_QteOperatoire = dataRow["AR_QteOperatoire"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["AR_QteOperatoire"],
                               CO_No = dataRow["CO_No"] == DBNull.Value ? default(Int32?) : (Int32?)dataRow["CO_No"],
                               AR_Prevision = dataRow["AR_Prevision"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Prevision"],
                               CL_No1 = dataRow["CL_No1"] == DBNull.Value ? default(Int32?) : (Int32?)dataRow["CL_No1"],
                               CL_No2 = dataRow["CL_No2"] == DBNull.Value ? default(Int32?) : (Int32?)dataRow["CL_No2"],
                               CL_No3 = dataRow["CL_No3"] == DBNull.Value ? default(Int32?) : (Int32?)dataRow["CL_No3"],
                               CL_No4 = dataRow["CL_No4"] == DBNull.Value ? default(Int32?) : (Int32?)dataRow["CL_No4"],
                               AR_Type = dataRow["AR_Type"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Type"],
                               RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null,
                               AR_Nature = dataRow["AR_Nature"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Nature"],
                               AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_DelaiFabrication"],
                               AR_NbColis = dataRow["AR_NbColis"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_NbColis"],
                               AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_DelaiPeremption"],
                               AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_DelaiSecurite"],
                               AR_Fictif = dataRow["AR_Fictif"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Fictif"],
                               AR_SousTraitance = dataRow["AR_SousTraitance"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_SousTraitance"],
                               AR_TypeLancement = dataRow["AR_TypeLancement"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_TypeLancement"],
                               AR_Cycle = dataRow["AR_Cycle"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Cycle"],
                               AR_Criticite = dataRow["AR_Criticite"] == DBNull.Value ? default(Int16?) : (Int16?)dataRow["AR_Criticite"],
                               cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                               cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"],
                               cbCreation = dataRow["cbCreation"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbCreation"],
                               cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? default(Guid?) : (Guid?)dataRow["cbCreationUser"],
                           };
            // Reached only if every cast above succeeded; if one throws, item is never assigned,
            // so no half-filled object leaves the method and the flag is never cleared on it.
            item.IsInitializing = false;

            // Each call creates a new instance, so objects built from different rows never share
            // state.
            return item;
        }

        /// <summary>
        /// Builds the parameter for the column named by fieldName, taking its value from the
        /// matching property of item. The switch compares the raw fieldName ordinally and
        /// case-sensitively, as a C# string switch does, so "ar_ref" does not match "AR_Ref". An
        /// unknown name returns null rather than throwing, so a caller that adds the result to a
        /// command has to handle null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {            
            // The parameter name is fieldName passed through RemoveDiacritics with "@" in front,
            // while the case labels below compare against the untouched fieldName. The transformed
            // name only has to agree with the placeholder in the SQL text, because SqlClient binds
            // parameters by name.
            var param = new SqlParameter { ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics()) };
            // Each case sets SqlDbType explicitly instead of letting SqlClient infer it from the
            // value. This matters when the value is DBNull.Value, which carries no type of its
            // own, so the declared type is all the server is told.
            switch (fieldName)
            {
                // AR_Ref has no DBNull branch, which mirrors its plain cast in
                // GetObjectFromDataRow; the property value is assigned as it is.
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.AR_Ref;
                    break;
                // Pattern used by every nullable case below. A null property becomes DBNull.Value,
                // because ADO.NET treats a parameter whose Value is null as having no value
                // supplied, not as SQL NULL. Example: AR_Design = null sends NULL; AR_Design = "X"
                // sends the VarChar "X".
                case "AR_Design":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Design == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Design;
                    }
                    break;
                // FA_CodeFamille, like AR_Ref, is written without a null branch, matching the
                // reader, which also casts it with no DBNull check.
                case "FA_CodeFamille":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.FA_CodeFamille;
                    break;
                // Size is never set on the string parameters, so SqlClient sizes each one from the
                // string it carries. A string longer than the column is sent in full, and any
                // length check is left to the server.
                case "AR_Substitut":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Substitut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Substitut;
                    }
                    break;
                // An empty string is not null, so AR_Raccourci = "" is sent as an empty VarChar,
                // not as NULL; only a null reference takes the DBNull branch.
                case "AR_Raccourci":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Raccourci == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Raccourci;
                    }
                    break;
                // SmallInt holds -32768 to 32767, the same range as Int16, so every AR_Garantie
                // value fits. Boxing a non-null Int16? yields a boxed Int16, so the parameter
                // receives a plain short. Example: 24 is sent as smallint 24, and null is sent as
                // NULL.
                case "AR_Garantie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Garantie == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Garantie;
                    }
                    break;
                // AR_UnitePoids follows the same SmallInt pattern; a value read as Int16? by the
                // reader comes back here as the same short, so a read followed by a write sends
                // the number it read.
                case "AR_UnitePoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UnitePoids == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_UnitePoids;
                    }
                    break;
                // No Precision or Scale is set on the Decimal parameters, so SqlClient takes them
                // from the decimal value itself. A value such as 1.250 carries scale 3, and the
                // server converts it to the column's declared type.
                case "AR_PoidsNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsNet == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PoidsNet;
                    }
                    break;
                // Read as decimal? and written as Decimal, so a weight such as 2.5 read from the
                // row is sent back as decimal 2.5 when the property is left untouched.
                case "AR_PoidsBrut":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PoidsBrut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PoidsBrut;
                    }
                    break;
                // Zero is a value here, not an absence: AR_UniteVen = 0 sends smallint 0 and only
                // null sends NULL; the reader keeps the same distinction between 0 and DBNull.
                case "AR_UniteVen":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_UniteVen == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_UniteVen;
                    }
                    break;
                // AR_PrixAch, AR_Coef and AR_PrixVen are three separate nullable decimals; nothing
                // in this method derives one from another, so each parameter carries exactly its
                // own property's current value.
                case "AR_PrixAch":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAch == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PrixAch;
                    }
                    break;
                case "AR_Coef":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Coef == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Coef;
                    }
                    break;
                case "AR_PrixVen":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVen == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PrixVen;
                    }
                    break;
                // AR_PrixTTC is Int16 in both directions, unlike the decimal price columns near
                // it. Changing its type means changing the Int16? cast in GetObjectFromDataRow and
                // the SqlDbType here together, or one direction stops working.
                case "AR_PrixTTC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_PrixTTC == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PrixTTC;
                    }
                    break;
                // AR_Gamme1 and AR_Gamme2 are independent cases; setting one does not affect the
                // parameter built for the other.
                case "AR_Gamme1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Gamme1;
                    }
                    break;
                case "AR_Gamme2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Gamme2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Gamme2;
                    }
                    break;
                // No check is made on what a number means; any short the property holds, for
                // example 2 for AR_SuiviStock, is sent unchanged.
                case "AR_SuiviStock":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SuiviStock == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_SuiviStock;
                    }
                    break;
                // AR_Nomencl is read and written as SmallInt, like the other Int16? properties;
                // overflow cannot arise in this method because an Int16 property can never hold a
                // value outside smallint's range.
                case "AR_Nomencl":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nomencl == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Nomencl;
                    }
                    break;
                // The five AR_Stat columns are handled identically, each under its own label; a
                // new column needs its own case, or its name falls to default and yields null.
                case "AR_Stat01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Stat01;
                    }
                    break;
                case "AR_Stat02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Stat02;
                    }
                    break;
                case "AR_Stat03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Stat03;
                    }
                    break;
                case "AR_Stat04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Stat04;
                    }
                    break;
                case "AR_Stat05":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Stat05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Stat05;
                    }
                    break;
                // Negative values pass through as well: AR_Escompte = -1 is sent as smallint -1,
                // because the method performs no range validation.
                case "AR_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Escompte == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Escompte;
                    }
                    break;
                // AR_Delai = 0 and AR_Delai = null produce different parameters (smallint 0 versus
                // NULL), and the reader maps them back to 0 and null respectively.
                case "AR_Delai":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Delai == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Delai;
                    }
                    break;
                // The order of the cases does not matter. Each label is distinct and every case
                // ends in break, so moving a case changes no result.
                case "AR_HorsStat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_HorsStat == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_HorsStat;
                    }
                    break;
                case "AR_VteDebit":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_VteDebit == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_VteDebit;
                    }
                    break;
                case "AR_NotImp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NotImp == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_NotImp;
                    }
                    break;
                // AR_Sommeil uses the same SmallInt null-to-DBNull pattern; its value is whatever
                // the property holds at the time of the call, not what was last read from the row.
                case "AR_Sommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Sommeil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Sommeil;
                    }
                    break;
                // Strings are sent exactly as held; neither this method nor the reader trims them,
                // so whitespace-only text is stored and returned unchanged.
                case "AR_Langue1":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Langue1;
                    }
                    break;
                case "AR_Langue2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Langue2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Langue2;
                    }
                    break;
                // AR_EdiCode, AR_CodeBarre and AR_CodeFiscal are separate VarChar cases; an empty
                // string in any of them is sent as an empty string, not NULL.
                case "AR_EdiCode":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_EdiCode == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_EdiCode;
                    }
                    break;
                case "AR_CodeBarre":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeBarre == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_CodeBarre;
                    }
                    break;
                case "AR_CodeFiscal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_CodeFiscal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_CodeFiscal;
                    }
                    break;
                // Renaming a column means changing three places together: the indexer key in
                // GetObjectFromDataRow, the case label here, and the property access in both
                // methods.
                case "AR_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Pays == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Pays;
                    }
                    break;
                // The Frais block repeats three times, for 01, 02 and 03. Each group is a VarChar
                // denomination followed by three Rem pairs, each pair made of a Decimal value and
                // a SmallInt type. Every member is its own case, so one member can be written
                // without the others.
                case "AR_Frais01FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais01FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Denomination;
                    }
                    break;
                // Example: a Rem01 value of 10.5 is sent as decimal 10.5 under the name built from
                // "AR_Frais01FR_Rem01REM_Valeur", and a null value sends NULL.
                case "AR_Frais01FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem01REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                    }
                    break;
                // The type belonging to a Rem value is a separate SmallInt parameter. Nothing here
                // checks that a value and its type are both set or both null.
                case "AR_Frais01FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem01REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem01REM_Type;
                    }
                    break;
                case "AR_Frais01FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem02REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                    }
                    break;
                case "AR_Frais01FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem02REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem02REM_Type;
                    }
                    break;
                case "AR_Frais01FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais01FR_Rem03REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                    }
                    break;
                case "AR_Frais01FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais01FR_Rem03REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais01FR_Rem03REM_Type;
                    }
                    break;
                // The second Frais group has the same shape as the first; only the property names
                // differ, so edits to one group's handling usually need repeating in the other
                // two.
                case "AR_Frais02FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais02FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Denomination;
                    }
                    break;
                case "AR_Frais02FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem01REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                    }
                    break;
                case "AR_Frais02FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem01REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem01REM_Type;
                    }
                    break;
                case "AR_Frais02FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem02REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                    }
                    break;
                case "AR_Frais02FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem02REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem02REM_Type;
                    }
                    break;
                case "AR_Frais02FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais02FR_Rem03REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                    }
                    break;
                case "AR_Frais02FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais02FR_Rem03REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais02FR_Rem03REM_Type;
                    }
                    break;
                // The third Frais group repeats the same denomination and three value/type pairs
                // as groups 01 and 02.
                case "AR_Frais03FR_Denomination":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Frais03FR_Denomination == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Denomination;
                    }
                    break;
                case "AR_Frais03FR_Rem01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem01REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                    }
                    break;
                case "AR_Frais03FR_Rem01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem01REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem01REM_Type;
                    }
                    break;
                case "AR_Frais03FR_Rem02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem02REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                    }
                    break;
                case "AR_Frais03FR_Rem02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem02REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem02REM_Type;
                    }
                    break;
                case "AR_Frais03FR_Rem03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_Frais03FR_Rem03REM_Valeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                    }
                    break;
                case "AR_Frais03FR_Rem03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Frais03FR_Rem03REM_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Frais03FR_Rem03REM_Type;
                    }
                    break;
                // AR_Condition is a nullable SmallInt; a null is sent as NULL and the reader
                // returns it as a null Int16?.
                case "AR_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Condition == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Condition;
                    }
                    break;
                // AR_PUNet is a separate decimal and is not computed from the price or coefficient
                // columns in this code; its parameter carries only its own property.
                case "AR_PUNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PUNet == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PUNet;
                    }
                    break;
                // AR_Contremarque, AR_FactPoids and AR_FactForfait each map an Int16? to SmallInt
                // independently of one another.
                case "AR_Contremarque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Contremarque == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Contremarque;
                    }
                    break;
                case "AR_FactPoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactPoids == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_FactPoids;
                    }
                    break;
                case "AR_FactForfait":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_FactForfait == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_FactForfait;
                    }
                    break;
                case "AR_SaisieVar":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SaisieVar == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_SaisieVar;
                    }
                    break;
                // AR_Transfere and AR_Publie are written only when the caller asks for them by
                // name; this method never builds more than one parameter per call.
                case "AR_Transfere":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Transfere == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Transfere;
                    }
                    break;
                case "AR_Publie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Publie == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Publie;
                    }
                    break;
                // SqlDbType.DateTime spans a narrower range than .NET DateTime, so
                // DateTime.MinValue and other very early values fail when the command runs, not
                // here. A null property is sent as NULL.
                case "AR_DateModif":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateModif == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_DateModif;
                    }
                    break;
                // AR_Photo is held as a string and sent as VarChar; the method passes the text
                // through and does not look at its content.
                case "AR_Photo":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Photo == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Photo;
                    }
                    break;
                // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are separate nullable decimals
                // beside the current-price columns; each is written only from its own property.
                case "AR_PrixAchNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixAchNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PrixAchNouv;
                    }
                    break;
                case "AR_CoefNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoefNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_CoefNouv;
                    }
                    break;
                case "AR_PrixVenNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PrixVenNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_PrixVenNouv;
                    }
                    break;
                // AR_DateApplication is read as DateTime? and written as DateTime, so a date read
                // from the row is sent back unchanged if the property is left alone.
                case "AR_DateApplication":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.AR_DateApplication == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_DateApplication;
                    }
                    break;
                // AR_CoutStd, AR_QteComp and AR_QteOperatoire follow the Decimal pattern, with
                // precision and scale taken from each value.
                case "AR_CoutStd":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoutStd == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_CoutStd;
                    }
                    break;
                case "AR_QteComp":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteComp == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_QteComp;
                    }
                    break;
                case "AR_QteOperatoire":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_QteOperatoire == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_QteOperatoire;
                    }
                    break;
                // CO_No is Int32? in the reader and Int here, so its range is the full 32-bit one,
                // unlike the SmallInt columns. A non-null Int32? boxes to a plain Int32, which
                // matches SqlDbType.Int.
                case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_No;
                    }
                    break;
                // AR_Prevision returns to the SmallInt pattern; it sits between the Int columns,
                // but its case is unaffected by their types.
                case "AR_Prevision":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Prevision == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Prevision;
                    }
                    break;
                // CL_No1 through CL_No4 are four independent Int columns handled like CO_No;
                // example: CL_No2 = 7 sends int 7, and null sends NULL.
                case "CL_No1":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CL_No1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No1;
                    }
                    break;
                case "CL_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CL_No2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No2;
                    }
                    break;
                case "CL_No3":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CL_No3 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No3;
                    }
                    break;
                case "CL_No4":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CL_No4 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CL_No4;
                    }
                    break;
                // AR_Type and AR_Nature are nullable SmallInts; the method sends whatever short
                // each holds, with no check against a list of allowed values.
                case "AR_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Type;
                    }
                    break;
                // RP_CodeDefaut is the only string column here without the AR_ prefix, but it uses
                // the same VarChar null-to-DBNull handling.
                case "RP_CodeDefaut":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_CodeDefaut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.RP_CodeDefaut;
                    }
                    break;
                case "AR_Nature":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Nature == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Nature;
                    }
                    break;
                // AR_DelaiFabrication, AR_DelaiPeremption and AR_DelaiSecurite are separate
                // SmallInt cases; 0 and null stay distinct, as they do for AR_Delai.
                case "AR_DelaiFabrication":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiFabrication == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_DelaiFabrication;
                    }
                    break;
                // AR_NbColis cannot exceed 32767 because the property is an Int16, so any overflow
                // would occur when the property is assigned, never in this method.
                case "AR_NbColis":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_NbColis == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_NbColis;
                    }
                    break;
                case "AR_DelaiPeremption":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiPeremption == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_DelaiPeremption;
                    }
                    break;
                case "AR_DelaiSecurite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_DelaiSecurite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_DelaiSecurite;
                    }
                    break;
                // AR_Fictif, AR_SousTraitance, AR_TypeLancement, AR_Cycle and AR_Criticite close
                // the SmallInt group, each built from its own property alone.
                case "AR_Fictif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Fictif == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Fictif;
                    }
                    break;
                case "AR_SousTraitance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_SousTraitance == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_SousTraitance;
                    }
                    break;
                case "AR_TypeLancement":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_TypeLancement == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_TypeLancement;
                    }
                    break;
                case "AR_Cycle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Cycle == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Cycle;
                    }
                    break;
                case "AR_Criticite":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AR_Criticite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AR_Criticite;
                    }
                    break;
                // cbCreateur is the only string sent as Char, the fixed-length type, where every
                // other string case uses VarChar. The reader still casts it to string, so both
                // directions handle it as a string property.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;
                // cbModification and cbCreation are DateTime? in the reader and DateTime here; the
                // reader's cast requires the stored value to be a boxed DateTime.
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                // A non-null Guid? boxes to a plain Guid, which matches
                // SqlDbType.UniqueIdentifier; null is sent as NULL. This is the only Guid column
                // in the mapping.
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                // Any name without a case lands here, including a name with different casing and
                // the table name itself. Returning null reports the miss to the caller instead of
                // raising an error.
                default:
                    return null;
            }

            // Reached only from a matched case, so a non-null result always has its name,
            // SqlDbType and Value all assigned.
            return param;
        }
    }
}
