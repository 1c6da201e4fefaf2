/*
 * Maps the F_ABOLIGNE table to F_ABOLIGNE objects in both directions, as a table-specific subclass
 * of the generic SageRepositoryV1 base. GetTableName supplies the table name. GetObjectFromDataRow
 * reads one DataRow into a new object, turning DBNull columns into null. GetSqlParameter turns one
 * named field of an object into a typed SqlParameter, turning null properties into DBNull.Value.
 * The two mapping methods cover the same columns, in the same order and with matching CLR and SQL
 * types, so a column added, removed or retyped in one must be changed the same way in the other;
 * the class keeps no fields of its own.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;
namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Table-specific repository that overrides only the table name and the two mappings of
    /// SageRepositoryV1&lt;F_ABOLIGNE&gt;. It is internal, so only code in its own assembly can
    /// reach it.
    /// </summary>
    internal class F_ABOLIGNERepository : SageRepositoryV1<F_ABOLIGNE>
    {
        /// <summary>
        /// Adds nothing to construction and passes the ISageContext straight to the base class.
        /// This class opens no connection and runs no command itself, so any use of the context
        /// happens through the base.
        /// </summary>
        public F_ABOLIGNERepository(ISageContext context) : base(context)
        {
            
        }
        /// <summary>
        /// Returns the fixed table name the base class works with. It must name the table whose
        /// columns GetObjectFromDataRow reads and GetSqlParameter binds, because the column names
        /// in those methods are written as literals.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOLIGNE";
        }
        /// <summary>
        /// Builds one new F_ABOLIGNE from a DataRow. Every column named below must exist in the
        /// row's table, because the DataRow string indexer throws ArgumentException for an unknown
        /// column name. A query that leaves out even one of these columns therefore makes this
        /// method throw; the property is not simply left at its default.
        /// </summary>
        public override F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable column is compared with DBNull.Value first and becomes null if it
            // matches. Otherwise the value is unboxed with a cast to the exact CLR type, so the
            // stored type must match: a boxed int 5 in AL_Ligne gives 5, but a long or decimal in
            // that column makes the (int?) cast throw InvalidCastException. AB_No is unboxed with
            // no DBNull test, so a NULL there also throws. IsInitializing comes first because an
            // object initializer assigns in written order, so the flag is true while every other
            // property is set.
            var item = new F_ABOLIGNE()
                {
                    IsInitializing = true,
                    AB_No = (int)dataRow["AB_No"],
                    AL_Ligne = dataRow["AL_Ligne"] != System.DBNull.Value
                            ? (int?)dataRow["AL_Ligne"]
                            : null,
                    AL_Ref = dataRow["AL_Ref"] != System.DBNull.Value
                            ? (string)dataRow["AL_Ref"]
                            : null,
                    AL_TRemPied = dataRow["AL_TRemPied"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TRemPied"]
                            : null,
                    AL_TRemExep = dataRow["AL_TRemExep"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TRemExep"]
                            : null,
                    AR_Ref = dataRow["AR_Ref"] != System.DBNull.Value
                            ? (string)dataRow["AR_Ref"]
                            : null,
                    AL_Design = dataRow["AL_Design"] != System.DBNull.Value
                            ? (string)dataRow["AL_Design"]
                            : null,
                    AL_Qte = dataRow["AL_Qte"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Qte"]
                            : null,
                    AL_PoidsNet = dataRow["AL_PoidsNet"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PoidsNet"]
                            : null,
                    AL_PoidsBrut = dataRow["AL_PoidsBrut"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PoidsBrut"]
                            : null,
                    AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Remise01REM_Valeur"]
                            : null,
                    AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Remise01REM_Type"]
                            : null,
                    AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Remise02REM_Valeur"]
                            : null,
                    AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Remise02REM_Type"]
                            : null,
                    AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Remise03REM_Valeur"]
                            : null,
                    AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Remise03REM_Type"]
                            : null,
                    AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PrixUnitaire"]
                            : null,
                    AL_Taxe1 = dataRow["AL_Taxe1"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Taxe1"]
                            : null,
                    AL_TypeTaux1 = dataRow["AL_TypeTaux1"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaux1"]
                            : null,
                    AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaxe1"]
                            : null,
                    AL_Taxe2 = dataRow["AL_Taxe2"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Taxe2"]
                            : null,
                    AL_TypeTaux2 = dataRow["AL_TypeTaux2"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaux2"]
                            : null,
                    AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaxe2"]
                            : null,
                    CO_No = dataRow["CO_No"] != System.DBNull.Value
                            ? (int?)dataRow["CO_No"]
                            : null,
                    AG_No1 = dataRow["AG_No1"] != System.DBNull.Value
                            ? (int?)dataRow["AG_No1"]
                            : null,
                    AG_No2 = dataRow["AG_No2"] != System.DBNull.Value
                            ? (int?)dataRow["AG_No2"]
                            : null,
                    DT_No = dataRow["DT_No"] != System.DBNull.Value
                            ? (int?)dataRow["DT_No"]
                            : null,
                    AF_RefFourniss = dataRow["AF_RefFourniss"] != System.DBNull.Value
                            ? (string)dataRow["AF_RefFourniss"]
                            : null,
                    EU_Enumere = dataRow["EU_Enumere"] != System.DBNull.Value
                            ? (string)dataRow["EU_Enumere"]
                            : null,
                    EU_Qte = dataRow["EU_Qte"] != System.DBNull.Value
                            ? (decimal?)dataRow["EU_Qte"]
                            : null,
                    AL_TTC = dataRow["AL_TTC"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TTC"]
                            : null,
                    DE_No = dataRow["DE_No"] != System.DBNull.Value
                            ? (int?)dataRow["DE_No"]
                            : null,
                    AL_PUDevise = dataRow["AL_PUDevise"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PUDevise"]
                            : null,
                    AL_PUTTC = dataRow["AL_PUTTC"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PUTTC"]
                            : null,
                    CA_Num = dataRow["CA_Num"] != System.DBNull.Value
                            ? (string)dataRow["CA_Num"]
                            : null,
                    AL_Taxe3 = dataRow["AL_Taxe3"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_Taxe3"]
                            : null,
                    AL_TypeTaux3 = dataRow["AL_TypeTaux3"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaux3"]
                            : null,
                    AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] != System.DBNull.Value
                            ? (short?)dataRow["AL_TypeTaxe3"]
                            : null,
                    AL_Period = dataRow["AL_Period"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Period"]
                            : null,
                    AL_Debut = dataRow["AL_Debut"] != System.DBNull.Value
                            ? (System.DateTime?)dataRow["AL_Debut"]
                            : null,
                    AL_Fin = dataRow["AL_Fin"] != System.DBNull.Value
                            ? (System.DateTime?)dataRow["AL_Fin"]
                            : null,
                    AL_GestAnnee = dataRow["AL_GestAnnee"] != System.DBNull.Value
                            ? (short?)dataRow["AL_GestAnnee"]
                            : null,
                    AL_Prorata = dataRow["AL_Prorata"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Prorata"]
                            : null,
                    AL_Reconduction = dataRow["AL_Reconduction"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Reconduction"]
                            : null,
                    AL_PrixRU = dataRow["AL_PrixRU"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_PrixRU"]
                            : null,
                    AL_CMUP = dataRow["AL_CMUP"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_CMUP"]
                            : null,
                    AL_Valorise = dataRow["AL_Valorise"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Valorise"]
                            : null,
                    AR_RefCompose = dataRow["AR_RefCompose"] != System.DBNull.Value
                            ? (string)dataRow["AR_RefCompose"]
                            : null,
                    AC_RefClient = dataRow["AC_RefClient"] != System.DBNull.Value
                            ? (string)dataRow["AC_RefClient"]
                            : null,
                    AL_MontantHT = dataRow["AL_MontantHT"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_MontantHT"]
                            : null,
                    AL_MontantTTC = dataRow["AL_MontantTTC"] != System.DBNull.Value
                            ? (decimal?)dataRow["AL_MontantTTC"]
                            : null,
                    AL_FactPoids = dataRow["AL_FactPoids"] != System.DBNull.Value
                            ? (short?)dataRow["AL_FactPoids"]
                            : null,
                    AL_Escompte = dataRow["AL_Escompte"] != System.DBNull.Value
                            ? (short?)dataRow["AL_Escompte"]
                            : null,
                    RP_Code = dataRow["RP_Code"] != System.DBNull.Value
                            ? (string)dataRow["RP_Code"]
                            : null,
                    AL_QteRessource = dataRow["AL_QteRessource"] != System.DBNull.Value
                            ? (int?)dataRow["AL_QteRessource"]
                            : null,
                    AL_No = dataRow["AL_No"] != System.DBNull.Value
                            ? (int?)dataRow["AL_No"]
                            : null,
                    AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] != System.DBNull.Value
                            ? (string)dataRow["AL_CodeTaxe1"]
                            : null,
                    AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] != System.DBNull.Value
                            ? (string)dataRow["AL_CodeTaxe2"]
                            : null,
                    AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] != System.DBNull.Value
                            ? (string)dataRow["AL_CodeTaxe3"]
                            : null,
                    AL_NoSousTotal = dataRow["AL_NoSousTotal"] != System.DBNull.Value
                            ? (int?)dataRow["AL_NoSousTotal"]
                            : null,
                    cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value
                            ? (string)dataRow["cbCreateur"]
                            : null,
                    cbModification = dataRow["cbModification"] != System.DBNull.Value
                            ? (System.DateTime?)dataRow["cbModification"]
                            : null
                };
            // The flag is cleared only after the whole initializer has finished, so every object
            // this method returns has IsInitializing false. If any cast above throws, no object is
            // returned at all.
            item.IsInitializing = false;
            // A new instance is created on every call and nothing is cached, so mapping the same
            // row twice gives two separate objects.
            return item;
        }
        /// <summary>
        /// Builds a typed SqlParameter for one field of an item, one field per call. fieldName is
        /// matched exactly and case-sensitively against the column names in the switch. Any other
        /// string, including a name that differs only in case, makes the method return null, so
        /// callers get null rather than an exception for a name it does not know.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
        {
            // A new parameter is created on each call, so this method never hands the same
            // SqlParameter instance to two commands.
            var sqlParam = new SqlParameter();
            // The parameter name is "@" followed by fieldName passed through RemoveDiacritics,
            // while the switch below matches the unchanged fieldName. The SQL text this parameter
            // is bound into must use the same transformed name, or the placeholder and the
            // parameter will not match.
            sqlParam.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // Every case sets SqlDbType explicitly, using the same CLR types GetObjectFromDataRow
            // reads: int to Int, short to SmallInt, decimal to Decimal, string to VarChar (Char
            // for cbCreateur), and DateTime to DateTime (SmallDateTime for cbModification). A null
            // property is sent as DBNull.Value, because ADO.NET treats a parameter whose Value is
            // null as not supplied, not as SQL NULL.
            switch (fieldName)
            {
                // AB_No has no null branch, which matches its unchecked read in
                // GetObjectFromDataRow. Whatever the property holds is sent as it is.
                case "AB_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = item.AB_No;
                    break;
                // Worked example of the pattern every nullable case follows: AL_Ligne = 7 gives
                // SqlDbType.Int with Value 7, and AL_Ligne = null gives Value DBNull.Value, which
                // the server receives as NULL.
                case "AL_Ligne":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AL_Ligne == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        // Assigning the int? to the object-typed Value boxes its underlying int,
                        // so the parameter holds an int, not a nullable wrapper. The null test
                        // above is what keeps a null from reaching this line.
                        sqlParam.Value = item.AL_Ligne;
                    }
                    break;
                // String columns are bound as VarChar with no Size set, so this method does not
                // check the value's length against the column's width. Any length limit is
                // enforced only when the command runs.
                case "AL_Ref":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AL_Ref == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Ref;
                    }
                    break;
                // short properties map to SmallInt, whose range (-32768 to 32767) is the same as
                // short's, so any value the property can hold fits the parameter.
                case "AL_TRemPied":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TRemPied == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TRemPied;
                    }
                    break;
                case "AL_TRemExep":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TRemExep == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TRemExep;
                    }
                    break;
                case "AR_Ref":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AR_Ref;
                    }
                    break;
                case "AL_Design":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AL_Design == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Design;
                    }
                    break;
                // decimal properties map to Decimal, and Precision and Scale are not set here.
                // This method does no range or rounding check against the column's definition; any
                // mismatch shows up only when the command runs.
                case "AL_Qte":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Qte == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Qte;
                    }
                    break;
                case "AL_PoidsNet":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PoidsNet == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PoidsNet;
                    }
                    break;
                case "AL_PoidsBrut":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PoidsBrut == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PoidsBrut;
                    }
                    break;
                // Each of the three Remise groups pairs a Decimal _Valeur with a SmallInt _Type,
                // and each field is bound by its own call. A null _Valeur next to a non-null _Type
                // is sent as a NULL and a number, with no check that the two agree.
                case "AL_Remise01REM_Valeur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Remise01REM_Valeur == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise01REM_Valeur;
                    }
                    break;
                case "AL_Remise01REM_Type":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Remise01REM_Type == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise01REM_Type;
                    }
                    break;
                case "AL_Remise02REM_Valeur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Remise02REM_Valeur == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise02REM_Valeur;
                    }
                    break;
                case "AL_Remise02REM_Type":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Remise02REM_Type == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise02REM_Type;
                    }
                    break;
                case "AL_Remise03REM_Valeur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Remise03REM_Valeur == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise03REM_Valeur;
                    }
                    break;
                case "AL_Remise03REM_Type":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Remise03REM_Type == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Remise03REM_Type;
                    }
                    break;
                case "AL_PrixUnitaire":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PrixUnitaire == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PrixUnitaire;
                    }
                    break;
                // Taxe1, Taxe2 and Taxe3 each come with TypeTaux and TypeTaxe fields that share
                // their suffix number. Each is a separate case, so writing a full tax group takes
                // one call per field, and nothing here keeps the group consistent.
                case "AL_Taxe1":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Taxe1 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Taxe1;
                    }
                    break;
                case "AL_TypeTaux1":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaux1 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaux1;
                    }
                    break;
                case "AL_TypeTaxe1":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaxe1 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaxe1;
                    }
                    break;
                case "AL_Taxe2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Taxe2 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Taxe2;
                    }
                    break;
                case "AL_TypeTaux2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaux2 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaux2;
                    }
                    break;
                case "AL_TypeTaxe2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaxe2 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaxe2;
                    }
                    break;
                // CO_No, AG_No1, AG_No2, DT_No, DE_No, AL_No and AL_NoSousTotal are all nullable
                // ints bound as Int. Unlike AB_No, a null in any of them becomes DBNull.Value.
                case "CO_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CO_No;
                    }
                    break;
                case "AG_No1":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No1 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AG_No2;
                    }
                    break;
                case "DT_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DT_No == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.DT_No;
                    }
                    break;
                case "AF_RefFourniss":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AF_RefFourniss;
                    }
                    break;
                case "EU_Enumere":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.EU_Enumere;
                    }
                    break;
                // EU_Qte is a decimal bound separately from AL_Qte; no relation between the two
                // quantities is checked here.
                case "EU_Qte":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.EU_Qte == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.EU_Qte;
                    }
                    break;
                case "AL_TTC":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TTC == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TTC;
                    }
                    break;
                case "DE_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.DE_No;
                    }
                    break;
                case "AL_PUDevise":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PUDevise == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PUDevise;
                    }
                    break;
                case "AL_PUTTC":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PUTTC == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PUTTC;
                    }
                    break;
                // CA_Num is a string like the reference columns above it and follows the same
                // VarChar pattern, including the unchecked length.
                case "CA_Num":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CA_Num;
                    }
                    break;
                case "AL_Taxe3":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_Taxe3 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Taxe3;
                    }
                    break;
                case "AL_TypeTaux3":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaux3 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaux3;
                    }
                    break;
                case "AL_TypeTaxe3":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_TypeTaxe3 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_TypeTaxe3;
                    }
                    break;
                case "AL_Period":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Period == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Period;
                    }
                    break;
                // SqlDbType.DateTime holds dates from 1753-01-01 and rounds times to steps of
                // about 3 ms. A .NET DateTime earlier than that, such as DateTime.MinValue, makes
                // the command fail when it runs rather than being caught here.
                case "AL_Debut":
                    sqlParam.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.AL_Debut == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Debut;
                    }
                    break;
                // AL_Fin is bound separately from AL_Debut, so nothing here requires it to fall
                // after AL_Debut.
                case "AL_Fin":
                    sqlParam.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.AL_Fin == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Fin;
                    }
                    break;
                case "AL_GestAnnee":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_GestAnnee == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_GestAnnee;
                    }
                    break;
                case "AL_Prorata":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Prorata == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Prorata;
                    }
                    break;
                case "AL_Reconduction":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Reconduction == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Reconduction;
                    }
                    break;
                case "AL_PrixRU":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_PrixRU == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_PrixRU;
                    }
                    break;
                case "AL_CMUP":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_CMUP == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_CMUP;
                    }
                    break;
                case "AL_Valorise":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Valorise == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Valorise;
                    }
                    break;
                case "AR_RefCompose":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AR_RefCompose;
                    }
                    break;
                case "AC_RefClient":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AC_RefClient;
                    }
                    break;
                // AL_MontantHT and AL_MontantTTC are sent as stored on the item. This method works
                // neither of them out from the price, quantity or tax fields, so keeping them
                // consistent is up to the code that sets the item.
                case "AL_MontantHT":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_MontantHT == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_MontantHT;
                    }
                    break;
                case "AL_MontantTTC":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AL_MontantTTC == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_MontantTTC;
                    }
                    break;
                case "AL_FactPoids":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_FactPoids == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_FactPoids;
                    }
                    break;
                case "AL_Escompte":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AL_Escompte == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_Escompte;
                    }
                    break;
                case "RP_Code":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.RP_Code == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.RP_Code;
                    }
                    break;
                // AL_QteRessource is an int, unlike the decimal AL_Qte and EU_Qte, so it cannot
                // carry a fractional value in either direction.
                case "AL_QteRessource":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AL_QteRessource == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_QteRessource;
                    }
                    break;
                // AL_No goes through the DBNull check in both directions. A row whose AL_No is
                // NULL reads back as null and is written back as NULL.
                case "AL_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AL_No == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_No;
                    }
                    break;
                // The three AL_CodeTaxe strings are bound separately from the numeric AL_Taxe
                // fields above, each by its own fieldName call.
                case "AL_CodeTaxe1":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AL_CodeTaxe1 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_CodeTaxe1;
                    }
                    break;
                case "AL_CodeTaxe2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AL_CodeTaxe2 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_CodeTaxe2;
                    }
                    break;
                case "AL_CodeTaxe3":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AL_CodeTaxe3 == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_CodeTaxe3;
                    }
                    break;
                case "AL_NoSousTotal":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AL_NoSousTotal == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.AL_NoSousTotal;
                    }
                    break;
                // cbCreateur is the only field bound as fixed-length Char rather than VarChar. No
                // Size is set, so the parameter's length follows the string value passed in.
                case "cbCreateur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.cbCreateur;
                    }
                    break;
                // cbModification uses SmallDateTime, which is narrower than the DateTime used for
                // AL_Debut and AL_Fin. It holds 1900-01-01 to 2079-06-06 to the minute, so seconds
                // are rounded off, and a date outside that range fails when the command runs.
                case "cbModification":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        sqlParam.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.cbModification;
                    }
                    break;
                // Any fieldName not listed above returns null, and the parameter already created
                // and named on the first lines is dropped.
                default:
                    return null;
            }
            // This line is reached only through a matched case, so the parameter it returns always
            // has its name, SqlDbType and Value set.
            return sqlParam;
        }
    }
}
