/*
 * Maps rows of the F_DOCLIGNE table to F_DOCLIGNE objects and back by plugging table-specific
 * overrides into the generic SageRepository base. Reading goes through GetObjectFromDataRow, which
 * pulls every column out of a DataRow by name. Optional columns turn DBNull into null, and
 * required columns are cast directly. Writing goes through GetSqlParameter, which turns one field
 * name at a time into a typed SqlParameter and sends DBNull for absent optional values. Both
 * methods list the same columns in the same order, so a column added to one needs a matching entry
 * in the other.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

// ReSharper disable once CheckNamespace
namespace SageFramework2.Dal._100C_V10
{
	/// <summary>
	/// Repository for this one table. The base SageRepository&lt;F_DOCLIGNE&gt; gets a table name,
	/// a row-to-object mapper and a field-to-parameter builder from it. The class keeps no state of
	/// its own, and being internal, only code in the same assembly can construct it.
	/// </summary>
	internal class F_DOCLIGNERepository : SageRepository<F_DOCLIGNE>
	{
		#region Constructors

		/// <summary>
		/// Passes the context straight to the base and stores nothing itself, so any connection or
		/// session handling lives behind ISageContext and the base class.
		/// </summary>
		public F_DOCLIGNERepository(ISageContext context) : base(context) { }

		#endregion

		#region Methods

		/// <summary>
		/// Returns the literal table name the base works against. It carries no schema prefix, and
		/// every column name used in the two methods below is written for this table.
		/// </summary>
		protected override string GetTableName()
		{
			return "F_DOCLIGNE";
		}

		/// <summary>
		/// Builds one entity from one row. Every column is fetched by name, so the row must come
		/// from a query that returns all of them, or the DataRow indexer throws ArgumentException.
		/// Each value is unboxed with an exact-type cast, which only succeeds when the column's
		/// .NET type matches. A smallint arrives as Int16 and unboxes to short?, but an int column
		/// cast to short? throws InvalidCastException.
		/// </summary>
		protected override F_DOCLIGNE GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag is raised before any property is set and lowered just before the return, so
			// each object handed back has it false. If any cast throws part way through, the
			// half-filled object is dropped and never returned.
			var tF_DOCLIGNE = new F_DOCLIGNE { IsInitializing = true };

			// Optional columns share one pattern: DBNull becomes null, and anything else is
			// unboxed to the nullable type. A row with DO_Domaine = 0 gives 0, while a NULL gives
			// null, so the two cases stay distinct.
			tF_DOCLIGNE.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Domaine"];
			// DO_Type is read without a DBNull check, so it is treated as required. A NULL here
			// makes the cast to short throw InvalidCastException, and the whole row fails to map.
			tF_DOCLIGNE.DO_Type = (short)dataRow["DO_Type"];
			// String columns need no nullable wrapper: DBNull maps to a null reference, and any
			// other value is cast to string without trimming or other change.
			tF_DOCLIGNE.CT_Num = dataRow["CT_Num"] == DBNull.Value ? null : (string)dataRow["CT_Num"];
			// DO_Piece is cast to string with no DBNull check. A NULL in this column throws
			// InvalidCastException rather than yielding null.
			tF_DOCLIGNE.DO_Piece = (string)dataRow["DO_Piece"];
			tF_DOCLIGNE.DL_PieceBC = dataRow["DL_PieceBC"] == DBNull.Value ? null : (string)dataRow["DL_PieceBC"];
			tF_DOCLIGNE.DL_PieceBL = dataRow["DL_PieceBL"] == DBNull.Value ? null : (string)dataRow["DL_PieceBL"];
			// Date columns become DateTime? exactly as the provider returned them, with no
			// time-zone or Kind adjustment applied here.
			tF_DOCLIGNE.DO_Date = dataRow["DO_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_Date"];
			tF_DOCLIGNE.DL_DateBC = dataRow["DL_DateBC"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateBC"];
			tF_DOCLIGNE.DL_DateBL = dataRow["DL_DateBL"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateBL"];
			// Columns such as DL_Ligne are unboxed to int?, which requires the column to arrive as
			// a 32-bit Int32. A bigint or smallint column would fail the unboxing even when
			// non-null.
			tF_DOCLIGNE.DL_Ligne = dataRow["DL_Ligne"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_Ligne"];
			tF_DOCLIGNE.DO_Ref = dataRow["DO_Ref"] == DBNull.Value ? null : (string)dataRow["DO_Ref"];
			tF_DOCLIGNE.DL_TNomencl = dataRow["DL_TNomencl"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TNomencl"];
			tF_DOCLIGNE.DL_TRemPied = dataRow["DL_TRemPied"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TRemPied"];
			tF_DOCLIGNE.DL_TRemExep = dataRow["DL_TRemExep"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TRemExep"];
			tF_DOCLIGNE.AR_Ref = dataRow["AR_Ref"] == DBNull.Value ? null : (string)dataRow["AR_Ref"];
			tF_DOCLIGNE.DL_Design = dataRow["DL_Design"] == DBNull.Value ? null : (string)dataRow["DL_Design"];
			// The decimal columns from here on are read as decimal?, keeping the provider's value
			// without a detour through a floating-point type.
			tF_DOCLIGNE.DL_Qte = dataRow["DL_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Qte"];
			tF_DOCLIGNE.DL_QteBC = dataRow["DL_QteBC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteBC"];
			tF_DOCLIGNE.DL_QteBL = dataRow["DL_QteBL"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteBL"];
			tF_DOCLIGNE.DL_PoidsNet = dataRow["DL_PoidsNet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PoidsNet"];
			tF_DOCLIGNE.DL_PoidsBrut = dataRow["DL_PoidsBrut"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PoidsBrut"];
			// Each of the three Remise groups is a value/type pair stored in two columns and read
			// independently. One half of a pair can therefore be null while the other holds a
			// value.
			tF_DOCLIGNE.DL_Remise01REM_Valeur = dataRow["DL_Remise01REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise01REM_Valeur"];
			tF_DOCLIGNE.DL_Remise01REM_Type = dataRow["DL_Remise01REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_Remise01REM_Type"];
			tF_DOCLIGNE.DL_Remise02REM_Valeur = dataRow["DL_Remise02REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise02REM_Valeur"];
			tF_DOCLIGNE.DL_Remise02REM_Type = dataRow["DL_Remise02REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_Remise02REM_Type"];
			tF_DOCLIGNE.DL_Remise03REM_Valeur = dataRow["DL_Remise03REM_Valeur"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Remise03REM_Valeur"];
			tF_DOCLIGNE.DL_Remise03REM_Type = dataRow["DL_Remise03REM_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_Remise03REM_Type"];
			tF_DOCLIGNE.DL_PrixUnitaire = dataRow["DL_PrixUnitaire"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PrixUnitaire"];
			tF_DOCLIGNE.DL_PUBC = dataRow["DL_PUBC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUBC"];
			tF_DOCLIGNE.DL_Taxe1 = dataRow["DL_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe1"];
			tF_DOCLIGNE.DL_TypeTaux1 = dataRow["DL_TypeTaux1"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaux1"];
			tF_DOCLIGNE.DL_TypeTaxe1 = dataRow["DL_TypeTaxe1"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaxe1"];
			tF_DOCLIGNE.DL_Taxe2 = dataRow["DL_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe2"];
			tF_DOCLIGNE.DL_TypeTaux2 = dataRow["DL_TypeTaux2"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaux2"];
			tF_DOCLIGNE.DL_TypeTaxe2 = dataRow["DL_TypeTaxe2"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaxe2"];
			// CO_No, AG_No1 and AG_No2 follow the nullable int pattern, so a NULL leaves the
			// property null rather than 0.
			tF_DOCLIGNE.CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
			tF_DOCLIGNE.AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"];
			tF_DOCLIGNE.AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"];
			tF_DOCLIGNE.DL_PrixRU = dataRow["DL_PrixRU"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PrixRU"];
			tF_DOCLIGNE.DL_CMUP = dataRow["DL_CMUP"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_CMUP"];
			tF_DOCLIGNE.DL_MvtStock = dataRow["DL_MvtStock"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_MvtStock"];
			tF_DOCLIGNE.DT_No = dataRow["DT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DT_No"];
			tF_DOCLIGNE.AF_RefFourniss = dataRow["AF_RefFourniss"] == DBNull.Value ? null : (string)dataRow["AF_RefFourniss"];
			tF_DOCLIGNE.EU_Enumere = dataRow["EU_Enumere"] == DBNull.Value ? null : (string)dataRow["EU_Enumere"];
			tF_DOCLIGNE.EU_Qte = dataRow["EU_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["EU_Qte"];
			tF_DOCLIGNE.DL_TTC = dataRow["DL_TTC"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TTC"];
			tF_DOCLIGNE.DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"];
			tF_DOCLIGNE.DL_NoRef = dataRow["DL_NoRef"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_NoRef"];
			tF_DOCLIGNE.DL_TypePL = dataRow["DL_TypePL"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypePL"];
			tF_DOCLIGNE.DL_PUDevise = dataRow["DL_PUDevise"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUDevise"];
			tF_DOCLIGNE.DL_PUTTC = dataRow["DL_PUTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_PUTTC"];
			tF_DOCLIGNE.DL_No = dataRow["DL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_No"];
			tF_DOCLIGNE.DO_DateLivr = dataRow["DO_DateLivr"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivr"];
			tF_DOCLIGNE.CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"];
			tF_DOCLIGNE.DL_Taxe3 = dataRow["DL_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Taxe3"];
			tF_DOCLIGNE.DL_TypeTaux3 = dataRow["DL_TypeTaux3"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaux3"];
			tF_DOCLIGNE.DL_TypeTaxe3 = dataRow["DL_TypeTaxe3"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_TypeTaxe3"];
			tF_DOCLIGNE.DL_Frais = dataRow["DL_Frais"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_Frais"];
			tF_DOCLIGNE.DL_Valorise = dataRow["DL_Valorise"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_Valorise"];
			tF_DOCLIGNE.AR_RefCompose = dataRow["AR_RefCompose"] == DBNull.Value ? null : (string)dataRow["AR_RefCompose"];
			tF_DOCLIGNE.DL_NonLivre = dataRow["DL_NonLivre"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_NonLivre"];
			tF_DOCLIGNE.AC_RefClient = dataRow["AC_RefClient"] == DBNull.Value ? null : (string)dataRow["AC_RefClient"];
			tF_DOCLIGNE.DL_MontantHT = dataRow["DL_MontantHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_MontantHT"];
			tF_DOCLIGNE.DL_MontantTTC = dataRow["DL_MontantTTC"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_MontantTTC"];
			tF_DOCLIGNE.DL_FactPoids = dataRow["DL_FactPoids"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_FactPoids"];
			tF_DOCLIGNE.DL_Escompte = dataRow["DL_Escompte"] == DBNull.Value ? (short?)null : (short?)dataRow["DL_Escompte"];
			tF_DOCLIGNE.DL_PiecePL = dataRow["DL_PiecePL"] == DBNull.Value ? null : (string)dataRow["DL_PiecePL"];
			tF_DOCLIGNE.DL_DatePL = dataRow["DL_DatePL"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DatePL"];
			tF_DOCLIGNE.DL_QtePL = dataRow["DL_QtePL"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QtePL"];
			tF_DOCLIGNE.DL_NoColis = dataRow["DL_NoColis"] == DBNull.Value ? null : (string)dataRow["DL_NoColis"];
			tF_DOCLIGNE.DL_NoLink = dataRow["DL_NoLink"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoLink"];
			tF_DOCLIGNE.RP_Code = dataRow["RP_Code"] == DBNull.Value ? null : (string)dataRow["RP_Code"];
			tF_DOCLIGNE.DL_QteRessource = dataRow["DL_QteRessource"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_QteRessource"];
			tF_DOCLIGNE.DL_DateAvancement = dataRow["DL_DateAvancement"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateAvancement"];
			// Second required string column after DO_Piece: with no DBNull check, a NULL in PF_Num
			// throws InvalidCastException instead of mapping to null.
			tF_DOCLIGNE.PF_Num = (string)dataRow["PF_Num"];
			tF_DOCLIGNE.DL_CodeTaxe1 = dataRow["DL_CodeTaxe1"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe1"];
			tF_DOCLIGNE.DL_CodeTaxe2 = dataRow["DL_CodeTaxe2"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe2"];
			tF_DOCLIGNE.DL_CodeTaxe3 = dataRow["DL_CodeTaxe3"] == DBNull.Value ? null : (string)dataRow["DL_CodeTaxe3"];
			tF_DOCLIGNE.DL_PieceOFProd = dataRow["DL_PieceOFProd"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_PieceOFProd"];
			tF_DOCLIGNE.DL_PieceDE = dataRow["DL_PieceDE"] == DBNull.Value ? null : (string)dataRow["DL_PieceDE"];
			tF_DOCLIGNE.DL_DateDE = dataRow["DL_DateDE"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DL_DateDE"];
			tF_DOCLIGNE.DL_QteDE = dataRow["DL_QteDE"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DL_QteDE"];
			tF_DOCLIGNE.DL_Operation = dataRow["DL_Operation"] == DBNull.Value ? null : (string)dataRow["DL_Operation"];
			tF_DOCLIGNE.DL_NoSousTotal = dataRow["DL_NoSousTotal"] == DBNull.Value ? (int?)null : (int?)dataRow["DL_NoSousTotal"];
			// Read like any other string column, although GetSqlParameter sends this one as Char
			// rather than VarChar.
			tF_DOCLIGNE.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
			tF_DOCLIGNE.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
			tF_DOCLIGNE.CA_No = dataRow["CA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CA_No"];
			tF_DOCLIGNE.DO_DocType = dataRow["DO_DocType"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_DocType"];
			tF_DOCLIGNE.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
			// The one column read as Guid?, so it must hold uniqueidentifier values for the
			// unboxing to succeed.
			tF_DOCLIGNE.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];
			tF_DOCLIGNE.DL_RefExterne = dataRow["DL_RefExterne"] == DBNull.Value ? null : (string)dataRow["DL_RefExterne"];

			tF_DOCLIGNE.IsInitializing = false;

			// Each call returns a newly created instance; this method keeps no cache, so two reads
			// of the same row give two separate objects.
			return tF_DOCLIGNE;
		}

		/// <summary>
		/// Builds the SQL parameter for one field of item, selected by its column name. Each call
		/// handles a single field. A name that matches no case returns null instead of throwing, so
		/// the caller has to skip or reject that null. Every case sets SqlDbType explicitly, so the
		/// type is not inferred from the boxed value, and every nullable case maps an absent value
		/// to DBNull.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_DOCLIGNE item)
		{
			// Each call creates a new parameter. This matters because a SqlParameter can belong to
			// only one command's parameter collection at a time.
			var parameter = new SqlParameter();
			// The name is '@' followed by fieldName after it passes through
			// StringTool.RemoveDiacritics. Any command text using this parameter must contain the
			// same transformed name, or the two will not match.
			parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
			// C# string switches compare ordinally and case-sensitively, so fieldName must match
			// the column spelling exactly. For example, 'do_domaine' falls to default and returns
			// null.
			switch (fieldName)
			{
				// Nullable value-type fields share one template: set the SQL type, then send
				// DBNull.Value when HasValue is false. Assigning a plain null to Value would not
				// send SQL NULL, because SqlClient treats a null Value as a parameter with no
				// value supplied.
				case "DO_Domaine":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_Domaine.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Domaine;
					break;
				// Written without a null check, matching the required read above, so the value is
				// boxed and sent as is, with 0 sent as 0.
				case "DO_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.DO_Type;
					break;
				// Reference-type fields use the same template with a null check in place of
				// HasValue. No Size is set on these VarChar parameters, so SqlClient takes the
				// length from the string value.
				case "CT_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_Num;
					break;
				// No null check, as with the read. If the entity holds null, Value stays null and
				// SqlClient treats the parameter as not supplied, rather than as NULL.
				case "DO_Piece":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.DO_Piece;
					break;
				case "DL_PieceBC":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBC == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PieceBC;
					break;
				case "DL_PieceBL":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceBL == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PieceBL;
					break;
				case "DO_Date":
					// DateTime parameters use SqlDbType.DateTime, so the value must fit that SQL
					// type's range. A .NET DateTime earlier than 1753 is rejected by SqlClient.
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_Date.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Date;
					break;
				case "DL_DateBC":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DL_DateBC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_DateBC;
					break;
				case "DL_DateBL":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DL_DateBL.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_DateBL;
					break;
				case "DL_Ligne":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_Ligne.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Ligne;
					break;
				case "DO_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ref;
					break;
				case "DL_TNomencl":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TNomencl.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TNomencl;
					break;
				case "DL_TRemPied":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TRemPied.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TRemPied;
					break;
				case "DL_TRemExep":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TRemExep.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TRemExep;
					break;
				case "AR_Ref":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AR_Ref == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AR_Ref;
					break;
				case "DL_Design":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_Design == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Design;
					break;
				case "DL_Qte":
					// Decimal parameters set neither Precision nor Scale here; only the type and
					// the value are given.
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Qte.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Qte;
					break;
				case "DL_QteBC":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QteBC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_QteBC;
					break;
				case "DL_QteBL":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QteBL.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_QteBL;
					break;
				case "DL_PoidsNet":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PoidsNet.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PoidsNet;
					break;
				case "DL_PoidsBrut":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PoidsBrut.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PoidsBrut;
					break;
				// The value and type halves of each Remise pair are separate cases. A pair is
				// therefore written as two independent parameters, and each half can be NULL on
				// its own.
				case "DL_Remise01REM_Valeur":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise01REM_Valeur.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise01REM_Valeur;
					break;
				case "DL_Remise01REM_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise01REM_Type.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise01REM_Type;
					break;
				case "DL_Remise02REM_Valeur":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise02REM_Valeur.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise02REM_Valeur;
					break;
				case "DL_Remise02REM_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise02REM_Type.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise02REM_Type;
					break;
				case "DL_Remise03REM_Valeur":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Remise03REM_Valeur.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise03REM_Valeur;
					break;
				case "DL_Remise03REM_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Remise03REM_Type.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Remise03REM_Type;
					break;
				case "DL_PrixUnitaire":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PrixUnitaire.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PrixUnitaire;
					break;
				case "DL_PUBC":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUBC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PUBC;
					break;
				case "DL_Taxe1":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Taxe1;
					break;
				// For each of the three tax slots, the TypeTaux and TypeTaxe fields are SmallInt
				// while the matching Taxe amount is Decimal. The same split repeats for slots 2
				// and 3 below.
				case "DL_TypeTaux1":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaux1;
					break;
				case "DL_TypeTaxe1":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaxe1;
					break;
				case "DL_Taxe2":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Taxe2;
					break;
				case "DL_TypeTaux2":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaux2;
					break;
				case "DL_TypeTaxe2":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaxe2;
					break;
				case "CO_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CO_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CO_No;
					break;
				case "AG_No1":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.AG_No1.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AG_No1;
					break;
				case "AG_No2":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.AG_No2.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AG_No2;
					break;
				case "DL_PrixRU":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PrixRU.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PrixRU;
					break;
				case "DL_CMUP":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_CMUP.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_CMUP;
					break;
				case "DL_MvtStock":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_MvtStock.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_MvtStock;
					break;
				case "DT_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DT_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DT_No;
					break;
				case "AF_RefFourniss":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AF_RefFourniss == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AF_RefFourniss;
					break;
				case "EU_Enumere":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EU_Enumere == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EU_Enumere;
					break;
				case "EU_Qte":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.EU_Qte.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EU_Qte;
					break;
				case "DL_TTC":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TTC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TTC;
					break;
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DE_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DE_No;
					break;
				case "DL_NoRef":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_NoRef.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_NoRef;
					break;
				case "DL_TypePL":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypePL.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypePL;
					break;
				case "DL_PUDevise":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUDevise.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PUDevise;
					break;
				case "DL_PUTTC":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_PUTTC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PUTTC;
					break;
				// DL_No is handled like any other nullable int. The method treats no field
				// specially, so which fields get sent at all is decided by whoever supplies
				// fieldName.
				case "DL_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_No;
					break;
				case "DO_DateLivr":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DO_DateLivr.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateLivr;
					break;
				case "CA_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_Num;
					break;
				case "DL_Taxe3":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Taxe3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Taxe3;
					break;
				case "DL_TypeTaux3":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaux3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaux3;
					break;
				case "DL_TypeTaxe3":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_TypeTaxe3.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_TypeTaxe3;
					break;
				case "DL_Frais":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_Frais.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Frais;
					break;
				case "DL_Valorise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Valorise.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Valorise;
					break;
				case "AR_RefCompose":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AR_RefCompose == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AR_RefCompose;
					break;
				case "DL_NonLivre":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_NonLivre.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_NonLivre;
					break;
				case "AC_RefClient":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.AC_RefClient == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AC_RefClient;
					break;
				case "DL_MontantHT":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_MontantHT.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_MontantHT;
					break;
				case "DL_MontantTTC":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_MontantTTC.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_MontantTTC;
					break;
				case "DL_FactPoids":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_FactPoids.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_FactPoids;
					break;
				case "DL_Escompte":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DL_Escompte.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Escompte;
					break;
				case "DL_PiecePL":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PiecePL == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PiecePL;
					break;
				case "DL_DatePL":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DL_DatePL.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_DatePL;
					break;
				case "DL_QtePL":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QtePL.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_QtePL;
					break;
				case "DL_NoColis":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_NoColis == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_NoColis;
					break;
				case "DL_NoLink":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_NoLink.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_NoLink;
					break;
				case "RP_Code":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.RP_Code == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.RP_Code;
					break;
				case "DL_QteRessource":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_QteRessource.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_QteRessource;
					break;
				case "DL_DateAvancement":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DL_DateAvancement.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_DateAvancement;
					break;
				// Like DO_Piece, PF_Num has no null check, so a null value leaves Value null
				// instead of DBNull.
				case "PF_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.PF_Num;
					break;
				case "DL_CodeTaxe1":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_CodeTaxe1;
					break;
				case "DL_CodeTaxe2":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_CodeTaxe2;
					break;
				case "DL_CodeTaxe3":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_CodeTaxe3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_CodeTaxe3;
					break;
				case "DL_PieceOFProd":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_PieceOFProd.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PieceOFProd;
					break;
				case "DL_PieceDE":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_PieceDE == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_PieceDE;
					break;
				case "DL_DateDE":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.DL_DateDE.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_DateDE;
					break;
				case "DL_QteDE":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (!item.DL_QteDE.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_QteDE;
					break;
				case "DL_Operation":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_Operation == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_Operation;
					break;
				case "DL_NoSousTotal":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.DL_NoSousTotal.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_NoSousTotal;
					break;
				// The one string field sent as Char rather than VarChar. With no Size set, the
				// length again comes from the value.
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "CA_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (!item.CA_No.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_No;
					break;
				case "DO_DocType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (!item.DO_DocType.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DocType;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreation;
					break;
				// Sent as UniqueIdentifier to match the Guid? read above; the boxed Guid is passed
				// unchanged.
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreationUser;
					break;
				case "DL_RefExterne":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DL_RefExterne == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DL_RefExterne;
					break;
				// Any name without a case ends here, including a misspelled column or a column
				// from another table.
				default:
					// Returning here skips the final return, so a parameter that has only its name
					// set never leaves the method.
					return null;
			}

			// Reached only after one of the cases has set both SqlDbType and Value.
			return parameter;
		}

		#endregion
	}
}
