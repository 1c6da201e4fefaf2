/*
 * Converts rows of the F_DOCENTETE table into F_DOCENTETE objects and converts those objects back
 * into SQL parameters, for use by SageRepository<F_DOCENTETE>. Reading goes through
 * GetObjectFromDataRow, which copies each column of a DataRow into the property of the same name
 * and turns DBNull into null. Writing goes through GetSqlParameter, which builds one typed
 * SqlParameter per field name and turns null back into DBNull. GetTableName gives the table name,
 * and the class keeps no state of its own. Column names, CLR types and SQL types must match in the
 * two methods: a column added to the mapping but missing from the switch makes GetSqlParameter
 * return null for it.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System.Data.Common;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal.I8_01
{
	/// <summary>
	/// Internal, so only code in this assembly can create it. Apart from the constructor and the
	/// three overrides below, everything it does comes from SageRepository&lt;F_DOCENTETE&gt;.
	/// </summary>
	internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
	{
		/// <summary>
		/// Hands the context straight to the base constructor and adds no field, so an instance
		/// holds nothing beyond what the base keeps.
		/// </summary>
		public F_DOCENTETERepository(ISageContext context) : base(context){}

		/// <summary>
		/// Gives the table as a fixed literal rather than deriving it from the entity type, so
		/// renaming the table means editing this string.
		/// </summary>
		protected override string GetTableName()
		{
			// The text happens to match the entity class name, but nothing links the two; changing
			// one does not change the other.
			return "F_DOCENTETE";
		}

		/// <summary>
		/// Expects a row that carries every column named below, spelled exactly this way. If the
		/// source query leaves one out, the DataRow indexer throws ArgumentException, so any SELECT
		/// feeding this method must return all of them. A nullable value-type line unboxes the
		/// column object directly, which succeeds only when the boxed value has exactly that type:
		/// a smallint column boxed as short reads fine into short?, but an int column read here as
		/// short? throws InvalidCastException.
		/// </summary>
		protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag stays true while all the property assignments below run and is cleared only
			// after the last one. F_DOCENTETE itself decides what the flag changes.
			var r = new F_DOCENTETE { IsInitializing = true };

			// Worked case: a DBNull value gives null, and a boxed short 3 gives (short?)3. Every
			// short?, int?, decimal?, DateTime? and Guid? line below follows this same
			// test-then-unbox shape.
			r.DO_Domaine = (short?)(dataRow["DO_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Domaine"]);
			r.DO_Type = (short?)(dataRow["DO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Type"]);
			// String columns use the reversed test: only DBNull becomes null, and any stored text
			// is kept exactly as stored.
			r.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
			// The DateTime is taken as the provider returns it. No time-zone or Kind adjustment is
			// made here or on the write path.
			r.DO_Date = (System.DateTime?)(dataRow["DO_Date"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_Date"]);
			r.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
			r.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null;
			// Int columns unbox to int?, which is why GetSqlParameter sends these same fields back
			// as SqlDbType.Int.
			r.CO_No = (int?)(dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"]);
			r.DO_Period = (short?)(dataRow["DO_Period"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Period"]);
			r.DO_Devise = (short?)(dataRow["DO_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Devise"]);
			// SqlClient returns SQL decimal and numeric columns as System.Decimal, so this unbox
			// to decimal? holds. A float column would arrive as double and throw.
			r.DO_Cours = (decimal?)(dataRow["DO_Cours"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Cours"]);
			r.DE_No = (int?)(dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"]);
			r.LI_No = (int?)(dataRow["LI_No"] == DBNull.Value ? (int?)null : (int?)dataRow["LI_No"]);
			r.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
			r.DO_Expedit = (short?)(dataRow["DO_Expedit"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Expedit"]);
			r.DO_NbFacture = (short?)(dataRow["DO_NbFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_NbFacture"]);
			r.DO_BLFact = (short?)(dataRow["DO_BLFact"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_BLFact"]);
			r.DO_TxEscompte = (decimal?)(dataRow["DO_TxEscompte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_TxEscompte"]);
			r.DO_Reliquat = (short?)(dataRow["DO_Reliquat"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Reliquat"]);
			r.DO_Imprim = (short?)(dataRow["DO_Imprim"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Imprim"]);
			r.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
			// The four coordinate columns are read one by one as independent strings. A null in
			// one does not affect the others.
			r.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null;
			r.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null;
			r.DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null;
			r.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null;
			r.DO_Souche = (short?)(dataRow["DO_Souche"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Souche"]);
			r.DO_DateLivr = (System.DateTime?)(dataRow["DO_DateLivr"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_DateLivr"]);
			r.DO_Condition = (short?)(dataRow["DO_Condition"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Condition"]);
			r.DO_Tarif = (short?)(dataRow["DO_Tarif"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Tarif"]);
			r.DO_Colisage = (short?)(dataRow["DO_Colisage"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Colisage"]);
			r.DO_TypeColis = (short?)(dataRow["DO_TypeColis"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeColis"]);
			r.DO_Transaction = (short?)(dataRow["DO_Transaction"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Transaction"]);
			r.DO_Langue = (short?)(dataRow["DO_Langue"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Langue"]);
			r.DO_Ecart = (decimal?)(dataRow["DO_Ecart"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Ecart"]);
			r.DO_Regime = (short?)(dataRow["DO_Regime"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Regime"]);
			r.N_CatCompta = (short?)(dataRow["N_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatCompta"]);
			r.DO_Ventile = (short?)(dataRow["DO_Ventile"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Ventile"]);
			r.AB_No = (int?)(dataRow["AB_No"] == DBNull.Value ? (int?)null : (int?)dataRow["AB_No"]);
			r.DO_DebutAbo = (System.DateTime?)(dataRow["DO_DebutAbo"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_DebutAbo"]);
			r.DO_FinAbo = (System.DateTime?)(dataRow["DO_FinAbo"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_FinAbo"]);
			r.DO_DebutPeriod = (System.DateTime?)(dataRow["DO_DebutPeriod"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_DebutPeriod"]);
			r.DO_FinPeriod = (System.DateTime?)(dataRow["DO_FinPeriod"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_FinPeriod"]);
			r.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null;
			r.DO_Statut = (short?)(dataRow["DO_Statut"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Statut"]);
			// Read as a plain string. A fixed-length char column comes back padded with trailing
			// spaces to its declared length, and this mapping does not trim it, so comparisons on
			// this property must allow for the padding.
			r.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null;
			r.CA_No = (int?)(dataRow["CA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CA_No"]);
			r.CO_NoCaissier = (int?)(dataRow["CO_NoCaissier"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_NoCaissier"]);
			r.DO_Transfere = (short?)(dataRow["DO_Transfere"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Transfere"]);
			r.DO_Cloture = (short?)(dataRow["DO_Cloture"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Cloture"]);
			r.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null;
			r.DO_Attente = (short?)(dataRow["DO_Attente"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Attente"]);
			r.DO_Provenance = (short?)(dataRow["DO_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Provenance"]);
			r.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
			r.MR_No = (int?)(dataRow["MR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["MR_No"]);
			r.DO_TypeFrais = (short?)(dataRow["DO_TypeFrais"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeFrais"]);
			r.DO_ValFrais = (decimal?)(dataRow["DO_ValFrais"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_ValFrais"]);
			r.DO_TypeLigneFrais = (short?)(dataRow["DO_TypeLigneFrais"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeLigneFrais"]);
			r.DO_TypeFranco = (short?)(dataRow["DO_TypeFranco"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeFranco"]);
			r.DO_ValFranco = (decimal?)(dataRow["DO_ValFranco"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_ValFranco"]);
			r.DO_TypeLigneFranco = (short?)(dataRow["DO_TypeLigneFranco"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeLigneFranco"]);
			// Each of the three tax blocks reads a decimal amount followed by two short codes. The
			// same triple pattern repeats for DO_Taxe2 and DO_Taxe3 below.
			r.DO_Taxe1 = (decimal?)(dataRow["DO_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe1"]);
			r.DO_TypeTaux1 = (short?)(dataRow["DO_TypeTaux1"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux1"]);
			r.DO_TypeTaxe1 = (short?)(dataRow["DO_TypeTaxe1"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe1"]);
			r.DO_Taxe2 = (decimal?)(dataRow["DO_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe2"]);
			r.DO_TypeTaux2 = (short?)(dataRow["DO_TypeTaux2"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux2"]);
			r.DO_TypeTaxe2 = (short?)(dataRow["DO_TypeTaxe2"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe2"]);
			r.DO_Taxe3 = (decimal?)(dataRow["DO_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe3"]);
			r.DO_TypeTaux3 = (short?)(dataRow["DO_TypeTaux3"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux3"]);
			r.DO_TypeTaxe3 = (short?)(dataRow["DO_TypeTaxe3"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe3"]);
			r.DO_MajCpta = (short?)(dataRow["DO_MajCpta"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_MajCpta"]);
			r.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null;
			r.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
			r.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null;
			r.DO_FactureElec = (short?)(dataRow["DO_FactureElec"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_FactureElec"]);
			r.DO_TypeTransac = (short?)(dataRow["DO_TypeTransac"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTransac"]);
			r.DO_DateLivrRealisee = (System.DateTime?)(dataRow["DO_DateLivrRealisee"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_DateLivrRealisee"]);
			r.DO_DateExpedition = (System.DateTime?)(dataRow["DO_DateExpedition"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["DO_DateExpedition"]);
			r.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null;
			r.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null;
			// uniqueidentifier columns unbox to Guid?. The same column held as text would throw
			// InvalidCastException here.
			r.DO_GUID = (System.Guid?)(dataRow["DO_GUID"] == DBNull.Value ? (System.Guid?)null : (System.Guid?)dataRow["DO_GUID"]);
			r.DO_EStatut = (short?)(dataRow["DO_EStatut"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_EStatut"]);
			r.DO_DemandeRegul = (short?)(dataRow["DO_DemandeRegul"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_DemandeRegul"]);
			r.ET_No = (int?)(dataRow["ET_No"] == DBNull.Value ? (int?)null : (int?)dataRow["ET_No"]);
			r.DO_Valide = (short?)(dataRow["DO_Valide"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Valide"]);
			r.DO_Coffre = (short?)(dataRow["DO_Coffre"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Coffre"]);
			// The three tax code columns are strings and pair with the numeric tax blocks read
			// above. They are sent back as VarChar.
			r.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null;
			r.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null;
			r.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null;
			r.DO_TotalHT = (decimal?)(dataRow["DO_TotalHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_TotalHT"]);
			r.DO_StatutBAP = (short?)(dataRow["DO_StatutBAP"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_StatutBAP"]);
			// Like DO_Heure, this is written back as SqlDbType.Char, so any padding read here is
			// sent back unchanged.
			r.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			// Last column read. A column added to the table must get a line here and a matching
			// case in GetSqlParameter, with the same CLR type on both sides.
			r.cbModification = (System.DateTime?)(dataRow["cbModification"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)dataRow["cbModification"]);

			// Cleared only once every assignment has succeeded. If any cast above throws, the
			// exception leaves the method and the partly filled object is never returned.
			r.IsInitializing = false;
			return r;
		}

		/// <summary>
		/// Obtention d'un paramètre à partir d'un nom de champ
		/// </summary>
		/// <param name="fieldName">Nom du champ</param>
		/// <param name="item">Définition de l'objet</param>
		/// <returns>Retourne un pramètre valorisé en focntion du nom de champ</returns>
		protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
		{
			// A new parameter is built on every call, even for a name the switch does not know. In
			// that case the object is dropped when the default branch returns null.
			SqlParameter p = new SqlParameter();
			// The parameter name is "@" followed by TextHelper.RemoveDiacritics(fieldName), while
			// the switch below matches the unaltered fieldName. The SQL text that uses this
			// parameter must be built with the same name transformation, or the parameter will not
			// bind.
			p.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

			// A C# switch on a string compares ordinally and is case-sensitive, so "DO_Domaine"
			// matches but "do_domaine" falls through to default and yields null. The cases follow
			// the column order of GetObjectFromDataRow.
			switch (fieldName)
			{
				// short? fields are sent as SqlDbType.SmallInt. A non-null short? is boxed as a
				// plain short, which fits that type.
				case "DO_Domaine":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					// Null must become DBNull.Value because SqlClient treats a parameter whose
					// Value is null as having no value at all, not as SQL NULL. Every case below
					// repeats this check for its own property.
					if (item.DO_Domaine == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Domaine;
					break;
				}
				// Same SmallInt handling as DO_Domaine. Only the property read differs.
				case "DO_Type":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Type == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Type;
					break;
				}
				// string fields here go out as SqlDbType.VarChar, which is non-Unicode. The
				// field's text is sent as stored, and null becomes DBNull.
				case "DO_Piece":
				{
					// VarChar pairs with the plain string read in GetObjectFromDataRow. A column
					// switched to nvarchar would need SqlDbType.NVarChar here.
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Piece == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Piece;
					break;
				}
				// DateTime? fields are sent as SqlDbType.SmallDateTime, which covers only
				// 1900-01-01 through 2079-06-06 and keeps the time only to the minute.
				case "DO_Date":
				{
					// A value outside that range, such as DateTime.MinValue left in an unset
					// non-null field, cannot be stored as smalldatetime. Seconds set on the object
					// are not kept in the column.
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_Date == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Date;
					break;
				}
				case "DO_Ref":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Ref;
					break;
				}
				case "DO_Tiers":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Tiers == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Tiers;
					break;
				}
				// int? fields use SqlDbType.Int, matching the int? unbox used when reading.
				case "CO_No":
				{
					// Int holds the full int range, so every int? value can be sent without
					// narrowing.
					p.SqlDbType = SqlDbType.Int;
					if (item.CO_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CO_No;
					break;
				}
				case "DO_Period":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Period == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Period;
					break;
				}
				case "DO_Devise":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Devise == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Devise;
					break;
				}
				// decimal? fields use SqlDbType.Decimal. The boxed System.Decimal is passed
				// through as it is.
				case "DO_Cours":
				{
					// No Precision or Scale is set here, so the parameter takes them from the
					// value being sent.
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Cours == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Cours;
					break;
				}
				case "DE_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.DE_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DE_No;
					break;
				}
				case "LI_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.LI_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.LI_No;
					break;
				}
				case "CT_NumPayeur":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumPayeur == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CT_NumPayeur;
					break;
				}
				case "DO_Expedit":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Expedit == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Expedit;
					break;
				}
				// A count-style short field, handled with the same SmallInt and null rules as the
				// other short? fields.
				case "DO_NbFacture":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_NbFacture == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_NbFacture;
					break;
				}
				case "DO_BLFact":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_BLFact == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_BLFact;
					break;
				}
				case "DO_TxEscompte":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_TxEscompte == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TxEscompte;
					break;
				}
				case "DO_Reliquat":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Reliquat == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Reliquat;
					break;
				}
				case "DO_Imprim":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Imprim == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Imprim;
					break;
				}
				// Same VarChar path as DO_Piece, for another string key field.
				case "CA_Num":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CA_Num;
					break;
				}
				case "DO_Coord01":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord01 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Coord01;
					break;
				}
				case "DO_Coord02":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord02 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Coord02;
					break;
				}
				case "DO_Coord03":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord03 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Coord03;
					break;
				}
				case "DO_Coord04":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord04 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Coord04;
					break;
				}
				case "DO_Souche":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Souche == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Souche;
					break;
				}
				// Second SmallDateTime field. The same range and minute-precision limits apply as
				// for DO_Date.
				case "DO_DateLivr":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_DateLivr == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DateLivr;
					break;
				}
				case "DO_Condition":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Condition == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Condition;
					break;
				}
				case "DO_Tarif":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Tarif == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Tarif;
					break;
				}
				case "DO_Colisage":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Colisage == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Colisage;
					break;
				}
				case "DO_TypeColis":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeColis == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeColis;
					break;
				}
				case "DO_Transaction":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Transaction == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Transaction;
					break;
				}
				case "DO_Langue":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Langue == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Langue;
					break;
				}
				case "DO_Ecart":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Ecart == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Ecart;
					break;
				}
				case "DO_Regime":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Regime == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Regime;
					break;
				}
				case "N_CatCompta":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.N_CatCompta == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.N_CatCompta;
					break;
				}
				case "DO_Ventile":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Ventile == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Ventile;
					break;
				}
				case "AB_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.AB_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.AB_No;
					break;
				}
				// The four period and subscription dates all go through SmallDateTime, so each one
				// is kept only to the minute.
				case "DO_DebutAbo":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_DebutAbo == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DebutAbo;
					break;
				}
				case "DO_FinAbo":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_FinAbo == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_FinAbo;
					break;
				}
				case "DO_DebutPeriod":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_DebutPeriod == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DebutPeriod;
					break;
				}
				case "DO_FinPeriod":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_FinPeriod == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_FinPeriod;
					break;
				}
				case "CG_Num":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Num == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CG_Num;
					break;
				}
				case "DO_Statut":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Statut == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Statut;
					break;
				}
				// DO_Heure is the first field sent as SqlDbType.Char rather than VarChar. This
				// matches a fixed-length column, so a shorter string is padded by the server on
				// storage.
				case "DO_Heure":
				{
					// Because reads return the padded value, a read-then-write round trip sends
					// the same padded text back.
					p.SqlDbType = SqlDbType.Char;
					if (item.DO_Heure == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Heure;
					break;
				}
				case "CA_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.CA_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CA_No;
					break;
				}
				// A second int? key field on the same Int path as CO_No.
				case "CO_NoCaissier":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.CO_NoCaissier == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CO_NoCaissier;
					break;
				}
				case "DO_Transfere":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Transfere == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Transfere;
					break;
				}
				case "DO_Cloture":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Cloture == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Cloture;
					break;
				}
				case "DO_NoWeb":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_NoWeb == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_NoWeb;
					break;
				}
				case "DO_Attente":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Attente == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Attente;
					break;
				}
				case "DO_Provenance":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Provenance == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Provenance;
					break;
				}
				case "CA_NumIFRS":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.CA_NumIFRS == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CA_NumIFRS;
					break;
				}
				case "MR_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.MR_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.MR_No;
					break;
				}
				case "DO_TypeFrais":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeFrais == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeFrais;
					break;
				}
				// The fee value is a decimal on the same Decimal path as DO_Cours.
				case "DO_ValFrais":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_ValFrais == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_ValFrais;
					break;
				}
				case "DO_TypeLigneFrais":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeLigneFrais == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeLigneFrais;
					break;
				}
				case "DO_TypeFranco":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeFranco == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeFranco;
					break;
				}
				case "DO_ValFranco":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_ValFranco == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_ValFranco;
					break;
				}
				case "DO_TypeLigneFranco":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeLigneFranco == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeLigneFranco;
					break;
				}
				// Tax amount 1 is Decimal. Its two companion codes below are SmallInt, mirroring
				// the triple read in GetObjectFromDataRow.
				case "DO_Taxe1":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe1 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Taxe1;
					break;
				}
				case "DO_TypeTaux1":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux1 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaux1;
					break;
				}
				case "DO_TypeTaxe1":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe1 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaxe1;
					break;
				}
				// Second tax triple, handled the same way as the first.
				case "DO_Taxe2":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe2 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Taxe2;
					break;
				}
				case "DO_TypeTaux2":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux2 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaux2;
					break;
				}
				case "DO_TypeTaxe2":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe2 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaxe2;
					break;
				}
				// Third tax triple, handled the same way as the first two.
				case "DO_Taxe3":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe3 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Taxe3;
					break;
				}
				case "DO_TypeTaux3":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux3 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaux3;
					break;
				}
				case "DO_TypeTaxe3":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe3 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTaxe3;
					break;
				}
				case "DO_MajCpta":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_MajCpta == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_MajCpta;
					break;
				}
				case "DO_Motif":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Motif == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Motif;
					break;
				}
				case "CT_NumCentrale":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumCentrale == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.CT_NumCentrale;
					break;
				}
				case "DO_Contact":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Contact == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Contact;
					break;
				}
				case "DO_FactureElec":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_FactureElec == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_FactureElec;
					break;
				}
				case "DO_TypeTransac":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTransac == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TypeTransac;
					break;
				}
				case "DO_DateLivrRealisee":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_DateLivrRealisee == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DateLivrRealisee;
					break;
				}
				case "DO_DateExpedition":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.DO_DateExpedition == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DateExpedition;
					break;
				}
				case "DO_FactureFrs":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_FactureFrs == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_FactureFrs;
					break;
				}
				case "DO_PieceOrig":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_PieceOrig == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_PieceOrig;
					break;
				}
				// The only UniqueIdentifier field. A non-null Guid? is boxed as System.Guid, which
				// SqlDbType.UniqueIdentifier accepts directly.
				case "DO_GUID":
				{
					// Pairs with the Guid? unbox on read. If the column held text instead, both
					// this type and the read cast would have to change together.
					p.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.DO_GUID == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_GUID;
					break;
				}
				case "DO_EStatut":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_EStatut == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_EStatut;
					break;
				}
				case "DO_DemandeRegul":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_DemandeRegul == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_DemandeRegul;
					break;
				}
				case "ET_No":
				{
					p.SqlDbType = SqlDbType.Int;
					if (item.ET_No == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.ET_No;
					break;
				}
				case "DO_Valide":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Valide == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Valide;
					break;
				}
				case "DO_Coffre":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Coffre == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_Coffre;
					break;
				}
				// The three tax code strings go out as VarChar, matching how they are read back as
				// strings.
				case "DO_CodeTaxe1":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe1 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_CodeTaxe1;
					break;
				}
				case "DO_CodeTaxe2":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe2 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_CodeTaxe2;
					break;
				}
				case "DO_CodeTaxe3":
				{
					p.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe3 == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_CodeTaxe3;
					break;
				}
				// Total amount, sent as Decimal like the other amounts.
				case "DO_TotalHT":
				{
					p.SqlDbType = SqlDbType.Decimal;
					if (item.DO_TotalHT == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_TotalHT;
					break;
				}
				case "DO_StatutBAP":
				{
					p.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_StatutBAP == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.DO_StatutBAP;
					break;
				}
				// Second Char field after DO_Heure. The same padding round trip applies.
				case "cbCreateur":
				{
					p.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.cbCreateur;
					break;
				}
				// Last known field. It uses SmallDateTime, so the minute-precision limit applies
				// to this value as well.
				case "cbModification":
				{
					p.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null)
						p.Value = DBNull.Value;
					else
						p.Value = item.cbModification;
					break;
				}
				// Any name not listed above, including a differently cased spelling, ends here.
				default:
					// Returns null instead of throwing, so callers have to handle a null parameter
					// for a field this switch does not know.
					return null;
			}

			// Reached only through a matched case, so the returned parameter always has its name,
			// SqlDbType and Value (or DBNull) set.
			return p;
		}
	}
}
