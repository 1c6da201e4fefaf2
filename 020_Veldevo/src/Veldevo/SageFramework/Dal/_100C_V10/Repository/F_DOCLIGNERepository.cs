/*
 * Maps the F_DOCLIGNE table to and from the F_DOCLIGNE DTO for its SageRepositoryV1 base, through
 * three overrides that supply the table name, a row reader and a per-column parameter builder.
 * Reading works column by column: it copies a DataRow into a new DTO and turns DBNull into null
 * for every column except DO_Type, DO_Piece and PF_Num. Writing works one field at a time. The
 * caller names a column and gets back a typed SqlParameter holding that column's value, or null
 * when the name is not a mapped column. The two methods share no state, so they can be called in
 * any order and any number of times.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    /// <summary>
    /// Internal, so only code in this assembly can create it. The generic argument ties every
    /// inherited SageRepositoryV1 operation to the F_DOCLIGNE DTO. This class adds only the
    /// table-specific pieces: the name, the column reads and the column parameters.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
	{
        /// <summary>
        /// Keeps no state of its own. The ISageContext is passed unchanged to the base constructor
        /// and is not stored or used anywhere in this class.
        /// </summary>
        public F_DOCLIGNERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the same fixed table name on every call, independent of the context and of any
        /// row or item. The column mapping in the two methods below is written for this table.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCLIGNE";
        }


        /// <summary>
        /// Builds one DTO from one row. Every column named below must exist in the row's table,
        /// because the DataRow string indexer throws ArgumentException for an unknown column name.
        /// A query that selects only some of these columns therefore cannot be passed here. Each
        /// cell is unboxed to the exact CLR type in its cast, so the stored type must match: a
        /// smallint cell boxed as short reads into short?, but the same number stored as an int
        /// throws InvalidCastException.
        /// </summary>
        public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable column uses the same test: a DBNull cell becomes null, and any other
            // cell is unboxed. For example, a DO_Domaine cell holding the short 2 gives DO_Domaine
            // = 2, and a DBNull cell gives null. DO_Type, DO_Piece and PF_Num are cast with no
            // test, so the row must hold a value in each; DBNull there makes the cast throw
            // InvalidCastException. IsInitializing is set first, and object initializers assign in
            // written order, so it is already true when every column property is assigned.
            F_DOCLIGNE result =  new F_DOCLIGNE
			{
                IsInitializing = true,
DO_Domaine = (dataRow["DO_Domaine"] != DBNull.Value) ? (short?) dataRow["DO_Domaine"] : null,
DO_Type= (short) dataRow["DO_Type"],
CT_Num = (dataRow["CT_Num"] != DBNull.Value) ? (string) dataRow["CT_Num"] : null,
DO_Piece = (string) dataRow["DO_Piece"],
DL_PieceBC = (dataRow["DL_PieceBC"] != DBNull.Value) ? (string) dataRow["DL_PieceBC"] : null,
DL_PieceBL = (dataRow["DL_PieceBL"] != DBNull.Value) ? (string) dataRow["DL_PieceBL"] : null,
DO_Date = (dataRow["DO_Date"] != DBNull.Value) ? (DateTime?) dataRow["DO_Date"] : null,
DL_DateBC = (dataRow["DL_DateBC"] != DBNull.Value) ? (DateTime?) dataRow["DL_DateBC"] : null,
DL_DateBL = (dataRow["DL_DateBL"] != DBNull.Value) ? (DateTime?) dataRow["DL_DateBL"] : null,
DL_Ligne = (dataRow["DL_Ligne"] != DBNull.Value) ? (int?) dataRow["DL_Ligne"] : null,
DO_Ref = (dataRow["DO_Ref"] != DBNull.Value) ? (string) dataRow["DO_Ref"] : null,
DL_TNomencl = (dataRow["DL_TNomencl"] != DBNull.Value) ? (short?) dataRow["DL_TNomencl"] : null,
DL_TRemPied = (dataRow["DL_TRemPied"] != DBNull.Value) ? (short?) dataRow["DL_TRemPied"] : null,
DL_TRemExep = (dataRow["DL_TRemExep"] != DBNull.Value) ? (short?) dataRow["DL_TRemExep"] : null,
AR_Ref = (dataRow["AR_Ref"] != DBNull.Value) ? (string) dataRow["AR_Ref"] : null,
DL_Design = (dataRow["DL_Design"] != DBNull.Value) ? (string) dataRow["DL_Design"] : null,
DL_Qte = (dataRow["DL_Qte"] != DBNull.Value) ? (decimal?) dataRow["DL_Qte"] : null,
DL_QteBC = (dataRow["DL_QteBC"] != DBNull.Value) ? (decimal?) dataRow["DL_QteBC"] : null,
DL_QteBL = (dataRow["DL_QteBL"] != DBNull.Value) ? (decimal?) dataRow["DL_QteBL"] : null,
DL_PoidsNet = (dataRow["DL_PoidsNet"] != DBNull.Value) ? (decimal?) dataRow["DL_PoidsNet"] : null,
DL_PoidsBrut = (dataRow["DL_PoidsBrut"] != DBNull.Value) ? (decimal?) dataRow["DL_PoidsBrut"] : null,
DL_Remise01REM_Valeur = (dataRow["DL_Remise01REM_Valeur"] != DBNull.Value) ? (decimal?) dataRow["DL_Remise01REM_Valeur"] : null,
DL_Remise01REM_Type = (dataRow["DL_Remise01REM_Type"] != DBNull.Value) ? (short?) dataRow["DL_Remise01REM_Type"] : null,
DL_Remise02REM_Valeur = (dataRow["DL_Remise02REM_Valeur"] != DBNull.Value) ? (decimal?) dataRow["DL_Remise02REM_Valeur"] : null,
DL_Remise02REM_Type = (dataRow["DL_Remise02REM_Type"] != DBNull.Value) ? (short?) dataRow["DL_Remise02REM_Type"] : null,
DL_Remise03REM_Valeur = (dataRow["DL_Remise03REM_Valeur"] != DBNull.Value) ? (decimal?) dataRow["DL_Remise03REM_Valeur"] : null,
DL_Remise03REM_Type = (dataRow["DL_Remise03REM_Type"] != DBNull.Value) ? (short?) dataRow["DL_Remise03REM_Type"] : null,
DL_PrixUnitaire = (dataRow["DL_PrixUnitaire"] != DBNull.Value) ? (decimal?) dataRow["DL_PrixUnitaire"] : null,
DL_PUBC = (dataRow["DL_PUBC"] != DBNull.Value) ? (decimal?) dataRow["DL_PUBC"] : null,
DL_Taxe1 = (dataRow["DL_Taxe1"] != DBNull.Value) ? (decimal?) dataRow["DL_Taxe1"] : null,
DL_TypeTaux1 = (dataRow["DL_TypeTaux1"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaux1"] : null,
DL_TypeTaxe1 = (dataRow["DL_TypeTaxe1"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaxe1"] : null,
DL_Taxe2 = (dataRow["DL_Taxe2"] != DBNull.Value) ? (decimal?) dataRow["DL_Taxe2"] : null,
DL_TypeTaux2 = (dataRow["DL_TypeTaux2"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaux2"] : null,
DL_TypeTaxe2 = (dataRow["DL_TypeTaxe2"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaxe2"] : null,
CO_No = (dataRow["CO_No"] != DBNull.Value) ? (int?) dataRow["CO_No"] : null,
AG_No1 = (dataRow["AG_No1"] != DBNull.Value) ? (int?) dataRow["AG_No1"] : null,
AG_No2 = (dataRow["AG_No2"] != DBNull.Value) ? (int?) dataRow["AG_No2"] : null,
DL_PrixRU = (dataRow["DL_PrixRU"] != DBNull.Value) ? (decimal?) dataRow["DL_PrixRU"] : null,
DL_CMUP = (dataRow["DL_CMUP"] != DBNull.Value) ? (decimal?) dataRow["DL_CMUP"] : null,
DL_MvtStock = (dataRow["DL_MvtStock"] != DBNull.Value) ? (short?) dataRow["DL_MvtStock"] : null,
DT_No = (dataRow["DT_No"] != DBNull.Value) ? (int?) dataRow["DT_No"] : null,
AF_RefFourniss = (dataRow["AF_RefFourniss"] != DBNull.Value) ? (string) dataRow["AF_RefFourniss"] : null,
EU_Enumere = (dataRow["EU_Enumere"] != DBNull.Value) ? (string) dataRow["EU_Enumere"] : null,
EU_Qte = (dataRow["EU_Qte"] != DBNull.Value) ? (decimal?) dataRow["EU_Qte"] : null,
DL_TTC = (dataRow["DL_TTC"] != DBNull.Value) ? (short?) dataRow["DL_TTC"] : null,
DE_No = (dataRow["DE_No"] != DBNull.Value) ? (int?) dataRow["DE_No"] : null,
DL_NoRef = (dataRow["DL_NoRef"] != DBNull.Value) ? (short?) dataRow["DL_NoRef"] : null,
DL_TypePL = (dataRow["DL_TypePL"] != DBNull.Value) ? (short?) dataRow["DL_TypePL"] : null,
DL_PUDevise = (dataRow["DL_PUDevise"] != DBNull.Value) ? (decimal?) dataRow["DL_PUDevise"] : null,
DL_PUTTC = (dataRow["DL_PUTTC"] != DBNull.Value) ? (decimal?) dataRow["DL_PUTTC"] : null,
DL_No = (dataRow["DL_No"] != DBNull.Value) ? (int?) dataRow["DL_No"] : null,
DO_DateLivr = (dataRow["DO_DateLivr"] != DBNull.Value) ? (DateTime?) dataRow["DO_DateLivr"] : null,
CA_Num = (dataRow["CA_Num"] != DBNull.Value) ? (string) dataRow["CA_Num"] : null,
DL_Taxe3 = (dataRow["DL_Taxe3"] != DBNull.Value) ? (decimal?) dataRow["DL_Taxe3"] : null,
DL_TypeTaux3 = (dataRow["DL_TypeTaux3"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaux3"] : null,
DL_TypeTaxe3 = (dataRow["DL_TypeTaxe3"] != DBNull.Value) ? (short?) dataRow["DL_TypeTaxe3"] : null,
DL_Frais = (dataRow["DL_Frais"] != DBNull.Value) ? (decimal?) dataRow["DL_Frais"] : null,
DL_Valorise = (dataRow["DL_Valorise"] != DBNull.Value) ? (short?) dataRow["DL_Valorise"] : null,
AR_RefCompose = (dataRow["AR_RefCompose"] != DBNull.Value) ? (string) dataRow["AR_RefCompose"] : null,
DL_NonLivre = (dataRow["DL_NonLivre"] != DBNull.Value) ? (short?) dataRow["DL_NonLivre"] : null,
AC_RefClient = (dataRow["AC_RefClient"] != DBNull.Value) ? (string) dataRow["AC_RefClient"] : null,
DL_MontantHT = (dataRow["DL_MontantHT"] != DBNull.Value) ? (decimal?) dataRow["DL_MontantHT"] : null,
DL_MontantTTC = (dataRow["DL_MontantTTC"] != DBNull.Value) ? (decimal?) dataRow["DL_MontantTTC"] : null,
DL_FactPoids = (dataRow["DL_FactPoids"] != DBNull.Value) ? (short?) dataRow["DL_FactPoids"] : null,
DL_Escompte = (dataRow["DL_Escompte"] != DBNull.Value) ? (short?) dataRow["DL_Escompte"] : null,
DL_PiecePL = (dataRow["DL_PiecePL"] != DBNull.Value) ? (string) dataRow["DL_PiecePL"] : null,
DL_DatePL = (dataRow["DL_DatePL"] != DBNull.Value) ? (DateTime?) dataRow["DL_DatePL"] : null,
DL_QtePL = (dataRow["DL_QtePL"] != DBNull.Value) ? (decimal?) dataRow["DL_QtePL"] : null,
DL_NoColis = (dataRow["DL_NoColis"] != DBNull.Value) ? (string) dataRow["DL_NoColis"] : null,
DL_NoLink = (dataRow["DL_NoLink"] != DBNull.Value) ? (int?) dataRow["DL_NoLink"] : null,
RP_Code = (dataRow["RP_Code"] != DBNull.Value) ? (string) dataRow["RP_Code"] : null,
DL_QteRessource = (dataRow["DL_QteRessource"] != DBNull.Value) ? (int?) dataRow["DL_QteRessource"] : null,
DL_DateAvancement = (dataRow["DL_DateAvancement"] != DBNull.Value) ? (DateTime?) dataRow["DL_DateAvancement"] : null,
PF_Num = (string) dataRow["PF_Num"],
DL_CodeTaxe1 = (dataRow["DL_CodeTaxe1"] != DBNull.Value) ? (string) dataRow["DL_CodeTaxe1"] : null,
DL_CodeTaxe2 = (dataRow["DL_CodeTaxe2"] != DBNull.Value) ? (string) dataRow["DL_CodeTaxe2"] : null,
DL_CodeTaxe3 = (dataRow["DL_CodeTaxe3"] != DBNull.Value) ? (string) dataRow["DL_CodeTaxe3"] : null,
DL_PieceOFProd = (dataRow["DL_PieceOFProd"] != DBNull.Value) ? (int?) dataRow["DL_PieceOFProd"] : null,
DL_PieceDE = (dataRow["DL_PieceDE"] != DBNull.Value) ? (string) dataRow["DL_PieceDE"] : null,
DL_DateDE = (dataRow["DL_DateDE"] != DBNull.Value) ? (DateTime?) dataRow["DL_DateDE"] : null,
DL_QteDE = (dataRow["DL_QteDE"] != DBNull.Value) ? (decimal?) dataRow["DL_QteDE"] : null,
DL_Operation = (dataRow["DL_Operation"] != DBNull.Value) ? (string) dataRow["DL_Operation"] : null,
DL_NoSousTotal = (dataRow["DL_NoSousTotal"] != DBNull.Value) ? (int?) dataRow["DL_NoSousTotal"] : null,
cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string) dataRow["cbCreateur"] : null,
cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?) dataRow["cbModification"] : null,
CA_No = (dataRow["CA_No"] != DBNull.Value) ? (int?) dataRow["CA_No"] : null,
cbHash = (dataRow["cbHash"] != DBNull.Value) ? (byte[]) dataRow["cbHash"] : null,
DO_DocType = (dataRow["DO_DocType"] != DBNull.Value) ? (short?) dataRow["DO_DocType"] : null,
cbCreation = (dataRow["cbCreation"] != DBNull.Value) ? (DateTime?) dataRow["cbCreation"] : null,
cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value) ? (Guid?) dataRow["cbCreationUser"] : null,
DL_RefExterne = (dataRow["DL_RefExterne"] != DBNull.Value) ? (string) dataRow["DL_RefExterne"] : null
            };
            // Cleared only after the whole initializer has run, so any DTO logic that checks this
            // flag sees true during the load and false for later changes made by callers. If any
            // cast above throws, this line is never reached and no object comes back.
            result.IsInitializing = false;

            // A new instance is built on every call, and the repository keeps no reference to the
            // row or to the result.
            return result;
        }

        /// <summary>
        /// Turns one named field of the item into a parameter for a SqlCommand. Only the matching
        /// case reads the item, so each call touches exactly one property. A full insert or update
        /// takes one call per column. The switch on a string compares ordinally and is
        /// case-sensitive, so "do_domaine" or a name with stray spaces falls to the default branch.
        /// A null item throws NullReferenceException in any matched case, but reaches the default
        /// branch without error.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
        {
            // The parameter name is "@" plus fieldName after RemoveDiacritics, while the switch
            // below tests the original fieldName. SQL text that refers to this parameter must use
            // the transformed form after the @, because SqlClient binds parameters by name.
            var sqlParameter = new SqlParameter
            {
                ParameterName = $"@{fieldName.RemoveDiacritics()}"
            };

            // The cases list the same columns, in the same order, as GetObjectFromDataRow. Each
            // sets a SqlDbType chosen by column name, then the value. Because the type is set
            // explicitly, it still applies when the value is DBNull.Value, and assigning Value
            // afterwards does not make SqlClient infer a different type.
            switch (fieldName)
            {
                // Every short? column in the DTO is sent as SmallInt, matching the (short?)
                // unboxing used when the row is read.
                case "DO_Domaine":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A null property is sent as DBNull.Value, because SqlClient treats a
                    // parameter whose Value is a plain null as supplying no value, not as SQL
                    // NULL. A non-null short? is boxed as its short, so DO_Domaine = 2 sends the
                    // smallint 2.
                    if (item.DO_Domaine == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Domaine;
                // Each case ends in break, so control reaches the shared return with the parameter
                // built. No case falls into the next one.
                break;
                // The reader fills DO_Type from a plain (short) cast, and this case sends the
                // value with no DBNull branch. A DO_Type of 0 is therefore sent as the smallint 0.
                case "DO_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.DO_Type;
                break;
                // Every string column except cbCreateur is sent as VarChar. A null reference
                // becomes DBNull.Value by the same test the numeric cases use, while an empty
                // string is not null and is sent as an empty VarChar.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_Num;
                break;
                // DO_Piece is one of the three columns the reader treats as required. Here too it
                // is copied across without a DBNull branch, so the item is expected to hold a
                // value for it.
                case "DO_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.DO_Piece;
                break;
                // DL_PieceBC and DL_PieceBL follow the nullable VarChar pattern, as does each
                // string column below that has a null test.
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
                // Every DateTime? column is sent as SqlDbType.DateTime. A set value is boxed as
                // its DateTime, and null becomes DBNull.Value.
                case "DO_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_Date == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Date;
                break;
                case "DL_DateBC":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateBC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateBC;
                break;
                case "DL_DateBL":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateBL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateBL;
                break;
                // Every int? column is sent as Int, matching the (int?) unboxing in the reader. A
                // value of 0 is not null and is sent as 0.
                case "DL_Ligne":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_Ligne == null)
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
                // DL_TNomencl, DL_TRemPied and DL_TRemExep are SmallInt columns read as short?,
                // and each gets its own independent case.
                case "DL_TNomencl":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TNomencl == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TNomencl;
                break;
                case "DL_TRemPied":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemPied == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TRemPied;
                break;
                case "DL_TRemExep":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TRemExep == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TRemExep;
                break;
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
                // Every decimal? column in the DTO is sent as Decimal, mirroring the decimal?
                // reads. Only SqlDbType and Value are set on the parameter; its other properties
                // keep their defaults.
                case "DL_Qte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Qte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Qte;
                break;
                case "DL_QteBC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteBC;
                break;
                case "DL_QteBL":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteBL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteBL;
                break;
                // DL_PoidsNet and DL_PoidsBrut are separate Decimal parameters, so setting one on
                // the item has no effect on the other's parameter.
                case "DL_PoidsNet":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsNet == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PoidsNet;
                break;
                case "DL_PoidsBrut":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PoidsBrut == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PoidsBrut;
                break;
                // The DL_Remise01, 02 and 03 columns each come in pairs: a REM_Valeur column sent
                // as Decimal and a REM_Type column sent as SmallInt. They are separate cases, so a
                // caller can send one half of a pair without the other.
                case "DL_Remise01REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise01REM_Valeur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise01REM_Valeur;
                break;
                case "DL_Remise01REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise01REM_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise01REM_Type;
                break;
                case "DL_Remise02REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise02REM_Valeur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise02REM_Valeur;
                break;
                case "DL_Remise02REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise02REM_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise02REM_Type;
                break;
                case "DL_Remise03REM_Valeur":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Remise03REM_Valeur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise03REM_Valeur;
                break;
                case "DL_Remise03REM_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Remise03REM_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Remise03REM_Type;
                break;
                // DL_PrixUnitaire and DL_PUBC are separate Decimal columns and are handled as two
                // unrelated cases.
                case "DL_PrixUnitaire":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixUnitaire == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PrixUnitaire;
                break;
                case "DL_PUBC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUBC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUBC;
                break;
                // The DL_Taxe1, 2 and 3 groups share one layout: DL_TaxeN as Decimal, and
                // DL_TypeTauxN and DL_TypeTaxeN as SmallInt. DL_CodeTaxeN appears further down as
                // VarChar.
                case "DL_Taxe1":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe1;
                break;
                // DL_TypeTaux1 and DL_TypeTaxe1 differ by one letter, and each has its own case. A
                // name passed with the letters swapped still matches the other column, so the
                // caller must use the exact column name.
                case "DL_TypeTaux1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux1;
                break;
                case "DL_TypeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe1;
                break;
                case "DL_Taxe2":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe2;
                break;
                case "DL_TypeTaux2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux2;
                break;
                case "DL_TypeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe2;
                break;
                // CO_No, AG_No1 and AG_No2 are nullable Int columns. A null property gives SQL
                // NULL, never 0.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_No;
                break;
                // AG_No1 and AG_No2 are matched as whole strings, so "AG_No" alone falls to the
                // default and returns null.
                case "AG_No1":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No1;
                break;
                case "AG_No2":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No2;
                break;
                case "DL_PrixRU":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PrixRU == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PrixRU;
                break;
                case "DL_CMUP":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_CMUP == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_CMUP;
                break;
                // DL_MvtStock follows the SmallInt pattern. Any short value is passed through
                // unchanged, with no range check in this method.
                case "DL_MvtStock":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_MvtStock == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MvtStock;
                break;
                case "DT_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DT_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DT_No;
                break;
                // AF_RefFourniss and EU_Enumere are nullable VarChar columns, sent with no
                // trimming or length check here.
                case "AF_RefFourniss":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_RefFourniss == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AF_RefFourniss;
                break;
                case "EU_Enumere":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EU_Enumere == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EU_Enumere;
                break;
                case "EU_Qte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.EU_Qte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.EU_Qte;
                break;
                // DL_TTC is a SmallInt column, not a Decimal amount, and matches the short? read
                // used for it in GetObjectFromDataRow.
                case "DL_TTC":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TTC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TTC;
                break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_No;
                break;
                case "DL_NoRef":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NoRef == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NoRef;
                break;
                case "DL_TypePL":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypePL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypePL;
                break;
                // DL_PUDevise and DL_PUTTC are Decimal columns, each mapped on its own.
                case "DL_PUDevise":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUDevise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUDevise;
                break;
                case "DL_PUTTC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_PUTTC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PUTTC;
                break;
                // DL_No is nullable here like any other int? column. Whether the table accepts a
                // null or client-supplied value for it is decided outside this method.
                case "DL_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_No;
                break;
                // DO_DateLivr is sent as DateTime; the parameter carries only the type and value,
                // not the column's date range.
                case "DO_DateLivr":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivr == null)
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
                case "DL_Taxe3":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Taxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Taxe3;
                break;
                case "DL_TypeTaux3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaux3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaux3;
                break;
                case "DL_TypeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_TypeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_TypeTaxe3;
                break;
                // DL_Frais is Decimal and DL_Valorise, just below, is SmallInt, so the two are
                // sent with different types even though they are adjacent in the list.
                case "DL_Frais":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_Frais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Frais;
                break;
                case "DL_Valorise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Valorise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Valorise;
                break;
                case "AR_RefCompose":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_RefCompose == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_RefCompose;
                break;
                case "DL_NonLivre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_NonLivre == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NonLivre;
                break;
                // AC_RefClient follows the nullable VarChar pattern used by the other reference
                // columns.
                case "AC_RefClient":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AC_RefClient == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AC_RefClient;
                break;
                case "DL_MontantHT":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantHT == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MontantHT;
                break;
                case "DL_MontantTTC":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_MontantTTC == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_MontantTTC;
                break;
                case "DL_FactPoids":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_FactPoids == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_FactPoids;
                break;
                case "DL_Escompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DL_Escompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Escompte;
                break;
                // DL_PiecePL, DL_DatePL and DL_QtePL are a VarChar, a DateTime and a Decimal. Each
                // has its own case and null test.
                case "DL_PiecePL":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_PiecePL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_PiecePL;
                break;
                case "DL_DatePL":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DatePL == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DatePL;
                break;
                case "DL_QtePL":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QtePL == null)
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
                // DL_NoLink is an int? column sent as Int, so a null link is written as SQL NULL
                // rather than 0.
                case "DL_NoLink":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoLink == null)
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
                case "DL_QteRessource":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_QteRessource == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteRessource;
                break;
                case "DL_DateAvancement":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateAvancement == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateAvancement;
                break;
                // PF_Num is the third column the reader requires. Like DO_Piece, it is copied
                // across as VarChar with no DBNull branch.
                case "PF_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.PF_Num;
                break;
                // DL_CodeTaxe1 to 3 are nullable VarChar columns, each matched by its full name.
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
                // DL_PieceOFProd is read as int? and sent as Int, unlike most other DL_Piece
                // columns, which are strings.
                case "DL_PieceOFProd":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_PieceOFProd == null)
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
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DL_DateDE == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_DateDE;
                break;
                case "DL_QteDE":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DL_QteDE == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_QteDE;
                break;
                // DL_Operation and DL_NoSousTotal are a nullable VarChar and a nullable Int.
                case "DL_Operation":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_Operation == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_Operation;
                break;
                case "DL_NoSousTotal":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoSousTotal == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_NoSousTotal;
                break;
                // cbCreateur is the only string column sent as Char rather than VarChar. When
                // adding a column, copy the SqlDbType from the column's real storage instead of
                // assuming VarChar.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                break;
                // cbModification and cbCreation are nullable DateTime columns. Their values come
                // from the item as given, and this method generates no timestamp.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                break;
                // CA_No is a nullable Int; the separate CA_Num column further up is a VarChar, so
                // the two names map to different types.
                case "CA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_No;
                break;
                // cbHash goes out as VarBinary holding the item's byte[]. An empty array is not
                // null, so it is sent as a zero-length binary value rather than DBNull.
                case "cbHash":
                    sqlParameter.SqlDbType = SqlDbType.VarBinary;
                    if (item.cbHash == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbHash;
                break;
                // DO_DocType is a nullable SmallInt, unlike DO_Type, which the reader and this
                // method treat as required.
                case "DO_DocType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DocType == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DocType;
                break;
                // cbCreation follows the nullable DateTime pattern: null gives DBNull.Value, and
                // any other value is boxed as its DateTime.
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreation;
                break;
                // cbCreationUser is a Guid? sent as UniqueIdentifier. Guid.Empty is a value, not
                // null, so it is written as that GUID rather than as SQL NULL.
                case "cbCreationUser":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreationUser;
                break;
                // DL_RefExterne is the last mapped column and follows the nullable VarChar
                // pattern.
                case "DL_RefExterne":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DL_RefExterne == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DL_RefExterne;
                break;
                // Any unlisted name, including one that differs only in case, returns null, and
                // the parameter created above is discarded. Callers must check the result for null
                // before adding it to a command.
                default:
                    return null;
            }

            // Reached only through a matched case, so the returned parameter always has its name,
            // SqlDbType and Value set.
            return sqlParameter;
        }
	}
}
