/*
 * Converts rows of the F_DOCLIGNE table into F_DOCLIGNE objects, and turns single fields of those
 * objects back into typed SqlClient parameters, through three overrides of
 * SageRepositoryV1<F_DOCLIGNE>. GetTableName supplies the fixed table name. GetObjectFromDataRow
 * reads every column of one DataRow by name and unboxes it into the matching property.
 * GetSqlParameter builds one parameter for one named field. The two mapping methods mirror each
 * other column by column: the CLR type a column is unboxed to when reading matches the SqlDbType
 * used when writing, and for nullable columns DBNull on the database side corresponds to a null
 * property. The class keeps no state of its own beyond what its constructor passes to the base.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Declares no fields and overrides only the three members below. Each of them reads only its
    /// arguments and literals, so one instance can map any number of rows and objects, in any
    /// order.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
    {
       
        /// <summary>
        /// Passes the context unchanged to the SageRepositoryV1&lt;F_DOCLIGNE&gt; constructor and
        /// does nothing else, so this class adds no null check or setup of its own.
        /// </summary>
        public F_DOCLIGNERepository(ISageContext context)
            : base(context)
        {
          
        }
        public override string GetTableName()
        {
            // The table name is a literal and is not derived from the DTO type. Pointing the class
            // at another table means changing this string, and the column names hard-coded in both
            // mapping methods must exist in that same table.
            return "F_DOCLIGNE";
        }

        /// <summary>
        /// Builds one object from one row by reading each column through the DataRow string indexer
        /// and unboxing it with an explicit cast. The indexer throws ArgumentException when a
        /// column name is missing from the row's table, so the query that filled the table must
        /// select every column listed here, including cbCreateur and cbModification. A narrower
        /// SELECT fails at the first absent column; it does not leave that property null. Unboxing
        /// is exact, so a column that arrives as a boxed Int32 where Int16? is cast throws
        /// InvalidCastException.
        /// </summary>
        public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set to true in the object initializer, before any property is
            // assigned, and is cleared only just before the return. Any DTO logic tied to this
            // flag therefore sees true for every assignment in between. A property assigned
            // outside that window would lose this.
            F_DOCLIGNE item = new F_DOCLIGNE() {IsInitializing = true };
            // Nullable columns all follow one pattern: compare with DBNull.Value, then either
            // unbox to the nullable type or store null. Casting DBNull.Value directly to Int16?
            // would throw InvalidCastException, which is why the test comes first. Example:
            // DO_Domaine holding DBNull gives null, while a smallint 0 gives 0, not null.
            item.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (Int16?) dataRow["DO_Domaine"] : null;
            // DO_Type has no DBNull test and is unboxed to a non-nullable Int16. A DBNull in this
            // column throws InvalidCastException and aborts the whole mapping, so every row read
            // must carry a smallint here.
            item.DO_Type = (Int16) dataRow["DO_Type"];
            // String columns need the same DBNull test as value types. Casting DBNull.Value to
            // string throws InvalidCastException and does not yield null, so CT_Num becomes null
            // only through the explicit branch.
            item.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string) dataRow["CT_Num"] : null;
            // DO_Piece is read without a DBNull test, so it is the second column that must be
            // non-null in every row. A DBNull here throws InvalidCastException exactly as for
            // DO_Type.
            item.DO_Piece = (string) dataRow["DO_Piece"];
            item.DL_PieceBC = dataRow["DL_PieceBC"] != DBNull.Value ? (string) dataRow["DL_PieceBC"] : null;
            item.DL_PieceBL = dataRow["DL_PieceBL"] != DBNull.Value ? (string) dataRow["DL_PieceBL"] : null;
            // Date columns unbox to DateTime?, so the value must arrive as a boxed DateTime.
            // SqlClient returns SQL Server datetime and smalldatetime columns as DateTime, so
            // either column type satisfies this cast.
            item.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?) dataRow["DO_Date"] : null;
            item.DL_DateBC = dataRow["DL_DateBC"] != DBNull.Value ? (DateTime?) dataRow["DL_DateBC"] : null;
            item.DL_DateBL = dataRow["DL_DateBL"] != DBNull.Value ? (DateTime?) dataRow["DL_DateBL"] : null;
            // DL_Ligne is unboxed as Int32?, which matches the Int parameter type used for it when
            // writing. A boxed Int16 from a smallint column cannot be unboxed as Int32 and would
            // throw here.
            item.DL_Ligne = dataRow["DL_Ligne"] != DBNull.Value ? (Int32?) dataRow["DL_Ligne"] : null;
            item.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string) dataRow["DO_Ref"] : null;
            // DL_TNomencl, DL_TRemPied and DL_TRemExep are unboxed as Int16?, so each column must
            // arrive as a boxed short. A tinyint column comes back from SqlClient as Byte and
            // would fail this unbox.
            item.DL_TNomencl = dataRow["DL_TNomencl"] != DBNull.Value ? (Int16?) dataRow["DL_TNomencl"] : null;
            item.DL_TRemPied = dataRow["DL_TRemPied"] != DBNull.Value ? (Int16?) dataRow["DL_TRemPied"] : null;
            item.DL_TRemExep = dataRow["DL_TRemExep"] != DBNull.Value ? (Int16?) dataRow["DL_TRemExep"] : null;
            item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string) dataRow["AR_Ref"] : null;
            item.DL_Design = dataRow["DL_Design"] != DBNull.Value ? (string) dataRow["DL_Design"] : null;
            // Columns such as DL_Qte, DL_QteBC, DL_QteBL, DL_PoidsNet and DL_PoidsBrut are unboxed
            // as Decimal?. A float column would arrive as a boxed Double and throw
            // InvalidCastException; it would not be converted.
            item.DL_Qte = dataRow["DL_Qte"] != DBNull.Value ? (Decimal?) dataRow["DL_Qte"] : null;
            item.DL_QteBC = dataRow["DL_QteBC"] != DBNull.Value ? (Decimal?) dataRow["DL_QteBC"] : null;
            item.DL_QteBL = dataRow["DL_QteBL"] != DBNull.Value ? (Decimal?) dataRow["DL_QteBL"] : null;
            item.DL_PoidsNet = dataRow["DL_PoidsNet"] != DBNull.Value ? (Decimal?) dataRow["DL_PoidsNet"] : null;
            item.DL_PoidsBrut = dataRow["DL_PoidsBrut"] != DBNull.Value ? (Decimal?) dataRow["DL_PoidsBrut"] : null;
            // The three DL_RemiseNN groups each pair a Decimal? _Valeur column with an Int16?
            // _Type column. Each half is null-checked on its own, so a row can yield a value with
            // a null type, or the reverse.
            item.DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] != DBNull.Value
                ? (Decimal?) dataRow["DL_Remise01REM_Valeur"]
                : null;
            item.DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] != DBNull.Value
                ? (Int16?) dataRow["DL_Remise01REM_Type"]
                : null;
            item.DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] != DBNull.Value
                ? (Decimal?) dataRow["DL_Remise02REM_Valeur"]
                : null;
            item.DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] != DBNull.Value
                ? (Int16?) dataRow["DL_Remise02REM_Type"]
                : null;
            item.DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] != DBNull.Value
                ? (Decimal?) dataRow["DL_Remise03REM_Valeur"]
                : null;
            item.DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] != DBNull.Value
                ? (Int16?) dataRow["DL_Remise03REM_Type"]
                : null;
            item.DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] != DBNull.Value
                ? (Decimal?) dataRow["DL_PrixUnitaire"]
                : null;
            // DL_PUBC, DL_PUDevise and DL_PUTTC are further Decimal? columns read independently of
            // DL_PrixUnitaire. Nothing in this method checks that they agree with one another.
            item.DL_PUBC = dataRow["DL_PUBC"] != DBNull.Value ? (Decimal?) dataRow["DL_PUBC"] : null;
            item.DL_Taxe1 = dataRow["DL_Taxe1"] != DBNull.Value ? (Decimal?) dataRow["DL_Taxe1"] : null;
            // Tax data comes in three numbered groups. Each group has DL_TaxeN as Decimal?,
            // DL_TypeTauxN and DL_TypeTaxeN as Int16?, and a DL_CodeTaxeN string read further
            // down. Every member is null-checked separately, so a partially filled group maps as
            // it stands.
            item.DL_TypeTaux1 = dataRow["DL_TypeTaux1"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaux1"] : null;
            item.DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaxe1"] : null;
            item.DL_Taxe2 = dataRow["DL_Taxe2"] != DBNull.Value ? (Decimal?) dataRow["DL_Taxe2"] : null;
            item.DL_TypeTaux2 = dataRow["DL_TypeTaux2"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaux2"] : null;
            item.DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaxe2"] : null;
            // CO_No, AG_No1, AG_No2 and DT_No are Int32? columns and go back out as Int
            // parameters. A null in any of them stays null on the object and is not replaced by 0.
            item.CO_No = dataRow["CO_No"] != DBNull.Value ? (Int32?) dataRow["CO_No"] : null;
            item.AG_No1 = dataRow["AG_No1"] != DBNull.Value ? (Int32?) dataRow["AG_No1"] : null;
            item.AG_No2 = dataRow["AG_No2"] != DBNull.Value ? (Int32?) dataRow["AG_No2"] : null;
            item.DL_PrixRU = dataRow["DL_PrixRU"] != DBNull.Value ? (Decimal?) dataRow["DL_PrixRU"] : null;
            item.DL_CMUP = dataRow["DL_CMUP"] != DBNull.Value ? (Decimal?) dataRow["DL_CMUP"] : null;
            item.DL_MvtStock = dataRow["DL_MvtStock"] != DBNull.Value ? (Int16?) dataRow["DL_MvtStock"] : null;
            item.DT_No = dataRow["DT_No"] != DBNull.Value ? (Int32?) dataRow["DT_No"] : null;
            // AF_RefFourniss, EU_Enumere and the other reference strings are copied exactly as
            // returned. No trimming or case change is applied, so padding stored in the column
            // stays in the property.
            item.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string) dataRow["AF_RefFourniss"] : null;
            item.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string) dataRow["EU_Enumere"] : null;
            item.EU_Qte = dataRow["EU_Qte"] != DBNull.Value ? (Decimal?) dataRow["EU_Qte"] : null;
            // DL_TTC is read as Int16?, whereas DL_PUTTC and DL_MontantTTC are Decimal?. Swapping
            // the casts between these similarly named columns makes the unbox throw.
            item.DL_TTC = dataRow["DL_TTC"] != DBNull.Value ? (Int16?) dataRow["DL_TTC"] : null;
            item.DE_No = dataRow["DE_No"] != DBNull.Value ? (Int32?) dataRow["DE_No"] : null;
            item.DL_NoRef = dataRow["DL_NoRef"] != DBNull.Value ? (Int16?) dataRow["DL_NoRef"] : null;
            item.DL_TypePL = dataRow["DL_TypePL"] != DBNull.Value ? (Int16?) dataRow["DL_TypePL"] : null;
            item.DL_PUDevise = dataRow["DL_PUDevise"] != DBNull.Value ? (Decimal?) dataRow["DL_PUDevise"] : null;
            item.DL_PUTTC = dataRow["DL_PUTTC"] != DBNull.Value ? (Decimal?) dataRow["DL_PUTTC"] : null;
            item.DL_No = dataRow["DL_No"] != DBNull.Value ? (Int32?) dataRow["DL_No"] : null;
            item.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?) dataRow["DO_DateLivr"] : null;
            item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null;
            item.DL_Taxe3 = dataRow["DL_Taxe3"] != DBNull.Value ? (Decimal?) dataRow["DL_Taxe3"] : null;
            item.DL_TypeTaux3 = dataRow["DL_TypeTaux3"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaux3"] : null;
            item.DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] != DBNull.Value ? (Int16?) dataRow["DL_TypeTaxe3"] : null;
            item.DL_Frais = dataRow["DL_Frais"] != DBNull.Value ? (Decimal?) dataRow["DL_Frais"] : null;
            item.DL_Valorise = dataRow["DL_Valorise"] != DBNull.Value ? (Int16?) dataRow["DL_Valorise"] : null;
            item.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string) dataRow["AR_RefCompose"] : null;
            item.DL_NonLivre = dataRow["DL_NonLivre"] != DBNull.Value ? (Int16?) dataRow["DL_NonLivre"] : null;
            item.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string) dataRow["AC_RefClient"] : null;
            // DL_MontantHT and DL_MontantTTC are taken as stored. Nothing here derives them from
            // quantity, price or tax columns, so the object carries whatever the row holds, even
            // if the row is inconsistent.
            item.DL_MontantHT = dataRow["DL_MontantHT"] != DBNull.Value ? (Decimal?) dataRow["DL_MontantHT"] : null;
            item.DL_MontantTTC = dataRow["DL_MontantTTC"] != DBNull.Value ? (Decimal?) dataRow["DL_MontantTTC"] : null;
            item.DL_FactPoids = dataRow["DL_FactPoids"] != DBNull.Value ? (Int16?) dataRow["DL_FactPoids"] : null;
            item.DL_Escompte = dataRow["DL_Escompte"] != DBNull.Value ? (Int16?) dataRow["DL_Escompte"] : null;
            item.DL_PiecePL = dataRow["DL_PiecePL"] != DBNull.Value ? (string) dataRow["DL_PiecePL"] : null;
            // DL_DatePL, DL_QtePL and DL_PiecePL are three independent nullable reads. A row may
            // have a date with no quantity, and each property mirrors its own column.
            item.DL_DatePL = dataRow["DL_DatePL"] != DBNull.Value ? (DateTime?) dataRow["DL_DatePL"] : null;
            item.DL_QtePL = dataRow["DL_QtePL"] != DBNull.Value ? (Decimal?) dataRow["DL_QtePL"] : null;
            item.DL_NoColis = dataRow["DL_NoColis"] != DBNull.Value ? (string) dataRow["DL_NoColis"] : null;
            item.DL_NoLink = dataRow["DL_NoLink"] != DBNull.Value ? (Int32?) dataRow["DL_NoLink"] : null;
            item.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string) dataRow["RP_Code"] : null;
            // DL_QteRessource is unboxed as Int32?, unlike the other DL_Qte columns, which are
            // Decimal?. The write side also uses Int for it, so the two methods stay consistent.
            item.DL_QteRessource = dataRow["DL_QteRessource"] != DBNull.Value ? (Int32?) dataRow["DL_QteRessource"] : null;
            item.DL_DateAvancement = dataRow["DL_DateAvancement"] != DBNull.Value ? (DateTime?) dataRow["DL_DateAvancement"] : null;
            // PF_Num is the third column read with no DBNull test. As with DO_Piece, a DBNull here
            // throws InvalidCastException, so DO_Type, DO_Piece and PF_Num together are the
            // columns that every row must fill.
            item.PF_Num = (string) dataRow["PF_Num"];
            item.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] != DBNull.Value ? (string) dataRow["DL_CodeTaxe1"] : null;
            item.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] != DBNull.Value ? (string) dataRow["DL_CodeTaxe2"] : null;
            item.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] != DBNull.Value ? (string) dataRow["DL_CodeTaxe3"] : null;
            // DL_PieceOFProd is unboxed as Int32?, while the other DL_PieceXX columns read here
            // (DL_PieceBC, DL_PieceBL, DL_PiecePL, DL_PieceDE) are strings. The write side matches
            // it with Int.
            item.DL_PieceOFProd = dataRow["DL_PieceOFProd"] != DBNull.Value ? (Int32?) dataRow["DL_PieceOFProd"] : null;
            item.DL_PieceDE = dataRow["DL_PieceDE"] != DBNull.Value ? (string) dataRow["DL_PieceDE"] : null;
            item.DL_DateDE = dataRow["DL_DateDE"] != DBNull.Value ? (DateTime?) dataRow["DL_DateDE"] : null;
            item.DL_QteDE = dataRow["DL_QteDE"] != DBNull.Value ? (Decimal?) dataRow["DL_QteDE"] : null;
            item.DL_Operation = dataRow["DL_Operation"] != DBNull.Value ? (string) dataRow["DL_Operation"] : null;
            item.DL_NoSousTotal = dataRow["DL_NoSousTotal"] != DBNull.Value ? (Int32?) dataRow["DL_NoSousTotal"] : null;
            // cbCreateur is read as a plain string, although the write side sends it as
            // fixed-length Char. Any trailing spaces a char column returns are kept in the string.
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            // cbModification is unboxed to DateTime? here but written back as SmallDateTime. A
            // value changed in memory is therefore stored only to the minute when it is written.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
            // The flag is cleared only after the last column. If any read above throws, this line
            // is skipped, but the half-built object is lost with the exception, so no caller
            // receives it with the flag still true.
            item.IsInitializing = false;
            // The returned object has every listed property assigned: nullable ones may be null,
            // the three required ones hold the row's values, and IsInitializing is false.
            return item;
        }

        /// <summary>
        /// Returns one SqlParameter for a single column of item, chosen by matching fieldName
        /// against the case labels. A name not in the list returns null without throwing, so a
        /// caller building a command must check for null. Each case sets the SqlDbType and copies
        /// the property value, replacing null with DBNull.Value. Example: "DL_Qte" with DL_Qte =
        /// 2.5 gives a Decimal parameter holding 2.5, a null DL_Qte gives DBNull.Value, and
        /// "dl_qte" gives null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // The parameter is created before the switch, so for an unknown name it is built, then
            // dropped when the default case returns null.
            var parameter = new SqlParameter();
            // The name is "@" followed by what TextHelper.RemoveDiacritics returns for fieldName.
            // SQL text that uses these parameters must spell its placeholders the same way. The
            // switch below still matches on the raw fieldName, not on this processed name.
            parameter.ParameterName = $"@{Common.TextHelper.RemoveDiacritics(fieldName)}";
            // A switch on a string compares ordinally, so fieldName must match a case label
            // exactly, including letter case.
            switch (fieldName)
            {
                case "DO_Domaine":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Nullable value types are tested with HasValue and strings with == null. Both
                    // set DBNull.Value because SqlClient treats a parameter whose Value is a C#
                    // null as not supplied, which either fails the command or falls back to a
                    // default instead of writing NULL.
                    if (item.DO_Domaine.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning the Int16? boxes the underlying Int16, not the Nullable
                        // wrapper, so the parameter receives a plain short that fits SmallInt.
                        parameter.Value = item.DO_Domaine;
                    }
                    break;

                case "DO_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // DO_Type is a non-nullable Int16 on the DTO, so there is no null branch. Its
                    // value is always sent, 0 included.
                    parameter.Value = item.DO_Type;
                    break;

                case "CT_Num":
                    // Strings go out as VarChar, a non-Unicode type. Characters that the server's
                    // code page cannot represent are converted on the way, so text read back may
                    // differ from the text written.
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Num == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Num;
                    }
                    break;

                case "DO_Piece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // DO_Piece is copied with no DBNull substitution, so the caller must set it to
                    // a non-null string before asking for this parameter, matching the read side,
                    // which requires the column to be filled.
                    parameter.Value = item.DO_Piece;
                    break;

                case "DL_PieceBC":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_PieceBC == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PieceBC;
                    }
                    break;

                case "DL_PieceBL":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_PieceBL == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PieceBL;
                    }
                    break;

                case "DO_Date":
                    // For DateTime parameters, only null becomes DBNull. A DO_Date that has a
                    // value earlier than SQL Server datetime's lower bound, such as
                    // DateTime.MinValue, skips that branch and raises an overflow error when the
                    // command runs.
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DO_Date.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DO_Date;
                    }
                    break;

                case "DL_DateBC":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DL_DateBC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_DateBC;
                    }
                    break;

                case "DL_DateBL":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DL_DateBL.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_DateBL;
                    }
                    break;

                case "DL_Ligne":
                    // Int is used for every Int32? property: DL_Ligne, CO_No, AG_No1, AG_No2,
                    // DT_No, DE_No, DL_No, DL_NoLink, DL_QteRessource, DL_PieceOFProd and
                    // DL_NoSousTotal. This matches their Int32? casts in GetObjectFromDataRow.
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_Ligne.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Ligne;
                    }
                    break;

                case "DO_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DO_Ref;
                    }
                    break;

                case "DL_TNomencl":
                    // SmallInt is paired with every Int16? property, matching the Int16? unbox on
                    // the read side. A value written here reads back through the same cast without
                    // conversion.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TNomencl.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TNomencl;
                    }
                    break;

                case "DL_TRemPied":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TRemPied.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TRemPied;
                    }
                    break;

                case "DL_TRemExep":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TRemExep.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TRemExep;
                    }
                    break;

                case "AR_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AR_Ref;
                    }
                    break;

                case "DL_Design":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_Design == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Design;
                    }
                    break;

                case "DL_Qte":
                    // Decimal is set with no Precision or Scale on the parameter, so whatever
                    // SqlClient derives from the value itself applies to DL_Qte and to the other
                    // Decimal cases below.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Qte.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Qte;
                    }
                    break;

                case "DL_QteBC":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_QteBC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_QteBC;
                    }
                    break;

                case "DL_QteBL":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_QteBL.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_QteBL;
                    }
                    break;

                case "DL_PoidsNet":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PoidsNet.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PoidsNet;
                    }
                    break;

                case "DL_PoidsBrut":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PoidsBrut.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PoidsBrut;
                    }
                    break;

                case "DL_Remise01REM_Valeur":
                    // Each DL_RemiseNN value and type is a separate case. A caller must ask for
                    // both names to send both columns of a pair; asking for one yields a parameter
                    // for that column only.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Remise01REM_Valeur.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise01REM_Valeur;
                    }
                    break;

                case "DL_Remise01REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_Remise01REM_Type.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise01REM_Type;
                    }
                    break;

                case "DL_Remise02REM_Valeur":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Remise02REM_Valeur.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise02REM_Valeur;
                    }
                    break;

                case "DL_Remise02REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_Remise02REM_Type.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise02REM_Type;
                    }
                    break;

                case "DL_Remise03REM_Valeur":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Remise03REM_Valeur.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise03REM_Valeur;
                    }
                    break;

                case "DL_Remise03REM_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_Remise03REM_Type.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Remise03REM_Type;
                    }
                    break;

                case "DL_PrixUnitaire":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PrixUnitaire.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PrixUnitaire;
                    }
                    break;

                case "DL_PUBC":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PUBC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PUBC;
                    }
                    break;

                case "DL_Taxe1":
                    // The tax groups are handled one column at a time, as on the read side.
                    // DL_Taxe1 gets Decimal, while its DL_TypeTaux1 and DL_TypeTaxe1 companions
                    // get SmallInt.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Taxe1.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Taxe1;
                    }
                    break;

                case "DL_TypeTaux1":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaux1.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaux1;
                    }
                    break;

                case "DL_TypeTaxe1":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe1.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaxe1;
                    }
                    break;

                case "DL_Taxe2":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Taxe2.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Taxe2;
                    }
                    break;

                case "DL_TypeTaux2":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaux2.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaux2;
                    }
                    break;

                case "DL_TypeTaxe2":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe2.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaxe2;
                    }
                    break;

                case "CO_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CO_No.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_No;
                    }
                    break;

                case "AG_No1":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No1.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No1;
                    }
                    break;

                case "AG_No2":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No2;
                    }
                    break;

                case "DL_PrixRU":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PrixRU.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PrixRU;
                    }
                    break;

                case "DL_CMUP":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_CMUP.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_CMUP;
                    }
                    break;

                case "DL_MvtStock":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_MvtStock.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_MvtStock;
                    }
                    break;

                case "DT_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DT_No.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DT_No;
                    }
                    break;

                case "AF_RefFourniss":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AF_RefFourniss;
                    }
                    break;

                case "EU_Enumere":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.EU_Enumere;
                    }
                    break;

                case "EU_Qte":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.EU_Qte.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.EU_Qte;
                    }
                    break;

                case "DL_TTC":
                    // DL_TTC goes out as SmallInt, matching its Int16? read, while DL_PUTTC and
                    // DL_MontantTTC below use Decimal.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TTC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TTC;
                    }
                    break;

                case "DE_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DE_No.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_No;
                    }
                    break;

                case "DL_NoRef":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_NoRef.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoRef;
                    }
                    break;

                case "DL_TypePL":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypePL.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypePL;
                    }
                    break;

                case "DL_PUDevise":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PUDevise.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PUDevise;
                    }
                    break;

                case "DL_PUTTC":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_PUTTC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PUTTC;
                    }
                    break;

                case "DL_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_No.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_No;
                    }
                    break;

                case "DO_DateLivr":
                    // DO_DateLivr follows the DateTime rule: null becomes DBNull, and any present
                    // value must lie within the datetime type's range.
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DO_DateLivr.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DO_DateLivr;
                    }
                    break;

                case "CA_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_Num;
                    }
                    break;

                case "DL_Taxe3":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Taxe3.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Taxe3;
                    }
                    break;

                case "DL_TypeTaux3":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaux3.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaux3;
                    }
                    break;

                case "DL_TypeTaxe3":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe3.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_TypeTaxe3;
                    }
                    break;

                case "DL_Frais":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_Frais.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Frais;
                    }
                    break;

                case "DL_Valorise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_Valorise.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Valorise;
                    }
                    break;

                case "AR_RefCompose":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AR_RefCompose;
                    }
                    break;

                case "DL_NonLivre":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_NonLivre.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NonLivre;
                    }
                    break;

                case "AC_RefClient":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AC_RefClient;
                    }
                    break;

                case "DL_MontantHT":
                    // DL_MontantHT is sent exactly as held on the object. Nothing here recomputes
                    // it from other fields, so the caller owns its consistency with quantity and
                    // price.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_MontantHT.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_MontantHT;
                    }
                    break;

                case "DL_MontantTTC":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_MontantTTC.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_MontantTTC;
                    }
                    break;

                case "DL_FactPoids":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_FactPoids.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_FactPoids;
                    }
                    break;

                case "DL_Escompte":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.DL_Escompte.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Escompte;
                    }
                    break;

                case "DL_PiecePL":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PiecePL;
                    }
                    break;

                case "DL_DatePL":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DL_DatePL.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_DatePL;
                    }
                    break;

                case "DL_QtePL":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_QtePL.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_QtePL;
                    }
                    break;

                case "DL_NoColis":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_NoColis == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoColis;
                    }
                    break;

                case "DL_NoLink":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_NoLink.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoLink;
                    }
                    break;

                case "RP_Code":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.RP_Code == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.RP_Code;
                    }
                    break;

                case "DL_QteRessource":
                    // DL_QteRessource is the one DL_Qte column sent as Int rather than Decimal,
                    // mirroring its Int32? read.
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_QteRessource.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_QteRessource;
                    }
                    break;

                case "DL_DateAvancement":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DL_DateAvancement.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_DateAvancement;
                    }
                    break;

                case "PF_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // PF_Num, like DO_Piece, is copied with no DBNull substitution, so the caller
                    // must supply a non-null string for it.
                    parameter.Value = item.PF_Num;
                    break;

                case "DL_CodeTaxe1":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_CodeTaxe1 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_CodeTaxe1;
                    }
                    break;

                case "DL_CodeTaxe2":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_CodeTaxe2 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_CodeTaxe2;
                    }
                    break;

                case "DL_CodeTaxe3":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_CodeTaxe3 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_CodeTaxe3;
                    }
                    break;

                case "DL_PieceOFProd":
                    // DL_PieceOFProd uses Int, unlike the VarChar DL_PieceXX cases around it, in
                    // step with its Int32? read.
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_PieceOFProd.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PieceOFProd;
                    }
                    break;

                case "DL_PieceDE":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_PieceDE == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_PieceDE;
                    }
                    break;

                case "DL_DateDE":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.DL_DateDE.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_DateDE;
                    }
                    break;

                case "DL_QteDE":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.DL_QteDE.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_QteDE;
                    }
                    break;

                case "DL_Operation":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.DL_Operation == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_Operation;
                    }
                    break;

                case "DL_NoSousTotal":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DL_NoSousTotal.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoSousTotal;
                    }
                    break;

                case "cbCreateur":
                    // cbCreateur is the only case sent as fixed-length Char; every other string
                    // uses VarChar. No Size is set here.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;

                case "cbModification":
                    // SmallDateTime has a narrower range than datetime and keeps only minutes. A
                    // cbModification outside that range fails when the command runs, and seconds
                    // are rounded to the nearest minute.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                    break;
                default:
                    // Any name without a case, such as a misspelt or differently cased column,
                    // ends here and returns null. The parameter built before the switch is
                    // discarded.
                    return null;
            }
            // Every matched case breaks to here. The parameter carries a name, a type and a value,
            // and its Direction is left at the default input.
            return parameter;
        }
    }
}
