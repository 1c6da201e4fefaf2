/*
 * Maps rows of the F_DOCLIGNE table to Dto.F_DOCLIGNE objects and back, as a repository
 * specialising SageRepositoryV1 over an ISageContext. Reading goes through GetObjectFromDataRow,
 * which looks up each column by name in a DataRow. It unboxes each value to the DTO's CLR type,
 * turning DBNull into null for every column except DO_Type, DO_Piece and PF_Num. Writing goes the
 * other way through GetSqlParameter, one field at a time: it returns a typed SqlParameter whose
 * value turns null back into DBNull.Value, or returns null for a name it does not know.
 * GetTableName supplies the table name. The two mappings must stay in step, so a column added,
 * renamed or retyped in one needs the matching change in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Repository for the document-line table; it adds no state of its own and only overrides the
    /// table name and the two column-mapping members of SageRepositoryV1.
    /// </summary>
    internal class F_DOCLIGNERepository : SageRepositoryV1<Dto.F_DOCLIGNE>
    {
		/// <summary>
		/// The context is handed straight to the base class, and this class keeps no reference to
		/// it.
		/// </summary>
		public F_DOCLIGNERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed table name with no schema prefix and no brackets; whatever the base
        /// class builds from it uses it exactly as written here.
        /// </summary>
        public override string GetTableName()
        {
			return "F_DOCLIGNE";
        }

        /// <summary>
        /// Builds one DTO from one row by reading each column by its exact name. A name missing
        /// from the row's table makes the DataRow indexer throw ArgumentException, so the row must
        /// carry every column listed here, for example from a full select of F_DOCLIGNE. Each cast
        /// is an unboxing, so the boxed value's type must match exactly. A smallint column must
        /// arrive as short, an int column as int, and a numeric column as decimal, or
        /// InvalidCastException is thrown.
        /// </summary>
        public override Dto.F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is set before any property is assigned and cleared only after the
			// last one. Whatever the DTO does while the flag is true therefore covers these
			// assignments and no later change made by a caller.
			var obj = new Dto.F_DOCLIGNE() { IsInitializing = true };

			// Pattern for nullable columns: DBNull gives null, anything else is unboxed and lifted
			// to the nullable type. For example, a DO_Domaine cell holding DBNull yields a null
			// DO_Domaine. A cell holding the short 0 yields 0, not null, so zero and missing stay
			// distinct.
			obj.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? default(short?) : (short)dataRow["DO_Domaine"];
			// DO_Type has no DBNull check, so a DBNull in this column makes the unboxing cast
			// throw InvalidCastException and the whole row fails to map. The row must hold a short
			// here.
			obj.DO_Type = (short)dataRow["DO_Type"];
			// String columns use the reverse test, != DBNull.Value, but give the same result: null
			// for DBNull, otherwise the string as stored, with no trimming or padding removal.
			obj.CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string)dataRow["CT_Num"] : null;
			// DO_Piece is cast without a DBNull check, so a DBNull here throws
			// InvalidCastException instead of producing null.
			obj.DO_Piece = (string)dataRow["DO_Piece"];
			obj.DL_PieceBC = dataRow["DL_PieceBC"] != DBNull.Value ? (string)dataRow["DL_PieceBC"] : null;
			obj.DL_PieceBL = dataRow["DL_PieceBL"] != DBNull.Value ? (string)dataRow["DL_PieceBL"] : null;
			// Date columns are unboxed straight to DateTime?, which accepts a boxed DateTime. A
			// value of any other type, such as a DateTimeOffset, would throw.
			obj.DO_Date = dataRow["DO_Date"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DO_Date"];
			obj.DL_DateBC = dataRow["DL_DateBC"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateBC"];
			obj.DL_DateBL = dataRow["DL_DateBL"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateBL"];
			// DL_Ligne is read as int. The value must be a boxed Int32; a smallint or bigint
			// column would not unbox to int.
			obj.DL_Ligne = dataRow["DL_Ligne"] == DBNull.Value ? default(int?) : (int)dataRow["DL_Ligne"];
			obj.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
			obj.DL_TNomencl = dataRow["DL_TNomencl"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TNomencl"];
			obj.DL_TRemPied = dataRow["DL_TRemPied"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TRemPied"];
			obj.DL_TRemExep = dataRow["DL_TRemExep"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TRemExep"];
			obj.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
			obj.DL_Design = dataRow["DL_Design"] != DBNull.Value ? (string)dataRow["DL_Design"] : null;
			// Quantities, weights, prices, taxes and amounts are all unboxed as decimal. The full
			// decimal value is kept here, and any rounding depends on the column's own scale when
			// it is written back.
			obj.DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Qte"];
			obj.DL_QteBC = dataRow["DL_QteBC"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_QteBC"];
			obj.DL_QteBL = dataRow["DL_QteBL"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_QteBL"];
			obj.DL_PoidsNet = dataRow["DL_PoidsNet"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PoidsNet"];
			obj.DL_PoidsBrut = dataRow["DL_PoidsBrut"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PoidsBrut"];
			obj.DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Remise01REM_Valeur"];
			// Each of the three discount slots is stored as a decimal value plus a short type,
			// read as two separate columns. Either one can be null without the other.
			obj.DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] == DBNull.Value ? default(short?) : (short)dataRow["DL_Remise01REM_Type"];
			obj.DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Remise02REM_Valeur"];
			obj.DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] == DBNull.Value ? default(short?) : (short)dataRow["DL_Remise02REM_Type"];
			obj.DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Remise03REM_Valeur"];
			obj.DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] == DBNull.Value ? default(short?) : (short)dataRow["DL_Remise03REM_Type"];
			obj.DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PrixUnitaire"];
			obj.DL_PUBC = dataRow["DL_PUBC"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PUBC"];
			obj.DL_Taxe1 = dataRow["DL_Taxe1"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Taxe1"];
			obj.DL_TypeTaux1 = dataRow["DL_TypeTaux1"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaux1"];
			obj.DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaxe1"];
			obj.DL_Taxe2 = dataRow["DL_Taxe2"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Taxe2"];
			obj.DL_TypeTaux2 = dataRow["DL_TypeTaux2"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaux2"];
			obj.DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaxe2"];
			// The numeric link columns (CO_No, AG_No1, AG_No2, DT_No, DE_No and so on) are read as
			// nullable int, so a missing link comes back as null and not as 0.
			obj.CO_No = dataRow["CO_No"] == DBNull.Value ? default(int?) : (int)dataRow["CO_No"];
			obj.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? default(int?) : (int)dataRow["AG_No1"];
			obj.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? default(int?) : (int)dataRow["AG_No2"];
			obj.DL_PrixRU = dataRow["DL_PrixRU"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PrixRU"];
			obj.DL_CMUP = dataRow["DL_CMUP"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_CMUP"];
			obj.DL_MvtStock = dataRow["DL_MvtStock"] == DBNull.Value ? default(short?) : (short)dataRow["DL_MvtStock"];
			obj.DT_No = dataRow["DT_No"] == DBNull.Value ? default(int?) : (int)dataRow["DT_No"];
			obj.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null;
			obj.EU_Enumere = dataRow["EU_Enumere"] != DBNull.Value ? (string)dataRow["EU_Enumere"] : null;
			obj.EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["EU_Qte"];
			obj.DL_TTC = dataRow["DL_TTC"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TTC"];
			obj.DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int)dataRow["DE_No"];
			obj.DL_NoRef = dataRow["DL_NoRef"] == DBNull.Value ? default(short?) : (short)dataRow["DL_NoRef"];
			obj.DL_TypePL = dataRow["DL_TypePL"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypePL"];
			obj.DL_PUDevise = dataRow["DL_PUDevise"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PUDevise"];
			obj.DL_PUTTC = dataRow["DL_PUTTC"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_PUTTC"];
			obj.DL_No = dataRow["DL_No"] == DBNull.Value ? default(int?) : (int)dataRow["DL_No"];
			obj.DO_DateLivr = dataRow["DO_DateLivr"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DO_DateLivr"];
			obj.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
			obj.DL_Taxe3 = dataRow["DL_Taxe3"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Taxe3"];
			obj.DL_TypeTaux3 = dataRow["DL_TypeTaux3"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaux3"];
			obj.DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] == DBNull.Value ? default(short?) : (short)dataRow["DL_TypeTaxe3"];
			obj.DL_Frais = dataRow["DL_Frais"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_Frais"];
			obj.DL_Valorise = dataRow["DL_Valorise"] == DBNull.Value ? default(short?) : (short)dataRow["DL_Valorise"];
			obj.AR_RefCompose = dataRow["AR_RefCompose"] != DBNull.Value ? (string)dataRow["AR_RefCompose"] : null;
			obj.DL_NonLivre = dataRow["DL_NonLivre"] == DBNull.Value ? default(short?) : (short)dataRow["DL_NonLivre"];
			obj.AC_RefClient = dataRow["AC_RefClient"] != DBNull.Value ? (string)dataRow["AC_RefClient"] : null;
			obj.DL_MontantHT = dataRow["DL_MontantHT"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_MontantHT"];
			obj.DL_MontantTTC = dataRow["DL_MontantTTC"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_MontantTTC"];
			obj.DL_FactPoids = dataRow["DL_FactPoids"] == DBNull.Value ? default(short?) : (short)dataRow["DL_FactPoids"];
			obj.DL_Escompte = dataRow["DL_Escompte"] == DBNull.Value ? default(short?) : (short)dataRow["DL_Escompte"];
			obj.DL_PiecePL = dataRow["DL_PiecePL"] != DBNull.Value ? (string)dataRow["DL_PiecePL"] : null;
			obj.DL_DatePL = dataRow["DL_DatePL"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DatePL"];
			obj.DL_QtePL = dataRow["DL_QtePL"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_QtePL"];
			obj.DL_NoColis = dataRow["DL_NoColis"] != DBNull.Value ? (string)dataRow["DL_NoColis"] : null;
			obj.DL_NoLink = dataRow["DL_NoLink"] == DBNull.Value ? default(int?) : (int)dataRow["DL_NoLink"];
			obj.RP_Code = dataRow["RP_Code"] != DBNull.Value ? (string)dataRow["RP_Code"] : null;
			// DL_QteRessource is read as int, unlike the other quantity columns, which are
			// decimal. GetSqlParameter matches this with SqlDbType.Int.
			obj.DL_QteRessource = dataRow["DL_QteRessource"] == DBNull.Value ? default(int?) : (int)dataRow["DL_QteRessource"];
			obj.DL_DateAvancement = dataRow["DL_DateAvancement"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateAvancement"];
			// PF_Num is the third column read without a DBNull check. As with DO_Type and
			// DO_Piece, a DBNull here throws InvalidCastException.
			obj.PF_Num = (string)dataRow["PF_Num"];
			obj.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe1"] : null;
			obj.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe2"] : null;
			obj.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DL_CodeTaxe3"] : null;
			obj.DL_PieceOFProd = dataRow["DL_PieceOFProd"] == DBNull.Value ? default(int?) : (int)dataRow["DL_PieceOFProd"];
			obj.DL_PieceDE = dataRow["DL_PieceDE"] != DBNull.Value ? (string)dataRow["DL_PieceDE"] : null;
			obj.DL_DateDE = dataRow["DL_DateDE"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DL_DateDE"];
			obj.DL_QteDE = dataRow["DL_QteDE"] == DBNull.Value ? default(decimal?) : (decimal)dataRow["DL_QteDE"];
			obj.DL_Operation = dataRow["DL_Operation"] != DBNull.Value ? (string)dataRow["DL_Operation"] : null;
			obj.DL_NoSousTotal = dataRow["DL_NoSousTotal"] == DBNull.Value ? default(int?) : (int)dataRow["DL_NoSousTotal"];
			obj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			obj.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"];
			obj.CA_No = dataRow["CA_No"] == DBNull.Value ? default(int?) : (int)dataRow["CA_No"];
			// cbHash is read as a byte array. The DTO receives the same array object the DataRow
			// holds, so changing its bytes also changes the row's contents.
			obj.cbHash = dataRow["cbHash"] != DBNull.Value ? (byte[])dataRow["cbHash"] : null;
			obj.DO_DocType = dataRow["DO_DocType"] == DBNull.Value ? default(short?) : (short)dataRow["DO_DocType"];
			obj.cbCreation = dataRow["cbCreation"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbCreation"];
			// cbCreationUser is unboxed to Guid?, so the column must deliver a boxed Guid, as a
			// uniqueidentifier column does through SqlClient.
			obj.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? default(Guid?) : (Guid?)dataRow["cbCreationUser"];

			// The flag is cleared only when every assignment above has succeeded. If a cast
			// throws, the exception leaves the method and the half-filled DTO is never returned.
			obj.IsInitializing = false;
            return obj;
        }

        /// <summary>
        /// Builds the parameter for one field of one DTO. The field name picks both the SqlDbType
        /// and the DTO member read. For example, a DTO read from a row whose DL_Qte was DBNull has
        /// DL_Qte null; calling this with "DL_Qte" then gives SqlDbType.Decimal with Value
        /// DBNull.Value, so the null goes back as a database NULL. No Size, Precision or Scale is
        /// set, so SqlClient infers them from each value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_DOCLIGNE item)
        {
            // A new parameter is created on every call, so the same DTO can be used for several
            // commands without them sharing parameter objects.
            var obj = new SqlParameter();

            // The parameter name is "@" followed by TextHelper.RemoveDiacritics(fieldName), while
            // the switch below tests the unmodified fieldName. Any SQL text built for these
            // parameters must use the name as cleaned by that helper.
            obj.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive, so "dl_qte" reaches the default branch and not
            // the DL_Qte case.
            switch (fieldName)
            {
				// Pattern for nullable fields: set the SqlDbType that matches the column, then
				// store DBNull.Value when the DTO member is null, or the value itself otherwise.
				case "DO_Domaine":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Domaine == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DO_Domaine;
					break;
				// DO_Type is assigned with no null test, mirroring the unguarded read in
				// GetObjectFromDataRow.
				case "DO_Type":
					obj.SqlDbType = SqlDbType.SmallInt;
					obj.Value = item.DO_Type;
					break;
				case "CT_Num":
					// String fields are typed VarChar, a non-Unicode type, so characters outside
					// the server's code page may not come through intact.
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.CT_Num;
					break;
				// DO_Piece is passed exactly as held by the DTO, with no DBNull mapping, just as
				// it is read without one.
				case "DO_Piece":
					obj.SqlDbType = SqlDbType.VarChar;
					obj.Value = item.DO_Piece;
					break;
				case "DL_PieceBC":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PieceBC;
					break;
				case "DL_PieceBL":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PieceBL;
					break;
				case "DO_Date":
					// Every date field is typed DateTime, which SQL Server stores only to about
					// 3.33 ms precision, so finer ticks on the DTO value are rounded when written.
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DO_Date == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DO_Date;
					break;
				case "DL_DateBC":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DL_DateBC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_DateBC;
					break;
				case "DL_DateBL":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DL_DateBL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_DateBL;
					break;
				case "DL_Ligne":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_Ligne == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Ligne;
					break;
				case "DO_Ref":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DO_Ref;
					break;
				case "DL_TNomencl":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TNomencl == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TNomencl;
					break;
				case "DL_TRemPied":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TRemPied == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TRemPied;
					break;
				case "DL_TRemExep":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TRemExep == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TRemExep;
					break;
				case "AR_Ref":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Ref == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AR_Ref;
					break;
				case "DL_Design":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_Design == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Design;
					break;
				case "DL_Qte":
					// Decimal fields leave Precision and Scale unset, so they follow the value
					// passed. The column's own scale then decides what is stored, for example
					// whether 1.23456 keeps all its digits.
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Qte == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Qte;
					break;
				case "DL_QteBC":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_QteBC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_QteBC;
					break;
				case "DL_QteBL":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_QteBL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_QteBL;
					break;
				case "DL_PoidsNet":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PoidsNet == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PoidsNet;
					break;
				case "DL_PoidsBrut":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PoidsBrut == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PoidsBrut;
					break;
				// Each discount slot becomes two parameters, the value as Decimal and the type as
				// SmallInt, matching how they are read.
				case "DL_Remise01REM_Valeur":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Remise01REM_Valeur == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise01REM_Valeur;
					break;
				case "DL_Remise01REM_Type":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_Remise01REM_Type == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise01REM_Type;
					break;
				case "DL_Remise02REM_Valeur":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Remise02REM_Valeur == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise02REM_Valeur;
					break;
				case "DL_Remise02REM_Type":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_Remise02REM_Type == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise02REM_Type;
					break;
				case "DL_Remise03REM_Valeur":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Remise03REM_Valeur == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise03REM_Valeur;
					break;
				case "DL_Remise03REM_Type":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_Remise03REM_Type == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Remise03REM_Type;
					break;
				case "DL_PrixUnitaire":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PrixUnitaire == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PrixUnitaire;
					break;
				case "DL_PUBC":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PUBC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PUBC;
					break;
				case "DL_Taxe1":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Taxe1 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Taxe1;
					break;
				case "DL_TypeTaux1":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaux1 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaux1;
					break;
				case "DL_TypeTaxe1":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaxe1 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaxe1;
					break;
				case "DL_Taxe2":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Taxe2 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Taxe2;
					break;
				case "DL_TypeTaux2":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaux2 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaux2;
					break;
				case "DL_TypeTaxe2":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaxe2 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaxe2;
					break;
				case "CO_No":
					obj.SqlDbType = SqlDbType.Int;
					if (item.CO_No == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.CO_No;
					break;
				case "AG_No1":
					obj.SqlDbType = SqlDbType.Int;
					if (item.AG_No1 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AG_No1;
					break;
				case "AG_No2":
					obj.SqlDbType = SqlDbType.Int;
					if (item.AG_No2 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AG_No2;
					break;
				case "DL_PrixRU":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PrixRU == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PrixRU;
					break;
				case "DL_CMUP":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_CMUP == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_CMUP;
					break;
				case "DL_MvtStock":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_MvtStock == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_MvtStock;
					break;
				case "DT_No":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DT_No == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DT_No;
					break;
				case "AF_RefFourniss":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.AF_RefFourniss == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AF_RefFourniss;
					break;
				case "EU_Enumere":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.EU_Enumere == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.EU_Enumere;
					break;
				case "EU_Qte":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.EU_Qte == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.EU_Qte;
					break;
				case "DL_TTC":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TTC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TTC;
					break;
				case "DE_No":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DE_No == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DE_No;
					break;
				case "DL_NoRef":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_NoRef == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_NoRef;
					break;
				case "DL_TypePL":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypePL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypePL;
					break;
				case "DL_PUDevise":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PUDevise == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PUDevise;
					break;
				case "DL_PUTTC":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_PUTTC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PUTTC;
					break;
				case "DL_No":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_No == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_No;
					break;
				case "DO_DateLivr":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DateLivr == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DO_DateLivr;
					break;
				case "CA_Num":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.CA_Num;
					break;
				case "DL_Taxe3":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Taxe3 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Taxe3;
					break;
				case "DL_TypeTaux3":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaux3 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaux3;
					break;
				case "DL_TypeTaxe3":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_TypeTaxe3 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_TypeTaxe3;
					break;
				case "DL_Frais":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_Frais == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Frais;
					break;
				case "DL_Valorise":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_Valorise == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Valorise;
					break;
				case "AR_RefCompose":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.AR_RefCompose == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AR_RefCompose;
					break;
				case "DL_NonLivre":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_NonLivre == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_NonLivre;
					break;
				case "AC_RefClient":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.AC_RefClient == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.AC_RefClient;
					break;
				case "DL_MontantHT":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_MontantHT == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_MontantHT;
					break;
				case "DL_MontantTTC":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_MontantTTC == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_MontantTTC;
					break;
				case "DL_FactPoids":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_FactPoids == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_FactPoids;
					break;
				case "DL_Escompte":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DL_Escompte == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Escompte;
					break;
				case "DL_PiecePL":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PiecePL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PiecePL;
					break;
				case "DL_DatePL":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DL_DatePL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_DatePL;
					break;
				case "DL_QtePL":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_QtePL == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_QtePL;
					break;
				case "DL_NoColis":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_NoColis == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_NoColis;
					break;
				case "DL_NoLink":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_NoLink == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_NoLink;
					break;
				case "RP_Code":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.RP_Code == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.RP_Code;
					break;
				case "DL_QteRessource":
					// Int here matches the int read of DL_QteRessource in GetObjectFromDataRow.
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_QteRessource == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_QteRessource;
					break;
				case "DL_DateAvancement":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DL_DateAvancement == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_DateAvancement;
					break;
				// PF_Num, like DO_Type and DO_Piece, skips the null-to-DBNull step, matching its
				// unguarded read.
				case "PF_Num":
					obj.SqlDbType = SqlDbType.VarChar;
					obj.Value = item.PF_Num;
					break;
				case "DL_CodeTaxe1":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe1 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_CodeTaxe1;
					break;
				case "DL_CodeTaxe2":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe2 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_CodeTaxe2;
					break;
				case "DL_CodeTaxe3":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe3 == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_CodeTaxe3;
					break;
				case "DL_PieceOFProd":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_PieceOFProd == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PieceOFProd;
					break;
				case "DL_PieceDE":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceDE == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_PieceDE;
					break;
				case "DL_DateDE":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.DL_DateDE == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_DateDE;
					break;
				case "DL_QteDE":
					obj.SqlDbType = SqlDbType.Decimal;
					if (item.DL_QteDE == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_QteDE;
					break;
				case "DL_Operation":
					obj.SqlDbType = SqlDbType.VarChar;
					if (item.DL_Operation == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_Operation;
					break;
				case "DL_NoSousTotal":
					obj.SqlDbType = SqlDbType.Int;
					if (item.DL_NoSousTotal == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DL_NoSousTotal;
					break;
				case "cbCreateur":
					// cbCreateur is the only string field typed Char rather than VarChar; on read
					// it is a plain string, so any fixed-width padding the column adds comes back
					// unchanged.
					obj.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.cbCreateur;
					break;
				case "cbModification":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.cbModification;
					break;
				case "CA_No":
					obj.SqlDbType = SqlDbType.Int;
					if (item.CA_No == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.CA_No;
					break;
				case "cbHash":
					// cbHash is sent as VarBinary using the DTO's own byte array.
					obj.SqlDbType = SqlDbType.VarBinary;
					if (item.cbHash == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.cbHash;
					break;
				case "DO_DocType":
					obj.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_DocType == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.DO_DocType;
					break;
				case "cbCreation":
					obj.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.cbCreation;
					break;
				case "cbCreationUser":
					// UniqueIdentifier matches the Guid read for cbCreationUser; null maps to
					// DBNull.Value like the other fields.
					obj.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
						obj.Value = DBNull.Value;
					else
						obj.Value = item.cbCreationUser;
					break;

                // An unknown field name returns null rather than a parameter and throws nothing.
                // Callers must check for null before adding the result to a command.
                default:
                    return null;
            }

            // Reached only through a matched case, so the parameter returned always has both its
            // SqlDbType and its Value set.
            return obj;
        }

    }
}
