/*
 * Maps rows of the F_ABOLIGNE table to Dto.F_ABOLIGNE objects, and maps single fields of such
 * objects back to SqlParameter values, as the table-specific part of a SageRepositoryV1
 * repository. GetTableName supplies the table name. GetObjectFromDataRow reads one DataRow into a
 * new DTO column by column, turning DBNull into null. GetSqlParameter goes the other way for one
 * named field, turning null into DBNull.Value and choosing a SqlDbType. Both methods use the same
 * column names and the same CLR types, so a value read by one can be written back by the other; no
 * SQL text is built or run in this file.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
    /// Internal, so only code in this assembly can reach it. It fixes the generic repository to
    /// Dto.F_ABOLIGNE and overrides the per-table members with the column list of this one table.
    /// </summary>
    internal class F_ABOLIGNERepository : SageRepositoryV1<Dto.F_ABOLIGNE>
    {
        /// <summary>
        /// Holds no state of its own. The context is only passed on to the base constructor, so
        /// whatever it carries is kept and used by SageRepositoryV1, not by this class.
        /// </summary>
        public F_ABOLIGNERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a constant. It has to name the same table whose columns the two mapping methods
        /// below read and write, since both use that table's column names exactly as written.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOLIGNE";
        }

        /// <summary>
        /// Builds one DTO from a row that must contain every column named below. DataRow's string
        /// indexer throws ArgumentException for a column the row's table lacks, so a query
        /// returning only some columns fails here instead of leaving properties unset. Each cast is
        /// an unboxing cast, so the stored type must match exactly: an Int64 or Int16 in a column
        /// read as int? throws InvalidCastException instead of being converted.
        /// </summary>
        public override Dto.F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first in the object initializer, and initializer assignments
            // run in written order, so it is true while every other property is set. AB_No is the
            // only column cast without a DBNull check, so a NULL there throws
            // InvalidCastException. Every other column maps DBNull.Value to null and copies
            // anything else, e.g. AL_Qte of DBNull gives null, while 3.5 gives 3.5m. The DBNull
            // test is a reference comparison, which works because DBNull.Value is a single shared
            // instance.
            Dto.F_ABOLIGNE item = new Dto.F_ABOLIGNE
            {
                IsInitializing = true,

                AB_No = (int)dataRow["AB_No"],
                AL_Ligne = dataRow["AL_Ligne"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_Ligne"],
                AL_Ref = dataRow["AL_Ref"] == DBNull.Value ? (string)null : (string)dataRow["AL_Ref"],
                AL_TRemPied = dataRow["AL_TRemPied"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemPied"],
                AL_TRemExep = dataRow["AL_TRemExep"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemExep"],
                AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? (string)null : (string)dataRow["AR_Ref"],
                AL_Design = dataRow["AL_Design"] == DBNull.Value ? (string)null : (string)dataRow["AL_Design"],
                AL_Qte = dataRow["AL_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Qte"],
                AL_PoidsNet = dataRow["AL_PoidsNet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsNet"],
                AL_PoidsBrut = dataRow["AL_PoidsBrut"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsBrut"],
                AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise01REM_Valeur"],
                AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise01REM_Type"],
                AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise02REM_Valeur"],
                AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise02REM_Type"],
                AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise03REM_Valeur"],
                AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise03REM_Type"],
                AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixUnitaire"],
                AL_Taxe1 = dataRow["AL_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe1"],
                AL_TypeTaux1 = dataRow["AL_TypeTaux1"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux1"],
                AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe1"],
                AL_Taxe2 = dataRow["AL_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe2"],
                AL_TypeTaux2 = dataRow["AL_TypeTaux2"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux2"],
                AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe2"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
                AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"],
                DT_No = dataRow["DT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DT_No"],
                AF_RefFourniss = dataRow["AF_RefFourniss"] == DBNull.Value ? (string)null : (string)dataRow["AF_RefFourniss"],
                EU_Enumere = dataRow["EU_Enumere"] == DBNull.Value ? (string)null : (string)dataRow["EU_Enumere"],
                EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"],
                AL_TTC = dataRow["AL_TTC"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TTC"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
                AL_PUDevise = dataRow["AL_PUDevise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUDevise"],
                AL_PUTTC = dataRow["AL_PUTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUTTC"],
                CA_Num = dataRow["CA_Num"] == DBNull.Value ? (string)null : (string)dataRow["CA_Num"],
                AL_Taxe3 = dataRow["AL_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe3"],
                AL_TypeTaux3 = dataRow["AL_TypeTaux3"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux3"],
                AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe3"],
                AL_Period = dataRow["AL_Period"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Period"],
                AL_Debut = dataRow["AL_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AL_Debut"],
                AL_Fin = dataRow["AL_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AL_Fin"],
                AL_GestAnnee = dataRow["AL_GestAnnee"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_GestAnnee"],
                AL_Prorata = dataRow["AL_Prorata"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Prorata"],
                AL_Reconduction = dataRow["AL_Reconduction"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Reconduction"],
                AL_PrixRU = dataRow["AL_PrixRU"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixRU"],
                AL_CMUP = dataRow["AL_CMUP"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_CMUP"],
                AL_Valorise = dataRow["AL_Valorise"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Valorise"],
                AR_RefCompose = dataRow["AR_RefCompose"] == DBNull.Value ? (string)null : (string)dataRow["AR_RefCompose"],
                AC_RefClient = dataRow["AC_RefClient"] == DBNull.Value ? (string)null : (string)dataRow["AC_RefClient"],
                AL_MontantHT = dataRow["AL_MontantHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantHT"],
                AL_MontantTTC = dataRow["AL_MontantTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantTTC"],
                AL_FactPoids = dataRow["AL_FactPoids"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_FactPoids"],
                AL_Escompte = dataRow["AL_Escompte"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_Escompte"],
                RP_Code = dataRow["RP_Code"] == DBNull.Value ? (string)null : (string)dataRow["RP_Code"],
                AL_QteRessource = dataRow["AL_QteRessource"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_QteRessource"],
                AL_No = dataRow["AL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_No"],
                AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] == DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe1"],
                AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] == DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe2"],
                AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] == DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe3"],
                AL_NoSousTotal = dataRow["AL_NoSousTotal"] == DBNull.Value ? (int?)null : (int?)dataRow["AL_NoSousTotal"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
                AL_NbPeriodes = dataRow["AL_NbPeriodes"] == DBNull.Value ? (short?)null : (short?)dataRow["AL_NbPeriodes"],
            };

            // Cleared only after every property has been assigned. Any DTO logic that looks at
            // IsInitializing sees it true during the column copies above and false for any later
            // change made by callers.
            item.IsInitializing = false;
            // If any column read above throws, the exception reaches the caller and no partly
            // filled item is returned.
            return item;
        }

        /// <summary>
        /// Builds one parameter for one column of item: named after the column, typed to match it,
        /// and carrying the item's value, with null turned into DBNull.Value. Returns null when
        /// fieldName matches no case, so a caller that loops over field names has to deal with null
        /// results. The switch compares strings exactly and case-sensitively, so "al_qte" or
        /// "AL_Qte " with a trailing space returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ABOLIGNE item)
        {
            // A new SqlParameter is created on every call, including calls that end in the default
            // branch and return null.
            var param = new SqlParameter();
            // The name is "@" plus fieldName after TextHelper.RemoveDiacritics, while the switch
            // below still matches on the unchanged fieldName. Any SQL text that uses this
            // parameter must use the same transformed name, e.g. "@" followed by
            // RemoveDiacritics("AL_Design") for the AL_Design field.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Each case pairs a column with the SqlDbType that matches the CLR type
            // GetObjectFromDataRow uses for it: int? to Int, short? to SmallInt, decimal? to
            // Decimal, DateTime? to DateTime, Guid? to UniqueIdentifier, and string to VarChar.
            // cbCreateur is the one string sent as Char. Cases follow the same column order as the
            // reader above, which makes it easier to check the two lists against each other.
            switch (fieldName)
            {
                // AB_No is the only non-nullable field, so its value is sent as is with no DBNull
                // branch. This matches the unchecked int cast used when reading it.
                case "AB_No":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AB_No;
                    break;
                // Every nullable value-type field follows this pattern. HasValue false gives
                // DBNull.Value, because ADO.NET treats a null Value as "no value supplied", not as
                // SQL NULL. Otherwise, assigning the int? to object boxes the underlying int, so
                // an AL_Ligne of 4 becomes a boxed Int32 4.
                case "AL_Ligne":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AL_Ligne.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Ligne; }
                    break;
                // String fields test only for a null reference. An empty string is sent as an
                // empty VarChar value, not as DBNull, so a "" read back from the table stays ""
                // instead of becoming null.
                case "AL_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AL_Ref == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Ref; }
                    break;
                // short? fields go out as SmallInt. A value of 1 is boxed as Int16, the same type
                // the reader unboxes with its (short?) cast.
                case "AL_TRemPied":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TRemPied.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TRemPied; }
                    break;
                case "AL_TRemExep":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TRemExep.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TRemExep; }
                    break;
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AR_Ref; }
                    break;
                case "AL_Design":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AL_Design == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Design; }
                    break;
                // Decimal fields: an AL_Qte of 12.5m gives Value 12.5m with SqlDbType.Decimal, and
                // a null AL_Qte gives DBNull.Value.
                case "AL_Qte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Qte.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Qte; }
                    break;
                case "AL_PoidsNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PoidsNet.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PoidsNet; }
                    break;
                case "AL_PoidsBrut":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PoidsBrut.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PoidsBrut; }
                    break;
                // Each of the three numbered Remise groups is split into a Valeur column typed
                // Decimal and a Type column typed SmallInt. The two are mapped independently, so a
                // parameter for one says nothing about the other.
                case "AL_Remise01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Remise01REM_Valeur.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise01REM_Valeur; }
                    break;
                case "AL_Remise01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Remise01REM_Type.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise01REM_Type; }
                    break;
                case "AL_Remise02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Remise02REM_Valeur.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise02REM_Valeur; }
                    break;
                case "AL_Remise02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Remise02REM_Type.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise02REM_Type; }
                    break;
                case "AL_Remise03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Remise03REM_Valeur.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise03REM_Valeur; }
                    break;
                case "AL_Remise03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Remise03REM_Type.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Remise03REM_Type; }
                    break;
                // The unit price is sent as stored on item. Nothing here derives it from other
                // fields or rounds it.
                case "AL_PrixUnitaire":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PrixUnitaire.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PrixUnitaire; }
                    break;
                // Each tax slot maps a Decimal Taxe column and two SmallInt type columns. Slots 1
                // and 2 sit here; slot 3 comes later, after CA_Num, matching the order used in
                // GetObjectFromDataRow.
                case "AL_Taxe1":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Taxe1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Taxe1; }
                    break;
                case "AL_TypeTaux1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaux1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaux1; }
                    break;
                case "AL_TypeTaxe1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaxe1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaxe1; }
                    break;
                case "AL_Taxe2":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Taxe2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Taxe2; }
                    break;
                case "AL_TypeTaux2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaux2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaux2; }
                    break;
                case "AL_TypeTaxe2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaxe2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaxe2; }
                    break;
                // Int fields such as CO_No follow the same HasValue test, so a null CO_No goes out
                // as DBNull, not as 0.
                case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.CO_No; }
                    break;
                case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AG_No1; }
                    break;
                case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AG_No2; }
                    break;
                case "DT_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DT_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.DT_No; }
                    break;
                // Sent verbatim, with no trimming or length check here; any limit on length comes
                // from the column itself.
                case "AF_RefFourniss":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AF_RefFourniss; }
                    break;
                case "EU_Enumere":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.EU_Enumere; }
                    break;
                // EU_Qte is a separate Decimal from AL_Qte, and neither is computed from the other
                // in this method.
                case "EU_Qte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.EU_Qte.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.EU_Qte; }
                    break;
                case "AL_TTC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TTC.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TTC; }
                    break;
                // Like CO_No, DE_No is sent as whatever int the item holds, or DBNull when unset.
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.DE_No; }
                    break;
                case "AL_PUDevise":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PUDevise.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PUDevise; }
                    break;
                case "AL_PUTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PUTTC.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PUTTC; }
                    break;
                case "CA_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.CA_Num; }
                    break;
                // Third tax slot, mapped the same way as slots 1 and 2 above.
                case "AL_Taxe3":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_Taxe3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Taxe3; }
                    break;
                case "AL_TypeTaux3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaux3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaux3; }
                    break;
                case "AL_TypeTaxe3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_TypeTaxe3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_TypeTaxe3; }
                    break;
                // Period-related short? fields from here on are each passed through on their own;
                // no two of them are checked against each other.
                case "AL_Period":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Period.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Period; }
                    break;
                // DateTime? fields use SqlDbType.DateTime. The DateTime value is boxed as it
                // stands, with no time zone conversion done here.
                case "AL_Debut":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.AL_Debut.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Debut; }
                    break;
                // AL_Fin is mapped on its own: nothing here compares it with AL_Debut, so an end
                // that precedes the start is sent as given.
                case "AL_Fin":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.AL_Fin.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Fin; }
                    break;
                case "AL_GestAnnee":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_GestAnnee.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_GestAnnee; }
                    break;
                case "AL_Prorata":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Prorata.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Prorata; }
                    break;
                case "AL_Reconduction":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Reconduction.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Reconduction; }
                    break;
                // Another Decimal passed through unchanged. Null becomes DBNull, and any value,
                // including negatives, is sent as is.
                case "AL_PrixRU":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_PrixRU.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_PrixRU; }
                    break;
                case "AL_CMUP":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_CMUP.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_CMUP; }
                    break;
                case "AL_Valorise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Valorise.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Valorise; }
                    break;
                case "AR_RefCompose":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AR_RefCompose; }
                    break;
                case "AC_RefClient":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AC_RefClient; }
                    break;
                // AL_MontantHT and AL_MontantTTC are sent as stored on item. Nothing here computes
                // one from the other or from price and quantity, so keeping them consistent is up
                // to the code that fills the DTO.
                case "AL_MontantHT":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_MontantHT.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_MontantHT; }
                    break;
                case "AL_MontantTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.AL_MontantTTC.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_MontantTTC; }
                    break;
                case "AL_FactPoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_FactPoids.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_FactPoids; }
                    break;
                case "AL_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_Escompte.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_Escompte; }
                    break;
                case "RP_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_Code == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.RP_Code; }
                    break;
                // Read as int? by GetObjectFromDataRow, so it goes out as Int here. A SmallInt
                // type would not match the unboxing cast used when reading it back.
                case "AL_QteRessource":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AL_QteRessource.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_QteRessource; }
                    break;
                // AL_No is a nullable int, unlike AB_No, so a missing value goes out as DBNull
                // instead of being required.
                case "AL_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AL_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_No; }
                    break;
                // Each of the three tax code strings is handled like the other VarChar fields:
                // null gives DBNull, and any other string is passed unchanged.
                case "AL_CodeTaxe1":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AL_CodeTaxe1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_CodeTaxe1; }
                    break;
                case "AL_CodeTaxe2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AL_CodeTaxe2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_CodeTaxe2; }
                    break;
                case "AL_CodeTaxe3":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AL_CodeTaxe3 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_CodeTaxe3; }
                    break;
                case "AL_NoSousTotal":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AL_NoSousTotal.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_NoSousTotal; }
                    break;
                // cbCreateur is sent as SqlDbType.Char, unlike the VarChar used for every other
                // string field. The string is passed as is, with no padding or trimming done here.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.cbCreateur; }
                    break;
                // Written like any other field when a caller asks for it. This method sets no
                // timestamp of its own, so a null cbModification goes out as DBNull.
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.cbModification; }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.cbCreation; }
                    break;
                // Guid? goes out as UniqueIdentifier. Only a null Guid? becomes DBNull; any Guid
                // value is boxed and sent unchanged.
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.cbCreationUser; }
                    break;
                // Last column in both mappings. A column added to the table needs a matching line
                // in GetObjectFromDataRow and a case here, or this method returns null for it.
                case "AL_NbPeriodes":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AL_NbPeriodes.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else { param.Value = item.AL_NbPeriodes; }
                    break;
                // Any name not listed above, including a typo or a differently cased name, returns
                // null instead of throwing. The parameter built so far, already named, is dropped.
                default: return null;
            }
            // Reached only through the break of a matched case, so the returned parameter always
            // has both SqlDbType and Value set.
            return param;
        }
    }
}
