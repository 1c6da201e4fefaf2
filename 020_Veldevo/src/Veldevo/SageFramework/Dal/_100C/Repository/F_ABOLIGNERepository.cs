/*
 * Maps between rows of the F_ABOLIGNE table and F_ABOLIGNE entity objects, in both directions.
 * Reading turns one DataRow into a fully populated entity: each database NULL becomes a C# null,
 * and every other value is unboxed to the property's type. Writing turns one named property of an
 * entity into a typed SqlParameter, with C# null sent back as DBNull. The two directions cover the
 * same set of columns with matching types, so a value read and then written keeps its SQL type.
 * The class keeps no state of its own beyond what it hands to its SageRepositoryV1 base.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Fills in the table-specific hooks that SageRepositoryV1 declares for the F_ABOLIGNE entity:
    /// the table name, row-to-entity mapping and property-to-parameter mapping. When a column is
    /// added to the table, it must be added to both GetObjectFromDataRow and GetSqlParameter with
    /// the same C# and SQL types, or reads and writes of that column will disagree.
    /// </summary>
    internal class F_ABOLIGNERepository : SageRepositoryV1<F_ABOLIGNE>
    {
        /// <summary>
        /// Passes the context straight to the base constructor; this class adds no fields, so the
        /// context is reachable only through the base.
        /// </summary>
        public F_ABOLIGNERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed literal that is the same text as the entity type name. Renaming the
        /// table means changing this string; the entity and column names in the other methods are
        /// independent of it.
        /// </summary>
        public override string GetTableName() => "F_ABOLIGNE";

        /// <summary>
        /// Builds one entity from one row by reading every column by name. Every listed column must
        /// exist in the row's table, or the DataRow indexer throws. Each cast is an unboxing
        /// conversion, so the column's stored .NET type must match exactly. For example, a column
        /// holding a boxed short unboxes to short?, but the same value boxed as int would throw
        /// InvalidCastException at (short?).
        /// </summary>
        public override F_ABOLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer assigns in the order written, so IsInitializing is true
            // before any column value is set and stays true while all of them are assigned. Every
            // column except AB_No checks for DBNull first. For example, an AL_Ligne cell holding
            // DBNull gives AL_Ligne = null, and a cell holding 3 gives 3. AB_No is cast to a plain
            // int with no check, so a DBNull in that column throws rather than producing a
            // default.
            var entity = new F_ABOLIGNE
            {
                IsInitializing = true,
                AB_No = (int)dataRow["AB_No"],
                AL_Ligne = dataRow["AL_Ligne"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_Ligne"],
                AL_Ref = dataRow["AL_Ref"] == System.DBNull.Value ? (string)null : (string)dataRow["AL_Ref"],
                AL_TRemPied = dataRow["AL_TRemPied"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemPied"],
                AL_TRemExep = dataRow["AL_TRemExep"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TRemExep"],
                AR_Ref = dataRow["AR_Ref"] == System.DBNull.Value ? (string)null : (string)dataRow["AR_Ref"],
                AL_Design = dataRow["AL_Design"] == System.DBNull.Value ? (string)null : (string)dataRow["AL_Design"],
                AL_Qte = dataRow["AL_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Qte"],
                AL_PoidsNet = dataRow["AL_PoidsNet"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsNet"],
                AL_PoidsBrut = dataRow["AL_PoidsBrut"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PoidsBrut"],
                AL_Remise01REM_Valeur = dataRow["AL_Remise01REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise01REM_Valeur"],
                AL_Remise01REM_Type = dataRow["AL_Remise01REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise01REM_Type"],
                AL_Remise02REM_Valeur = dataRow["AL_Remise02REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise02REM_Valeur"],
                AL_Remise02REM_Type = dataRow["AL_Remise02REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise02REM_Type"],
                AL_Remise03REM_Valeur = dataRow["AL_Remise03REM_Valeur"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Remise03REM_Valeur"],
                AL_Remise03REM_Type = dataRow["AL_Remise03REM_Type"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Remise03REM_Type"],
                AL_PrixUnitaire = dataRow["AL_PrixUnitaire"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixUnitaire"],
                AL_Taxe1 = dataRow["AL_Taxe1"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe1"],
                AL_TypeTaux1 = dataRow["AL_TypeTaux1"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux1"],
                AL_TypeTaxe1 = dataRow["AL_TypeTaxe1"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe1"],
                AL_Taxe2 = dataRow["AL_Taxe2"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe2"],
                AL_TypeTaux2 = dataRow["AL_TypeTaux2"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux2"],
                AL_TypeTaxe2 = dataRow["AL_TypeTaxe2"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe2"],
                CO_No = dataRow["CO_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
                AG_No1 = dataRow["AG_No1"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"],
                DT_No = dataRow["DT_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DT_No"],
                AF_RefFourniss = dataRow["AF_RefFourniss"] == System.DBNull.Value ? (string)null : (string)dataRow["AF_RefFourniss"],
                EU_Enumere = dataRow["EU_Enumere"] == System.DBNull.Value ? (string)null : (string)dataRow["EU_Enumere"],
                EU_Qte = dataRow["EU_Qte"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"],
                AL_TTC = dataRow["AL_TTC"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TTC"],
                DE_No = dataRow["DE_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
                AL_PUDevise = dataRow["AL_PUDevise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUDevise"],
                AL_PUTTC = dataRow["AL_PUTTC"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PUTTC"],
                CA_Num = dataRow["CA_Num"] == System.DBNull.Value ? (string)null : (string)dataRow["CA_Num"],
                AL_Taxe3 = dataRow["AL_Taxe3"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_Taxe3"],
                AL_TypeTaux3 = dataRow["AL_TypeTaux3"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaux3"],
                AL_TypeTaxe3 = dataRow["AL_TypeTaxe3"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_TypeTaxe3"],
                AL_Period = dataRow["AL_Period"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Period"],
                AL_Debut = dataRow["AL_Debut"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["AL_Debut"],
                AL_Fin = dataRow["AL_Fin"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["AL_Fin"],
                AL_GestAnnee = dataRow["AL_GestAnnee"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_GestAnnee"],
                AL_Prorata = dataRow["AL_Prorata"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Prorata"],
                AL_Reconduction = dataRow["AL_Reconduction"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Reconduction"],
                AL_PrixRU = dataRow["AL_PrixRU"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_PrixRU"],
                AL_CMUP = dataRow["AL_CMUP"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_CMUP"],
                AL_Valorise = dataRow["AL_Valorise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Valorise"],
                AR_RefCompose = dataRow["AR_RefCompose"] == System.DBNull.Value ? (string)null : (string)dataRow["AR_RefCompose"],
                AC_RefClient = dataRow["AC_RefClient"] == System.DBNull.Value ? (string)null : (string)dataRow["AC_RefClient"],
                AL_MontantHT = dataRow["AL_MontantHT"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantHT"],
                AL_MontantTTC = dataRow["AL_MontantTTC"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["AL_MontantTTC"],
                AL_FactPoids = dataRow["AL_FactPoids"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_FactPoids"],
                AL_Escompte = dataRow["AL_Escompte"] == System.DBNull.Value ? (short?)null : (short?)dataRow["AL_Escompte"],
                RP_Code = dataRow["RP_Code"] == System.DBNull.Value ? (string)null : (string)dataRow["RP_Code"],
                AL_QteRessource = dataRow["AL_QteRessource"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_QteRessource"],
                AL_No = dataRow["AL_No"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_No"],
                AL_CodeTaxe1 = dataRow["AL_CodeTaxe1"] == System.DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe1"],
                AL_CodeTaxe2 = dataRow["AL_CodeTaxe2"] == System.DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe2"],
                AL_CodeTaxe3 = dataRow["AL_CodeTaxe3"] == System.DBNull.Value ? (string)null : (string)dataRow["AL_CodeTaxe3"],
                AL_NoSousTotal = dataRow["AL_NoSousTotal"] == System.DBNull.Value ? (int?)null : (int?)dataRow["AL_NoSousTotal"],
                cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == System.DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]
            };
            // Cleared only after the initializer has set every column, so whatever the entity does
            // with this flag covers the whole bulk load and not any single assignment. Later
            // property changes made by callers happen with the flag false.
            entity.IsInitializing = false;
            // A new entity is returned on each call; nothing is cached, so two calls on the same
            // row give two distinct objects.
            return entity;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNE item)
        {
            // Created before the switch so the name can be set once for all cases. On the default
            // path this object is dropped and null is returned instead.
            var p = new SqlParameter();
            // The parameter name is fieldName passed through RemoveDiacritics with "@" in front.
            // The switch below still matches on the untouched fieldName, so the name a caller puts
            // in SQL text must match the transformed form, which differs from fieldName only by
            // whatever that extension changes.
            p.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Each case sets only SqlDbType and Value, the same pattern repeated per column. No
            // Size, Precision or Scale is set here. Nullable properties map null to DBNull.Value,
            // because SqlClient treats a parameter whose Value is null as not supplied rather than
            // as SQL NULL.
            switch (fieldName)
            {
                // AB_No is a non-nullable int on both the read and write side, so there is no null
                // branch and the boxed int is always sent.
                case "AB_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.AB_No;
                    break;
                // Int pairs with the int? unboxing used when reading. When the property has a
                // value, assigning the int? to Value boxes the underlying int, not a nullable
                // wrapper.
                case "AL_Ligne":
                    p.SqlDbType = SqlDbType.Int;
                    // A null test on the nullable property decides between DBNull and the real
                    // value. This is the reverse of the DBNull test in GetObjectFromDataRow, so
                    // null survives a read-then-write round trip.
                    if(item.AL_Ligne == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Ligne;
                    break;
                // String columns are sent as VarChar; the string is passed as is, with no trimming
                // or length check here, so any length limit is enforced by the database.
                case "AL_Ref":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AL_Ref == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Ref;
                    break;
                // SmallInt pairs with the short? unboxing on read, so the value sent keeps the
                // same 16-bit range it was read with.
                case "AL_TRemPied":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TRemPied == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TRemPied;
                    break;
                case "AL_TRemExep":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TRemExep == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TRemExep;
                    break;
                case "AR_Ref":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_Ref == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AR_Ref;
                    break;
                case "AL_Design":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AL_Design == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Design;
                    break;
                case "AL_Qte":
                    // Decimal columns carry the boxed decimal value. For example, AL_Qte = 12.50
                    // is sent as 12.50 with type Decimal, and its precision and scale are inferred
                    // from the value, since none are set here.
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Qte == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Qte;
                    break;
                case "AL_PoidsNet":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PoidsNet == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PoidsNet;
                    break;
                case "AL_PoidsBrut":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PoidsBrut == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PoidsBrut;
                    break;
                // The discount columns come in three parallel pairs, 01 to 03, each a Decimal
                // value plus a SmallInt type code. Any new pair must follow the same two-case
                // pattern in both methods.
                case "AL_Remise01REM_Valeur":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Remise01REM_Valeur == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise01REM_Valeur;
                    break;
                case "AL_Remise01REM_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Remise01REM_Type == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise01REM_Type;
                    break;
                case "AL_Remise02REM_Valeur":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Remise02REM_Valeur == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise02REM_Valeur;
                    break;
                case "AL_Remise02REM_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Remise02REM_Type == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise02REM_Type;
                    break;
                case "AL_Remise03REM_Valeur":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Remise03REM_Valeur == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise03REM_Valeur;
                    break;
                case "AL_Remise03REM_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Remise03REM_Type == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Remise03REM_Type;
                    break;
                case "AL_PrixUnitaire":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PrixUnitaire == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PrixUnitaire;
                    break;
                // The three tax groups, 1 to 3, each have a Decimal amount and two SmallInt codes.
                // Their matching text codes are mapped further down, as AL_CodeTaxe1 to
                // AL_CodeTaxe3.
                case "AL_Taxe1":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Taxe1 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Taxe1;
                    break;
                case "AL_TypeTaux1":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaux1 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaux1;
                    break;
                case "AL_TypeTaxe1":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaxe1 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaxe1;
                    break;
                case "AL_Taxe2":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Taxe2 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Taxe2;
                    break;
                case "AL_TypeTaux2":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaux2 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaux2;
                    break;
                case "AL_TypeTaxe2":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaxe2 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaxe2;
                    break;
                case "CO_No":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.CO_No == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.CO_No;
                    break;
                case "AG_No1":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.AG_No1 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.AG_No2 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AG_No2;
                    break;
                case "DT_No":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.DT_No == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.DT_No;
                    break;
                case "AF_RefFourniss":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AF_RefFourniss == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AF_RefFourniss;
                    break;
                case "EU_Enumere":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.EU_Enumere == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.EU_Enumere;
                    break;
                case "EU_Qte":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.EU_Qte == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.EU_Qte;
                    break;
                case "AL_TTC":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TTC == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TTC;
                    break;
                case "DE_No":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.DE_No == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.DE_No;
                    break;
                case "AL_PUDevise":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PUDevise == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PUDevise;
                    break;
                case "AL_PUTTC":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PUTTC == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PUTTC;
                    break;
                case "CA_Num":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.CA_Num == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.CA_Num;
                    break;
                case "AL_Taxe3":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_Taxe3 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Taxe3;
                    break;
                case "AL_TypeTaux3":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaux3 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaux3;
                    break;
                case "AL_TypeTaxe3":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_TypeTaxe3 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_TypeTaxe3;
                    break;
                case "AL_Period":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Period == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Period;
                    break;
                case "AL_Debut":
                    // AL_Debut and AL_Fin are sent as SQL DateTime, matching the DateTime? read
                    // side; null again becomes DBNull.
                    p.SqlDbType = SqlDbType.DateTime;
                    if(item.AL_Debut == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Debut;
                    break;
                case "AL_Fin":
                    p.SqlDbType = SqlDbType.DateTime;
                    if(item.AL_Fin == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Fin;
                    break;
                case "AL_GestAnnee":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_GestAnnee == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_GestAnnee;
                    break;
                case "AL_Prorata":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Prorata == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Prorata;
                    break;
                case "AL_Reconduction":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Reconduction == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Reconduction;
                    break;
                case "AL_PrixRU":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_PrixRU == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_PrixRU;
                    break;
                case "AL_CMUP":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_CMUP == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_CMUP;
                    break;
                case "AL_Valorise":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Valorise == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Valorise;
                    break;
                case "AR_RefCompose":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AR_RefCompose == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AR_RefCompose;
                    break;
                case "AC_RefClient":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AC_RefClient == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AC_RefClient;
                    break;
                case "AL_MontantHT":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_MontantHT == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_MontantHT;
                    break;
                case "AL_MontantTTC":
                    p.SqlDbType = SqlDbType.Decimal;
                    if(item.AL_MontantTTC == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_MontantTTC;
                    break;
                case "AL_FactPoids":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_FactPoids == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_FactPoids;
                    break;
                case "AL_Escompte":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if(item.AL_Escompte == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_Escompte;
                    break;
                case "RP_Code":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.RP_Code == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.RP_Code;
                    break;
                case "AL_QteRessource":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.AL_QteRessource == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_QteRessource;
                    break;
                // AL_No is nullable here, unlike AB_No, so a missing value is written as SQL NULL
                // rather than failing.
                case "AL_No":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.AL_No == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_No;
                    break;
                case "AL_CodeTaxe1":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AL_CodeTaxe1 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_CodeTaxe1;
                    break;
                case "AL_CodeTaxe2":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AL_CodeTaxe2 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_CodeTaxe2;
                    break;
                case "AL_CodeTaxe3":
                    p.SqlDbType = SqlDbType.VarChar;
                    if(item.AL_CodeTaxe3 == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_CodeTaxe3;
                    break;
                case "AL_NoSousTotal":
                    p.SqlDbType = SqlDbType.Int;
                    if(item.AL_NoSousTotal == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.AL_NoSousTotal;
                    break;
                // cbCreateur is the only string column sent as fixed-length Char; all the other
                // string columns in this switch use VarChar.
                case "cbCreateur":
                    p.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.cbCreateur;
                    break;
                // cbModification is the only date sent as SmallDateTime, which has a narrower
                // range and minute precision compared with the DateTime used for AL_Debut and
                // AL_Fin.
                case "cbModification":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                        p.Value = System.DBNull.Value;
                    else
                        p.Value = item.cbModification;
                    break;
                // Any field name not listed above lands here, including names that differ from a
                // listed column only in letter case.
                default:
                    // Returns null rather than throwing, so callers must check the result. The
                    // parameter built before the switch, with its name already set, is discarded.
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has a name, an
            // SqlDbType and a Value, which is DBNull.Value for a null property.
            return p;
        }
    }
}
