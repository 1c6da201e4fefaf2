/*
 * Maps rows of the F_DOCLIGNE table to F_DOCLIGNE objects and maps object fields back to SQL
 * parameters, through three overrides of the generic SageRepositoryV1 base. Reading works column
 * by column from a DataRow. Every column is checked against DBNull and turned into null, except
 * DO_Type, DO_Piece and PF_Num, which are cast directly. Writing works one field at a time: the
 * caller names a column and gets a SqlParameter with a fixed SqlDbType and that field's value,
 * with null turned back into DBNull.Value. Both directions use the same column names and null
 * rules, so a NULL read from a column goes back out as NULL through the matching case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// Holds no state of its own. All it adds to SageRepositoryV1 is the table name, the
	/// row-to-object mapping and the per-field parameter builder below, each tied to the same set
	/// of column names.
	/// </summary>
	internal class F_DOCLIGNERepository : SageRepositoryV1<F_DOCLIGNE>
	{
		/// <summary>
		/// Passes the context straight to the base constructor; this class keeps no reference to it
		/// and reads nothing from it.
		/// </summary>
		public F_DOCLIGNERepository(ISageContext context) : base(context) { }

		/// <summary>
		/// Returns a fixed table name that does not depend on the context or on any item. It is the
		/// same text as the DTO's type name.
		/// </summary>
		public override string GetTableName()
		{
			return "F_DOCLIGNE";
		}

		/// <summary>
		/// Builds one F_DOCLIGNE from a row that must contain every column named below. A missing
		/// column makes the DataRow indexer throw before any object is returned. Each value must
		/// already have the exact CLR type it is cast to, because unboxing needs an exact match: a
		/// column holding a boxed int cannot become short? or short, and a boxed double cannot
		/// become decimal?. No range or cross-field checks are made here.
		/// </summary>
		public override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is raised before the first field is set and lowered only after the
			// last one, so it covers every assignment below. What the flag changes is decided
			// inside F_DOCLIGNE. If any cast throws midway, the flag is never lowered, but the
			// half-built item is also never returned.
			F_DOCLIGNE item = new F_DOCLIGNE() { IsInitializing = true };
			// Each checked column follows the same two steps: compare with DBNull.Value, then
			// unbox. A stored 3 comes out as (short?)3, and a NULL comes out as null rather than
			// 0, so callers can tell an empty column from a zero.
			item.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? null : (short?)dataRow["DO_Domaine"];
			// DO_Type is cast with no DBNull check, so a NULL in this column throws
			// InvalidCastException instead of producing a default. DO_Piece below and PF_Num near
			// the end are read the same way.
			item.DO_Type = (short)dataRow["DO_Type"];
			item.CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"];
			// Casting DBNull.Value to string throws as well, so this line needs a non-NULL
			// DO_Piece in every row mapped.
			item.DO_Piece = (string)dataRow["DO_Piece"];
			item.DL_PieceBC = dataRow["DL_PieceBC"] == DBNull.Value ? null : (string)dataRow["DL_PieceBC"];
			item.DL_PieceBL = dataRow["DL_PieceBL"] == DBNull.Value ? null : (string)dataRow["DL_PieceBL"];
			// Dates are only unboxed. No time zone, Kind or rounding change is made while reading,
			// so the value is whatever the row already holds.
			item.DO_Date = dataRow["DO_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_Date"];
			item.DL_DateBC = dataRow["DL_DateBC"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateBC"];
			item.DL_DateBL = dataRow["DL_DateBL"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateBL"];
			// Columns such as DL_Ligne unbox to int?, so the row must hold Int32 values. A column
			// read as Int16 or Int64 would throw here even though the number would fit.
			item.DL_Ligne = dataRow["DL_Ligne"] == DBNull.Value ? null : (int?)dataRow["DL_Ligne"];
			item.DO_Ref = dataRow["DO_Ref"] == DBNull.Value ? null : (string)dataRow["DO_Ref"];
			item.DL_TNomencl = dataRow["DL_TNomencl"] == DBNull.Value ? null : (short?)dataRow["DL_TNomencl"];
			item.DL_TRemPied = dataRow["DL_TRemPied"] == DBNull.Value ? null : (short?)dataRow["DL_TRemPied"];
			item.DL_TRemExep = dataRow["DL_TRemExep"] == DBNull.Value ? null : (short?)dataRow["DL_TRemExep"];
			item.AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? null : (string)dataRow["AR_Ref"];
			item.DL_Design = dataRow["DL_Design"] == DBNull.Value ? null : (string)dataRow["DL_Design"];
			// Quantities, weights, prices, rates and amounts are all read as decimal?. The exact
			// decimal from the row is kept, with no floating-point step in between.
			item.DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Qte"];
			item.DL_QteBC = dataRow["DL_QteBC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteBC"];
			item.DL_QteBL = dataRow["DL_QteBL"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteBL"];
			item.DL_PoidsNet = dataRow["DL_PoidsNet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PoidsNet"];
			item.DL_PoidsBrut = dataRow["DL_PoidsBrut"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PoidsBrut"];
			// The three discount slots each arrive as a value/type pair read from two separate
			// columns. A NULL in one half leaves the other half untouched.
			item.DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise01REM_Valeur"];
			item.DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] == DBNull.Value ? null : (short?)dataRow["DL_Remise01REM_Type"];
			item.DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise02REM_Valeur"];
			item.DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] == DBNull.Value ? null : (short?)dataRow["DL_Remise02REM_Type"];
			item.DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise03REM_Valeur"];
			item.DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] == DBNull.Value ? null : (short?)dataRow["DL_Remise03REM_Type"];
			item.DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PrixUnitaire"];
			item.DL_PUBC = dataRow["DL_PUBC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUBC"];
			item.DL_Taxe1 = dataRow["DL_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe1"];
			item.DL_TypeTaux1 = dataRow["DL_TypeTaux1"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaux1"];
			item.DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaxe1"];
			item.DL_Taxe2 = dataRow["DL_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe2"];
			item.DL_TypeTaux2 = dataRow["DL_TypeTaux2"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaux2"];
			item.DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaxe2"];
			// CO_No, AG_No1, AG_No2, DT_No, DE_No, DL_No and DL_NoLink are read as plain int?
			// values. No related row is looked up or loaded during mapping.
			item.CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?)dataRow["CO_No"];
			item.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (int?)dataRow["AG_No1"];
			item.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (int?)dataRow["AG_No2"];
			item.DL_PrixRU = dataRow["DL_PrixRU"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PrixRU"];
			item.DL_CMUP = dataRow["DL_CMUP"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_CMUP"];
			item.DL_MvtStock = dataRow["DL_MvtStock"] == DBNull.Value ? null : (short?)dataRow["DL_MvtStock"];
			item.DT_No = dataRow["DT_No"] == DBNull.Value ? null : (int?)dataRow["DT_No"];
			item.AF_RefFourniss = dataRow["AF_RefFourniss"] == DBNull.Value ? null : (string)dataRow["AF_RefFourniss"];
			item.EU_Enumere = dataRow["EU_Enumere"] == DBNull.Value ? null : (string)dataRow["EU_Enumere"];
			item.EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"];
			item.DL_TTC = dataRow["DL_TTC"] == DBNull.Value ? null : (short?)dataRow["DL_TTC"];
			item.DE_No = dataRow["DE_No"] == DBNull.Value ? null : (int?)dataRow["DE_No"];
			item.DL_NoRef = dataRow["DL_NoRef"] == DBNull.Value ? null : (short?)dataRow["DL_NoRef"];
			item.DL_TypePL = dataRow["DL_TypePL"] == DBNull.Value ? null : (short?)dataRow["DL_TypePL"];
			item.DL_PUDevise = dataRow["DL_PUDevise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUDevise"];
			item.DL_PUTTC = dataRow["DL_PUTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUTTC"];
			item.DL_No = dataRow["DL_No"] == DBNull.Value ? null : (int?)dataRow["DL_No"];
			item.DO_DateLivr = dataRow["DO_DateLivr"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivr"];
			item.CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"];
			item.DL_Taxe3 = dataRow["DL_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe3"];
			item.DL_TypeTaux3 = dataRow["DL_TypeTaux3"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaux3"];
			item.DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] == DBNull.Value ? null : (short?)dataRow["DL_TypeTaxe3"];
			item.DL_Frais = dataRow["DL_Frais"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Frais"];
			item.DL_Valorise = dataRow["DL_Valorise"] == DBNull.Value ? null : (short?)dataRow["DL_Valorise"];
			item.AR_RefCompose = dataRow["AR_RefCompose"] == DBNull.Value ? null : (string)dataRow["AR_RefCompose"];
			item.DL_NonLivre = dataRow["DL_NonLivre"] == DBNull.Value ? null : (short?)dataRow["DL_NonLivre"];
			item.AC_RefClient = dataRow["AC_RefClient"] == DBNull.Value ? null : (string)dataRow["AC_RefClient"];
			item.DL_MontantHT = dataRow["DL_MontantHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_MontantHT"];
			item.DL_MontantTTC = dataRow["DL_MontantTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_MontantTTC"];
			item.DL_FactPoids = dataRow["DL_FactPoids"] == DBNull.Value ? null : (short?)dataRow["DL_FactPoids"];
			item.DL_Escompte = dataRow["DL_Escompte"] == DBNull.Value ? null : (short?)dataRow["DL_Escompte"];
			item.DL_PiecePL = dataRow["DL_PiecePL"] == DBNull.Value ? null : (string)dataRow["DL_PiecePL"];
			item.DL_DatePL = dataRow["DL_DatePL"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DatePL"];
			item.DL_QtePL = dataRow["DL_QtePL"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QtePL"];
			item.DL_NoColis = dataRow["DL_NoColis"] == DBNull.Value ? null : (string)dataRow["DL_NoColis"];
			item.DL_NoLink = dataRow["DL_NoLink"] == DBNull.Value ? null : (int?)dataRow["DL_NoLink"];
			item.RP_Code = dataRow["RP_Code"] == DBNull.Value ? null : (string)dataRow["RP_Code"];
			item.DL_QteRessource = dataRow["DL_QteRessource"] == DBNull.Value ? null : (int?)dataRow["DL_QteRessource"];
			item.DL_DateAvancement = dataRow["DL_DateAvancement"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateAvancement"];
			// PF_Num is the third column read without a DBNull check. A NULL here throws
			// InvalidCastException, while any non-null string passes through unchanged.
			item.PF_Num = (string)dataRow["PF_Num"];
			item.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe1"];
			item.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe2"];
			item.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe3"];
			item.DL_PieceOFProd = dataRow["DL_PieceOFProd"] == DBNull.Value ? null : (string)dataRow["DL_PieceOFProd"];
			// cbCreateur is read as an ordinary string, although its parameter further down is
			// typed Char instead of VarChar.
			item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
			// cbModification is the last column read, so any column added to the table must also
			// be added here to appear on the object.
			item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			// Lowered only after every field has been set, so the object is returned with the flag
			// off.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Builds one parameter for the column named by fieldName, taking the value from the
		/// matching field of item. The switch compares fieldName exactly and case-sensitively, so
		/// "dl_qte", or a name with a trailing space, falls to the default branch and the method
		/// returns null. Callers must check for null before adding the result to a command. Only
		/// SqlDbType and Value are set; Size, Precision, Scale and Direction keep SqlParameter's
		/// defaults.
		/// </summary>
		public override SqlParameter GetSqlParameter(String fieldName, F_DOCLIGNE item)
		{
			// A new parameter is created on every call, so parameters are never shared between
			// commands or between fields.
			var sqlParameter = new SqlParameter();
			// The name is built from the helper's output, while the switch below tests the
			// unmodified fieldName. For "DL_Qte" the parameter is named "@" followed by what
			// RemoveDiacritics returns for "DL_Qte", and the Decimal case is the one chosen.
			sqlParameter.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// Nullable value fields test HasValue and send DBNull.Value when empty, because
				// ADO.NET marks SQL NULL with DBNull.Value rather than with a null reference. A
				// DO_Domaine read as null earlier goes back as NULL, not as 0.
				case "DO_Domaine":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Domaine.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DO_Domaine;
					}
					break;
				// DO_Type is assigned with no HasValue test, which matches its unchecked read in
				// GetObjectFromDataRow.
				case "DO_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					sqlParameter.Value = item.DO_Type;
					break;
				// String fields compare with null rather than testing HasValue. A null reference
				// becomes DBNull.Value, and any other string, including an empty one, is sent
				// unchanged.
				case "CT_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.CT_Num;
					}
					break;
				// DO_Piece is assigned with no null test, so a null field leaves Value as a null
				// reference instead of DBNull.Value.
				case "DO_Piece":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.DO_Piece;
					break;
				case "DL_PieceBC":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBC == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PieceBC;
					}
					break;
				case "DL_PieceBL":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBL == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PieceBL;
					}
					break;
				// Date fields use SmallDateTime, which has minute precision and a narrower range
				// than DateTime. A time with 40 seconds is rounded up to the next minute by the
				// server, and a value outside that range fails when the command runs.
				case "DO_Date":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DO_Date.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DO_Date;
					}
					break;
				case "DL_DateBC":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DL_DateBC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_DateBC;
					}
					break;
				case "DL_DateBL":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DL_DateBL.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_DateBL;
					}
					break;
				// DL_Ligne and the other int? fields use SqlDbType.Int, whose range is the same as
				// that of int, so no value can overflow on the way out.
				case "DL_Ligne":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_Ligne.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Ligne;
					}
					break;
				case "DO_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DO_Ref;
					}
					break;
				// SmallInt covers -32768 to 32767, exactly the range of short, so every short
				// field passes through with no change or overflow.
				case "DL_TNomencl":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TNomencl.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TNomencl;
					}
					break;
				case "DL_TRemPied":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TRemPied.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TRemPied;
					}
					break;
				case "DL_TRemExep":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TRemExep.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TRemExep;
					}
					break;
				case "AR_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Ref == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AR_Ref;
					}
					break;
				case "DL_Design":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_Design == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Design;
					}
					break;
				// Decimal parameters leave Precision and Scale unset, so those come from the value
				// passed rather than from the column's definition. For example, 12.500m carries a
				// decimal scale of 3.
				case "DL_Qte":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Qte.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Qte;
					}
					break;
				case "DL_QteBC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QteBC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_QteBC;
					}
					break;
				case "DL_QteBL":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QteBL.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_QteBL;
					}
					break;
				case "DL_PoidsNet":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PoidsNet.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PoidsNet;
					}
					break;
				case "DL_PoidsBrut":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PoidsBrut.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PoidsBrut;
					}
					break;
				// Each discount value and its type are separate cases, so writing a whole discount
				// takes two calls, one for each field name.
				case "DL_Remise01REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise01REM_Valeur.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise01REM_Valeur;
					}
					break;
				case "DL_Remise01REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise01REM_Type.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise01REM_Type;
					}
					break;
				case "DL_Remise02REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise02REM_Valeur.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise02REM_Valeur;
					}
					break;
				case "DL_Remise02REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise02REM_Type.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise02REM_Type;
					}
					break;
				case "DL_Remise03REM_Valeur":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise03REM_Valeur.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise03REM_Valeur;
					}
					break;
				case "DL_Remise03REM_Type":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise03REM_Type.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Remise03REM_Type;
					}
					break;
				case "DL_PrixUnitaire":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PrixUnitaire.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PrixUnitaire;
					}
					break;
				case "DL_PUBC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUBC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PUBC;
					}
					break;
				// The Taxe, TypeTaux and TypeTaxe fields repeat for 1, 2 and 3 with the same types
				// each time: Decimal for the Taxe value and SmallInt for the two codes.
				case "DL_Taxe1":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe1.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Taxe1;
					}
					break;
				case "DL_TypeTaux1":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux1.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaux1;
					}
					break;
				case "DL_TypeTaxe1":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe1.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaxe1;
					}
					break;
				case "DL_Taxe2":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe2.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Taxe2;
					}
					break;
				case "DL_TypeTaux2":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux2.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaux2;
					}
					break;
				case "DL_TypeTaxe2":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe2.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaxe2;
					}
					break;
				// CO_No, AG_No1 and AG_No2 are sent as plain Int values. Nothing here checks that
				// these numbers exist anywhere else.
				case "CO_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.CO_No.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.CO_No;
					}
					break;
				case "AG_No1":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.AG_No1.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AG_No1;
					}
					break;
				case "AG_No2":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.AG_No2.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AG_No2;
					}
					break;
				case "DL_PrixRU":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PrixRU.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PrixRU;
					}
					break;
				case "DL_CMUP":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_CMUP.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_CMUP;
					}
					break;
				case "DL_MvtStock":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_MvtStock.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_MvtStock;
					}
					break;
				case "DT_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DT_No.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DT_No;
					}
					break;
				case "AF_RefFourniss":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AF_RefFourniss == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_RefFourniss;
					}
					break;
				case "EU_Enumere":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.EU_Enumere == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.EU_Enumere;
					}
					break;
				case "EU_Qte":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.EU_Qte.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.EU_Qte;
					}
					break;
				// DL_TTC, like the other SmallInt codes, is sent as the stored short. No
				// conversion to or from bool happens in either direction.
				case "DL_TTC":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TTC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TTC;
					}
					break;
				case "DE_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DE_No.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DE_No;
					}
					break;
				case "DL_NoRef":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_NoRef.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_NoRef;
					}
					break;
				case "DL_TypePL":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypePL.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypePL;
					}
					break;
				case "DL_PUDevise":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUDevise.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PUDevise;
					}
					break;
				case "DL_PUTTC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUTTC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PUTTC;
					}
					break;
				case "DL_No":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_No.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_No;
					}
					break;
				// DO_DateLivr follows the same SmallDateTime rules as DO_Date, including minute
				// rounding on the server.
				case "DO_DateLivr":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DO_DateLivr.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DO_DateLivr;
					}
					break;
				case "CA_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.CA_Num;
					}
					break;
				case "DL_Taxe3":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe3.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Taxe3;
					}
					break;
				case "DL_TypeTaux3":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux3.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaux3;
					}
					break;
				case "DL_TypeTaxe3":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe3.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_TypeTaxe3;
					}
					break;
				case "DL_Frais":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Frais.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Frais;
					}
					break;
				case "DL_Valorise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Valorise.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Valorise;
					}
					break;
				case "AR_RefCompose":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AR_RefCompose == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AR_RefCompose;
					}
					break;
				case "DL_NonLivre":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_NonLivre.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_NonLivre;
					}
					break;
				case "AC_RefClient":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AC_RefClient == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AC_RefClient;
					}
					break;
				// DL_MontantHT and DL_MontantTTC are sent exactly as held on the item. Nothing
				// here recomputes them from quantity, price or tax.
				case "DL_MontantHT":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_MontantHT.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_MontantHT;
					}
					break;
				case "DL_MontantTTC":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_MontantTTC.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_MontantTTC;
					}
					break;
				case "DL_FactPoids":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_FactPoids.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_FactPoids;
					}
					break;
				case "DL_Escompte":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Escompte.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_Escompte;
					}
					break;
				case "DL_PiecePL":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PiecePL == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PiecePL;
					}
					break;
				case "DL_DatePL":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DL_DatePL.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_DatePL;
					}
					break;
				case "DL_QtePL":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QtePL.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_QtePL;
					}
					break;
				case "DL_NoColis":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_NoColis == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_NoColis;
					}
					break;
				case "DL_NoLink":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_NoLink.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_NoLink;
					}
					break;
				case "RP_Code":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.RP_Code == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.RP_Code;
					}
					break;
				case "DL_QteRessource":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_QteRessource.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_QteRessource;
					}
					break;
				case "DL_DateAvancement":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.DL_DateAvancement.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_DateAvancement;
					}
					break;
				// PF_Num, like DO_Type and DO_Piece, skips the null test, which mirrors its
				// unchecked read above.
				case "PF_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.PF_Num;
					break;
				case "DL_CodeTaxe1":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe1 == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_CodeTaxe1;
					}
					break;
				case "DL_CodeTaxe2":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe2 == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_CodeTaxe2;
					}
					break;
				case "DL_CodeTaxe3":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe3 == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_CodeTaxe3;
					}
					break;
				case "DL_PieceOFProd":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceOFProd == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.DL_PieceOFProd;
					}
					break;
				// cbCreateur is the only case typed Char rather than VarChar, so its value is sent
				// as fixed-length character data.
				case "cbCreateur":
					sqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreateur;
					}
					break;
				// cbModification is the last mapped column. Like the other dates, it is sent as
				// SmallDateTime with minute precision.
				case "cbModification":
					sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbModification;
					}
					break;
				// Any name not listed here, including a listed name in a different case, returns
				// null, and the SqlParameter built above is thrown away.
				default:
					return null;
			}
			// Reached only through a matched case, so the returned parameter always has its
			// SqlDbType set and a Value assigned, which may be DBNull.Value.
			return sqlParameter;
		}
	}
}
