/*
 * Maps rows of the F_DOCLIGNE table to F_DOCLIGNE objects and back, column by column. The class
 * derives from SageRepositoryV1 and supplies three table-specific pieces: the table name, a reader
 * that fills an object from a DataRow, and a builder that turns one named property into a
 * SqlParameter. The reader turns DBNull into C# null for nullable columns and casts the rest
 * directly. The builder does the reverse for one column per call: it picks a SqlDbType that
 * matches the CLR type the reader uses and turns C# null into DBNull.Value. The class declares no
 * fields of its own, so the two methods share no state. The column names in the reader and the
 * case labels in the builder must stay in step: a column present in one but not the other is
 * either never loaded or gets no parameter.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Fills in the table-specific parts that the generic SageRepositoryV1 base is parameterised
    /// over for F_DOCLIGNE. It is internal, so only code in the same assembly can create it.
    /// Nothing in this class opens connections or runs commands itself; it only converts between
    /// rows, objects and parameters.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
    {
        #region Constructors
        /// <summary>
        /// Does no work beyond passing the context to the base constructor, so two instances differ
        /// only in the context they carry.
        /// </summary>
        public F_DOCLIGNERepository(ISageContext context) : base(context) { }
        #endregion

        #region Private Methods


        /// <summary>
        /// The literal returned here is the table name for this repository. It happens to match the
        /// DTO type name, but nothing in code links the two, so renaming one leaves the other
        /// unchanged.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCLIGNE";
        }

        /// <summary>
        /// Builds one F_DOCLIGNE from a row whose table must contain every column named below. The
        /// DataRow indexer throws for a column the table lacks, so a query that selects fewer
        /// columns fails here instead of leaving properties at their defaults. DO_Type, DO_Piece
        /// and PF_Num are cast without a DBNull test and must hold values; every other column
        /// accepts NULL. Each unboxing cast needs the boxed value to be exactly the target type,
        /// for example Int16 for a short? property, or an InvalidCastException is thrown.
        /// </summary>
        public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered only after the last
            // assignment, so it covers the whole batch. If a cast below throws, the half-filled
            // object is never returned and the raised flag does not reach any caller.
            F_DOCLIGNE tmpItem = new F_DOCLIGNE() { IsInitializing = true};

            // This is the nullable pattern used for most columns: DBNull becomes null and anything
            // else is unboxed. For example, a stored 2 arrives boxed as Int16 and becomes
            // (short?)2, while a NULL DO_Domaine gives null instead of failing the cast.
            tmpItem.DO_Domaine = (dataRow["DO_Domaine"] == DBNull.Value) ? null : (short?)dataRow["DO_Domaine"];
            // This is a required column, unboxed straight to short with no DBNull check, so a NULL
            // DO_Type throws InvalidCastException here. The matching case in GetSqlParameter
            // likewise writes it without a null branch.
            tmpItem.DO_Type = (short)dataRow["DO_Type"];
            // String columns use the inverted test, with the value first and null second. The
            // result is the same as the DBNull-first form used for value types.
            tmpItem.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null;
            // This is the second required column: it is cast to string without a DBNull test, so a
            // NULL DO_Piece throws InvalidCastException at this point.
            tmpItem.DO_Piece = (string)dataRow["DO_Piece"];
            tmpItem.DL_PieceBC = dataRow["DL_PieceBC"] != DBNull.Value ? (string)dataRow["DL_PieceBC"] : null;
            tmpItem.DL_PieceBL = dataRow["DL_PieceBL"] != DBNull.Value ? (string)dataRow["DL_PieceBL"] : null;
            // Dates are unboxed as DateTime? with no adjustment of kind or time zone, so whatever
            // DateTime the provider put in the row is kept as it is.
            tmpItem.DO_Date = (dataRow["DO_Date"] == DBNull.Value) ? null : (DateTime?)dataRow["DO_Date"];
            tmpItem.DL_DateBC = (dataRow["DL_DateBC"] == DBNull.Value) ? null : (DateTime?)dataRow["DL_DateBC"];
            tmpItem.DL_DateBL = (dataRow["DL_DateBL"] == DBNull.Value) ? null : (DateTime?)dataRow["DL_DateBL"];
            // Integer columns unbox to int?, so the row must carry Int32. A smallint or bigint
            // column would fail the cast even if its value would fit.
            tmpItem.DL_Ligne = (dataRow["DL_Ligne"] == DBNull.Value) ? null : (int?)dataRow["DL_Ligne"];
            tmpItem.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
            // DL_TNomencl, DL_TRemPied and DL_TRemExep are short? flags. The builder sends each of
            // them back as SmallInt.
            tmpItem.DL_TNomencl = (dataRow["DL_TNomencl"] == DBNull.Value) ? null : (short?)dataRow["DL_TNomencl"];
            tmpItem.DL_TRemPied = (dataRow["DL_TRemPied"] == DBNull.Value) ? null : (short?)dataRow["DL_TRemPied"];
            tmpItem.DL_TRemExep = (dataRow["DL_TRemExep"] == DBNull.Value) ? null : (short?)dataRow["DL_TRemExep"];
            tmpItem.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            tmpItem.DL_Design = dataRow["DL_Design"] != DBNull.Value ? (string)dataRow["DL_Design"] : null;
            // Quantities and amounts unbox to decimal?, which needs a boxed decimal in the row. A
            // float or real column would throw InvalidCastException rather than convert.
            tmpItem.DL_Qte = (dataRow["DL_Qte"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Qte"];
            tmpItem.DL_QteBC = (dataRow["DL_QteBC"] == DBNull.Value) ? null : (decimal?)dataRow["DL_QteBC"];
            tmpItem.DL_QteBL = (dataRow["DL_QteBL"] == DBNull.Value) ? null : (decimal?)dataRow["DL_QteBL"];
            tmpItem.DL_PoidsNet = (dataRow["DL_PoidsNet"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PoidsNet"];
            tmpItem.DL_PoidsBrut = (dataRow["DL_PoidsBrut"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PoidsBrut"];
            // The three discount slots are read as separate value and type pairs, each half
            // nullable on its own. A row can therefore have a value with no type, or the reverse,
            // and this method does not check that they agree.
            tmpItem.DL_Remise01REM_Valeur = (dataRow["DL_Remise01REM_Valeur"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Remise01REM_Valeur"];
            tmpItem.DL_Remise01REM_Type = (dataRow["DL_Remise01REM_Type"] == DBNull.Value) ? null : (short?)dataRow["DL_Remise01REM_Type"];
            tmpItem.DL_Remise02REM_Valeur = (dataRow["DL_Remise02REM_Valeur"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Remise02REM_Valeur"];
            tmpItem.DL_Remise02REM_Type = (dataRow["DL_Remise02REM_Type"] == DBNull.Value) ? null : (short?)dataRow["DL_Remise02REM_Type"];
            tmpItem.DL_Remise03REM_Valeur = (dataRow["DL_Remise03REM_Valeur"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Remise03REM_Valeur"];
            tmpItem.DL_Remise03REM_Type = (dataRow["DL_Remise03REM_Type"] == DBNull.Value) ? null : (short?)dataRow["DL_Remise03REM_Type"];
            tmpItem.DL_PrixUnitaire = (dataRow["DL_PrixUnitaire"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PrixUnitaire"];
            tmpItem.DL_PUBC = (dataRow["DL_PUBC"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PUBC"];
            // Tax slot 1 is a triple of tax value, rate type and tax type. Slot 2 follows
            // directly, and slot 3 is read further down with the same shape.
            tmpItem.DL_Taxe1 = (dataRow["DL_Taxe1"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Taxe1"];
            tmpItem.DL_TypeTaux1 = (dataRow["DL_TypeTaux1"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaux1"];
            tmpItem.DL_TypeTaxe1 = (dataRow["DL_TypeTaxe1"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaxe1"];
            tmpItem.DL_Taxe2 = (dataRow["DL_Taxe2"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Taxe2"];
            tmpItem.DL_TypeTaux2 = (dataRow["DL_TypeTaux2"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaux2"];
            tmpItem.DL_TypeTaxe2 = (dataRow["DL_TypeTaxe2"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaxe2"];
            // CO_No, AG_No1 and AG_No2 are copied as int? values; nothing here checks them against
            // other data.
            tmpItem.CO_No = (dataRow["CO_No"] == DBNull.Value) ? null : (int?)dataRow["CO_No"];
            tmpItem.AG_No1 = (dataRow["AG_No1"] == DBNull.Value) ? null : (int?)dataRow["AG_No1"];
            tmpItem.AG_No2 = (dataRow["AG_No2"] == DBNull.Value) ? null : (int?)dataRow["AG_No2"];
            // DL_PrixRU and DL_CMUP are stored values copied as they are; no cost is derived here
            // from quantities or prices.
            tmpItem.DL_PrixRU = (dataRow["DL_PrixRU"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PrixRU"];
            tmpItem.DL_CMUP = (dataRow["DL_CMUP"] == DBNull.Value) ? null : (decimal?)dataRow["DL_CMUP"];
            tmpItem.DL_MvtStock = (dataRow["DL_MvtStock"] == DBNull.Value) ? null : (short?)dataRow["DL_MvtStock"];
            tmpItem.DT_No = (dataRow["DT_No"] == DBNull.Value) ? null : (int?)dataRow["DT_No"];
            // Supplier reference and unit enumeration are optional strings and become null when
            // the column is NULL.
            tmpItem.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null;
            tmpItem.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string)dataRow["EU_Enumere"] : null;
            // EU_Qte is read independently of DL_Qte; no conversion between the two quantities
            // happens here.
            tmpItem.EU_Qte = (dataRow["EU_Qte"] == DBNull.Value) ? null : (decimal?)dataRow["EU_Qte"];
            tmpItem.DL_TTC = (dataRow["DL_TTC"] == DBNull.Value) ? null : (short?)dataRow["DL_TTC"];
            tmpItem.DE_No = (dataRow["DE_No"] == DBNull.Value) ? null : (int?)dataRow["DE_No"];
            // DL_NoRef and DL_TypePL are short? values and go back out as SmallInt.
            tmpItem.DL_NoRef = (dataRow["DL_NoRef"] == DBNull.Value) ? null : (short?)dataRow["DL_NoRef"];
            tmpItem.DL_TypePL = (dataRow["DL_TypePL"] == DBNull.Value) ? null : (short?)dataRow["DL_TypePL"];
            // The currency unit price and the tax-inclusive unit price are separate stored
            // columns; neither is computed from DL_PrixUnitaire in this method.
            tmpItem.DL_PUDevise = (dataRow["DL_PUDevise"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PUDevise"];
            tmpItem.DL_PUTTC = (dataRow["DL_PUTTC"] == DBNull.Value) ? null : (decimal?)dataRow["DL_PUTTC"];
            // DL_No goes through the same nullable path as every other int column, so a row with a
            // NULL DL_No yields an object whose DL_No is null.
            tmpItem.DL_No = (dataRow["DL_No"] == DBNull.Value) ? null : (int?)dataRow["DL_No"];
            tmpItem.DO_DateLivr = (dataRow["DO_DateLivr"] == DBNull.Value) ? null : (DateTime?)dataRow["DO_DateLivr"];
            tmpItem.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
            // This is tax slot 3, with the same value, rate type and tax type shape as slots 1 and
            // 2. Its code column DL_CodeTaxe3 is read further down, after PF_Num.
            tmpItem.DL_Taxe3 = (dataRow["DL_Taxe3"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Taxe3"];
            tmpItem.DL_TypeTaux3 = (dataRow["DL_TypeTaux3"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaux3"];
            tmpItem.DL_TypeTaxe3 = (dataRow["DL_TypeTaxe3"] == DBNull.Value) ? null : (short?)dataRow["DL_TypeTaxe3"];
            tmpItem.DL_Frais = (dataRow["DL_Frais"] == DBNull.Value) ? null : (decimal?)dataRow["DL_Frais"];
            tmpItem.DL_Valorise = (dataRow["DL_Valorise"] == DBNull.Value) ? null : (short?)dataRow["DL_Valorise"];
            // AR_RefCompose is kept separately from AR_Ref; the two references are copied
            // independently.
            tmpItem.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string)dataRow["AR_RefCompose"] : null;
            tmpItem.DL_NonLivre = (dataRow["DL_NonLivre"] == DBNull.Value) ? null : (short?)dataRow["DL_NonLivre"];
            tmpItem.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : null;
            // Amounts before and including tax are read as stored. This method recomputes nothing
            // from price, quantity, discounts or taxes.
            tmpItem.DL_MontantHT = (dataRow["DL_MontantHT"] == DBNull.Value) ? null : (decimal?)dataRow["DL_MontantHT"];
            tmpItem.DL_MontantTTC = (dataRow["DL_MontantTTC"] == DBNull.Value) ? null : (decimal?)dataRow["DL_MontantTTC"];
            tmpItem.DL_FactPoids = (dataRow["DL_FactPoids"] == DBNull.Value) ? null : (short?)dataRow["DL_FactPoids"];
            tmpItem.DL_Escompte = (dataRow["DL_Escompte"] == DBNull.Value) ? null : (short?)dataRow["DL_Escompte"];
            tmpItem.DL_PiecePL = dataRow["DL_PiecePL"] != DBNull.Value ? (string)dataRow["DL_PiecePL"] : null;
            // The PL piece, date and quantity form a group of three nullable columns, read
            // independently of one another.
            tmpItem.DL_DatePL = (dataRow["DL_DatePL"] == DBNull.Value) ? null : (DateTime?)dataRow["DL_DatePL"];
            tmpItem.DL_QtePL = (dataRow["DL_QtePL"] == DBNull.Value) ? null : (decimal?)dataRow["DL_QtePL"];
            tmpItem.DL_NoColis = dataRow["DL_NoColis"] != DBNull.Value ? (string)dataRow["DL_NoColis"] : null;
            // DL_NoLink is an int? copy; no related line is looked up here.
            tmpItem.DL_NoLink = (dataRow["DL_NoLink"] == DBNull.Value) ? null : (int?)dataRow["DL_NoLink"];
            tmpItem.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string)dataRow["RP_Code"] : null;
            // DL_QteRessource is an int?, unlike the neighbouring quantities, which are decimal?,
            // so the row must deliver Int32 for it.
            tmpItem.DL_QteRessource = (dataRow["DL_QteRessource"] == DBNull.Value) ? null : (int?)dataRow["DL_QteRessource"];
            tmpItem.DL_DateAvancement = (dataRow["DL_DateAvancement"] == DBNull.Value) ? null : (DateTime?)dataRow["DL_DateAvancement"];
            // This is the third required column: a NULL PF_Num throws InvalidCastException here.
            // This matches the builder, which also assigns PF_Num without a DBNull branch.
            tmpItem.PF_Num = (string)dataRow["PF_Num"];
            tmpItem.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe1"] : null;
            tmpItem.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe2"] : null;
            tmpItem.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe3"] : null;
            // DL_PieceOFProd is an int?, unlike the other piece columns, which are strings, so it
            // needs Int32 in the row.
            tmpItem.DL_PieceOFProd = (dataRow["DL_PieceOFProd"] == DBNull.Value) ? null : (int?)dataRow["DL_PieceOFProd"];
            tmpItem.DL_PieceDE = dataRow["DL_PieceDE"] != DBNull.Value ? (string)dataRow["DL_PieceDE"] : null;
            tmpItem.DL_DateDE = (dataRow["DL_DateDE"] == DBNull.Value) ? null : (DateTime?)dataRow["DL_DateDE"];
            tmpItem.DL_QteDE = (dataRow["DL_QteDE"] == DBNull.Value) ? null : (decimal?)dataRow["DL_QteDE"];
            tmpItem.DL_Operation = dataRow["DL_Operation"] != DBNull.Value ? (string)dataRow["DL_Operation"] : null;
            // DL_NoSousTotal is an int? and is copied without reference to any other line.
            tmpItem.DL_NoSousTotal = (dataRow["DL_NoSousTotal"] == DBNull.Value) ? null : (int?)dataRow["DL_NoSousTotal"];
            // cbCreateur is read as a plain string, while GetSqlParameter sends it as
            // SqlDbType.Char. The reader does not trim, so any padding present in the row stays in
            // the value.
            tmpItem.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read as a full DateTime? here but written back as SmallDateTime by
            // GetSqlParameter. That SQL type holds minutes rather than seconds and covers only
            // years 1900 to 2079.
            tmpItem.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null : (DateTime?)dataRow["cbModification"];
            // CA_No is the last column read. A column added to the DTO needs a line here and a
            // matching case in GetSqlParameter, or the property is never filled and the builder
            // returns null for its name.
            tmpItem.CA_No = (dataRow["CA_No"] == DBNull.Value) ? null : (int?)dataRow["CA_No"];

            // The flag is lowered only once every assignment has succeeded, so a returned object
            // always has IsInitializing false.
            tmpItem.IsInitializing = false;

            // A new instance is returned on every call and nothing is cached, so two rows with the
            // same values give two separate objects.
            return tmpItem;
        }

        /// <summary>
        /// Builds one parameter for the column named fieldName, taking its value from the matching
        /// property of item. For a recognised name, item must not be null, because each case reads
        /// a property from it; for an unknown name, item is never touched. Each SqlDbType mirrors
        /// the cast the reader uses for that column: short to SmallInt, int to Int, decimal to
        /// Decimal, DateTime to DateTime and string to VarChar. cbCreateur and cbModification are
        /// the two exceptions.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // A new parameter is built on each call, so the result can be added to a command
            // without already belonging to another parameter collection.
            SqlParameter tmpParameter = new SqlParameter();
            // The parameter name is fieldName passed through TextHelper.RemoveDiacritics and
            // prefixed with @. The case labels below match the unaltered fieldName, so SQL text
            // must refer to the transformed name.
            tmpParameter.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // The switch compares fieldName exactly and case-sensitively, so "dl_qte" or a name
            // with trailing spaces falls to the default branch. Each known column sets SqlDbType
            // and then Value. Size, Precision and Scale are not set here, so SqlClient infers them
            // from the value.
            switch (fieldName)
            {
                // Nullable columns turn C# null into DBNull.Value, because a SqlParameter whose
                // Value is null is not sent as SQL NULL. For example, DO_Domaine = 2 sends
                // SmallInt 2, while DO_Domaine = null sends NULL.
                case "DO_Domaine":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Domaine == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null short? is boxed as its underlying short, so SqlClient
                        // receives an Int16 that matches SmallInt.
                        tmpParameter.Value = item.DO_Domaine;
                    }
                    break;
                // There is no null branch here. The reader always fills DO_Type with a non-null
                // short, and this case sends whatever the property holds.
                case "DO_Type":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    tmpParameter.Value = item.DO_Type;
                    break;
                // Optional strings follow the same pattern: only null becomes NULL, and any other
                // string is sent as VarChar exactly as it is, without trimming.
                case "CT_Num":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.CT_Num;
                    }
                    break;
                // DO_Piece is assigned without a null test, in step with the reader, which treats
                // this column as required.
                case "DO_Piece":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    tmpParameter.Value = item.DO_Piece;
                    break;
                // The BC and BL piece references, like the other optional strings, go out as NULL
                // when unset.
                case "DL_PieceBC":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PieceBC;
                    }
                    break;
                case "DL_PieceBL":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PieceBL;
                    }
                    break;
                // Dates use SqlDbType.DateTime, whose SQL range starts in 1753. A value such as
                // DateTime.MinValue on the DTO fails when the command runs, while null goes out as
                // NULL.
                case "DO_Date":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_Date == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DO_Date;
                    }
                    break;
                // The BC and BL dates follow the same DateTime mapping as DO_Date and go out
                // independently of their piece references.
                case "DL_DateBC":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateBC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_DateBC;
                    }
                    break;
                case "DL_DateBL":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateBL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_DateBL;
                    }
                    break;
                // DL_Ligne goes out as Int, the same width the reader unboxes it to, so any value
                // read from the table fits on the way back.
                case "DL_Ligne":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_Ligne == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Ligne;
                    }
                    break;
                // DO_Ref is an optional VarChar with the usual null-to-NULL rule.
                case "DO_Ref":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DO_Ref;
                    }
                    break;
                // DL_TNomencl, DL_TRemPied and DL_TRemExep all map to SmallInt, mirroring their
                // short? reads.
                case "DL_TNomencl":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TNomencl == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TNomencl;
                    }
                    break;
                case "DL_TRemPied":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemPied == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TRemPied;
                    }
                    break;
                case "DL_TRemExep":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemExep == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TRemExep;
                    }
                    break;
                // AR_Ref and DL_Design are independent optional strings, and a null in one does
                // not affect the other.
                case "AR_Ref":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AR_Ref;
                    }
                    break;
                case "DL_Design":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Design == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Design;
                    }
                    break;
                // The quantity columns go out as Decimal with no explicit precision or scale. How
                // the value is stored then depends on the column's own definition.
                case "DL_Qte":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Qte == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Qte;
                    }
                    break;
                case "DL_QteBC":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_QteBC;
                    }
                    break;
                case "DL_QteBL":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_QteBL;
                    }
                    break;
                case "DL_PoidsNet":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsNet == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PoidsNet;
                    }
                    break;
                case "DL_PoidsBrut":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsBrut == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PoidsBrut;
                    }
                    break;
                // Each discount slot is written as two separate parameters: the value as Decimal
                // and the type as SmallInt. Setting one to null does not clear the other.
                case "DL_Remise01REM_Valeur":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise01REM_Valeur == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise01REM_Valeur;
                    }
                    break;
                case "DL_Remise01REM_Type":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise01REM_Type == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise01REM_Type;
                    }
                    break;
                case "DL_Remise02REM_Valeur":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise02REM_Valeur == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise02REM_Valeur;
                    }
                    break;
                case "DL_Remise02REM_Type":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise02REM_Type == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise02REM_Type;
                    }
                    break;
                case "DL_Remise03REM_Valeur":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise03REM_Valeur == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise03REM_Valeur;
                    }
                    break;
                case "DL_Remise03REM_Type":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise03REM_Type == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Remise03REM_Type;
                    }
                    break;
                // The unit price and the BC unit price are separate decimals, and each is sent as
                // stored on the DTO.
                case "DL_PrixUnitaire":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixUnitaire == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PrixUnitaire;
                    }
                    break;
                case "DL_PUBC":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUBC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PUBC;
                    }
                    break;
                // This is the tax slot 1 value. Its rate type and tax type follow as separate
                // SmallInt parameters, and slot 2 repeats the same three-case shape.
                case "DL_Taxe1":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe1 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Taxe1;
                    }
                    break;
                case "DL_TypeTaux1":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux1 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaux1;
                    }
                    break;
                case "DL_TypeTaxe1":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe1 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaxe1;
                    }
                    break;
                case "DL_Taxe2":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe2 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Taxe2;
                    }
                    break;
                case "DL_TypeTaux2":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux2 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaux2;
                    }
                    break;
                case "DL_TypeTaxe2":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe2 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaxe2;
                    }
                    break;
                // CO_No, AG_No1 and AG_No2 go out as Int with the usual null-to-NULL rule and no
                // check against other data.
                case "CO_No":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.CO_No;
                    }
                    break;
                case "AG_No1":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No1 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AG_No1;
                    }
                    break;
                case "AG_No2":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AG_No2;
                    }
                    break;
                // DL_PrixRU and DL_CMUP are sent as stored decimals; nothing here recalculates
                // them.
                case "DL_PrixRU":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixRU == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PrixRU;
                    }
                    break;
                case "DL_CMUP":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_CMUP == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_CMUP;
                    }
                    break;
                // DL_MvtStock is a short? and goes out as SmallInt, like the other short flags.
                case "DL_MvtStock":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_MvtStock == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_MvtStock;
                    }
                    break;
                // DT_No and DE_No are int? values and go out as Int.
                case "DT_No":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DT_No == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DT_No;
                    }
                    break;
                // The supplier reference and unit enumeration are optional VarChar values.
                case "AF_RefFourniss":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AF_RefFourniss;
                    }
                    break;
                case "EU_Enumere":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.EU_Enumere;
                    }
                    break;
                // EU_Qte is sent as its own Decimal, unrelated to DL_Qte.
                case "EU_Qte":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EU_Qte == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.EU_Qte;
                    }
                    break;
                // DL_TTC is a short? and goes out as SmallInt; its value does not change how the
                // price columns are sent.
                case "DL_TTC":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TTC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TTC;
                    }
                    break;
                case "DE_No":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DE_No;
                    }
                    break;
                case "DL_NoRef":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NoRef == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_NoRef;
                    }
                    break;
                case "DL_TypePL":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypePL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypePL;
                    }
                    break;
                // The currency unit price and the tax-inclusive unit price are independent Decimal
                // parameters.
                case "DL_PUDevise":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUDevise == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PUDevise;
                    }
                    break;
                case "DL_PUTTC":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUTTC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PUTTC;
                    }
                    break;
                // DL_No goes through the same nullable path as every other column; nothing here
                // treats it as special or leaves it out.
                case "DL_No":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_No == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_No;
                    }
                    break;
                // DO_DateLivr uses the DateTime mapping and therefore the same 1753 lower bound as
                // the other dates.
                case "DO_DateLivr":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivr == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DO_DateLivr;
                    }
                    break;
                // CA_Num is an optional VarChar, separate from the integer CA_No handled at the
                // end.
                case "CA_Num":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.CA_Num;
                    }
                    break;
                // Tax slot 3 mirrors slots 1 and 2. Its code column, DL_CodeTaxe3, has its own
                // case further down.
                case "DL_Taxe3":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe3 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Taxe3;
                    }
                    break;
                case "DL_TypeTaux3":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux3 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaux3;
                    }
                    break;
                case "DL_TypeTaxe3":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe3 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_TypeTaxe3;
                    }
                    break;
                // DL_Frais is a Decimal with the usual null handling.
                case "DL_Frais":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Frais == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Frais;
                    }
                    break;
                case "DL_Valorise":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Valorise == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Valorise;
                    }
                    break;
                // AR_RefCompose and AC_RefClient are optional VarChar values.
                case "AR_RefCompose":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AR_RefCompose;
                    }
                    break;
                case "DL_NonLivre":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NonLivre == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_NonLivre;
                    }
                    break;
                case "AC_RefClient":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.AC_RefClient;
                    }
                    break;
                // Both amount columns are sent as stored. They are not derived here from quantity
                // and price, so keeping them consistent is up to whoever sets them.
                case "DL_MontantHT":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantHT == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_MontantHT;
                    }
                    break;
                case "DL_MontantTTC":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantTTC == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_MontantTTC;
                    }
                    break;
                // DL_FactPoids and DL_Escompte are short? flags and go out as SmallInt.
                case "DL_FactPoids":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_FactPoids == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_FactPoids;
                    }
                    break;
                case "DL_Escompte":
                    tmpParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Escompte == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Escompte;
                    }
                    break;
                // The PL piece, date and quantity are three independent parameters, each with its
                // own null handling.
                case "DL_PiecePL":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PiecePL;
                    }
                    break;
                case "DL_DatePL":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DatePL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_DatePL;
                    }
                    break;
                case "DL_QtePL":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QtePL == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_QtePL;
                    }
                    break;
                // DL_NoColis is an optional VarChar.
                case "DL_NoColis":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_NoColis == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_NoColis;
                    }
                    break;
                // DL_NoLink is an int? and goes out as Int.
                case "DL_NoLink":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoLink == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_NoLink;
                    }
                    break;
                case "RP_Code":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_Code == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.RP_Code;
                    }
                    break;
                // DL_QteRessource is sent as Int, not Decimal, matching its int? read.
                case "DL_QteRessource":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_QteRessource == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_QteRessource;
                    }
                    break;
                // DL_DateAvancement uses the DateTime mapping.
                case "DL_DateAvancement":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateAvancement == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_DateAvancement;
                    }
                    break;
                // PF_Num, like DO_Type and DO_Piece, has no null branch, in step with the reader's
                // required cast for the same column.
                case "PF_Num":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    tmpParameter.Value = item.PF_Num;
                    break;
                // The three tax codes are optional VarChar values, one per tax slot.
                case "DL_CodeTaxe1":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe1 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_CodeTaxe1;
                    }
                    break;
                case "DL_CodeTaxe2":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe2 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_CodeTaxe2;
                    }
                    break;
                case "DL_CodeTaxe3":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe3 == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_CodeTaxe3;
                    }
                    break;
                // DL_PieceOFProd is sent as Int, unlike the other piece columns, which are
                // VarChar.
                case "DL_PieceOFProd":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_PieceOFProd == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PieceOFProd;
                    }
                    break;
                // The DE piece, date and quantity are handled as three separate nullable
                // parameters.
                case "DL_PieceDE":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceDE == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_PieceDE;
                    }
                    break;
                case "DL_DateDE":
                    tmpParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateDE == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_DateDE;
                    }
                    break;
                case "DL_QteDE":
                    tmpParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteDE == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_QteDE;
                    }
                    break;
                // DL_Operation is an optional VarChar, and DL_NoSousTotal that follows is an int?.
                case "DL_Operation":
                    tmpParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Operation == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_Operation;
                    }
                    break;
                case "DL_NoSousTotal":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoSousTotal == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.DL_NoSousTotal;
                    }
                    break;
                // cbCreateur is the only column sent as fixed-length Char instead of VarChar;
                // otherwise it is handled like the other strings.
                case "cbCreateur":
                    tmpParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.cbCreateur;
                    }
                    break;
                // cbModification uses SmallDateTime, not DateTime. SQL Server rounds it to the
                // minute and rejects dates outside 1900 to 2079, so a full DateTime read by the
                // reader can change or fail on the way back.
                case "cbModification":
                    tmpParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.cbModification;
                    }
                    break;
                // CA_No is the last recognised name; a new column needs a case here as well as a
                // line in GetObjectFromDataRow.
                case "CA_No":
                    tmpParameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                    {
                        tmpParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        tmpParameter.Value = item.CA_No;
                    }
                    break;
                // Any other name, including a null fieldName, ends here and returns null without
                // reading item. Adding a null result to a SqlParameterCollection throws, so
                // callers need to test for it.
                default:
                    return null;
            }
            // This point is reached only through a matching case, so the parameter returned here
            // always has both SqlDbType and Value set.
            return tmpParameter;
        }
        #endregion
    }
}
