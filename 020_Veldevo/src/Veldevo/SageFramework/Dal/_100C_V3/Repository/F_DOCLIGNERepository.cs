/*
 * Maps rows of the F_DOCLIGNE table to F_DOCLIGNE objects and back again. GetObjectFromDataRow
 * reads one DataRow column by column into a new object and turns DBNull into null for optional
 * columns. GetSqlParameter goes the other way for a single field: it builds a typed SqlParameter
 * whose value is DBNull when the property is null. Both methods hard-code the same column names
 * and the same CLR-to-SQL type pairings, so a column that is added, renamed or retyped must be
 * changed in both places. The context goes straight to the SageRepositoryV1 base, and GetTableName
 * gives the table name.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Repository for F_DOCLIGNE built on SageRepositoryV1&lt;F_DOCLIGNE&gt;. It overrides only
    /// table naming, row reading and parameter building, and adds no state of its own. It is
    /// internal, so only code in the same assembly can create it directly.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
    {
        /// <summary>
        /// Does nothing but forward the context to the base constructor. The repository keeps no
        /// fields, so every value it produces depends only on its method arguments and the base
        /// class.
        /// </summary>
        public F_DOCLIGNERepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Returns the fixed string F_DOCLIGNE on every call. The column names used below are also
        /// literals, so renaming the table or its columns in the database means editing these
        /// strings by hand.
        /// </summary>
        public override string GetTableName() => "F_DOCLIGNE";

        /// <summary>
        /// Builds one F_DOCLIGNE from a DataRow by reading each column by name. The row must carry
        /// every column listed here, because the DataRow indexer throws ArgumentException for a
        /// name its table lacks; a query that selects fewer columns fails on the first missing one.
        /// Each non-null value is unboxed straight to the property's type with no conversion, so
        /// the column's runtime type must match exactly. Any exception leaves the partly filled
        /// object unreturned.
        /// </summary>
        public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
        	// The object starts with IsInitializing set to true, and the flag stays true while
        	// every property below is assigned. Any logic in F_DOCLIGNE that checks it therefore
        	// sees these assignments as part of loading.
        	F_DOCLIGNE o = new F_DOCLIGNE()
            {
                IsInitializing = true
            };

            // Pattern for optional value columns: compare with DBNull.Value first, because
            // unboxing DBNull to short? throws InvalidCastException. A non-null value must be
            // boxed as a short; a column delivered as int, for example, also throws here instead
            // of being narrowed.
            o.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? default(short?) : (short?)dataRow["DO_Domaine"];
            // DO_Type is read without a DBNull check and cast to a non-nullable short, so the code
            // treats it as required. A row with DBNull in this column throws InvalidCastException
            // instead of producing an object.
            o.DO_Type = (short)dataRow["DO_Type"];
            // Pattern for optional text columns: DBNull becomes a C# null, since casting DBNull to
            // string throws. Any other value must already be a string, because the cast does not
            // call ToString on other types.
            o.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null;
            // DO_Piece is also read as required, with a direct string cast and no DBNull check.
            // This matches the unconditional write in the DO_Piece case of GetSqlParameter.
            o.DO_Piece = (string)dataRow["DO_Piece"];
            o.DL_PieceBC = dataRow["DL_PieceBC"] != DBNull.Value ? (string)dataRow["DL_PieceBC"] : null;
            o.DL_PieceBL = dataRow["DL_PieceBL"] != DBNull.Value ? (string)dataRow["DL_PieceBL"] : null;
            // Date columns follow the same rule with DateTime?. DBNull gives null, and any other
            // value is taken as the boxed DateTime the data provider returned, with no time-zone
            // or kind adjustment made here.
            o.DO_Date = dataRow["DO_Date"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DO_Date"];
            o.DL_DateBC = dataRow["DL_DateBC"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateBC"];
            o.DL_DateBL = dataRow["DL_DateBL"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateBL"];
            // Integer columns unbox to int?, so the column must come back as a 32-bit integer. For
            // example, a boxed 7 gives DL_Ligne = 7, and DBNull gives null.
            o.DL_Ligne = dataRow["DL_Ligne"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_Ligne"];
            o.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
            o.DL_TNomencl = dataRow["DL_TNomencl"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TNomencl"];
            o.DL_TRemPied = dataRow["DL_TRemPied"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TRemPied"];
            o.DL_TRemExep = dataRow["DL_TRemExep"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TRemExep"];
            o.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            o.DL_Design = dataRow["DL_Design"] != DBNull.Value ? (string)dataRow["DL_Design"] : null;
            // Decimal columns unbox to decimal?. Tracing one row: if DL_Qte holds a boxed 4.5m the
            // property becomes 4.5; if it holds DBNull the property becomes null; if the provider
            // returned a double instead of a decimal, the unboxing throws InvalidCastException.
            o.DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Qte"];
            o.DL_QteBC = dataRow["DL_QteBC"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_QteBC"];
            o.DL_QteBL = dataRow["DL_QteBL"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_QteBL"];
            o.DL_PoidsNet = dataRow["DL_PoidsNet"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PoidsNet"];
            o.DL_PoidsBrut = dataRow["DL_PoidsBrut"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PoidsBrut"];
            // Each of the three DL_RemiseNN groups pairs a decimal _Valeur column with a short
            // _Type column. Both halves are optional and are read independently, so one can be
            // null while the other has a value.
            o.DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Remise01REM_Valeur"];
            o.DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_Remise01REM_Type"];
            o.DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Remise02REM_Valeur"];
            o.DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_Remise02REM_Type"];
            o.DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Remise03REM_Valeur"];
            o.DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_Remise03REM_Type"];
            o.DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PrixUnitaire"];
            o.DL_PUBC = dataRow["DL_PUBC"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PUBC"];
            // The tax columns come in three numbered sets, each a decimal DL_TaxeN plus a short
            // DL_TypeTauxN and a short DL_TypeTaxeN. The matching DL_CodeTaxeN strings are read
            // further down, and all of these columns are optional.
            o.DL_Taxe1 = dataRow["DL_Taxe1"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Taxe1"];
            o.DL_TypeTaux1 = dataRow["DL_TypeTaux1"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaux1"];
            o.DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaxe1"];
            o.DL_Taxe2 = dataRow["DL_Taxe2"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Taxe2"];
            o.DL_TypeTaux2 = dataRow["DL_TypeTaux2"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaux2"];
            o.DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaxe2"];
            // CO_No, AG_No1, AG_No2, DT_No, DE_No, DL_No and CA_No are all read as int?, so each
            // must arrive as a 32-bit integer or as DBNull.
            o.CO_No = dataRow["CO_No"] == DBNull.Value ? default(int?) : (int?)dataRow["CO_No"];
            o.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? default(int?) : (int?)dataRow["AG_No1"];
            o.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? default(int?) : (int?)dataRow["AG_No2"];
            o.DL_PrixRU = dataRow["DL_PrixRU"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PrixRU"];
            o.DL_CMUP = dataRow["DL_CMUP"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_CMUP"];
            o.DL_MvtStock = dataRow["DL_MvtStock"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_MvtStock"];
            o.DT_No = dataRow["DT_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DT_No"];
            o.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null;
            o.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string)dataRow["EU_Enumere"] : null;
            o.EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["EU_Qte"];
            o.DL_TTC = dataRow["DL_TTC"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TTC"];
            o.DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DE_No"];
            o.DL_NoRef = dataRow["DL_NoRef"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_NoRef"];
            o.DL_TypePL = dataRow["DL_TypePL"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypePL"];
            o.DL_PUDevise = dataRow["DL_PUDevise"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PUDevise"];
            o.DL_PUTTC = dataRow["DL_PUTTC"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_PUTTC"];
            o.DL_No = dataRow["DL_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_No"];
            o.DO_DateLivr = dataRow["DO_DateLivr"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DO_DateLivr"];
            o.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
            o.DL_Taxe3 = dataRow["DL_Taxe3"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Taxe3"];
            o.DL_TypeTaux3 = dataRow["DL_TypeTaux3"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaux3"];
            o.DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_TypeTaxe3"];
            o.DL_Frais = dataRow["DL_Frais"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_Frais"];
            o.DL_Valorise = dataRow["DL_Valorise"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_Valorise"];
            o.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string)dataRow["AR_RefCompose"] : null;
            o.DL_NonLivre = dataRow["DL_NonLivre"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_NonLivre"];
            o.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : null;
            o.DL_MontantHT = dataRow["DL_MontantHT"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_MontantHT"];
            o.DL_MontantTTC = dataRow["DL_MontantTTC"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_MontantTTC"];
            o.DL_FactPoids = dataRow["DL_FactPoids"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_FactPoids"];
            o.DL_Escompte = dataRow["DL_Escompte"] == DBNull.Value ? default(short?) : (short?)dataRow["DL_Escompte"];
            o.DL_PiecePL = dataRow["DL_PiecePL"] != DBNull.Value ? (string)dataRow["DL_PiecePL"] : null;
            o.DL_DatePL = dataRow["DL_DatePL"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DatePL"];
            o.DL_QtePL = dataRow["DL_QtePL"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_QtePL"];
            o.DL_NoColis = dataRow["DL_NoColis"] != DBNull.Value ? (string)dataRow["DL_NoColis"] : null;
            o.DL_NoLink = dataRow["DL_NoLink"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_NoLink"];
            o.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string)dataRow["RP_Code"] : null;
            // DL_QteRessource is read as int?, unlike the DL_Qte columns, which unbox to decimal?.
            // The writer also uses SqlDbType.Int for it, so both sides agree on a 32-bit integer.
            o.DL_QteRessource = dataRow["DL_QteRessource"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_QteRessource"];
            o.DL_DateAvancement = dataRow["DL_DateAvancement"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateAvancement"];
            // PF_Num is the third required column read without a DBNull check, and a DBNull here
            // throws InvalidCastException. The PF_Num case in GetSqlParameter likewise writes the
            // property without substituting DBNull.
            o.PF_Num = (string)dataRow["PF_Num"];
            o.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe1"] : null;
            o.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe2"] : null;
            o.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe3"] : null;
            o.DL_PieceOFProd = dataRow["DL_PieceOFProd"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_PieceOFProd"];
            o.DL_PieceDE = dataRow["DL_PieceDE"] != DBNull.Value ? (string)dataRow["DL_PieceDE"] : null;
            o.DL_DateDE = dataRow["DL_DateDE"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateDE"];
            o.DL_QteDE = dataRow["DL_QteDE"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DL_QteDE"];
            o.DL_Operation = dataRow["DL_Operation"] != DBNull.Value ? (string)dataRow["DL_Operation"] : null;
            o.DL_NoSousTotal = dataRow["DL_NoSousTotal"] == DBNull.Value ? default(int?) : (int?)dataRow["DL_NoSousTotal"];
            // cbCreateur is read as an ordinary string, even though GetSqlParameter sends it as
            // SqlDbType.Char rather than VarChar. No trimming is done here, so the characters the
            // column returns are kept as they are.
            o.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read like the other dates, but it is written back as
            // SmallDateTime, whose range and precision are narrower than DateTime.
            o.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"];
            o.CA_No = dataRow["CA_No"] == DBNull.Value ? default(int?) : (int?)dataRow["CA_No"];
            // cbHash is the only binary column. A non-null value must be a byte[] and is cast with
            // no conversion, and DBNull becomes null.
            o.cbHash = dataRow["cbHash"] != DBNull.Value ? (byte[])dataRow["cbHash"] : null;
            // DO_DocType is the last column read. It is optional, unlike DO_Type, which is read as
            // required.
            o.DO_DocType = dataRow["DO_DocType"] == DBNull.Value ? default(short?) : (short?)dataRow["DO_DocType"];
            // IsInitializing is cleared only after every column is assigned, which marks the
            // object as fully loaded. If any read above throws, this line is never reached and the
            // object is dropped along with the exception.
            o.IsInitializing = false;
            return o;
        }
        
        /// <summary>
        /// Builds the SqlParameter for one named column of item. The fieldName must match a case
        /// exactly, since a C# string switch compares ordinally and is case-sensitive: DL_Qte
        /// matches, but dl_qte falls through to default and returns null. For a match, the method
        /// sets SqlDbType from a fixed table and copies the property value, using DBNull.Value for
        /// null. Callers need a null check on the result before adding it to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // A new parameter is created on every call. This matters because a SqlParameter
            // already held by one parameter collection cannot be added to another.
            var param = new SqlParameter();
            // The parameter name is @ followed by fieldName passed through
            // TextHelper.RemoveDiacritics, while the switch below matches on the unmodified
            // fieldName. SQL text that uses this parameter must refer to the converted name.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            
            // There is one case per column, each choosing the SqlDbType that corresponds to the
            // CLR type GetObjectFromDataRow unboxes: short to SmallInt, int to Int, decimal to
            // Decimal, DateTime to DateTime, string to VarChar and byte[] to VarBinary. Size,
            // Precision and Scale are never set, so SqlClient derives them from the assigned
            // value.
            switch (fieldName)
            {
            	// Pattern for optional value fields: the nullable property is tested with
            	// HasValue. When it is set, assigning the short? boxes the underlying short rather
            	// than a Nullable, so the parameter holds a plain short.
            	case "DO_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // SqlClient does not send a null Value as SQL NULL; it treats the parameter as
                    // not supplied. DBNull.Value is therefore assigned explicitly for a missing
                    // value.
                    if (!item.DO_Domaine.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DO_Domaine;
                    break;
            	// DO_Type is non-nullable, so it is assigned directly with no DBNull branch,
            	// mirroring its required read in GetObjectFromDataRow.
            	case "DO_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.DO_Type;
                    break;
            	// Pattern for text fields: null is tested with == null and replaced by
            	// DBNull.Value. An empty string is not null, so it is sent as an empty value
            	// rather than as NULL.
            	case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Num;
                    break;
            	// DO_Piece is written without the null branch the other string cases use, in step
            	// with its required read.
            	case "DO_Piece":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.DO_Piece;
                    break;
            	case "DL_PieceBC":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBC == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PieceBC;
                    break;
            	case "DL_PieceBL":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBL == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PieceBL;
                    break;
            	// DateTime fields use SqlDbType.DateTime, whose SQL Server range is narrower than
            	// .NET DateTime. A value such as DateTime.MinValue is rejected when the command
            	// runs, not here.
            	case "DO_Date":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_Date.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DO_Date;
                    break;
            	case "DL_DateBC":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DL_DateBC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_DateBC;
                    break;
            	case "DL_DateBL":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DL_DateBL.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_DateBL;
                    break;
            	// Int fields take a 32-bit integer. For example, an item with DL_Ligne = 3 gives
            	// an Int parameter holding 3, and one with DL_Ligne null gives DBNull.Value.
            	case "DL_Ligne":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_Ligne.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Ligne;
                    break;
            	case "DO_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DO_Ref;
                    break;
            	case "DL_TNomencl":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TNomencl.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TNomencl;
                    break;
            	case "DL_TRemPied":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TRemPied.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TRemPied;
                    break;
            	case "DL_TRemExep":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TRemExep.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TRemExep;
                    break;
            	case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_Ref;
                    break;
            	case "DL_Design":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Design == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Design;
                    break;
            	// Decimal fields: with item.DL_Qte = 4.5m, the parameter gets SqlDbType.Decimal
            	// and the boxed value 4.5, with precision and scale taken from that value because
            	// neither is set. With DL_Qte null, it gets DBNull.Value.
            	case "DL_Qte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Qte.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Qte;
                    break;
            	case "DL_QteBC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteBC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_QteBC;
                    break;
            	case "DL_QteBL":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteBL.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_QteBL;
                    break;
            	case "DL_PoidsNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PoidsNet.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PoidsNet;
                    break;
            	case "DL_PoidsBrut":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PoidsBrut.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PoidsBrut;
                    break;
            	// Each DL_RemiseNN pair is written as two separate parameters, Decimal for _Valeur
            	// and SmallInt for _Type. Each half has its own case, so each is built
            	// independently of the other.
            	case "DL_Remise01REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise01REM_Valeur.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise01REM_Valeur;
                    break;
            	case "DL_Remise01REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise01REM_Type.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise01REM_Type;
                    break;
            	case "DL_Remise02REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise02REM_Valeur.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise02REM_Valeur;
                    break;
            	case "DL_Remise02REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise02REM_Type.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise02REM_Type;
                    break;
            	case "DL_Remise03REM_Valeur":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise03REM_Valeur.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise03REM_Valeur;
                    break;
            	case "DL_Remise03REM_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise03REM_Type.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Remise03REM_Type;
                    break;
            	case "DL_PrixUnitaire":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PrixUnitaire.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PrixUnitaire;
                    break;
            	case "DL_PUBC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUBC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PUBC;
                    break;
            	// The numbered tax fields mirror their reads: DL_TaxeN as Decimal, and
            	// DL_TypeTauxN and DL_TypeTaxeN as SmallInt, for N from 1 to 3.
            	case "DL_Taxe1":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe1.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Taxe1;
                    break;
            	case "DL_TypeTaux1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux1.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaux1;
                    break;
            	case "DL_TypeTaxe1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe1.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaxe1;
                    break;
            	case "DL_Taxe2":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe2.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Taxe2;
                    break;
            	case "DL_TypeTaux2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux2.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaux2;
                    break;
            	case "DL_TypeTaxe2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe2.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaxe2;
                    break;
            	// CO_No, AG_No1 and AG_No2 follow the optional Int pattern. The value is passed
            	// through unchanged, and nothing here checks what it refers to.
            	case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CO_No;
                    break;
            	case "AG_No1":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AG_No1;
                    break;
            	case "AG_No2":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AG_No2;
                    break;
            	case "DL_PrixRU":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PrixRU.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PrixRU;
                    break;
            	case "DL_CMUP":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_CMUP.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_CMUP;
                    break;
            	case "DL_MvtStock":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_MvtStock.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_MvtStock;
                    break;
            	case "DT_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DT_No.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DT_No;
                    break;
            	case "AF_RefFourniss":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AF_RefFourniss;
                    break;
            	case "EU_Enumere":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EU_Enumere;
                    break;
            	case "EU_Qte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.EU_Qte.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EU_Qte;
                    break;
            	// DL_TTC is SmallInt, and whatever short the item holds is passed as is, with no
            	// range check beyond what short itself allows.
            	case "DL_TTC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TTC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TTC;
                    break;
            	case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DE_No;
                    break;
            	case "DL_NoRef":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_NoRef.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_NoRef;
                    break;
            	case "DL_TypePL":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypePL.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypePL;
                    break;
            	case "DL_PUDevise":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUDevise.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PUDevise;
                    break;
            	case "DL_PUTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUTTC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PUTTC;
                    break;
            	// DL_No uses the same optional Int pattern as the other numbered fields. Nothing
            	// here generates or checks it; a null simply becomes DBNull.Value.
            	case "DL_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_No.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_No;
                    break;
            	case "DO_DateLivr":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivr.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DO_DateLivr;
                    break;
            	case "CA_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CA_Num;
                    break;
            	case "DL_Taxe3":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe3.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Taxe3;
                    break;
            	case "DL_TypeTaux3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux3.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaux3;
                    break;
            	case "DL_TypeTaxe3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe3.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_TypeTaxe3;
                    break;
            	case "DL_Frais":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Frais.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Frais;
                    break;
            	case "DL_Valorise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Valorise.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Valorise;
                    break;
            	case "AR_RefCompose":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AR_RefCompose;
                    break;
            	case "DL_NonLivre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_NonLivre.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_NonLivre;
                    break;
            	case "AC_RefClient":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.AC_RefClient;
                    break;
            	case "DL_MontantHT":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_MontantHT.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_MontantHT;
                    break;
            	case "DL_MontantTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_MontantTTC.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_MontantTTC;
                    break;
            	case "DL_FactPoids":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_FactPoids.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_FactPoids;
                    break;
            	case "DL_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Escompte.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Escompte;
                    break;
            	case "DL_PiecePL":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PiecePL;
                    break;
            	case "DL_DatePL":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DL_DatePL.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_DatePL;
                    break;
            	case "DL_QtePL":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QtePL.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_QtePL;
                    break;
            	case "DL_NoColis":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_NoColis == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_NoColis;
                    break;
            	case "DL_NoLink":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_NoLink.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_NoLink;
                    break;
            	case "RP_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_Code == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.RP_Code;
                    break;
            	// DL_QteRessource is sent as Int to match its int? read, not as Decimal like the
            	// DL_Qte fields.
            	case "DL_QteRessource":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_QteRessource.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_QteRessource;
                    break;
            	case "DL_DateAvancement":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DL_DateAvancement.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_DateAvancement;
                    break;
            	// PF_Num, like DO_Type and DO_Piece, is assigned without a DBNull branch, matching
            	// its required read.
            	case "PF_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.PF_Num;
                    break;
            	case "DL_CodeTaxe1":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe1 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_CodeTaxe1;
                    break;
            	case "DL_CodeTaxe2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe2 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_CodeTaxe2;
                    break;
            	case "DL_CodeTaxe3":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe3 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_CodeTaxe3;
                    break;
            	case "DL_PieceOFProd":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_PieceOFProd.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PieceOFProd;
                    break;
            	case "DL_PieceDE":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceDE == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_PieceDE;
                    break;
            	case "DL_DateDE":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DL_DateDE.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_DateDE;
                    break;
            	case "DL_QteDE":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteDE.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_QteDE;
                    break;
            	case "DL_Operation":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Operation == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_Operation;
                    break;
            	case "DL_NoSousTotal":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DL_NoSousTotal.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DL_NoSousTotal;
                    break;
            	// cbCreateur is the one text field typed SqlDbType.Char instead of VarChar. With
            	// no Size set, the length comes from the string that is assigned.
            	case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
            	// cbModification is typed SmallDateTime, which in SQL Server has a narrower range
            	// than DateTime and stores times to the minute. A value outside that range fails
            	// when the command runs, and the server rounds away the seconds.
            	case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
            	case "CA_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CA_No;
                    break;
            	// cbHash is sent as VarBinary with the byte array as its value. A null array
            	// becomes DBNull.Value, while an empty array is not null and is sent as a
            	// zero-length value.
            	case "cbHash":
                    param.SqlDbType = SqlDbType.VarBinary;
                    if (item.cbHash == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbHash;
                    break;
            	// DO_DocType is the last recognised name and follows the optional SmallInt
            	// pattern.
            	case "DO_DocType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DocType.HasValue)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DO_DocType;
                    break;
                // Any other fieldName reaches default and returns null instead of throwing, and
                // the parameter built above is discarded. This includes a known column name
                // spelled with different case.
                default:
                    return null;
            }

            // This line is reached only from a matched case, and every case sets both SqlDbType
            // and Value, so the returned parameter always has both set.
            return param;
        }
    }
}
