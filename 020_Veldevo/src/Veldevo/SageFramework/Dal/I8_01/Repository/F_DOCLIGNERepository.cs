/*
 * Converts rows of the F_DOCLIGNE table between ADO.NET and F_DOCLIGNE objects, as overrides of
 * the base repository this class extends. Reading goes through GetObjectFromDataRow, which indexes
 * a DataRow by column name and unboxes each value into the matching property. Every column except
 * DO_Type, DO_Piece and PF_Num turns DBNull into null. Writing goes through GetSqlParameter, which
 * builds one typed SqlParameter for a single column name and turns null back into DBNull.Value.
 * Each CLR type on the read side (Int16, Int32, Decimal, DateTime, String) has a fixed SqlDbType
 * on the write side. GetTableName returns the fixed table name, and the class keeps no state of
 * its own beyond what its constructor hands to the base.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. It fixes the
    /// base repository's generic item type to F_DOCLIGNE, so every override below reads or writes
    /// that DTO and nothing else.
    /// </summary>
    class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
    {
        /// <summary>
        /// Forwards the context unchanged to the base constructor. This constructor stores nothing
        /// and validates nothing itself, so whatever checks a null or unusable context gets are the
        /// base class's.
        /// </summary>
        public F_DOCLIGNERepository(Interface.ISageContext context) : base(context)
        { }

        /// <summary>
        /// Returns a constant, so every instance targets the same table whatever context it was
        /// built with. The column names used by the two mapping methods below belong to this table.
        /// </summary>
        public override string GetTableName()
        {
            // The string must stay in step with the column names indexed in GetObjectFromDataRow
            // and matched in GetSqlParameter. Changing one without the others would pair a table
            // with columns it may not have.
            return "F_DOCLIGNE";
        }

        /// <summary>
        /// Builds one F_DOCLIGNE from one row. Each property is read with the DataRow string
        /// indexer, so every listed column must exist in the row's table, or the indexer throws.
        /// The casts are unboxing conversions, so each column's stored CLR type must match exactly:
        /// an Int32 value cast to Int16? throws InvalidCastException rather than narrowing.
        /// Nullable columns are tested against DBNull.Value first, so a database NULL becomes a C#
        /// null. A stored 0 or an empty string stays 0 or "" and does not become null.
        /// </summary>
        public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer members are assigned in the order written, so IsInitializing is
            // set to true before any column property is assigned and stays true through all of
            // them. DO_Type, DO_Piece and PF_Num are cast with no DBNull test, so a NULL in any of
            // those three columns throws InvalidCastException here instead of yielding null.
            // Worked example: a DO_Domaine cell holding a boxed Int16 of 3 gives DO_Domaine = 3,
            // and a DBNull cell gives DO_Domaine = null. Both the String and the Nullable casts
            // take the null branch on DBNull, since DBNull cannot be cast to either.
            var item = new F_DOCLIGNE()
            {
                IsInitializing = true
              , DO_Domaine = (dataRow["DO_Domaine"] == DBNull.Value ? null : (Int16?)dataRow["DO_Domaine"])
              , DO_Type = (Int16)dataRow["DO_Type"]
              , CT_Num = ((dataRow["CT_Num"] == DBNull.Value) ? null : (System.String)dataRow["CT_Num"])
              , DO_Piece = (System.String)dataRow["DO_Piece"]
              , DL_PieceBC = ((dataRow["DL_PieceBC"] == DBNull.Value) ? null : (System.String)dataRow["DL_PieceBC"])
              , DL_PieceBL = ((dataRow["DL_PieceBL"] == DBNull.Value) ? null : (System.String)dataRow["DL_PieceBL"])
              , DO_Date = (dataRow["DO_Date"] == DBNull.Value ? null : (DateTime?)dataRow["DO_Date"])
              , DL_DateBC = (dataRow["DL_DateBC"] == DBNull.Value ? null : (DateTime?)dataRow["DL_DateBC"])
              , DL_DateBL = (dataRow["DL_DateBL"] == DBNull.Value ? null : (DateTime?)dataRow["DL_DateBL"])
              , DL_Ligne = (dataRow["DL_Ligne"] == DBNull.Value ? null : (Int32?)dataRow["DL_Ligne"])
              , DO_Ref = ((dataRow["DO_Ref"] == DBNull.Value) ? null : (System.String)dataRow["DO_Ref"])
              , DL_TNomencl = (dataRow["DL_TNomencl"] == DBNull.Value ? null : (Int16?)dataRow["DL_TNomencl"])
              , DL_TRemPied = (dataRow["DL_TRemPied"] == DBNull.Value ? null : (Int16?)dataRow["DL_TRemPied"])
              , DL_TRemExep = (dataRow["DL_TRemExep"] == DBNull.Value ? null : (Int16?)dataRow["DL_TRemExep"])
              , AR_Ref = ((dataRow["AR_Ref"] == DBNull.Value) ? null : (System.String)dataRow["AR_Ref"])
              , DL_Design = ((dataRow["DL_Design"] == DBNull.Value) ? null : (System.String)dataRow["DL_Design"])
              , DL_Qte = (dataRow["DL_Qte"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Qte"])
              , DL_QteBC = (dataRow["DL_QteBC"] == DBNull.Value ? null : (Decimal?)dataRow["DL_QteBC"])
              , DL_QteBL = (dataRow["DL_QteBL"] == DBNull.Value ? null : (Decimal?)dataRow["DL_QteBL"])
              , DL_PoidsNet = (dataRow["DL_PoidsNet"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PoidsNet"])
              , DL_PoidsBrut = (dataRow["DL_PoidsBrut"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PoidsBrut"])
              , DL_Remise01REM_Valeur = (dataRow["DL_Remise01REM_Valeur"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Remise01REM_Valeur"])
              , DL_Remise01REM_Type = (dataRow["DL_Remise01REM_Type"] == DBNull.Value ? null : (Int16?)dataRow["DL_Remise01REM_Type"])
              , DL_Remise02REM_Valeur = (dataRow["DL_Remise02REM_Valeur"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Remise02REM_Valeur"])
              , DL_Remise02REM_Type = (dataRow["DL_Remise02REM_Type"] == DBNull.Value ? null : (Int16?)dataRow["DL_Remise02REM_Type"])
              , DL_Remise03REM_Valeur = (dataRow["DL_Remise03REM_Valeur"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Remise03REM_Valeur"])
              , DL_Remise03REM_Type = (dataRow["DL_Remise03REM_Type"] == DBNull.Value ? null : (Int16?)dataRow["DL_Remise03REM_Type"])
              , DL_PrixUnitaire = (dataRow["DL_PrixUnitaire"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PrixUnitaire"])
              , DL_PUBC = (dataRow["DL_PUBC"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PUBC"])
              , DL_Taxe1 = (dataRow["DL_Taxe1"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Taxe1"])
              , DL_TypeTaux1 = (dataRow["DL_TypeTaux1"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaux1"])
              , DL_TypeTaxe1 = (dataRow["DL_TypeTaxe1"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaxe1"])
              , DL_Taxe2 = (dataRow["DL_Taxe2"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Taxe2"])
              , DL_TypeTaux2 = (dataRow["DL_TypeTaux2"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaux2"])
              , DL_TypeTaxe2 = (dataRow["DL_TypeTaxe2"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaxe2"])
              , CO_No = (dataRow["CO_No"] == DBNull.Value ? null : (Int32?)dataRow["CO_No"])
              , AG_No1 = (dataRow["AG_No1"] == DBNull.Value ? null : (Int32?)dataRow["AG_No1"])
              , AG_No2 = (dataRow["AG_No2"] == DBNull.Value ? null : (Int32?)dataRow["AG_No2"])
              , DL_PrixRU = (dataRow["DL_PrixRU"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PrixRU"])
              , DL_CMUP = (dataRow["DL_CMUP"] == DBNull.Value ? null : (Decimal?)dataRow["DL_CMUP"])
              , DL_MvtStock = (dataRow["DL_MvtStock"] == DBNull.Value ? null : (Int16?)dataRow["DL_MvtStock"])
              , DT_No = (dataRow["DT_No"] == DBNull.Value ? null : (Int32?)dataRow["DT_No"])
              , AF_RefFourniss = ((dataRow["AF_RefFourniss"] == DBNull.Value) ? null : (System.String)dataRow["AF_RefFourniss"])
              , EU_Enumere = ((dataRow["EU_Enumere"] == DBNull.Value) ? null : (System.String)dataRow["EU_Enumere"])
              , EU_Qte = (dataRow["EU_Qte"] == DBNull.Value ? null : (Decimal?)dataRow["EU_Qte"])
              , DL_TTC = (dataRow["DL_TTC"] == DBNull.Value ? null : (Int16?)dataRow["DL_TTC"])
              , DE_No = (dataRow["DE_No"] == DBNull.Value ? null : (Int32?)dataRow["DE_No"])
              , DL_NoRef = (dataRow["DL_NoRef"] == DBNull.Value ? null : (Int16?)dataRow["DL_NoRef"])
              , DL_TypePL = (dataRow["DL_TypePL"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypePL"])
              , DL_PUDevise = (dataRow["DL_PUDevise"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PUDevise"])
              , DL_PUTTC = (dataRow["DL_PUTTC"] == DBNull.Value ? null : (Decimal?)dataRow["DL_PUTTC"])
              , DL_No = (dataRow["DL_No"] == DBNull.Value ? null : (Int32?)dataRow["DL_No"])
              , DO_DateLivr = (dataRow["DO_DateLivr"] == DBNull.Value ? null : (DateTime?)dataRow["DO_DateLivr"])
              , CA_Num = ((dataRow["CA_Num"] == DBNull.Value) ? null : (System.String)dataRow["CA_Num"])
              , DL_Taxe3 = (dataRow["DL_Taxe3"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Taxe3"])
              , DL_TypeTaux3 = (dataRow["DL_TypeTaux3"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaux3"])
              , DL_TypeTaxe3 = (dataRow["DL_TypeTaxe3"] == DBNull.Value ? null : (Int16?)dataRow["DL_TypeTaxe3"])
              , DL_Frais = (dataRow["DL_Frais"] == DBNull.Value ? null : (Decimal?)dataRow["DL_Frais"])
              , DL_Valorise = (dataRow["DL_Valorise"] == DBNull.Value ? null : (Int16?)dataRow["DL_Valorise"])
              , AR_RefCompose = ((dataRow["AR_RefCompose"] == DBNull.Value) ? null : (System.String)dataRow["AR_RefCompose"])
              , DL_NonLivre = (dataRow["DL_NonLivre"] == DBNull.Value ? null : (Int16?)dataRow["DL_NonLivre"])
              , AC_RefClient = ((dataRow["AC_RefClient"] == DBNull.Value) ? null : (System.String)dataRow["AC_RefClient"])
              , DL_MontantHT = (dataRow["DL_MontantHT"] == DBNull.Value ? null : (Decimal?)dataRow["DL_MontantHT"])
              , DL_MontantTTC = (dataRow["DL_MontantTTC"] == DBNull.Value ? null : (Decimal?)dataRow["DL_MontantTTC"])
              , DL_FactPoids = (dataRow["DL_FactPoids"] == DBNull.Value ? null : (Int16?)dataRow["DL_FactPoids"])
              , DL_Escompte = (dataRow["DL_Escompte"] == DBNull.Value ? null : (Int16?)dataRow["DL_Escompte"])
              , DL_PiecePL = ((dataRow["DL_PiecePL"] == DBNull.Value) ? null : (System.String)dataRow["DL_PiecePL"])
              , DL_DatePL = (dataRow["DL_DatePL"] == DBNull.Value ? null : (DateTime?)dataRow["DL_DatePL"])
              , DL_QtePL = (dataRow["DL_QtePL"] == DBNull.Value ? null : (Decimal?)dataRow["DL_QtePL"])
              , DL_NoColis = ((dataRow["DL_NoColis"] == DBNull.Value) ? null : (System.String)dataRow["DL_NoColis"])
              , DL_NoLink = (dataRow["DL_NoLink"] == DBNull.Value ? null : (Int32?)dataRow["DL_NoLink"])
              , RP_Code = ((dataRow["RP_Code"] == DBNull.Value) ? null : (System.String)dataRow["RP_Code"])
              , DL_QteRessource = (dataRow["DL_QteRessource"] == DBNull.Value ? null : (Int32?)dataRow["DL_QteRessource"])
              , DL_DateAvancement = (dataRow["DL_DateAvancement"] == DBNull.Value ? null : (DateTime?)dataRow["DL_DateAvancement"])
              , PF_Num = (System.String)dataRow["PF_Num"]
              , DL_CodeTaxe1 = ((dataRow["DL_CodeTaxe1"] == DBNull.Value) ? null : (System.String)dataRow["DL_CodeTaxe1"])
              , DL_CodeTaxe2 = ((dataRow["DL_CodeTaxe2"] == DBNull.Value) ? null : (System.String)dataRow["DL_CodeTaxe2"])
              , DL_CodeTaxe3 = ((dataRow["DL_CodeTaxe3"] == DBNull.Value) ? null : (System.String)dataRow["DL_CodeTaxe3"])
              , DL_PieceOFProd = (dataRow["DL_PieceOFProd"] == DBNull.Value ? null : (Int32?)dataRow["DL_PieceOFProd"])
              , DL_PieceDE = ((dataRow["DL_PieceDE"] == DBNull.Value) ? null : (System.String)dataRow["DL_PieceDE"])
              , DL_DateDE = (dataRow["DL_DateDE"] == DBNull.Value ? null : (DateTime?)dataRow["DL_DateDE"])
              , DL_QteDE = (dataRow["DL_QteDE"] == DBNull.Value ? null : (Decimal?)dataRow["DL_QteDE"])
              , DL_Operation = ((dataRow["DL_Operation"] == DBNull.Value) ? null : (System.String)dataRow["DL_Operation"])
              , cbCreateur = ((dataRow["cbCreateur"] == DBNull.Value) ? null : (System.String)dataRow["cbCreateur"])
              , cbModification = (dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"])
              
            };
            // The flag is lowered only after every property has been assigned. If any cast above
            // throws, control leaves the method before this line and the local item is dropped, so
            // no half-filled object with the flag still raised is ever returned to the caller.
            item.IsInitializing = false;
            // Each call returns a new instance, so items built from the same row twice are
            // separate objects and changing one does not touch the other.
            return item;
        }

        /// <summary>
        /// Maps one column name and one item to a single input parameter whose SqlDbType matches
        /// the property's CLR type: Int16 to SmallInt, Int32 to Int, Decimal to Decimal, DateTime
        /// to SmallDateTime, and strings to VarChar, except cbCreateur, which is sent as Char.
        /// Returns null for any name the switch does not list. Callers wanting several columns call
        /// it once per name, and each call reads only the one property named.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // A new parameter is built on each call, so parameters are never shared between
            // commands. Direction keeps ADO.NET's default of Input, and Size, Precision and Scale
            // are left unset, so SqlClient infers them from the value assigned below.
            var sqlParameter = new SqlParameter();
            // The name is "@" followed by fieldName after RemoveDiacritics is applied. The switch
            // below still tests the original fieldName, so matching a case depends on the
            // untransformed string, while the parameter name a command text must reference is the
            // transformed one.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // A switch on a string compares ordinally and is case-sensitive. "dl_qte" or "DL_Qte "
            // with a trailing space matches no case and falls to the default branch, which returns
            // null.
            switch (fieldName)
            {
                // This is the pattern for every nullable value type below. When HasValue is false
                // the parameter gets DBNull.Value, because ADO.NET treats a parameter whose Value
                // is a C# null as one with no value supplied, not as SQL NULL. When a value is
                // present, assigning the Int16? boxes the underlying short itself, so the
                // parameter holds a plain Int16.
                case "DO_Domaine":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Domaine.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Domaine;
                    break;

                // DO_Type is a non-nullable Int16, so there is no DBNull branch. This matches the
                // reader, which casts the column directly. An item whose DO_Type was never set
                // sends 0.
                case "DO_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DO_Type;
                    break;

                // This is the pattern for reference-typed string columns. Only null is turned into
                // DBNull.Value. An empty string is not null, so "" is sent as an empty VarChar
                // value and is stored as such, not as NULL.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Num;
                    break;

                // Like DO_Type, DO_Piece is assigned with no null test, mirroring the reader's
                // direct cast of this column.
                case "DO_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DO_Piece;
                    break;

                // VarChar sends the string as non-Unicode text, so characters outside the database
                // code page may be stored as replacement characters. Reading such a value back
                // through GetObjectFromDataRow would then not give the original string.
                case "DL_PieceBC":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PieceBC;
                    break;

                case "DL_PieceBL":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceBL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PieceBL;
                    break;

                // This is the pattern for every DateTime column. SmallDateTime has a narrower
                // range than DateTime and stores whole minutes only, so seconds are rounded. For
                // example, 14:30:45 is stored as 14:31, and 14:30:10 as 14:30. A DateTime outside
                // the SmallDateTime range makes the command fail when it runs, not when this
                // parameter is built.
                case "DO_Date":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DO_Date.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Date;
                    break;

                case "DL_DateBC":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DL_DateBC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateBC;
                    break;

                case "DL_DateBL":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DL_DateBL.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateBL;
                    break;

                // This is the pattern for the Int32 columns. Int matches the 32-bit Int32?
                // property exactly, so no narrowing happens between the item and the parameter.
                case "DL_Ligne":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DL_Ligne.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Ligne;
                    break;

                case "DO_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ref;
                    break;

                // SmallInt holds the same -32768 to 32767 range as the Int16? property, so any
                // value the item can carry fits the parameter without overflow.
                case "DL_TNomencl":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TNomencl.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TNomencl;
                    break;

                case "DL_TRemPied":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TRemPied.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TRemPied;
                    break;

                case "DL_TRemExep":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TRemExep.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TRemExep;
                    break;

                // Same null-to-DBNull handling as CT_Num. A null AR_Ref is written as SQL NULL,
                // and the reader turns that back into null.
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_Ref;
                    break;

                case "DL_Design":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Design == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Design;
                    break;

                // This is the pattern for every Decimal column. With Precision and Scale unset,
                // SqlClient takes them from the value itself, so 12.500m travels with scale 3. The
                // server then converts to the column's own precision and scale, which can round
                // extra decimal places or fail with an overflow when there are too many integer
                // digits.
                case "DL_Qte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Qte.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Qte;
                    break;

                case "DL_QteBC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteBC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteBC;
                    break;

                case "DL_QteBL":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteBL.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteBL;
                    break;

                case "DL_PoidsNet":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PoidsNet.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PoidsNet;
                    break;

                case "DL_PoidsBrut":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PoidsBrut.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PoidsBrut;
                    break;

                // The remise value and its type are separate columns with separate cases. Writing
                // one never writes the other, so a caller that changes a remise pair has to
                // request both names to keep them consistent.
                case "DL_Remise01REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise01REM_Valeur.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise01REM_Valeur;
                    break;

                // Type half of the first remise pair. It follows the nullable SmallInt pattern, so
                // it can be NULL while DL_Remise01REM_Valeur holds a value, or the other way
                // round.
                case "DL_Remise01REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise01REM_Type.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise01REM_Type;
                    break;

                case "DL_Remise02REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise02REM_Valeur.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise02REM_Valeur;
                    break;

                case "DL_Remise02REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise02REM_Type.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise02REM_Type;
                    break;

                // The third remise pair repeats the first two exactly: a Decimal value, then a
                // SmallInt type, each null-checked on its own.
                case "DL_Remise03REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Remise03REM_Valeur.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise03REM_Valeur;
                    break;

                case "DL_Remise03REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Remise03REM_Type.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise03REM_Type;
                    break;

                case "DL_PrixUnitaire":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PrixUnitaire.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PrixUnitaire;
                    break;

                case "DL_PUBC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUBC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUBC;
                    break;

                // The three tax groups each span a Decimal amount and two SmallInt columns,
                // DL_TypeTaux and DL_TypeTaxe. They are mapped one name at a time, so nothing here
                // keeps the three columns of a group together.
                case "DL_Taxe1":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe1.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe1;
                    break;

                case "DL_TypeTaux1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux1.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux1;
                    break;

                case "DL_TypeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe1.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe1;
                    break;

                case "DL_Taxe2":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe2.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe2;
                    break;

                case "DL_TypeTaux2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux2.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux2;
                    break;

                case "DL_TypeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe2.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe2;
                    break;

                // CO_No, AG_No1 and AG_No2 all follow the Int32 pattern. A missing value is
                // written as SQL NULL, not as 0.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_No;
                    break;

                case "AG_No1":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No1;
                    break;

                case "AG_No2":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No2;
                    break;

                case "DL_PrixRU":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PrixRU.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PrixRU;
                    break;

                // Same Decimal handling as DL_Qte, so the scale sent comes from the value itself
                // and the column's own scale applies on the server.
                case "DL_CMUP":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_CMUP.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_CMUP;
                    break;

                case "DL_MvtStock":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_MvtStock.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MvtStock;
                    break;

                case "DT_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DT_No.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DT_No;
                    break;

                case "AF_RefFourniss":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AF_RefFourniss;
                    break;

                // EU_Enumere and EU_Qte are independent cases even though they share a prefix. A
                // null EU_Enumere does not stop EU_Qte from being written with a value.
                case "EU_Enumere":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EU_Enumere;
                    break;

                case "EU_Qte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.EU_Qte.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EU_Qte;
                    break;

                case "DL_TTC":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TTC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TTC;
                    break;

                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_No;
                    break;

                case "DL_NoRef":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_NoRef.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NoRef;
                    break;

                case "DL_TypePL":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypePL.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypePL;
                    break;

                case "DL_PUDevise":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUDevise.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUDevise;
                    break;

                case "DL_PUTTC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_PUTTC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUTTC;
                    break;

                // DL_No is nullable on both sides. The reader allows NULL here and this case
                // writes DBNull.Value for a missing value, so no check on it happens in this
                // class.
                case "DL_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DL_No.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_No;
                    break;

                // Same SmallDateTime rounding to whole minutes as DO_Date. A delivery time with
                // seconds reads back rounded.
                case "DO_DateLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DO_DateLivr.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateLivr;
                    break;

                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_Num;
                    break;

                // The third tax group starts here and follows the same Decimal and SmallInt
                // patterns as the first two groups.
                case "DL_Taxe3":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Taxe3.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe3;
                    break;

                case "DL_TypeTaux3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaux3.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux3;
                    break;

                case "DL_TypeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_TypeTaxe3.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe3;
                    break;

                case "DL_Frais":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_Frais.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Frais;
                    break;

                case "DL_Valorise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Valorise.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Valorise;
                    break;

                // AR_RefCompose is a separate column from AR_Ref and gets its own case. Writing
                // one leaves the other untouched.
                case "AR_RefCompose":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_RefCompose;
                    break;

                case "DL_NonLivre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_NonLivre.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NonLivre;
                    break;

                case "AC_RefClient":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AC_RefClient;
                    break;

                // DL_MontantHT and DL_MontantTTC are separate Decimal parameters. Nothing in this
                // method derives one from the other, so whatever the item holds for each is sent
                // as it is.
                case "DL_MontantHT":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_MontantHT.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MontantHT;
                    break;

                case "DL_MontantTTC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_MontantTTC.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MontantTTC;
                    break;

                case "DL_FactPoids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_FactPoids.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_FactPoids;
                    break;

                case "DL_Escompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DL_Escompte.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Escompte;
                    break;

                case "DL_PiecePL":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PiecePL;
                    break;

                // DL_DatePL uses the same SmallDateTime handling as DO_Date, including the
                // rounding to the minute.
                case "DL_DatePL":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DL_DatePL.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DatePL;
                    break;

                case "DL_QtePL":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QtePL.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QtePL;
                    break;

                case "DL_NoColis":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_NoColis == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NoColis;
                    break;

                case "DL_NoLink":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DL_NoLink.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NoLink;
                    break;

                case "RP_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RP_Code == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.RP_Code;
                    break;

                // DL_QteRessource is an Int32? on the item, so it goes out as Int, unlike the
                // other quantity columns, which are Decimal.
                case "DL_QteRessource":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DL_QteRessource.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteRessource;
                    break;

                case "DL_DateAvancement":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DL_DateAvancement.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateAvancement;
                    break;

                // PF_Num is the third column written with no null test. It mirrors the reader,
                // which casts PF_Num directly with no DBNull check.
                case "PF_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.PF_Num;
                    break;

                // The three tax-code strings use the VarChar null-to-DBNull pattern. An empty code
                // is written as an empty string, not NULL.
                case "DL_CodeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_CodeTaxe1;
                    break;

                case "DL_CodeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_CodeTaxe2;
                    break;

                case "DL_CodeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_CodeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_CodeTaxe3;
                    break;

                // DL_PieceOFProd is an Int32 here, unlike the other piece columns, which are
                // strings.
                case "DL_PieceOFProd":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.DL_PieceOFProd.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PieceOFProd;
                    break;

                case "DL_PieceDE":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PieceDE == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PieceDE;
                    break;

                case "DL_DateDE":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.DL_DateDE.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateDE;
                    break;

                case "DL_QteDE":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DL_QteDE.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteDE;
                    break;

                // DL_Operation is the last VarChar column and follows the same null handling as
                // CT_Num.
                case "DL_Operation":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Operation == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Operation;
                    break;

                // Char is fixed-length. A char column pads shorter values with trailing spaces on
                // the server, so a cbCreateur value read back through GetObjectFromDataRow can end
                // in spaces that the written string did not have.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;

                // cbModification is written like any other nullable DateTime, with rounding to the
                // minute. Whatever the database itself does with this column is outside this
                // method.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;

                // Any name not matched above, including one differing only in letter case or
                // spacing, ends here.
                default:
                    // Returns null, and the parameter built at the top of the method is discarded.
                    // Callers must check for null before adding the result to a command, since
                    // adding a null parameter to a command fails.
                    return null;
            }
            // Reached only through a matched case, so the parameter returned here always has a
            // name, a SqlDbType and a Value set.
            return sqlParameter;
        }
    }
}
