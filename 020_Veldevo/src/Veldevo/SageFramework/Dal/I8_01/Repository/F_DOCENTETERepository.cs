/*
 * Converts between rows of the F_DOCENTETE table and Dto.F_DOCENTETE objects for a repository
 * built on SageRepositoryV1. The class fills in what its base leaves open: a fixed table name, a
 * method that copies every named column of a DataRow into a new DTO, and a method that builds one
 * typed SqlParameter for a single column name taken from a DTO. The two mapping methods handle the
 * same column names in the same order. They turn DBNull into null when reading and null into
 * DBNull when building parameters. Neither method keeps state between calls, so they can be called
 * in any order and any number of times.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or use it directly. It declares no
    /// fields, so each override works only from its arguments.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<Dto.F_DOCENTETE>
    {
        #region "Constructor"

        /// <summary>
        /// Forwards the context to the base constructor unchanged and adds no setup of its own.
        /// Nothing in this class depends on the context beyond what the base does with it.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {            
        }
        #endregion

        #region "Override methodes"

        /// <summary>
        /// Supplies the table name as a constant. It does not vary with the context, so every
        /// instance reports the same table.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds a fresh DTO from one row by reading each column by name. DBNull becomes null, and
        /// every other value goes through a direct unboxing cast to the property's nullable type.
        /// The row must contain every column named below: the DataRow indexer throws
        /// ArgumentException for a name that is not in its table. A column whose stored CLR type
        /// differs from the cast throws InvalidCastException. So a narrower SELECT or a changed
        /// column type fails here rather than leaving a property empty.
        /// </summary>
        public override Dto.F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is created on every call, so each row gets its own instance.
            var item = new Dto.F_DOCENTETE();

            // Every assignment below sits between this line and the reset at the end, so any DTO
            // setter that looks at IsInitializing sees them as loading rather than as edits. New
            // columns must be assigned inside the same bracket.
            item.IsInitializing = true;
            // Each line follows one pattern: compare the boxed value with DBNull.Value, which is a
            // single shared instance so a reference test is enough, then unbox. Unboxing to
            // Nullable<Int16> works only if the column holds an Int16. For example a smallint 2
            // becomes 2 and SQL NULL becomes null, but an int column would throw.
            item.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Domaine"] : null;
            item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Type"] : null;
            // String columns keep their value as read. An empty string stays empty and only DBNull
            // becomes null, so callers that treat the two alike must check both.
            item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
            // Date columns unbox to Nullable<DateTime>. A NULL date gives null rather than
            // DateTime.MinValue, so code reading DO_Date must handle the missing case.
            item.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_Date"] : null;
            item.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
            item.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null;
            // CO_No is the first Int32 column, and this cast needs a 32-bit integer column.
            // Swapping it with one of the Int16 casts would throw on the first non-null value.
            item.CO_No = dataRow["CO_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["CO_No"] : null;
            item.DO_Period = dataRow["DO_Period"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Period"] : null;
            item.DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Devise"] : null;
            // Decimal columns unbox to Nullable<decimal> without any change of value, so a stored
            // 1.25 arrives as exactly 1.25m.
            item.DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_Cours"] : null;
            item.DE_No = dataRow["DE_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["DE_No"] : null;
            item.LI_No = dataRow["LI_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["LI_No"] : null;
            item.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
            item.DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Expedit"] : null;
            // DO_NbFacture, DO_BLFact and the other Int16 columns are copied without range or
            // meaning checks. Any value a smallint can hold, from -32768 to 32767, passes through
            // unchanged.
            item.DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_NbFacture"] : null;
            item.DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_BLFact"] : null;
            item.DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_TxEscompte"] : null;
            item.DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Reliquat"] : null;
            item.DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Imprim"] : null;
            item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
            // The four DO_Coord columns are read one by one with the same string pattern, and each
            // can be null independently of the others.
            item.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null;
            item.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null;
            item.DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null;
            item.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null;
            item.DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Souche"] : null;
            // A NULL DO_DateLivr stays null on the DTO; nothing here substitutes DO_Date or any
            // other date for it.
            item.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_DateLivr"] : null;
            item.DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Condition"] : null;
            item.DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Tarif"] : null;
            item.DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Colisage"] : null;
            item.DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeColis"] : null;
            item.DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Transaction"] : null;
            item.DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Langue"] : null;
            item.DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_Ecart"] : null;
            item.DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Regime"] : null;
            // N_CatCompta and the other columns without the DO_ prefix are read exactly like the
            // rest; the prefix plays no part in the mapping.
            item.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (Nullable<Int16>)dataRow["N_CatCompta"] : null;
            item.DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Ventile"] : null;
            item.AB_No = dataRow["AB_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["AB_No"] : null;
            // DO_DebutAbo, DO_FinAbo, DO_DebutPeriod and DO_FinPeriod are copied as four
            // independent nullable dates. Nothing here checks that one comes before another.
            item.DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_DebutAbo"] : null;
            item.DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_FinAbo"] : null;
            item.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_DebutPeriod"] : null;
            item.DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_FinPeriod"] : null;
            item.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null;
            item.DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Statut"] : null;
            // DO_Heure is held as a string, not a time value. If the column is fixed-length char,
            // its value comes back padded with trailing spaces, and this copy keeps the padding.
            item.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null;
            item.CA_No = dataRow["CA_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["CA_No"] : null;
            item.CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (Nullable<Int32>)dataRow["CO_NoCaissier"] : null;
            item.DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Transfere"] : null;
            item.DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Cloture"] : null;
            item.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null;
            item.DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Attente"] : null;
            item.DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Provenance"] : null;
            item.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
            item.MR_No = dataRow["MR_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["MR_No"] : null;
            item.DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeFrais"] : null;
            // DO_TypeFrais and DO_ValFrais are read separately, so one can be null while the other
            // has a value.
            item.DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_ValFrais"] : null;
            item.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeLigneFrais"] : null;
            item.DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeFranco"] : null;
            item.DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_ValFranco"] : null;
            item.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeLigneFranco"] : null;
            // The three tax groups repeat the same trio, a decimal and two Int16 columns, for 1, 2
            // and 3. Each property is read on its own, with no total or check across them.
            item.DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_Taxe1"] : null;
            item.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaux1"] : null;
            item.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaxe1"] : null;
            item.DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_Taxe2"] : null;
            item.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaux2"] : null;
            item.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaxe2"] : null;
            item.DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_Taxe3"] : null;
            item.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaux3"] : null;
            item.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTaxe3"] : null;
            // DO_MajCpta is read as an Int16 and not turned into a bool, so any smallint value
            // passes through unchanged.
            item.DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_MajCpta"] : null;
            item.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null;
            item.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
            item.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null;
            item.DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_FactureElec"] : null;
            item.DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_TypeTransac"] : null;
            // DO_DateLivrRealisee and DO_DateExpedition follow the same DateTime pattern as
            // DO_DateLivr and are not compared with it.
            item.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_DateLivrRealisee"] : null;
            item.DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (Nullable<DateTime>)dataRow["DO_DateExpedition"] : null;
            item.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null;
            item.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null;
            // DO_GUID unboxes to Nullable<Guid>, which works because SqlClient returns a
            // uniqueidentifier column as System.Guid. A NULL GUID stays null rather than becoming
            // Guid.Empty.
            item.DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (Nullable<Guid>)dataRow["DO_GUID"] : null;
            item.DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_EStatut"] : null;
            item.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_DemandeRegul"] : null;
            // ET_No is an Int32 column even though it sits among Int16 ones. The cast here must
            // match the column's type, not the type of the neighbouring lines.
            item.ET_No = dataRow["ET_No"] != DBNull.Value ? (Nullable<Int32>)dataRow["ET_No"] : null;
            item.DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Valide"] : null;
            item.DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_Coffre"] : null;
            item.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null;
            item.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null;
            item.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null;
            // DO_TotalHT is copied from the row as stored; this method does not compute it from
            // the tax or other values.
            item.DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (Nullable<decimal>)dataRow["DO_TotalHT"] : null;
            item.DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (Nullable<Int16>)dataRow["DO_StatutBAP"] : null;
            // cbCreateur is spelled with a lower-case prefix here and in the parameter switch.
            // Keep the spelling identical in both places when changing it, because the switch
            // compares case-sensitively.
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read like the other dates. GetSqlParameter sends it back as
            // smalldatetime, so seconds present in the DTO are rounded to the minute on the next
            // write.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (Nullable<DateTime>)dataRow["cbModification"] : null;
            // Cleared only after the last assignment. If any cast above throws, the method leaves
            // before this line and the partly filled item is never returned.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Builds one parameter for the column named by fieldName, typed to match that column and
        /// holding the matching property of item, or DBNull when the property is null. Only names
        /// listed in the switch are known; any other name returns null, so a caller building a
        /// command from a list of columns must skip or reject null results. item must not be null
        /// for a known name, because every case reads a property from it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCENTETE item)
        {
            // The parameter is created before the name is checked, so its type and value are set
            // only when a case matches; the default branch discards it.
            SqlParameter sqlParameter = new SqlParameter();
            // The placeholder name is '@' followed by RemoveDiacritics applied to fieldName. SQL
            // text that refers to the parameter must use that same transformed spelling, while the
            // switch below matches on fieldName exactly as given.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // C# string switches compare ordinally and case-sensitively. So 'do_piece' or
            // 'DO_PIECE' fall through to default and yield null even though the column exists.
            switch (fieldName)
            {
                // Each case sets the SqlDbType that matches the read-side cast: SmallInt for
                // Int16, Int for Int32, Decimal, SmallDateTime, VarChar or Char for strings,
                // UniqueIdentifier for Guid. It then sets either DBNull.Value or the property. For
                // example a DO_Domaine of 1 gives a SmallInt parameter whose Value is the boxed
                // short 1. A null DO_Domaine gives the same type with Value DBNull.Value.
                case "DO_Domaine":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A nullable compared with null checks HasValue. When it has a value,
                    // assigning it to the object-typed Value boxes the underlying short, not a
                    // Nullable wrapper. The explicit DBNull is needed because SqlClient does not
                    // send a parameter whose Value is a C# null as SQL NULL.
                    if (item.DO_Domaine == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Domaine;
                    break;
                // DO_Type follows the same SmallInt pattern. A short's range already equals a
                // smallint's, so no value can overflow on the way out.
                case "DO_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Type;
                    break;
                // String properties go out as VarChar. An empty string is sent as an empty value
                // and only a null property becomes SQL NULL, mirroring the read side.
                case "DO_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Piece;
                    break;
                // DateTime values go out as SmallDateTime, which has a narrower range than
                // DateTime and keeps only whole minutes. A DO_Date at 10:30:45 is stored as 10:31,
                // and a date outside the smalldatetime range fails when the command runs.
                case "DO_Date":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_Date == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Date;
                    break;
                case "DO_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ref;
                    break;
                // DO_Tiers uses the same VarChar handling as DO_Piece; no length is checked here.
                case "DO_Tiers":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Tiers;
                    break;
                // Int32 properties go out as SqlDbType.Int, matching the Nullable<Int32> cast used
                // for CO_No when reading.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_No;
                    break;
                case "DO_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Period;
                    break;
                case "DO_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Devise;
                    break;
                // Decimal properties go out as SqlDbType.Decimal with no Precision or Scale set on
                // the parameter here, so a value such as 1.25m is passed as the value carries it.
                case "DO_Cours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Cours;
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_No;
                    break;
                case "LI_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.LI_No;
                    break;
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumPayeur;
                    break;
                case "DO_Expedit":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Expedit;
                    break;
                case "DO_NbFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_NbFacture;
                    break;
                case "DO_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_BLFact;
                    break;
                // DO_TxEscompte is sent as it stands; nothing in this case bounds or rounds it.
                case "DO_TxEscompte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TxEscompte;
                    break;
                case "DO_Reliquat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Reliquat;
                    break;
                case "DO_Imprim":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Imprim;
                    break;
                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_Num;
                    break;
                // The DO_Coord columns have four separate cases. A name such as DO_Coord05 has no
                // case and returns null.
                case "DO_Coord01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord01;
                    break;
                case "DO_Coord02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord02;
                    break;
                case "DO_Coord03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord03;
                    break;
                case "DO_Coord04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord04;
                    break;
                case "DO_Souche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Souche;
                    break;
                // DO_DateLivr, like every date case, uses SmallDateTime, so the minute rounding
                // described for DO_Date applies to it too.
                case "DO_DateLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivr == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateLivr;
                    break;
                case "DO_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Condition;
                    break;
                case "DO_Tarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Tarif;
                    break;
                case "DO_Colisage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Colisage;
                    break;
                case "DO_TypeColis":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeColis;
                    break;
                case "DO_Transaction":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Transaction;
                    break;
                case "DO_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Langue;
                    break;
                case "DO_Ecart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ecart;
                    break;
                case "DO_Regime":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Regime;
                    break;
                // N_CatCompta is matched by its full name. The switch has no prefix rule, so each
                // column needs its own case.
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_CatCompta;
                    break;
                case "DO_Ventile":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ventile;
                    break;
                case "AB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AB_No;
                    break;
                // The four period dates are written independently; a null in one does not change
                // how the others are sent.
                case "DO_DebutAbo":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutAbo == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DebutAbo;
                    break;
                case "DO_FinAbo":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinAbo == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FinAbo;
                    break;
                case "DO_DebutPeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutPeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DebutPeriod;
                    break;
                case "DO_FinPeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinPeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FinPeriod;
                    break;
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CG_Num;
                    break;
                case "DO_Statut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Statut;
                    break;
                // DO_Heure is sent as Char rather than VarChar. If the column is fixed-length, the
                // server pads a shorter value with trailing spaces, and the next read returns
                // them.
                case "DO_Heure":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Heure;
                    break;
                // CA_No and CO_NoCaissier are Int cases like CO_No. A value of 0 is sent as 0, and
                // only null becomes SQL NULL.
                case "CA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_No;
                    break;
                case "CO_NoCaissier":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_NoCaissier;
                    break;
                case "DO_Transfere":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Transfere;
                    break;
                // DO_Cloture, like the other Int16 fields, is not turned into a bool on the way
                // out; whatever short the DTO holds is written.
                case "DO_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Cloture;
                    break;
                case "DO_NoWeb":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_NoWeb;
                    break;
                case "DO_Attente":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Attente;
                    break;
                case "DO_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Provenance;
                    break;
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_NumIFRS;
                    break;
                case "MR_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.MR_No;
                    break;
                case "DO_TypeFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeFrais;
                    break;
                case "DO_ValFrais":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_ValFrais;
                    break;
                case "DO_TypeLigneFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeLigneFrais;
                    break;
                case "DO_TypeFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeFranco;
                    break;
                case "DO_ValFranco":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_ValFranco;
                    break;
                case "DO_TypeLigneFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeLigneFranco;
                    break;
                // Each tax group has three cases, a Decimal followed by two SmallInts. The groups
                // for 1, 2 and 3 are handled identically and independently.
                case "DO_Taxe1":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe1;
                    break;
                case "DO_TypeTaux1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux1;
                    break;
                case "DO_TypeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe1;
                    break;
                case "DO_Taxe2":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe2;
                    break;
                case "DO_TypeTaux2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux2;
                    break;
                case "DO_TypeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe2;
                    break;
                case "DO_Taxe3":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe3;
                    break;
                case "DO_TypeTaux3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux3;
                    break;
                case "DO_TypeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe3;
                    break;
                case "DO_MajCpta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_MajCpta;
                    break;
                case "DO_Motif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Motif;
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumCentrale;
                    break;
                case "DO_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Contact;
                    break;
                case "DO_FactureElec":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FactureElec;
                    break;
                case "DO_TypeTransac":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTransac;
                    break;
                case "DO_DateLivrRealisee":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivrRealisee == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateLivrRealisee;
                    break;
                case "DO_DateExpedition":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateExpedition == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateExpedition;
                    break;
                case "DO_FactureFrs":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FactureFrs;
                    break;
                case "DO_PieceOrig":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_PieceOrig;
                    break;
                // DO_GUID goes out as UniqueIdentifier. A null GUID becomes SQL NULL, while
                // Guid.Empty is a real value and is sent as such.
                case "DO_GUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_GUID == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_GUID;
                    break;
                case "DO_EStatut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_EStatut == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_EStatut;
                    break;
                case "DO_DemandeRegul":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DemandeRegul;
                    break;
                case "ET_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.ET_No;
                    break;
                case "DO_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Valide;
                    break;
                case "DO_Coffre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coffre;
                    break;
                // The DO_CodeTaxe cases send strings as VarChar, separate from the numeric DO_Taxe
                // and DO_TypeTaxe cases with similar names. A caller must pass the exact column
                // name to get the intended one.
                case "DO_CodeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe1;
                    break;
                case "DO_CodeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe2;
                    break;
                case "DO_CodeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe3;
                    break;
                // DO_TotalHT is sent from the DTO as it stands; no case here recomputes it from
                // other fields before writing.
                case "DO_TotalHT":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TotalHT;
                    break;
                case "DO_StatutBAP":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutBAP == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_StatutBAP;
                    break;
                // cbCreateur is sent as Char, and its lower-case prefix must be passed exactly,
                // since the switch is case-sensitive.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                // cbModification goes out as SmallDateTime like the other dates, so its seconds
                // are rounded to the minute on write.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                // Any field name without a case lands here. Returning null instead of throwing
                // lets a caller skip columns it cannot map, but only if it checks for null before
                // adding the parameter to a command.
                default:
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has a name, an
            // SqlDbType and a Value that is either the property or DBNull.Value.
            return sqlParameter;
        }
        #endregion
    }
}
