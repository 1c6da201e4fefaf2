/*
 * Converts between rows of the F_DOCENTETE table and F_DOCENTETE objects in both directions, as
 * the table-specific layer over the generic SageRepositoryV1 base. GetTableName supplies the table
 * literal. GetObjectFromDataRow reads a filled DataRow column by column into a new object, turning
 * DBNull into null. GetSqlParameter goes the other way for one named column, giving a typed
 * SqlParameter whose value is DBNull when the property is empty. Column names are string literals
 * in both methods, so the read list and the switch must be kept in step by hand; no state is kept
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Classe pour gerer la table F_DOCENTETE
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="context">SageContext</param>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Recuperer le nom de la table
        /// </summary>
        /// <returns>Le nom de table</returns>
        public override string GetTableName()
        {
            // The literal is the only place in this class that names the table; every column
            // literal below is written separately, so renaming or retargeting the table means
            // checking both methods as well.
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Mapping des valeurs pour une ligne de resultat sur un objet
        /// </summary>
        /// <param name="dataRow">Ligne de resultat</param>
        /// <returns>L'objet en question</returns>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // A fresh object is built for every row, so objects returned for different rows never
            // share state through this method.
            F_DOCENTETE item = new F_DOCENTETE();
            // The flag is raised before the first property assignment and lowered only after the
            // last one, so whatever the DTO does with IsInitializing sees the whole block of
            // column copies happen while it is true.
            item.IsInitializing = true;

            // Every column below follows the same pattern. The value is first compared with the
            // DBNull.Value singleton, and a SQL NULL becomes a null property. Otherwise the boxed
            // value is unboxed by a direct cast, which only succeeds when the stored object is
            // exactly the target type: a smallint column arrives as a boxed Int16 and unboxes to
            // short?, but a boxed Int32 holding 3 would throw InvalidCastException despite
            // fitting. Reading by name throws ArgumentException if the column is not in the row's
            // table, so the query feeding this row must select every column named here.
            item.DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Domaine"];
            item.DO_Type = dataRow["DO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Type"];
            // String columns use a reference cast, so an empty string in the table stays an empty
            // string and only a SQL NULL becomes null. Trailing spaces in a fixed-width column are
            // kept as delivered by the provider.
            item.DO_Piece = dataRow["DO_Piece"] == DBNull.Value ? (string)null : (string)dataRow["DO_Piece"];
            // Date columns unbox to DateTime?; a column delivered as any other type, such as a
            // string, makes this cast throw rather than convert.
            item.DO_Date = dataRow["DO_Date"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_Date"];
            item.DO_Ref = dataRow["DO_Ref"] == DBNull.Value ? (string)null : (string)dataRow["DO_Ref"];
            item.DO_Tiers = dataRow["DO_Tiers"] == DBNull.Value ? (string)null : (string)dataRow["DO_Tiers"];
            // Integer columns such as CO_No need a boxed Int32; a smallint column read here would
            // fail the unbox even for small values.
            item.CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
            item.DO_Period = dataRow["DO_Period"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Period"];
            item.DO_Devise = dataRow["DO_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Devise"];
            // Decimal columns unbox to decimal?, keeping the exact scale the provider returned,
            // for example 1.000000 rather than 1.
            item.DO_Cours = dataRow["DO_Cours"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Cours"];
            // DE_No and LI_No follow the int pattern; a NULL in either leaves the property null,
            // not 0, so callers can tell an absent link from a zero value.
            item.DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"];
            item.LI_No = dataRow["LI_No"] == DBNull.Value ? (int?)null : (int?)dataRow["LI_No"];
            // CT_NumPayeur is read as text with the same null rule as DO_Tiers.
            item.CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? (string)null : (string)dataRow["CT_NumPayeur"];
            item.DO_Expedit = dataRow["DO_Expedit"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Expedit"];
            item.DO_NbFacture = dataRow["DO_NbFacture"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_NbFacture"];
            item.DO_BLFact = dataRow["DO_BLFact"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_BLFact"];
            // DO_TxEscompte uses the decimal pattern, so a NULL in the table stays null rather
            // than becoming 0.
            item.DO_TxEscompte = dataRow["DO_TxEscompte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_TxEscompte"];
            item.DO_Reliquat = dataRow["DO_Reliquat"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Reliquat"];
            item.DO_Imprim = dataRow["DO_Imprim"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Imprim"];
            // CA_Num and the four DO_Coord columns that follow are all read as strings; each is
            // independent, so a NULL in one does not affect the others.
            item.CA_Num = dataRow["CA_Num"] == DBNull.Value ? (string)null : (string)dataRow["CA_Num"];
            item.DO_Coord01 = dataRow["DO_Coord01"] == DBNull.Value ? (string)null : (string)dataRow["DO_Coord01"];
            item.DO_Coord02 = dataRow["DO_Coord02"] == DBNull.Value ? (string)null : (string)dataRow["DO_Coord02"];
            item.DO_Coord03 = dataRow["DO_Coord03"] == DBNull.Value ? (string)null : (string)dataRow["DO_Coord03"];
            item.DO_Coord04 = dataRow["DO_Coord04"] == DBNull.Value ? (string)null : (string)dataRow["DO_Coord04"];
            // From DO_Souche onward the same four shapes repeat: short?, DateTime?, string and
            // decimal?, chosen to match the parameter types written for the same columns further
            // down.
            item.DO_Souche = dataRow["DO_Souche"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Souche"];
            item.DO_DateLivr = dataRow["DO_DateLivr"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivr"];
            item.DO_Condition = dataRow["DO_Condition"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Condition"];
            item.DO_Tarif = dataRow["DO_Tarif"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Tarif"];
            item.DO_Colisage = dataRow["DO_Colisage"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Colisage"];
            item.DO_TypeColis = dataRow["DO_TypeColis"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeColis"];
            item.DO_Transaction = dataRow["DO_Transaction"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Transaction"];
            item.DO_Langue = dataRow["DO_Langue"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Langue"];
            // DO_Ecart is decimal on both the read and the write side, so values keep their
            // fractional part through a round trip.
            item.DO_Ecart = dataRow["DO_Ecart"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Ecart"];
            item.DO_Regime = dataRow["DO_Regime"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Regime"];
            item.N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatCompta"];
            item.DO_Ventile = dataRow["DO_Ventile"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Ventile"];
            // AB_No and the four date columns after it are independent nullable values; nothing
            // here checks that a start date precedes its end date.
            item.AB_No = dataRow["AB_No"] == DBNull.Value ? (int?)null : (int?)dataRow["AB_No"];
            item.DO_DebutAbo = dataRow["DO_DebutAbo"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DebutAbo"];
            item.DO_FinAbo = dataRow["DO_FinAbo"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_FinAbo"];
            item.DO_DebutPeriod = dataRow["DO_DebutPeriod"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DebutPeriod"];
            item.DO_FinPeriod = dataRow["DO_FinPeriod"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_FinPeriod"];
            // CG_Num is a text column; its string is copied as is, with no trimming or case
            // change.
            item.CG_Num = dataRow["CG_Num"] == DBNull.Value ? (string)null : (string)dataRow["CG_Num"];
            item.DO_Statut = dataRow["DO_Statut"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Statut"];
            // DO_Heure is read as a plain string here, while GetSqlParameter sends it back as
            // SqlDbType.Char, so the same text travels both ways under different declared types.
            item.DO_Heure = dataRow["DO_Heure"] == DBNull.Value ? (string)null : (string)dataRow["DO_Heure"];
            item.CA_No = dataRow["CA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CA_No"];
            // CO_NoCaissier is an int column, read with the same boxed Int32 requirement as CO_No.
            item.CO_NoCaissier = dataRow["CO_NoCaissier"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_NoCaissier"];
            item.DO_Transfere = dataRow["DO_Transfere"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Transfere"];
            item.DO_Cloture = dataRow["DO_Cloture"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Cloture"];
            item.DO_NoWeb = dataRow["DO_NoWeb"] == DBNull.Value ? (string)null : (string)dataRow["DO_NoWeb"];
            item.DO_Attente = dataRow["DO_Attente"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Attente"];
            item.DO_Provenance = dataRow["DO_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Provenance"];
            // CA_NumIFRS is text; MR_No on the next line switches back to the int pattern.
            item.CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? (string)null : (string)dataRow["CA_NumIFRS"];
            item.MR_No = dataRow["MR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["MR_No"];
            item.DO_TypeFrais = dataRow["DO_TypeFrais"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeFrais"];
            // DO_ValFrais and DO_ValFranco are the decimal values in the cost and franco groups;
            // their Type columns are short codes read separately.
            item.DO_ValFrais = dataRow["DO_ValFrais"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_ValFrais"];
            item.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeLigneFrais"];
            item.DO_TypeFranco = dataRow["DO_TypeFranco"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeFranco"];
            item.DO_ValFranco = dataRow["DO_ValFranco"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_ValFranco"];
            item.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeLigneFranco"];
            // The three tax groups each read a decimal amount and two short codes; the groups are
            // copied independently, so a NULL in DO_Taxe2 leaves DO_Taxe1 and DO_Taxe3 untouched.
            item.DO_Taxe1 = dataRow["DO_Taxe1"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe1"];
            item.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux1"];
            item.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe1"];
            item.DO_Taxe2 = dataRow["DO_Taxe2"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe2"];
            item.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux2"];
            item.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe2"];
            item.DO_Taxe3 = dataRow["DO_Taxe3"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_Taxe3"];
            item.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaux3"];
            item.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTaxe3"];
            item.DO_MajCpta = dataRow["DO_MajCpta"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_MajCpta"];
            // DO_Motif, CT_NumCentrale and DO_Contact are text columns handled like DO_Ref.
            item.DO_Motif = dataRow["DO_Motif"] == DBNull.Value ? (string)null : (string)dataRow["DO_Motif"];
            item.CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? (string)null : (string)dataRow["CT_NumCentrale"];
            item.DO_Contact = dataRow["DO_Contact"] == DBNull.Value ? (string)null : (string)dataRow["DO_Contact"];
            item.DO_FactureElec = dataRow["DO_FactureElec"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_FactureElec"];
            item.DO_TypeTransac = dataRow["DO_TypeTransac"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_TypeTransac"];
            // The two later date columns follow the same DateTime? pattern as DO_Date.
            item.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivrRealisee"];
            item.DO_DateExpedition = dataRow["DO_DateExpedition"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["DO_DateExpedition"];
            item.DO_FactureFrs = dataRow["DO_FactureFrs"] == DBNull.Value ? (string)null : (string)dataRow["DO_FactureFrs"];
            item.DO_PieceOrig = dataRow["DO_PieceOrig"] == DBNull.Value ? (string)null : (string)dataRow["DO_PieceOrig"];
            // DO_GUID unboxes to Guid?, so the column must arrive as a boxed Guid; a textual form
            // of the same identifier would throw here instead of being parsed.
            item.DO_GUID = dataRow["DO_GUID"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["DO_GUID"];
            item.DO_EStatut = dataRow["DO_EStatut"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_EStatut"];
            item.DO_DemandeRegul = dataRow["DO_DemandeRegul"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_DemandeRegul"];
            item.ET_No = dataRow["ET_No"] == DBNull.Value ? (int?)null : (int?)dataRow["ET_No"];
            item.DO_Valide = dataRow["DO_Valide"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Valide"];
            item.DO_Coffre = dataRow["DO_Coffre"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Coffre"];
            // The three tax code columns are strings; they are not linked in code to the DO_Taxe
            // amounts above.
            item.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] == DBNull.Value ? (string)null : (string)dataRow["DO_CodeTaxe1"];
            item.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] == DBNull.Value ? (string)null : (string)dataRow["DO_CodeTaxe2"];
            item.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] == DBNull.Value ? (string)null : (string)dataRow["DO_CodeTaxe3"];
            // DO_TotalHT is copied as stored; it is not recomputed from any other field in this
            // method.
            item.DO_TotalHT = dataRow["DO_TotalHT"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["DO_TotalHT"];
            item.DO_StatutBAP = dataRow["DO_StatutBAP"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_StatutBAP"];
            // cbCreateur is read as a string but written back as SqlDbType.Char.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"];
            // cbModification is read as DateTime? and written back as SmallDateTime. SQL
            // smalldatetime keeps only whole minutes and has a narrower range than datetime, so a
            // value set in code can lose seconds on the way to the database.
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // DO_Escompte is the last column read; any new column added to the table needs a line
            // here and a matching case in GetSqlParameter.
            item.DO_Escompte = dataRow["DO_Escompte"] == DBNull.Value ? (short?)null : (short?)dataRow["DO_Escompte"];
            #region Init object

            // Reached only when every read above succeeded. If any lookup or cast throws, the
            // exception leaves the method before this point and the half-filled object is never
            // returned, so callers never receive an object with the flag still raised.
            item.IsInitializing = false;

            #endregion

            // The returned object holds only values from this row; there are no references back to
            // the DataRow or its table.
            return item;
        }
    
        /// <summary>
        /// Recuperer un parametre par nom de champ
        /// </summary>
        /// <param name="fieldName">Nom du champ</param>
        /// <param name="item">Objet source</param>
        /// <returns>Parametre SQL, ou null si le champ est inconnu</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // The parameter is created before the field name is known to be valid; for an unknown
            // name it is simply dropped in the default branch.
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by TextHelper.RemoveDiacritics applied to
            // fieldName, while the switch below tests the untransformed fieldName. A caller
            // building SQL text must therefore refer to the parameter by this derived name, not by
            // the raw field name.
            sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // A C# string switch compares exactly and is case-sensitive, so only the spellings
            // below match. For example "do_domaine" or "DO_Domaine " with a trailing space matches
            // no case and the method returns null.
            switch(fieldName)
            {
                // Every case below follows one shape: set the SQL type for the column, then choose
                // the value. A null property becomes DBNull.Value, because ADO.NET treats a
                // parameter whose Value is a C# null as not supplied and the command would fail
                // instead of storing NULL.
                case "DO_Domaine":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Nullable value properties are tested with HasValue. For example, DO_Domaine
                    // = 0 is a real value and is sent as 0; only a missing value becomes NULL.
                    if (!item.DO_Domaine.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a short? that has a value boxes the underlying short, so the
                        // parameter carries a plain Int16 matching SmallInt.
                        sqlParameter.Value = item.DO_Domaine;
                    }
                    break;
                // DO_Type uses the same SmallInt shape: 3 is sent as 3, null as DBNull.Value.
                case "DO_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Type;
                    }
                    break;
                // Strings are tested with == null rather than HasValue. An empty string is not
                // null, so DO_Piece = "" is sent as an empty VarChar and not as NULL; only a null
                // reference becomes DBNull.
                case "DO_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Piece;
                    }
                    break;
                // DO_Date is declared as SQL datetime, which matches the DateTime? read back from
                // the same column in GetObjectFromDataRow.
                case "DO_Date":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_Date.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Date;
                    }
                    break;
                // DO_Ref and DO_Tiers repeat the VarChar shape; no length is set on the parameter
                // here, so the text is sent at its full length.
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
                case "DO_Tiers":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Tiers;
                    }
                    break;
                // int? properties map to SqlDbType.Int: CO_No = 42 is sent as a boxed Int32 of 42,
                // matching the Int32 unbox on the read side.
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
                // DO_Period and DO_Devise are SmallInt, matching their short? properties; values
                // outside the short range cannot be assigned to these properties in the first
                // place.
                case "DO_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Period.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Period;
                    }
                    break;
                case "DO_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Devise.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Devise;
                    }
                    break;
                // decimal? properties map to SqlDbType.Decimal. Only the type is set here;
                // precision and scale are left to the SqlParameter defaults, and the value is sent
                // from the boxed decimal.
                case "DO_Cours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Cours.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Cours;
                    }
                    break;
                // DE_No and LI_No are sent as Int, mirroring their int? reads.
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
                case "LI_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.LI_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.LI_No;
                    }
                    break;
                // CT_NumPayeur follows the string rule: null becomes NULL, any other string, even
                // blank, is sent as is.
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NumPayeur;
                    }
                    break;
                // DO_Expedit, DO_NbFacture and DO_BLFact are three separate SmallInt cases; each
                // reads only its own property, so one parameter per call is produced even when
                // several columns are related.
                case "DO_Expedit":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Expedit.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Expedit;
                    }
                    break;
                case "DO_NbFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_NbFacture.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_NbFacture;
                    }
                    break;
                case "DO_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_BLFact.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_BLFact;
                    }
                    break;
                // DO_TxEscompte is Decimal; a rate of 2.5 is sent as 2.5 and null as DBNull.Value.
                case "DO_TxEscompte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TxEscompte.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TxEscompte;
                    }
                    break;
                // DO_Reliquat and DO_Imprim keep the SmallInt shape used for the short? codes.
                case "DO_Reliquat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Reliquat.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Reliquat;
                    }
                    break;
                case "DO_Imprim":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Imprim.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Imprim;
                    }
                    break;
                // CA_Num starts a run of text columns, each sent as VarChar with the same null
                // rule.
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
                // The four coordinate columns are separate cases, so a caller that wants all four
                // must request each name in turn.
                case "DO_Coord01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Coord01;
                    }
                    break;
                case "DO_Coord02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Coord02;
                    }
                    break;
                case "DO_Coord03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Coord03;
                    }
                    break;
                case "DO_Coord04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Coord04;
                    }
                    break;
                // DO_Souche returns to SmallInt.
                case "DO_Souche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Souche.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Souche;
                    }
                    break;
                // DO_DateLivr is sent as datetime; a value outside the SQL datetime range cannot
                // be stored and fails when the command runs, not here.
                case "DO_DateLivr":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivr.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DateLivr;
                    }
                    break;
                // The short codes from DO_Condition through DO_Langue all use SmallInt; only the
                // property read differs between these cases.
                case "DO_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Condition.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Condition;
                    }
                    break;
                case "DO_Tarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Tarif.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Tarif;
                    }
                    break;
                case "DO_Colisage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Colisage.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Colisage;
                    }
                    break;
                case "DO_TypeColis":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeColis.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeColis;
                    }
                    break;
                case "DO_Transaction":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transaction.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Transaction;
                    }
                    break;
                case "DO_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Langue.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Langue;
                    }
                    break;
                // DO_Ecart is Decimal on the way out, matching the decimal? read.
                case "DO_Ecart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Ecart.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Ecart;
                    }
                    break;
                // DO_Regime, N_CatCompta and DO_Ventile keep the SmallInt shape.
                case "DO_Regime":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Regime.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Regime;
                    }
                    break;
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_CatCompta;
                    }
                    break;
                case "DO_Ventile":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Ventile.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Ventile;
                    }
                    break;
                // AB_No is Int; the four dates after it each use datetime on their own, with no
                // ordering check between start and end.
                case "AB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.AB_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.AB_No;
                    }
                    break;
                case "DO_DebutAbo":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutAbo.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DebutAbo;
                    }
                    break;
                case "DO_FinAbo":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinAbo.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_FinAbo;
                    }
                    break;
                case "DO_DebutPeriod":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutPeriod.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DebutPeriod;
                    }
                    break;
                case "DO_FinPeriod":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinPeriod.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_FinPeriod;
                    }
                    break;
                // CG_Num is VarChar with the same null rule as the other text columns.
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_Num;
                    }
                    break;
                // DO_Statut is SmallInt like the other short codes.
                case "DO_Statut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Statut.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Statut;
                    }
                    break;
                // DO_Heure is sent as SqlDbType.Char even though the property is a string read
                // without a type check. For example "0930" is sent as fixed-width text; a null
                // property still becomes DBNull.
                case "DO_Heure":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Heure;
                    }
                    break;
                // CA_No and CO_NoCaissier are Int, matching their int? properties.
                case "CA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CA_No;
                    }
                    break;
                case "CO_NoCaissier":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.CO_NoCaissier.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CO_NoCaissier;
                    }
                    break;
                // DO_Transfere and DO_Cloture keep the SmallInt shape.
                case "DO_Transfere":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transfere.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Transfere;
                    }
                    break;
                case "DO_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Cloture.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Cloture;
                    }
                    break;
                // DO_NoWeb is VarChar; an empty string is stored as empty, not NULL.
                case "DO_NoWeb":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_NoWeb;
                    }
                    break;
                // DO_Attente and DO_Provenance are SmallInt.
                case "DO_Attente":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Attente.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Attente;
                    }
                    break;
                case "DO_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Provenance.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Provenance;
                    }
                    break;
                // CA_NumIFRS is text and MR_No after it is Int; each case sets its own type, so no
                // type carries over between cases.
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CA_NumIFRS;
                    }
                    break;
                case "MR_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.MR_No;
                    }
                    break;
                // The cost group pairs SmallInt codes with a Decimal value in DO_ValFrais,
                // matching the read side.
                case "DO_TypeFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFrais.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeFrais;
                    }
                    break;
                case "DO_ValFrais":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFrais.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_ValFrais;
                    }
                    break;
                case "DO_TypeLigneFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFrais.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeLigneFrais;
                    }
                    break;
                // The franco group mirrors the cost group: two SmallInt codes around a Decimal
                // DO_ValFranco.
                case "DO_TypeFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFranco.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeFranco;
                    }
                    break;
                case "DO_ValFranco":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFranco.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_ValFranco;
                    }
                    break;
                case "DO_TypeLigneFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFranco.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeLigneFranco;
                    }
                    break;
                // Each tax group sends a Decimal amount and two SmallInt codes. For example
                // DO_Taxe1 = 20.0 is sent as 20.0 and an empty DO_TypeTaux1 as DBNull.Value,
                // independently of each other.
                case "DO_Taxe1":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe1.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Taxe1;
                    }
                    break;
                case "DO_TypeTaux1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux1.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaux1;
                    }
                    break;
                case "DO_TypeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe1.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaxe1;
                    }
                    break;
                // The second tax group repeats the first with its own properties.
                case "DO_Taxe2":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe2.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Taxe2;
                    }
                    break;
                case "DO_TypeTaux2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux2.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaux2;
                    }
                    break;
                case "DO_TypeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe2.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaxe2;
                    }
                    break;
                // The third tax group completes the same pattern.
                case "DO_Taxe3":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe3.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Taxe3;
                    }
                    break;
                case "DO_TypeTaux3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux3.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaux3;
                    }
                    break;
                case "DO_TypeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe3.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTaxe3;
                    }
                    break;
                // DO_MajCpta is SmallInt; the three text cases after it use VarChar.
                case "DO_MajCpta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_MajCpta.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_MajCpta;
                    }
                    break;
                case "DO_Motif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Motif;
                    }
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NumCentrale;
                    }
                    break;
                case "DO_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Contact;
                    }
                    break;
                // DO_FactureElec and DO_TypeTransac are SmallInt.
                case "DO_FactureElec":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_FactureElec.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_FactureElec;
                    }
                    break;
                case "DO_TypeTransac":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTransac.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TypeTransac;
                    }
                    break;
                // Both later date columns are sent as datetime like DO_Date.
                case "DO_DateLivrRealisee":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivrRealisee.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DateLivrRealisee;
                    }
                    break;
                case "DO_DateExpedition":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateExpedition.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DateExpedition;
                    }
                    break;
                // DO_FactureFrs and DO_PieceOrig are VarChar with the usual null rule.
                case "DO_FactureFrs":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_FactureFrs;
                    }
                    break;
                case "DO_PieceOrig":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_PieceOrig;
                    }
                    break;
                // DO_GUID is sent as UniqueIdentifier from the boxed Guid; only a missing value
                // becomes NULL, so an all-zero Guid is sent as a value.
                case "DO_GUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_GUID.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_GUID;
                    }
                    break;
                // DO_EStatut and DO_DemandeRegul are SmallInt, and ET_No after them is Int.
                case "DO_EStatut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_EStatut.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_EStatut;
                    }
                    break;
                case "DO_DemandeRegul":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DemandeRegul.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DemandeRegul;
                    }
                    break;
                case "ET_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.ET_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.ET_No;
                    }
                    break;
                // DO_Valide and DO_Coffre keep the SmallInt shape.
                case "DO_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Valide.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Valide;
                    }
                    break;
                case "DO_Coffre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Coffre.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Coffre;
                    }
                    break;
                // The three tax code columns are VarChar; they are sent independently of the
                // DO_Taxe amounts.
                case "DO_CodeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_CodeTaxe1;
                    }
                    break;
                case "DO_CodeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_CodeTaxe2;
                    }
                    break;
                case "DO_CodeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_CodeTaxe3;
                    }
                    break;
                // DO_TotalHT is sent as Decimal exactly as held by the object; nothing here
                // recomputes it from other fields.
                case "DO_TotalHT":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalHT.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_TotalHT;
                    }
                    break;
                // DO_StatutBAP is SmallInt.
                case "DO_StatutBAP":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_StatutBAP.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_StatutBAP;
                    }
                    break;
                // cbCreateur is sent as SqlDbType.Char, the second fixed-width text column besides
                // DO_Heure.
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
                // cbModification is the one date sent as SmallDateTime rather than datetime. That
                // type keeps whole minutes only, so 10:15:42 is stored as a rounded minute, and
                // dates outside its narrower range fail when the command runs.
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
                // DO_Escompte is the last named case and the last column read in
                // GetObjectFromDataRow; both lists follow the same order.
                case "DO_Escompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Escompte.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Escompte;
                    }
                    break;
                // Any name not listed above, including a case or spelling variant of a listed
                // name, replaces the prepared parameter with null, so callers must check the
                // result before adding it to a command.
                default:
                    sqlParameter = null;
                    break;
            }

            // The result is either a parameter with name, SqlDbType and value all set, or null; no
            // partly set parameter is returned.
            return sqlParameter;
        }
    }
}
