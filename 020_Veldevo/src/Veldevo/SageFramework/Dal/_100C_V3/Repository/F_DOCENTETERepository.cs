/*
 * Converts rows of the F_DOCENTETE table into F_DOCENTETE objects and turns single fields of such
 * an object back into SqlParameter instances, supplying the generic repository base with its table
 * name and both mappings. Data read from the database enters through GetObjectFromDataRow, one
 * DataRow at a time. Data going back out leaves through GetSqlParameter, which builds one
 * parameter per field name. The two methods share an unwritten contract: the string keys used as
 * DataRow column names, the switch case labels and the DTO property names must all agree. The
 * nullable CLR type of each property must also match its SqlDbType, with SQL NULL and C# null
 * treated as the same thing in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Binds the generic repository base to the F_DOCENTETE DTO and is internal, so only code in
    /// this assembly can create it. It declares no fields of its own, and each override below
    /// depends only on its arguments. One instance can therefore map any number of rows without
    /// carrying anything from one call to the next.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE>
    {
        /// <summary>
        /// Passes the context to the base constructor unchanged and adds no setup, so this class
        /// holds no state beyond whatever the base keeps.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Returns a fixed literal that matches the DTO type name. If it is changed, any SQL the
        /// base builds from it targets another table, while both mappings below still expect these
        /// exact column names.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds a DTO from one row by reading each column by name through the DataRow indexer,
        /// comparing the cell with DBNull.Value and unboxing it to the nullable type of the
        /// matching property. The row's table must contain every column named here; the DataRow
        /// indexer throws ArgumentException for an unknown column name. Unboxing is not a
        /// conversion, so each cell's runtime type must be exactly the cast type, and an int cell
        /// read as short? throws InvalidCastException. Null cells become null properties, and no
        /// default values are substituted.
        /// </summary>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is set inside the object initializer, so it is already true before the
            // first column is assigned. It then stays true throughout the whole run of assignments
            // below.
            F_DOCENTETE item = new F_DOCENTETE() { IsInitializing = true };
			// Worked example: a DO_Domaine cell holding boxed short 0 is not DBNull, so it unboxes
			// to (short?)0. A DBNull cell yields null rather than 0, so callers can tell a missing
			// value from a zero. The check must come first, because unboxing DBNull.Value to
			// short? throws InvalidCastException.
			item.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?)dataRow["DO_Domaine"] : (short?)null;
			item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : (short?)null;
			// Casting DBNull.Value to string would throw, hence the same guard. An empty string
			// stored in the database stays empty and is not turned into null.
			item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
			// The DateTime is copied exactly as the row holds it, and no time-zone or Kind
			// conversion is applied here.
			item.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?)dataRow["DO_Date"] : (DateTime?)null;
			item.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
			item.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null;
			// The _No columns are read as int? rather than short?. The two widths cannot stand in
			// for each other when unboxing, so each nullable type here must follow the SQL column
			// type, just as SqlDbType does in GetSqlParameter.
			item.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : (int?)null;
			item.DO_Period = dataRow["DO_Period"] != DBNull.Value ? (short?)dataRow["DO_Period"] : (short?)null;
			item.DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (short?)dataRow["DO_Devise"] : (short?)null;
			// Decimal cells are copied as they are, and nothing in this method rounds or rescales
			// them.
			item.DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (decimal?)dataRow["DO_Cours"] : (decimal?)null;
			item.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : (int?)null;
			item.LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : (int?)null;
			item.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
			item.DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (short?)dataRow["DO_Expedit"] : (short?)null;
			item.DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (short?)dataRow["DO_NbFacture"] : (short?)null;
			item.DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (short?)dataRow["DO_BLFact"] : (short?)null;
			item.DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["DO_TxEscompte"] : (decimal?)null;
			item.DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (short?)dataRow["DO_Reliquat"] : (short?)null;
			item.DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (short?)dataRow["DO_Imprim"] : (short?)null;
			item.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
			// The four Coord columns are copied independently, so any mix of null and non-null
			// values among them is kept as is.
			item.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null;
			item.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null;
			item.DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null;
			item.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null;
			item.DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (short?)dataRow["DO_Souche"] : (short?)null;
			item.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivr"] : (DateTime?)null;
			item.DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (short?)dataRow["DO_Condition"] : (short?)null;
			item.DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (short?)dataRow["DO_Tarif"] : (short?)null;
			item.DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (short?)dataRow["DO_Colisage"] : (short?)null;
			item.DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (short?)dataRow["DO_TypeColis"] : (short?)null;
			item.DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (short?)dataRow["DO_Transaction"] : (short?)null;
			item.DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (short?)dataRow["DO_Langue"] : (short?)null;
			item.DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (decimal?)dataRow["DO_Ecart"] : (decimal?)null;
			item.DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (short?)dataRow["DO_Regime"] : (short?)null;
			item.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : (short?)null;
			item.DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (short?)dataRow["DO_Ventile"] : (short?)null;
			item.AB_No = dataRow["AB_No"] != DBNull.Value ? (int?)dataRow["AB_No"] : (int?)null;
			// The four date columns DebutAbo, FinAbo, DebutPeriod and FinPeriod are read
			// separately, and no ordering between a start date and an end date is checked here.
			item.DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutAbo"] : (DateTime?)null;
			item.DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_FinAbo"] : (DateTime?)null;
			item.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutPeriod"] : (DateTime?)null;
			item.DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_FinPeriod"] : (DateTime?)null;
			item.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null;
			item.DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (short?)dataRow["DO_Statut"] : (short?)null;
			// DO_Heure is read as a plain string. Nothing trims it, so any trailing padding that a
			// fixed-length column returns is kept in the property.
			item.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null;
			item.CA_No = dataRow["CA_No"] != DBNull.Value ? (int?)dataRow["CA_No"] : (int?)null;
			item.CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (int?)dataRow["CO_NoCaissier"] : (int?)null;
			item.DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (short?)dataRow["DO_Transfere"] : (short?)null;
			item.DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (short?)dataRow["DO_Cloture"] : (short?)null;
			item.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null;
			item.DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (short?)dataRow["DO_Attente"] : (short?)null;
			item.DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (short?)dataRow["DO_Provenance"] : (short?)null;
			item.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
			item.MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : (int?)null;
			item.DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeFrais"] : (short?)null;
			item.DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (decimal?)dataRow["DO_ValFrais"] : (decimal?)null;
			item.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFrais"] : (short?)null;
			item.DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeFranco"] : (short?)null;
			item.DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (decimal?)dataRow["DO_ValFranco"] : (decimal?)null;
			item.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFranco"] : (short?)null;
			// Taxe, TypeTaux and TypeTaxe come in three numbered sets, 1 to 3, each member read on
			// its own. A null in one member leaves the other members of the same set untouched.
			item.DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe1"] : (decimal?)null;
			item.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux1"] : (short?)null;
			item.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe1"] : (short?)null;
			item.DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe2"] : (decimal?)null;
			item.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux2"] : (short?)null;
			item.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe2"] : (short?)null;
			item.DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe3"] : (decimal?)null;
			item.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux3"] : (short?)null;
			item.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe3"] : (short?)null;
			item.DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (short?)dataRow["DO_MajCpta"] : (short?)null;
			item.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null;
			item.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
			item.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null;
			item.DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (short?)dataRow["DO_FactureElec"] : (short?)null;
			item.DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (short?)dataRow["DO_TypeTransac"] : (short?)null;
			item.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivrRealisee"] : (DateTime?)null;
			item.DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (DateTime?)dataRow["DO_DateExpedition"] : (DateTime?)null;
			item.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null;
			item.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null;
			// A uniqueidentifier cell arrives as a boxed Guid, which unboxes to Guid?, and a
			// DBNull cell yields null.
			item.DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (Guid?)dataRow["DO_GUID"] : (Guid?)null;
			item.DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (short?)dataRow["DO_EStatut"] : (short?)null;
			item.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : (short?)null;
			item.ET_No = dataRow["ET_No"] != DBNull.Value ? (int?)dataRow["ET_No"] : (int?)null;
			item.DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?)dataRow["DO_Valide"] : (short?)null;
			item.DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?)dataRow["DO_Coffre"] : (short?)null;
			item.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null;
			item.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null;
			item.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null;
			item.DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : (decimal?)null;
			item.DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (short?)dataRow["DO_StatutBAP"] : (short?)null;
			item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
			// This column is read as DateTime?, but GetSqlParameter sends the field as
			// SmallDateTime, which SQL Server stores only to the minute. As a result, seconds set
			// on the DTO are rounded when the value is written back.
			item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null;
			item.DO_Escompte = dataRow["DO_Escompte"] != DBNull.Value ? (short?)dataRow["DO_Escompte"] : (short?)null;
			// Binary cells arrive as byte[], and the array reference taken from the row is
			// assigned directly, with no copy made here.
			item.cbHash = dataRow["cbHash"] != DBNull.Value ? (byte[])dataRow["cbHash"] : null;
			item.DO_DocType = dataRow["DO_DocType"] != DBNull.Value ? (short?)dataRow["DO_DocType"] : (short?)null;
			item.DO_TypeCalcul = dataRow["DO_TypeCalcul"] != DBNull.Value ? (short?)dataRow["DO_TypeCalcul"] : (short?)null;
			item.DO_FactureFile = dataRow["DO_FactureFile"] != DBNull.Value ? (Guid?)dataRow["DO_FactureFile"] : (Guid?)null;
            // The flag is cleared only after the last column has been set. If any read above
            // throws, the exception leaves the method and the half-filled object is never
            // returned.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for one named field of the item, so writing several columns means
        /// one call per field. Each case picks a SqlDbType that matches the property's CLR type:
        /// SmallInt for short?, Int for int?, Decimal, DateTime, VarChar or Char for strings,
        /// VarBinary for byte[] and UniqueIdentifier for Guid?. It sends DBNull.Value when the
        /// property is null. Field names the switch does not list return null, not a parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
			// A fresh parameter is created on every call, so the caller owns it. This matters
			// because SqlParameterCollection refuses a parameter that already belongs to another
			// command's collection.
			SqlParameter parameter = new SqlParameter();
			// The parameter name is built from fieldName passed through RemoveDiacritics, while
			// the switch below matches the raw fieldName. The key that chooses the case and the
			// name that the SQL text must use are therefore derived separately.
			parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			// A C# string switch compares ordinally and is case-sensitive, so "do_type" or
			// "DO_TYPE" falls through to default and yields null.
			switch (fieldName)
			{
				// Every case follows the same pattern: set SqlDbType from the column's SQL type,
				// then assign either DBNull.Value for a null property or the boxed value
				// otherwise. DBNull is needed because ADO.NET treats a parameter whose Value is
				// null as not supplied, rather than as SQL NULL.
				case "DO_Domaine": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					// Worked example: if item.DO_Domaine is 2, the parameter becomes SmallInt with
					// boxed short 2. If item.DO_Domaine is null, the parameter becomes SmallInt
					// with DBNull.Value, so the column is written as NULL.
					if (item.DO_Domaine == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Domaine;
					break;
				case "DO_Type": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Type == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Type;
					break;
				// No Size is set, so SqlClient sizes a VarChar parameter from the actual string
				// length, and nothing here checks that length against the column.
				case "DO_Piece": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Piece == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Piece;
					break;
				// DateTime matches the DateTime? read back in GetObjectFromDataRow. Nothing here
				// checks the SQL datetime range, which begins in the year 1753.
				case "DO_Date": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_Date == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Date;
					break;
				case "DO_Ref": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Ref == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ref;
					break;
				case "DO_Tiers": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Tiers == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Tiers;
					break;
				// int? fields map to Int and short? fields map to SmallInt. This keeps each
				// parameter's declared width equal to the width of the property that
				// GetObjectFromDataRow fills.
				case "CO_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.CO_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CO_No;
					break;
				case "DO_Period": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Period == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Period;
					break;
				case "DO_Devise": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Devise == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Devise;
					break;
				// No Precision or Scale is set, so SqlClient infers them from the decimal value
				// itself. For example, 1.2345 is sent with scale 4.
				case "DO_Cours": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Cours == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Cours;
					break;
				case "DE_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.DE_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DE_No;
					break;
				case "LI_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.LI_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.LI_No;
					break;
				case "CT_NumPayeur": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumPayeur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_NumPayeur;
					break;
				case "DO_Expedit": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Expedit == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Expedit;
					break;
				case "DO_NbFacture": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_NbFacture == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_NbFacture;
					break;
				case "DO_BLFact": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_BLFact == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_BLFact;
					break;
				case "DO_TxEscompte": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_TxEscompte == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TxEscompte;
					break;
				case "DO_Reliquat": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Reliquat == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Reliquat;
					break;
				case "DO_Imprim": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Imprim == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Imprim;
					break;
				case "CA_Num": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_Num;
					break;
				case "DO_Coord01": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord01 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord01;
					break;
				case "DO_Coord02": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord02 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord02;
					break;
				case "DO_Coord03": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord03 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord03;
					break;
				case "DO_Coord04": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Coord04 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coord04;
					break;
				case "DO_Souche": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Souche == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Souche;
					break;
				case "DO_DateLivr": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DateLivr == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateLivr;
					break;
				case "DO_Condition": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Condition == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Condition;
					break;
				case "DO_Tarif": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Tarif == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Tarif;
					break;
				case "DO_Colisage": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Colisage == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Colisage;
					break;
				case "DO_TypeColis": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeColis == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeColis;
					break;
				case "DO_Transaction": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Transaction == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Transaction;
					break;
				case "DO_Langue": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Langue == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Langue;
					break;
				case "DO_Ecart": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Ecart == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ecart;
					break;
				case "DO_Regime": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Regime == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Regime;
					break;
				case "N_CatCompta": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_CatCompta == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_CatCompta;
					break;
				case "DO_Ventile": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Ventile == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Ventile;
					break;
				case "AB_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.AB_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.AB_No;
					break;
				case "DO_DebutAbo": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DebutAbo == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DebutAbo;
					break;
				case "DO_FinAbo": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_FinAbo == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FinAbo;
					break;
				case "DO_DebutPeriod": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DebutPeriod == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DebutPeriod;
					break;
				case "DO_FinPeriod": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_FinPeriod == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FinPeriod;
					break;
				case "CG_Num": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_Num;
					break;
				case "DO_Statut": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Statut == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Statut;
					break;
				// DO_Heure is sent as fixed-length Char rather than VarChar. With no Size set, the
				// parameter length follows the string, so a short string is not padded here.
				case "DO_Heure": 
					parameter.SqlDbType = SqlDbType.Char;
					if (item.DO_Heure == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Heure;
					break;
				case "CA_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.CA_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_No;
					break;
				case "CO_NoCaissier": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.CO_NoCaissier == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CO_NoCaissier;
					break;
				case "DO_Transfere": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Transfere == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Transfere;
					break;
				case "DO_Cloture": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Cloture == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Cloture;
					break;
				case "DO_NoWeb": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_NoWeb == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_NoWeb;
					break;
				case "DO_Attente": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Attente == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Attente;
					break;
				case "DO_Provenance": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Provenance == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Provenance;
					break;
				case "CA_NumIFRS": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CA_NumIFRS == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CA_NumIFRS;
					break;
				case "MR_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.MR_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.MR_No;
					break;
				case "DO_TypeFrais": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeFrais == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeFrais;
					break;
				case "DO_ValFrais": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_ValFrais == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_ValFrais;
					break;
				case "DO_TypeLigneFrais": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeLigneFrais == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeLigneFrais;
					break;
				case "DO_TypeFranco": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeFranco == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeFranco;
					break;
				case "DO_ValFranco": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_ValFranco == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_ValFranco;
					break;
				case "DO_TypeLigneFranco": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeLigneFranco == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeLigneFranco;
					break;
				case "DO_Taxe1": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe1;
					break;
				case "DO_TypeTaux1": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux1;
					break;
				case "DO_TypeTaxe1": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe1;
					break;
				case "DO_Taxe2": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe2;
					break;
				case "DO_TypeTaux2": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux2;
					break;
				case "DO_TypeTaxe2": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe2;
					break;
				case "DO_Taxe3": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_Taxe3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Taxe3;
					break;
				case "DO_TypeTaux3": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaux3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaux3;
					break;
				case "DO_TypeTaxe3": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTaxe3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTaxe3;
					break;
				case "DO_MajCpta": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_MajCpta == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_MajCpta;
					break;
				case "DO_Motif": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Motif == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Motif;
					break;
				case "CT_NumCentrale": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CT_NumCentrale == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CT_NumCentrale;
					break;
				case "DO_Contact": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_Contact == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Contact;
					break;
				case "DO_FactureElec": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_FactureElec == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureElec;
					break;
				case "DO_TypeTransac": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeTransac == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeTransac;
					break;
				case "DO_DateLivrRealisee": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DateLivrRealisee == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateLivrRealisee;
					break;
				case "DO_DateExpedition": 
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.DO_DateExpedition == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DateExpedition;
					break;
				case "DO_FactureFrs": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_FactureFrs == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureFrs;
					break;
				case "DO_PieceOrig": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_PieceOrig == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_PieceOrig;
					break;
				// A non-null Guid? is boxed as Guid for the UniqueIdentifier parameter, and a null
				// one becomes DBNull.Value as with every other field.
				case "DO_GUID": 
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.DO_GUID == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_GUID;
					break;
				case "DO_EStatut": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_EStatut == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_EStatut;
					break;
				case "DO_DemandeRegul": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_DemandeRegul == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DemandeRegul;
					break;
				case "ET_No": 
					parameter.SqlDbType = SqlDbType.Int;
					if (item.ET_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.ET_No;
					break;
				case "DO_Valide": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Valide == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Valide;
					break;
				case "DO_Coffre": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Coffre == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Coffre;
					break;
				case "DO_CodeTaxe1": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe1 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe1;
					break;
				case "DO_CodeTaxe2": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe2 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe2;
					break;
				case "DO_CodeTaxe3": 
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.DO_CodeTaxe3 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_CodeTaxe3;
					break;
				case "DO_TotalHT": 
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.DO_TotalHT == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TotalHT;
					break;
				case "DO_StatutBAP": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_StatutBAP == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_StatutBAP;
					break;
				// cbCreateur uses Char, like DO_Heure, and is the only other string field here
				// that is not sent as VarChar.
				case "cbCreateur": 
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				// This is the only SmallDateTime parameter. Every other date field in this switch
				// uses DateTime.
				case "cbModification": 
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.cbModification == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "DO_Escompte": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_Escompte == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_Escompte;
					break;
				// The byte array is assigned by reference, and with no Size set the parameter
				// length follows the array's length.
				case "cbHash": 
					parameter.SqlDbType = SqlDbType.VarBinary;
					if (item.cbHash == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbHash;
					break;
				case "DO_DocType": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_DocType == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_DocType;
					break;
				case "DO_TypeCalcul": 
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.DO_TypeCalcul == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_TypeCalcul;
					break;
				case "DO_FactureFile": 
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.DO_FactureFile == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.DO_FactureFile;
					break;
                // Any name not listed, including a misspelling or a column absent from this
                // mapping, returns null instead of throwing. Callers therefore have to handle a
                // null result before adding it to a command.
                default: return null;
            }
            // This is reached only through a case's break, so a non-null result always has both
            // SqlDbType and Value set.
            return parameter;
        }
    }
}
