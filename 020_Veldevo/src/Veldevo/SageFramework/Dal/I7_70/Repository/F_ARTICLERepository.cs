/*
 * Converts between rows of the F_ARTICLE table and F_ARTICLE objects for the generic repository
 * base class this type extends. GetTableName names the table, GetObjectFromDataRow turns one
 * DataRow into a fully populated object, and GetSqlParameter turns one named property of an object
 * into a typed SqlParameter. The two conversion methods mirror each other: the cast a column gets
 * on reading matches the SqlDbType its field gets on writing, so a type change on one side must be
 * made on the other. Apart from the context handed to the base constructor, the class keeps no
 * state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Internal, so only code in this assembly can create it; the generic argument fixes F_ARTICLE
    /// as the object type that the three overrides below read and write.
    /// </summary>
    internal class F_ARTICLERepository : SageRepositoryV1<F_ARTICLE>
    {
        /// <summary>
        /// Hands the context straight to the base class and adds nothing; the constructor stores no
        /// field of its own.
        /// </summary>
        public F_ARTICLERepository(ISageContext context) : base(context)
        { }

        /// <summary>
        /// Gives the base class the table name as a fixed string; it has to name the table whose
        /// column names GetObjectFromDataRow reads and GetSqlParameter matches, or the column
        /// lookups will not line up.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ARTICLE";
        }

        /// <summary>
        /// Reads every listed column by name, so the row must carry all of them: DataRow's string
        /// indexer throws ArgumentException for a column its table lacks, and a query selecting
        /// fewer columns cannot be mapped here. Most columns are tested against DBNull.Value and
        /// become null in the object when empty. AR_Ref and FA_CodeFamille are cast without that
        /// test, so a DBNull in either makes the string cast throw InvalidCastException.
        /// </summary>
        public override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable cast unboxes the column value and needs its exact stored type: a
            // smallint column yields a boxed short and (short?) works, but a boxed int holding 5
            // under (short?) throws InvalidCastException rather than narrowing. Object initializer
            // assignments run in written order, so IsInitializing is already true before any other
            // property is assigned.
            var dto = new F_ARTICLE()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string)dataRow["AR_Design"] : null,
                FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
                AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string)dataRow["AR_Substitut"] : null,
                AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string)dataRow["AR_Raccourci"] : null,
                AR_Garantie = dataRow["AR_Garantie"] != DBNull.Value ? (short?)dataRow["AR_Garantie"] : null,
                AR_UnitePoids = dataRow["AR_UnitePoids"] != DBNull.Value ? (short?)dataRow["AR_UnitePoids"] : null,
                AR_PoidsNet = dataRow["AR_PoidsNet"] != DBNull.Value ? (decimal?)dataRow["AR_PoidsNet"] : null,
                AR_PoidsBrut = dataRow["AR_PoidsBrut"] != DBNull.Value ? (decimal?)dataRow["AR_PoidsBrut"] : null,
                AR_UniteVen = dataRow["AR_UniteVen"] != DBNull.Value ? (short?)dataRow["AR_UniteVen"] : null,
                AR_PrixAch = dataRow["AR_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AR_PrixAch"] : null,
                AR_Coef = dataRow["AR_Coef"] != DBNull.Value ? (decimal?)dataRow["AR_Coef"] : null,
                AR_PrixVen = dataRow["AR_PrixVen"] != DBNull.Value ? (decimal?)dataRow["AR_PrixVen"] : null,
                AR_PrixTTC = dataRow["AR_PrixTTC"] != DBNull.Value ? (short?)dataRow["AR_PrixTTC"] : null,
                AR_Gamme1 = dataRow["AR_Gamme1"] != DBNull.Value ? (short?)dataRow["AR_Gamme1"] : null,
                AR_Gamme2 = dataRow["AR_Gamme2"] != DBNull.Value ? (short?)dataRow["AR_Gamme2"] : null,
                AR_SuiviStock = dataRow["AR_SuiviStock"] != DBNull.Value ? (short?)dataRow["AR_SuiviStock"] : null,
                AR_Nomencl = dataRow["AR_Nomencl"] != DBNull.Value ? (short?)dataRow["AR_Nomencl"] : null,
                AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string)dataRow["AR_Stat01"] : null,
                AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string)dataRow["AR_Stat02"] : null,
                AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string)dataRow["AR_Stat03"] : null,
                AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string)dataRow["AR_Stat04"] : null,
                AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string)dataRow["AR_Stat05"] : null,
                AR_Escompte = dataRow["AR_Escompte"] != DBNull.Value ? (short?)dataRow["AR_Escompte"] : null,
                AR_Delai = dataRow["AR_Delai"] != DBNull.Value ? (short?)dataRow["AR_Delai"] : null,
                AR_HorsStat = dataRow["AR_HorsStat"] != DBNull.Value ? (short?)dataRow["AR_HorsStat"] : null,
                AR_VteDebit = dataRow["AR_VteDebit"] != DBNull.Value ? (short?)dataRow["AR_VteDebit"] : null,
                AR_NotImp = dataRow["AR_NotImp"] != DBNull.Value ? (short?)dataRow["AR_NotImp"] : null,
                AR_Sommeil = dataRow["AR_Sommeil"] != DBNull.Value ? (short?)dataRow["AR_Sommeil"] : null,
                AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string)dataRow["AR_Langue1"] : null,
                AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string)dataRow["AR_Langue2"] : null,
                AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string)dataRow["AR_EdiCode"] : null,
                AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null,
                AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null,
                AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string)dataRow["AR_Pays"] : null,
                AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null,
                AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"] : null,
                AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem01REM_Type"] : null,
                AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"] : null,
                AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem02REM_Type"] : null,
                AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"] : null,
                AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem03REM_Type"] : null,
                AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null,
                AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"] : null,
                AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem01REM_Type"] : null,
                AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"] : null,
                AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem02REM_Type"] : null,
                AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"] : null,
                AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem03REM_Type"] : null,
                AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null,
                AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"] : null,
                AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem01REM_Type"] : null,
                AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"] : null,
                AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem02REM_Type"] : null,
                AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"] : null,
                AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem03REM_Type"] : null,
                AR_Condition = dataRow["AR_Condition"] != DBNull.Value ? (short?)dataRow["AR_Condition"] : null,
                AR_PUNet = dataRow["AR_PUNet"] != DBNull.Value ? (decimal?)dataRow["AR_PUNet"] : null,
                AR_Contremarque = dataRow["AR_Contremarque"] != DBNull.Value ? (short?)dataRow["AR_Contremarque"] : null,
                AR_FactPoids = dataRow["AR_FactPoids"] != DBNull.Value ? (short?)dataRow["AR_FactPoids"] : null,
                AR_FactForfait = dataRow["AR_FactForfait"] != DBNull.Value ? (short?)dataRow["AR_FactForfait"] : null,
                AR_DateCreation = dataRow["AR_DateCreation"] != DBNull.Value ? (DateTime?)dataRow["AR_DateCreation"] : null,
                AR_SaisieVar = dataRow["AR_SaisieVar"] != DBNull.Value ? (short?)dataRow["AR_SaisieVar"] : null,
                AR_Transfere = dataRow["AR_Transfere"] != DBNull.Value ? (short?)dataRow["AR_Transfere"] : null,
                AR_Publie = dataRow["AR_Publie"] != DBNull.Value ? (short?)dataRow["AR_Publie"] : null,
                AR_DateModif = dataRow["AR_DateModif"] != DBNull.Value ? (DateTime?)dataRow["AR_DateModif"] : null,
                AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string)dataRow["AR_Photo"] : null,
                AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AR_PrixAchNouv"] : null,
                AR_CoefNouv = dataRow["AR_CoefNouv"] != DBNull.Value ? (decimal?)dataRow["AR_CoefNouv"] : null,
                AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] != DBNull.Value ? (decimal?)dataRow["AR_PrixVenNouv"] : null,
                AR_DateApplication = dataRow["AR_DateApplication"] != DBNull.Value ? (DateTime?)dataRow["AR_DateApplication"] : null,
                AR_CoutStd = dataRow["AR_CoutStd"] != DBNull.Value ? (decimal?)dataRow["AR_CoutStd"] : null,
                AR_QteComp = dataRow["AR_QteComp"] != DBNull.Value ? (decimal?)dataRow["AR_QteComp"] : null,
                AR_QteOperatoire = dataRow["AR_QteOperatoire"] != DBNull.Value ? (decimal?)dataRow["AR_QteOperatoire"] : null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
                AR_Prevision = dataRow["AR_Prevision"] != DBNull.Value ? (short?)dataRow["AR_Prevision"] : null,
                CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (int?)dataRow["CL_No1"] : null,
                CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (int?)dataRow["CL_No2"] : null,
                CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (int?)dataRow["CL_No3"] : null,
                CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (int?)dataRow["CL_No4"] : null,
                AR_Type = dataRow["AR_Type"] != DBNull.Value ? (short?)dataRow["AR_Type"] : null,
                RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null,
                AR_Nature = dataRow["AR_Nature"] != DBNull.Value ? (short?)dataRow["AR_Nature"] : null,
                AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] != DBNull.Value ? (short?)dataRow["AR_DelaiFabrication"] : null,
                AR_NbColis = dataRow["AR_NbColis"] != DBNull.Value ? (short?)dataRow["AR_NbColis"] : null,
                AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] != DBNull.Value ? (short?)dataRow["AR_DelaiPeremption"] : null,
                AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] != DBNull.Value ? (short?)dataRow["AR_DelaiSecurite"] : null,
                AR_Fictif = dataRow["AR_Fictif"] != DBNull.Value ? (short?)dataRow["AR_Fictif"] : null,
                AR_SousTraitance = dataRow["AR_SousTraitance"] != DBNull.Value ? (short?)dataRow["AR_SousTraitance"] : null,
                AR_TypeLancement = dataRow["AR_TypeLancement"] != DBNull.Value ? (short?)dataRow["AR_TypeLancement"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
            };
            // Cleared only after the initializer has assigned every property, so the flag is true
            // throughout the population of the object and false when the object is handed back.
            dto.IsInitializing = false;
            // A new object is built on each call and nothing is cached, so two calls on the same
            // row give two distinct instances.
            return dto;
        }

        /// <summary>
        /// Builds one parameter for one field of item: fieldName selects the case, each case fixes
        /// the SQL type and copies the matching property, and a name that no case matches yields
        /// null instead of a parameter. A caller must check for null before adding the result to a
        /// command, since SqlParameterCollection.Add rejects a null parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
        {
            // Created before the switch, so the name is set even for an unknown field; that object
            // is simply dropped when the default case returns null.
            var sqlParameter = new SqlParameter();
            // The parameter name comes from TextHelper.RemoveDiacritics(fieldName), while the
            // switch below compares the untouched fieldName, so the SQL text that refers to this
            // parameter has to use the transformed name for SqlClient to bind it.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // A C# string switch compares exactly and case-sensitively, so "ar_ref", or "AR_Ref"
            // with a trailing space, falls through to default and returns null.
            switch(fieldName)
            {
            // AR_Ref is copied without a null test, unlike most fields: if item.AR_Ref is null,
            // Value stays null rather than DBNull.Value, and SqlClient treats such a parameter as
            // not supplied instead of sending SQL NULL.
            case "AR_Ref":
                // SqlDbType is set before Value in every case; assigning Value afterwards keeps
                // the explicit type instead of inferring one from the value's CLR type.
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                // No Size is given, so for VarChar the length is taken from the value when the
                // command runs; this method performs no length check against the column.
                sqlParameter.Value = item.AR_Ref;
                break;
            // First of the nullable string cases: a null property becomes DBNull.Value so SQL NULL
            // is sent, while an empty string is not null and goes out as an empty VarChar value.
            case "AR_Design":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Design == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Design;
                }
                break;
            // FA_CodeFamille, like AR_Ref, has no null branch, matching the reader above that also
            // casts it without a DBNull test; both ends expect a value to be present.
            case "FA_CodeFamille":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                sqlParameter.Value = item.FA_CodeFamille;
                break;
            case "AR_Substitut":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Substitut == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Substitut;
                }
                break;
            case "AR_Raccourci":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Raccourci == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Raccourci;
                }
                break;
            // First of the short? cases. SmallInt spans -32768 to 32767, exactly the range of
            // short, so no value the property can hold overflows the parameter.
            case "AR_Garantie":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Garantie == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    // Assigning the short? to the object-typed Value boxes the underlying short,
                    // so short? 12 arrives as a boxed short 12, never as a Nullable wrapper.
                    sqlParameter.Value = item.AR_Garantie;
                }
                break;
            case "AR_UnitePoids":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_UnitePoids == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_UnitePoids;
                }
                break;
            // First of the decimal? cases. Precision and Scale are left unset, so they are taken
            // from the value when sent: 12.500m carries scale 3 and goes out with three decimal
            // places, while 12.5m carries scale 1.
            case "AR_PoidsNet":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PoidsNet == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PoidsNet;
                }
                break;
            // Each case reads exactly one property, so related fields are written independently:
            // AR_PoidsNet 5 and AR_PoidsBrut 3 are both sent as given, with no comparison between
            // them.
            case "AR_PoidsBrut":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PoidsBrut == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PoidsBrut;
                }
                break;
            case "AR_UniteVen":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_UniteVen == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_UniteVen;
                }
                break;
            // AR_PrixAch, AR_Coef and AR_PrixVen are sent as stored: nothing here multiplies or
            // derives one from another, so AR_PrixAch 10, AR_Coef 2 and AR_PrixVen 15 reach the
            // command unchanged.
            case "AR_PrixAch":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PrixAch == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PrixAch;
                }
                break;
            case "AR_Coef":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Coef == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Coef;
                }
                break;
            case "AR_PrixVen":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PrixVen == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PrixVen;
                }
                break;
            // AR_PrixTTC is typed SmallInt here and read with a (short?) cast above, unlike the
            // Decimal fields around it; the two ends agree, and changing only one would make reads
            // throw on unboxing or writes send a different type.
            case "AR_PrixTTC":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_PrixTTC == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PrixTTC;
                }
                break;
            // AR_Gamme1 and AR_Gamme2 are two separate cases of the same shape; each has its own
            // property and column name, and no loop or index links them.
            case "AR_Gamme1":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Gamme1 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Gamme1;
                }
                break;
            case "AR_Gamme2":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Gamme2 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Gamme2;
                }
                break;
            case "AR_SuiviStock":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_SuiviStock == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_SuiviStock;
                }
                break;
            case "AR_Nomencl":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Nomencl == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Nomencl;
                }
                break;
            // AR_Stat01 to AR_Stat05 follow as five VarChar cases; another such field would need
            // its own case here and its own line in GetObjectFromDataRow.
            case "AR_Stat01":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Stat01 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Stat01;
                }
                break;
            case "AR_Stat02":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Stat02 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Stat02;
                }
                break;
            case "AR_Stat03":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Stat03 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Stat03;
                }
                break;
            case "AR_Stat04":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Stat04 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Stat04;
                }
                break;
            case "AR_Stat05":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Stat05 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Stat05;
                }
                break;
            // The short fields from AR_Escompte to AR_Sommeil are written as plain SmallInt
            // numbers; no case limits them to particular values, so 7 or -1 is sent just as 0 or 1
            // would be.
            case "AR_Escompte":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Escompte == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Escompte;
                }
                break;
            case "AR_Delai":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Delai == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Delai;
                }
                break;
            case "AR_HorsStat":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_HorsStat == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_HorsStat;
                }
                break;
            case "AR_VteDebit":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_VteDebit == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_VteDebit;
                }
                break;
            case "AR_NotImp":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_NotImp == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_NotImp;
                }
                break;
            case "AR_Sommeil":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Sommeil == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Sommeil;
                }
                break;
            case "AR_Langue1":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Langue1 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Langue1;
                }
                break;
            case "AR_Langue2":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Langue2 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Langue2;
                }
                break;
            // AR_EdiCode, AR_CodeBarre, AR_CodeFiscal and AR_Pays are passed as text untouched: no
            // trimming, padding or format check happens, so a value with leading spaces keeps
            // them.
            case "AR_EdiCode":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_EdiCode == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_EdiCode;
                }
                break;
            case "AR_CodeBarre":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_CodeBarre == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_CodeBarre;
                }
                break;
            case "AR_CodeFiscal":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_CodeFiscal == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_CodeFiscal;
                }
                break;
            case "AR_Pays":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Pays == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Pays;
                }
                break;
            // The AR_Frais fields come in three groups, 01 to 03, each of seven cases: one VarChar
            // denomination followed by three Rem pairs, each pair a Decimal Valeur and a SmallInt
            // Type, so 21 cases in all.
            case "AR_Frais01FR_Denomination":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Frais01FR_Denomination == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Denomination;
                }
                break;
            // Within a pair, Valeur and Type are separate fields with separate cases; a call for
            // one never touches the other, so a caller that wants both sent must request both
            // names.
            case "AR_Frais01FR_Rem01REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais01FR_Rem01REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem01REM_Valeur;
                }
                break;
            case "AR_Frais01FR_Rem01REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais01FR_Rem01REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem01REM_Type;
                }
                break;
            case "AR_Frais01FR_Rem02REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais01FR_Rem02REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem02REM_Valeur;
                }
                break;
            case "AR_Frais01FR_Rem02REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais01FR_Rem02REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem02REM_Type;
                }
                break;
            case "AR_Frais01FR_Rem03REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais01FR_Rem03REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem03REM_Valeur;
                }
                break;
            case "AR_Frais01FR_Rem03REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais01FR_Rem03REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais01FR_Rem03REM_Type;
                }
                break;
            // Matching is on the whole composite name: a near miss such as
            // "AR_Frais02FR_Rem02_Type" reaches default and yields null, not this group's
            // parameter.
            case "AR_Frais02FR_Denomination":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Frais02FR_Denomination == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Denomination;
                }
                break;
            case "AR_Frais02FR_Rem01REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais02FR_Rem01REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem01REM_Valeur;
                }
                break;
            case "AR_Frais02FR_Rem01REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais02FR_Rem01REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem01REM_Type;
                }
                break;
            case "AR_Frais02FR_Rem02REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais02FR_Rem02REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem02REM_Valeur;
                }
                break;
            case "AR_Frais02FR_Rem02REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais02FR_Rem02REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem02REM_Type;
                }
                break;
            case "AR_Frais02FR_Rem03REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais02FR_Rem03REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem03REM_Valeur;
                }
                break;
            case "AR_Frais02FR_Rem03REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais02FR_Rem03REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais02FR_Rem03REM_Type;
                }
                break;
            // Third and last Frais group; a fourth group would need seven more cases here and
            // seven more column reads above, with the same names on both sides.
            case "AR_Frais03FR_Denomination":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Frais03FR_Denomination == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Denomination;
                }
                break;
            case "AR_Frais03FR_Rem01REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais03FR_Rem01REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem01REM_Valeur;
                }
                break;
            case "AR_Frais03FR_Rem01REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais03FR_Rem01REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem01REM_Type;
                }
                break;
            case "AR_Frais03FR_Rem02REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais03FR_Rem02REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem02REM_Valeur;
                }
                break;
            case "AR_Frais03FR_Rem02REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais03FR_Rem02REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem02REM_Type;
                }
                break;
            case "AR_Frais03FR_Rem03REM_Valeur":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_Frais03FR_Rem03REM_Valeur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem03REM_Valeur;
                }
                break;
            case "AR_Frais03FR_Rem03REM_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Frais03FR_Rem03REM_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Frais03FR_Rem03REM_Type;
                }
                break;
            case "AR_Condition":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Condition == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Condition;
                }
                break;
            // AR_PUNet sits between SmallInt cases but is Decimal, matching its (decimal?) read
            // above; the type comes from each case alone, not from its neighbours.
            case "AR_PUNet":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PUNet == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PUNet;
                }
                break;
            case "AR_Contremarque":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Contremarque == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Contremarque;
                }
                break;
            case "AR_FactPoids":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_FactPoids == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_FactPoids;
                }
                break;
            case "AR_FactForfait":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_FactForfait == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_FactForfait;
                }
                break;
            // First of the date cases. SmallDateTime keeps minutes but no seconds, so a DateTime
            // with seconds or milliseconds does not come back identical when the row is read again
            // into AR_DateCreation, and DateTime.MinValue lies outside the smalldatetime range and
            // cannot be sent.
            case "AR_DateCreation":
                sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                if (item.AR_DateCreation == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DateCreation;
                }
                break;
            // AR_SaisieVar, AR_Transfere and AR_Publie are three SmallInt cases between the date
            // fields; their order in the switch has no effect, since a string switch jumps
            // straight to the matching label.
            case "AR_SaisieVar":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_SaisieVar == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_SaisieVar;
                }
                break;
            case "AR_Transfere":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Transfere == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Transfere;
                }
                break;
            case "AR_Publie":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Publie == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Publie;
                }
                break;
            // AR_DateModif is not set here from the clock; whatever the object holds is sent, and
            // a null sends SQL NULL, so keeping it current rests with whoever fills item.
            case "AR_DateModif":
                sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                if (item.AR_DateModif == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DateModif;
                }
                break;
            case "AR_Photo":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.AR_Photo == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Photo;
                }
                break;
            // The Nouv fields are independent Decimal values; this method neither compares them
            // with AR_PrixAch, AR_Coef or AR_PrixVen nor applies them according to
            // AR_DateApplication.
            case "AR_PrixAchNouv":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PrixAchNouv == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PrixAchNouv;
                }
                break;
            case "AR_CoefNouv":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_CoefNouv == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_CoefNouv;
                }
                break;
            case "AR_PrixVenNouv":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_PrixVenNouv == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_PrixVenNouv;
                }
                break;
            case "AR_DateApplication":
                sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                if (item.AR_DateApplication == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DateApplication;
                }
                break;
            // AR_CoutStd, AR_QteComp and AR_QteOperatoire are Decimal, so fractional quantities
            // such as 0.25 keep their scale rather than being rounded to whole numbers.
            case "AR_CoutStd":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_CoutStd == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_CoutStd;
                }
                break;
            case "AR_QteComp":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_QteComp == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_QteComp;
                }
                break;
            case "AR_QteOperatoire":
                sqlParameter.SqlDbType = SqlDbType.Decimal;
                if (item.AR_QteOperatoire == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_QteOperatoire;
                }
                break;
            // First of the Int cases: int? maps to Int, whose range equals that of int, and the
            // reader above casts the same column with (int?), so a bigint or smallint column would
            // make that read throw.
            case "CO_No":
                sqlParameter.SqlDbType = SqlDbType.Int;
                if (item.CO_No == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.CO_No;
                }
                break;
            case "AR_Prevision":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Prevision == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Prevision;
                }
                break;
            // CL_No1 to CL_No4 are four independent Int cases; a null in one sends SQL NULL for
            // that parameter only and leaves the others as they are.
            case "CL_No1":
                sqlParameter.SqlDbType = SqlDbType.Int;
                if (item.CL_No1 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.CL_No1;
                }
                break;
            case "CL_No2":
                sqlParameter.SqlDbType = SqlDbType.Int;
                if (item.CL_No2 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.CL_No2;
                }
                break;
            case "CL_No3":
                sqlParameter.SqlDbType = SqlDbType.Int;
                if (item.CL_No3 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.CL_No3;
                }
                break;
            case "CL_No4":
                sqlParameter.SqlDbType = SqlDbType.Int;
                if (item.CL_No4 == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.CL_No4;
                }
                break;
            case "AR_Type":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Type == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Type;
                }
                break;
            // RP_CodeDefaut is, with FA_CodeFamille, one of only two VarChar cases outside the AR_
            // names, but unlike FA_CodeFamille it has a null branch and may be sent as SQL NULL.
            case "RP_CodeDefaut":
                sqlParameter.SqlDbType = SqlDbType.VarChar;
                if (item.RP_CodeDefaut == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.RP_CodeDefaut;
                }
                break;
            // The SmallInt cases from AR_Nature to AR_TypeLancement repeat the nullable pattern;
            // adding a column here also needs the matching (short?) read in GetObjectFromDataRow,
            // or the field will be written but never loaded.
            case "AR_Nature":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Nature == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Nature;
                }
                break;
            case "AR_DelaiFabrication":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_DelaiFabrication == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DelaiFabrication;
                }
                break;
            case "AR_NbColis":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_NbColis == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_NbColis;
                }
                break;
            case "AR_DelaiPeremption":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_DelaiPeremption == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DelaiPeremption;
                }
                break;
            case "AR_DelaiSecurite":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_DelaiSecurite == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_DelaiSecurite;
                }
                break;
            case "AR_Fictif":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_Fictif == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_Fictif;
                }
                break;
            case "AR_SousTraitance":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_SousTraitance == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_SousTraitance;
                }
                break;
            case "AR_TypeLancement":
                sqlParameter.SqlDbType = SqlDbType.SmallInt;
                if (item.AR_TypeLancement == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.AR_TypeLancement;
                }
                break;
            // cbCreateur is the only case typed Char rather than VarChar; it is still read back
            // with a plain (string) cast above, and, with no Size set, the parameter length comes
            // from the value.
            case "cbCreateur":
                sqlParameter.SqlDbType = SqlDbType.Char;
                if (item.cbCreateur == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.cbCreateur;
                }
                break;
            // cbModification is read as DateTime? and written as SmallDateTime like the other
            // dates; this method copies it from item and never fills it in.
            case "cbModification":
                sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                if (item.cbModification == null)
                {
                    sqlParameter.Value = DBNull.Value;
                }
                else
                {
                    sqlParameter.Value = item.cbModification;
                }
                break;
            // Any name not matched above ends here; returning null rather than throwing leaves the
            // caller to decide whether an unknown field is an error.
            default:
                return null;
            }
            // Reached only through a matched case's break, so a non-null result has both SqlDbType
            // and Value assigned from the case for that field.
            return sqlParameter;
        }
    }
}
