/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE objects, and maps object properties back to
 * typed SQL parameters. Reading goes through GetObjectFromDataRow, which copies a fixed list of
 * columns from a DataRow into nullable properties, turning DBNull into null while the object's
 * IsInitializing flag is raised. Writing goes through GetSqlParameter, which builds one
 * SqlParameter for one named field, picks a SQL type for that column, and sends a null property as
 * DBNull.Value; a name it does not know yields null. Both methods, together with GetTableName,
 * override members of SageRepositoryV1, which also receives the ISageContext from the constructor.
 * The two methods list the columns in the same order with matching types, so a column added or
 * retyped in one needs the same change in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Declares no fields of its own. The generic argument ties the base repository to F_DOCENTETE,
    /// and the three overrides below supply the table name and the mapping in each direction for
    /// that type.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE>
    {
        /// <summary>
        /// The context goes straight to the base constructor and is not kept here, so any state the
        /// repository works with lives in the base class.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant rather than deriving the name from the type, so renaming the
        /// F_DOCENTETE class does not change which table is named; the string has to match the
        /// database table name exactly.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCENTETE";
        }


        /// <summary>
        /// Builds one F_DOCENTETE from a row whose table must contain every column named below,
        /// because the DataRow indexer throws ArgumentException for an absent column; a query
        /// returning only some columns cannot be mapped here. Each value is read twice, once for
        /// the DBNull test and once for the cast. The cast unboxes, so the column's type in the
        /// DataTable must be exactly the target type: a smallint column arrives as short and fits
        /// short?, but an int column cast to short? throws InvalidCastException instead of
        /// converting.
        /// </summary>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the initializer before any property is assigned and cleared
            // only after the last one, so every assignment below happens with the flag up. If a
            // cast throws partway through, the object is never returned and the line that clears
            // the flag never runs.
            F_DOCENTETE _retVal = new F_DOCENTETE { IsInitializing = true };

            // Every column uses this pattern. DBNull.Value is a singleton, so the reference
            // comparison detects SQL NULL, which becomes a C# null; any other value is unboxed
            // into the nullable type. For example, a row holding DO_Domaine 0 yields (short?)0,
            // while NULL yields null rather than 0, so callers can tell an empty column from a
            // zero.
            _retVal.DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?)dataRow["DO_Domaine"] : null;
            _retVal.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : null;
            // String columns need only a reference cast, since char and varchar both arrive as
            // string. Values from fixed-length char columns keep any trailing space padding,
            // because nothing here trims them.
            _retVal.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null;
            // Date columns are cast to DateTime? as returned, with no time-zone handling or Kind
            // adjustment applied here.
            _retVal.DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?)dataRow["DO_Date"] : null;
            _retVal.DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null;
            _retVal.DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null;
            // Columns such as CO_No are read as int?, matching the SqlDbType.Int given to the same
            // name in GetSqlParameter. A column that the DataTable reports as long (bigint) would
            // fail this unboxing.
            _retVal.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null;
            _retVal.DO_Period = dataRow["DO_Period"] != DBNull.Value ? (short?)dataRow["DO_Period"] : null;
            _retVal.DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (short?)dataRow["DO_Devise"] : null;
            // Decimal columns unbox to decimal?, so the database value is kept exactly and nothing
            // is rounded on the way in.
            _retVal.DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (decimal?)dataRow["DO_Cours"] : null;
            _retVal.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null;
            _retVal.LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null;
            _retVal.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
            _retVal.DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (short?)dataRow["DO_Expedit"] : null;
            _retVal.DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (short?)dataRow["DO_NbFacture"] : null;
            _retVal.DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (short?)dataRow["DO_BLFact"] : null;
            // Unboxing does not convert between numeric types, so this cast fails if the DataTable
            // types the column as double or float rather than decimal.
            _retVal.DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["DO_TxEscompte"] : null;
            _retVal.DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (short?)dataRow["DO_Reliquat"] : null;
            _retVal.DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (short?)dataRow["DO_Imprim"] : null;
            _retVal.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
            _retVal.DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null;
            _retVal.DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null;
            _retVal.DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null;
            _retVal.DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null;
            _retVal.DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (short?)dataRow["DO_Souche"] : null;
            _retVal.DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivr"] : null;
            _retVal.DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (short?)dataRow["DO_Condition"] : null;
            _retVal.DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (short?)dataRow["DO_Tarif"] : null;
            _retVal.DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (short?)dataRow["DO_Colisage"] : null;
            _retVal.DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (short?)dataRow["DO_TypeColis"] : null;
            _retVal.DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (short?)dataRow["DO_Transaction"] : null;
            _retVal.DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (short?)dataRow["DO_Langue"] : null;
            _retVal.DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (decimal?)dataRow["DO_Ecart"] : null;
            _retVal.DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (short?)dataRow["DO_Regime"] : null;
            _retVal.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null;
            _retVal.DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (short?)dataRow["DO_Ventile"] : null;
            _retVal.AB_No = dataRow["AB_No"] != DBNull.Value ? (int?)dataRow["AB_No"] : null;
            // DO_DebutAbo, DO_FinAbo, DO_DebutPeriod and DO_FinPeriod are mapped independently:
            // each may be null on its own, and nothing here checks how one relates to another.
            _retVal.DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutAbo"] : null;
            _retVal.DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_FinAbo"] : null;
            _retVal.DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutPeriod"] : null;
            _retVal.DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_FinPeriod"] : null;
            _retVal.CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null;
            _retVal.DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (short?)dataRow["DO_Statut"] : null;
            // DO_Heure is read as a plain string, not a time type. It is written back as
            // SqlDbType.Char, so any padding read here travels back unchanged on write.
            _retVal.DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null;
            _retVal.CA_No = dataRow["CA_No"] != DBNull.Value ? (int?)dataRow["CA_No"] : null;
            _retVal.CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (int?)dataRow["CO_NoCaissier"] : null;
            _retVal.DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (short?)dataRow["DO_Transfere"] : null;
            _retVal.DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (short?)dataRow["DO_Cloture"] : null;
            _retVal.DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null;
            _retVal.DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (short?)dataRow["DO_Attente"] : null;
            _retVal.DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (short?)dataRow["DO_Provenance"] : null;
            _retVal.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
            _retVal.MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : null;
            _retVal.DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeFrais"] : null;
            _retVal.DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (decimal?)dataRow["DO_ValFrais"] : null;
            _retVal.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFrais"] : null;
            _retVal.DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeFranco"] : null;
            _retVal.DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (decimal?)dataRow["DO_ValFranco"] : null;
            _retVal.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFranco"] : null;
            _retVal.DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe1"] : null;
            _retVal.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux1"] : null;
            _retVal.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe1"] : null;
            _retVal.DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe2"] : null;
            _retVal.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux2"] : null;
            _retVal.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe2"] : null;
            _retVal.DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe3"] : null;
            _retVal.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux3"] : null;
            _retVal.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe3"] : null;
            _retVal.DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (short?)dataRow["DO_MajCpta"] : null;
            // A NULL string column becomes null, while an empty string stored in the database
            // stays an empty string; the two are not merged.
            _retVal.DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null;
            _retVal.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
            _retVal.DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null;
            _retVal.DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (short?)dataRow["DO_FactureElec"] : null;
            _retVal.DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (short?)dataRow["DO_TypeTransac"] : null;
            _retVal.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivrRealisee"] : null;
            _retVal.DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (DateTime?)dataRow["DO_DateExpedition"] : null;
            _retVal.DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null;
            _retVal.DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null;
            // The GUID column unboxes to Guid?, so the DataTable must type it as Guid; a string
            // representation in that column would throw InvalidCastException here.
            _retVal.DO_FactureGUID = dataRow["DO_FactureGUID"] != DBNull.Value ? (Guid?)dataRow["DO_FactureGUID"] : null;
            _retVal.DO_StatutFacture = dataRow["DO_StatutFacture"] != DBNull.Value ? (short?)dataRow["DO_StatutFacture"] : null;
            _retVal.DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : null;
            _retVal.ET_No = dataRow["ET_No"] != DBNull.Value ? (int?)dataRow["ET_No"] : null;
            _retVal.DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?)dataRow["DO_Valide"] : null;
            _retVal.DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?)dataRow["DO_Coffre"] : null;
            _retVal.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null;
            _retVal.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null;
            _retVal.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null;
            // DO_TotalHT is read like any stored column; nothing here recomputes it from other
            // fields.
            _retVal.DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : null;
            // cbCreateur and cbModification are mapped in both directions like every other column,
            // and nothing in this class treats them specially.
            _retVal.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            _retVal.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;

            // Cleared only after all assignments succeed, so any property change a caller makes
            // from here on happens with the flag down.
            _retVal.IsInitializing = false;
            // A new object is built on every call and nothing is cached, so mapping the same row
            // twice gives two separate instances.
            return _retVal;
        }

        /// <summary>
        /// Builds the parameter for one column of item, chosen by the exact column name. The switch
        /// compares ordinally and is case-sensitive, so "do_piece" or a name with stray spaces
        /// falls to the default branch and returns null; callers must check for that before adding
        /// the result to a command. item is dereferenced only inside a matching case, so an unknown
        /// name returns null even when item is null, while a known name with a null item throws
        /// NullReferenceException.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // Created before the switch so the name is set in one place; on the default branch
            // this object is simply dropped.
            SqlParameter _retVal = new SqlParameter();
            // The parameter name is the field name passed through RemoveDiacritics with an @
            // prefix, but the switch below tests the unmodified fieldName. A name therefore
            // selects a case only in its original form, and any SQL text that refers to the
            // parameter must use the transformed name.
            _retVal.ParameterName = String.Format("@{0}", fieldName.RemoveDiacritics());
            // Every case has the same shape: set the SqlDbType, send DBNull.Value when the
            // property is null and the property's value otherwise, then break.
            switch (fieldName)
            {
                // SmallInt cases take the short? properties; the boxed short matches the 16-bit
                // SQL type, so no narrowing occurs.
                case "DO_Domaine":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    // The null test matters because SqlClient treats a parameter whose Value is
                    // null, as opposed to DBNull.Value, as not supplied, and the command fails
                    // with a missing-parameter error instead of storing NULL. Assigning the
                    // nullable property directly would box an empty value to null, which is why
                    // the explicit branch is there.
                    if (item.DO_Domaine == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Domaine;
                    break;

                case "DO_Type":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Type;
                    break;

                // VarChar parameters get no Size here, so the size is inferred from the string's
                // length. The column width is not checked on this side, and a string longer than
                // the column is left for the server to handle.
                case "DO_Piece":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Piece;
                    break;

                // SmallDateTime keeps only minutes and covers a much narrower year range than
                // DateTime, so an out-of-range value fails when the command runs. Seconds are
                // rounded: 14:37:45 is stored as 14:38 and reads back through GetObjectFromDataRow
                // as 14:38:00.
                case "DO_Date":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_Date == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Date;
                    break;

                case "DO_Ref":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Ref;
                    break;

                case "DO_Tiers":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Tiers;
                    break;

                // Int cases take the int? properties, the same ones GetObjectFromDataRow reads
                // with an int? cast.
                case "CO_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CO_No;
                    break;

                case "DO_Period":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Period;
                    break;

                case "DO_Devise":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Devise;
                    break;

                // No Precision or Scale is set on Decimal parameters, so SqlClient derives them
                // from the value supplied. A value with more decimal places than the column allows
                // is brought to the column's scale by the server, not here.
                case "DO_Cours":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Cours;
                    break;

                case "DE_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DE_No;
                    break;

                case "LI_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.LI_No;
                    break;

                case "CT_NumPayeur":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CT_NumPayeur;
                    break;

                case "DO_Expedit":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Expedit;
                    break;

                case "DO_NbFacture":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_NbFacture;
                    break;

                case "DO_BLFact":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_BLFact;
                    break;

                case "DO_TxEscompte":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TxEscompte;
                    break;

                case "DO_Reliquat":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Reliquat;
                    break;

                case "DO_Imprim":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Imprim;
                    break;

                case "CA_Num":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CA_Num;
                    break;

                // DO_Coord01 to DO_Coord04 are four separate cases with the same shape, and each
                // has to be requested by its own name.
                case "DO_Coord01":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Coord01;
                    break;

                case "DO_Coord02":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Coord02;
                    break;

                case "DO_Coord03":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Coord03;
                    break;

                case "DO_Coord04":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Coord04;
                    break;

                case "DO_Souche":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Souche;
                    break;

                case "DO_DateLivr":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivr == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DateLivr;
                    break;

                case "DO_Condition":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Condition;
                    break;

                case "DO_Tarif":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Tarif;
                    break;

                case "DO_Colisage":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Colisage;
                    break;

                case "DO_TypeColis":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeColis;
                    break;

                case "DO_Transaction":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Transaction;
                    break;

                case "DO_Langue":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Langue;
                    break;

                case "DO_Ecart":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Ecart;
                    break;

                case "DO_Regime":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Regime;
                    break;

                case "N_CatCompta":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.N_CatCompta;
                    break;

                case "DO_Ventile":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Ventile;
                    break;

                case "AB_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.AB_No;
                    break;

                case "DO_DebutAbo":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutAbo == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DebutAbo;
                    break;

                case "DO_FinAbo":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinAbo == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_FinAbo;
                    break;

                case "DO_DebutPeriod":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutPeriod == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DebutPeriod;
                    break;

                case "DO_FinPeriod":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinPeriod == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_FinPeriod;
                    break;

                case "CG_Num":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CG_Num;
                    break;

                case "DO_Statut":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Statut;
                    break;

                // DO_Heure is sent as Char, a fixed-length type, unlike the VarChar used for most
                // strings. A fixed-length column pads a shorter value with spaces, so a value read
                // back can be longer than the one written.
                case "DO_Heure":
                    _retVal.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Heure;
                    break;

                case "CA_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CA_No;
                    break;

                case "CO_NoCaissier":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CO_NoCaissier;
                    break;

                case "DO_Transfere":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Transfere;
                    break;

                case "DO_Cloture":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Cloture;
                    break;

                case "DO_NoWeb":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_NoWeb;
                    break;

                case "DO_Attente":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Attente;
                    break;

                case "DO_Provenance":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Provenance;
                    break;

                case "CA_NumIFRS":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CA_NumIFRS;
                    break;

                case "MR_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.MR_No;
                    break;

                case "DO_TypeFrais":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeFrais;
                    break;

                case "DO_ValFrais":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_ValFrais;
                    break;

                case "DO_TypeLigneFrais":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeLigneFrais;
                    break;

                case "DO_TypeFranco":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeFranco;
                    break;

                case "DO_ValFranco":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_ValFranco;
                    break;

                case "DO_TypeLigneFranco":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeLigneFranco;
                    break;

                // Each of the three tax groups (DO_TaxeN, DO_TypeTauxN, DO_TypeTaxeN for N from 1
                // to 3) is a set of separate cases: the amount is sent as Decimal and the two type
                // fields as SmallInt.
                case "DO_Taxe1":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Taxe1;
                    break;

                case "DO_TypeTaux1":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaux1;
                    break;

                case "DO_TypeTaxe1":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaxe1;
                    break;

                case "DO_Taxe2":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Taxe2;
                    break;

                case "DO_TypeTaux2":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaux2;
                    break;

                case "DO_TypeTaxe2":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaxe2;
                    break;

                case "DO_Taxe3":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Taxe3;
                    break;

                case "DO_TypeTaux3":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaux3;
                    break;

                case "DO_TypeTaxe3":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTaxe3;
                    break;

                case "DO_MajCpta":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_MajCpta;
                    break;

                case "DO_Motif":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Motif;
                    break;

                case "CT_NumCentrale":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.CT_NumCentrale;
                    break;

                case "DO_Contact":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Contact;
                    break;

                case "DO_FactureElec":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_FactureElec;
                    break;

                case "DO_TypeTransac":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TypeTransac;
                    break;

                case "DO_DateLivrRealisee":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivrRealisee == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DateLivrRealisee;
                    break;

                case "DO_DateExpedition":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateExpedition == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DateExpedition;
                    break;

                case "DO_FactureFrs":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_FactureFrs;
                    break;

                case "DO_PieceOrig":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_PieceOrig;
                    break;

                // Guid? properties go out as UniqueIdentifier, with the boxed Guid passed as is
                // rather than converted to a string.
                case "DO_FactureGUID":
                    _retVal.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_FactureGUID == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_FactureGUID;
                    break;

                case "DO_StatutFacture":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutFacture == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_StatutFacture;
                    break;

                case "DO_DemandeRegul":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_DemandeRegul;
                    break;

                case "ET_No":
                    _retVal.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.ET_No;
                    break;

                case "DO_Valide":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Valide;
                    break;

                case "DO_Coffre":
                    _retVal.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_Coffre;
                    break;

                case "DO_CodeTaxe1":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_CodeTaxe1;
                    break;

                case "DO_CodeTaxe2":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_CodeTaxe2;
                    break;

                case "DO_CodeTaxe3":
                    _retVal.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_CodeTaxe3;
                    break;

                // DO_TotalHT is written exactly as the property holds it; this method does no
                // arithmetic on it and does not check it against other fields.
                case "DO_TotalHT":
                    _retVal.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.DO_TotalHT;
                    break;

                // cbCreateur is the other Char-typed string besides DO_Heure, so it carries the
                // same fixed-length padding when read back.
                case "cbCreateur":
                    _retVal.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.cbCreateur;
                    break;

                // The last mapped field. Its SmallDateTime type brings the same minute rounding as
                // the other date parameters, so a time written here loses its seconds.
                case "cbModification":
                    _retVal.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        _retVal.Value = DBNull.Value;
                    else
                        _retVal.Value = item.cbModification;
                    break;

                // Unknown names return null instead of throwing, so a caller looping over column
                // names gets no signal beyond the null itself, and the parameter built above is
                // discarded.
                default: return null;
            }
            // Reached only from a matching case, so the returned parameter always has its name,
            // type and value set.
            return _retVal;
        }
    }
}
