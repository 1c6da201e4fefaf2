/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE entities and back, as the table-specific part
 * of a SageRepository<F_DOCENTETE>. For reading, GetObjectFromDataRow copies each named column of
 * a DataRow into the matching nullable property, turns DBNull into null, and wraps the copy in the
 * entity's IsInitializing flag. For writing, the caller hands GetSqlParameter one column name and
 * an entity at a time, and gets back a typed SqlParameter that carries that property's value, or
 * DBNull when the property is null. The repository keeps no state of its own: the context goes
 * straight to the base constructor, and GetTableName supplies the table name.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. It adds no fields. The column
    /// names read in GetObjectFromDataRow and the names matched in GetSqlParameter are written out
    /// separately. Adding or renaming a column therefore means changing both places, with the same
    /// spelling and a matching CLR and SQL type: short? with SmallInt, int? with Int, decimal? with
    /// Decimal, DateTime? with DateTime, Guid? with UniqueIdentifier, and string with VarChar or
    /// Char.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
        /// <summary>
        /// Passes the ISageContext to SageRepository unchanged. Nothing is checked or stored here,
        /// so the base constructor alone decides what a null context leads to.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant, so every call gives the same string and no instance setting can
        /// change which table this repository works on.
        /// </summary>
        protected override string GetTableName()
        {
            // The bare name, with no schema prefix or brackets, is what any code building SQL from
            // GetTableName receives.
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds one entity from one row. Preconditions: dataRow is not null, and its table has a
        /// column for every name read below. The DataRow string indexer throws ArgumentException
        /// for an unknown column, so a narrowed SELECT that leaves out even one of these columns
        /// makes the whole mapping fail. Each value is tested against DBNull.Value and then cast to
        /// the property's nullable type. That cast is an unbox, which needs the stored value to be
        /// exactly that type: a column delivered as int where short? is expected throws
        /// InvalidCastException instead of converting.
        /// </summary>
        protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run top to bottom. IsInitializing is therefore set
            // true before any column value is assigned, and every later property setter sees it
            // on. Example: DO_Domaine holds a boxed short 0 and CO_No holds DBNull, giving
            // DO_Domaine = 0 and CO_No = null. An empty string in DO_Piece stays an empty string,
            // because only DBNull becomes null. The initializer fills a hidden temporary, and
            // entity is assigned only after every line has succeeded.
            F_DOCENTETE entity = new F_DOCENTETE()
            {
                IsInitializing = true,
                DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?)dataRow["DO_Domaine"] : null,
                DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : null,
                DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null,
                DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?)dataRow["DO_Date"] : null,
                DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null,
                DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
                DO_Period = dataRow["DO_Period"] != DBNull.Value ? (short?)dataRow["DO_Period"] : null,
                DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (short?)dataRow["DO_Devise"] : null,
                DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (decimal?)dataRow["DO_Cours"] : null,
                DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null,
                LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null,
                DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (short?)dataRow["DO_Expedit"] : null,
                DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (short?)dataRow["DO_NbFacture"] : null,
                DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (short?)dataRow["DO_BLFact"] : null,
                DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["DO_TxEscompte"] : null,
                DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (short?)dataRow["DO_Reliquat"] : null,
                DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (short?)dataRow["DO_Imprim"] : null,
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null,
                DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null,
                DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null,
                DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null,
                DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null,
                DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (short?)dataRow["DO_Souche"] : null,
                DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivr"] : null,
                DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (short?)dataRow["DO_Condition"] : null,
                DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (short?)dataRow["DO_Tarif"] : null,
                DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (short?)dataRow["DO_Colisage"] : null,
                DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (short?)dataRow["DO_TypeColis"] : null,
                DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (short?)dataRow["DO_Transaction"] : null,
                DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (short?)dataRow["DO_Langue"] : null,
                DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (decimal?)dataRow["DO_Ecart"] : null,
                DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (short?)dataRow["DO_Regime"] : null,
                N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null,
                DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (short?)dataRow["DO_Ventile"] : null,
                AB_No = dataRow["AB_No"] != DBNull.Value ? (int?)dataRow["AB_No"] : null,
                DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutAbo"] : null,
                DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_FinAbo"] : null,
                DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutPeriod"] : null,
                DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_FinPeriod"] : null,
                CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null,
                DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (short?)dataRow["DO_Statut"] : null,
                DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null,
                CA_No = dataRow["CA_No"] != DBNull.Value ? (int?)dataRow["CA_No"] : null,
                CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (int?)dataRow["CO_NoCaissier"] : null,
                DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (short?)dataRow["DO_Transfere"] : null,
                DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (short?)dataRow["DO_Cloture"] : null,
                DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null,
                DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (short?)dataRow["DO_Attente"] : null,
                DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (short?)dataRow["DO_Provenance"] : null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null,
                MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : null,
                DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeFrais"] : null,
                DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (decimal?)dataRow["DO_ValFrais"] : null,
                DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFrais"] : null,
                DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeFranco"] : null,
                DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (decimal?)dataRow["DO_ValFranco"] : null,
                DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFranco"] : null,
                DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe1"] : null,
                DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux1"] : null,
                DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe1"] : null,
                DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe2"] : null,
                DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux2"] : null,
                DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe2"] : null,
                DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe3"] : null,
                DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux3"] : null,
                DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe3"] : null,
                DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (short?)dataRow["DO_MajCpta"] : null,
                DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null,
                DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null,
                DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (short?)dataRow["DO_FactureElec"] : null,
                DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (short?)dataRow["DO_TypeTransac"] : null,
                DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivrRealisee"] : null,
                DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (DateTime?)dataRow["DO_DateExpedition"] : null,
                DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null,
                DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null,
                DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (Guid?)dataRow["DO_GUID"] : null,
                DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (short?)dataRow["DO_EStatut"] : null,
                DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : null,
                ET_No = dataRow["ET_No"] != DBNull.Value ? (int?)dataRow["ET_No"] : null,
                DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?)dataRow["DO_Valide"] : null,
                DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?)dataRow["DO_Coffre"] : null,
                DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : null,
                DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (short?)dataRow["DO_StatutBAP"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                DO_Escompte = dataRow["DO_Escompte"] != DBNull.Value ? (short?)dataRow["DO_Escompte"] : null,
                DO_DocType = dataRow["DO_DocType"] != DBNull.Value ? (short?)dataRow["DO_DocType"] : null,
                DO_TypeCalcul = dataRow["DO_TypeCalcul"] != DBNull.Value ? (short?)dataRow["DO_TypeCalcul"] : null,
                DO_FactureFile = dataRow["DO_FactureFile"] != DBNull.Value ? (Guid?)dataRow["DO_FactureFile"] : null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
                DO_TotalHTNet = dataRow["DO_TotalHTNet"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHTNet"] : null,
                DO_TotalTTC = dataRow["DO_TotalTTC"] != DBNull.Value ? (decimal?)dataRow["DO_TotalTTC"] : null,
                DO_NetAPayer = dataRow["DO_NetAPayer"] != DBNull.Value ? (decimal?)dataRow["DO_NetAPayer"] : null,
                DO_MontantRegle = dataRow["DO_MontantRegle"] != DBNull.Value ? (decimal?)dataRow["DO_MontantRegle"] : null,
                DO_RefPaiement = dataRow["DO_RefPaiement"] != DBNull.Value ? (Guid?)dataRow["DO_RefPaiement"] : null,
                DO_AdressePaiement = dataRow["DO_AdressePaiement"] != DBNull.Value ? (string)dataRow["DO_AdressePaiement"] : null,
                DO_PaiementLigne = dataRow["DO_PaiementLigne"] != DBNull.Value ? (short?)dataRow["DO_PaiementLigne"] : null,
                DO_MotifDevis = dataRow["DO_MotifDevis"] != DBNull.Value ? (short?)dataRow["DO_MotifDevis"] : null,
                DO_Conversion = dataRow["DO_Conversion"] != DBNull.Value ? (short?)dataRow["DO_Conversion"] : null,
                DO_TVADebit = dataRow["DO_TVADebit"] != DBNull.Value ? (short?)dataRow["DO_TVADebit"] : null,
                EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null,
                DO_RefExterne = dataRow["DO_RefExterne"] != DBNull.Value ? (string)dataRow["DO_RefExterne"] : null,
                CFAR_No = dataRow["CFAR_No"] != DBNull.Value ? (int?)dataRow["CFAR_No"] : null,
                FAC_No = dataRow["FAC_No"] != DBNull.Value ? (int?)dataRow["FAC_No"] : null,
                DO_Exclure = dataRow["DO_Exclure"] != DBNull.Value ? (short?)dataRow["DO_Exclure"] : null,
                DO_CodeService = dataRow["DO_CodeService"] != DBNull.Value ? (string)dataRow["DO_CodeService"] : null,
            };
            // Cleared only after the initializer has finished, so the object the caller receives
            // has the flag false. If any cast above throws, this line is never reached. The partly
            // built object is never assigned to entity or returned either, so no caller sees it
            // with the flag still set.
            entity.IsInitializing = false;
            // Each call returns a new instance. Two calls on the same row give two separate
            // objects, and nothing here caches or tracks them.
            return entity;
        }

        /// <summary>
        /// Produces one SqlParameter for the column named by fieldName. Its type matches that
        /// column's declared SQL type and its value comes from the matching property of item. An
        /// unmatched name returns null instead of throwing, so a caller looping over column names
        /// must skip or reject null results. item must not be null once a case matches, because
        /// every case reads one of its properties. When no case matches, item is never touched.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // A fresh parameter is made on each call, so no parameter object is shared between
            // commands. ADO.NET allows a SqlParameter in only one parameter collection at a time.
            // Direction stays at its default, Input, and no case below sets Size, Precision or
            // Scale.
            SqlParameter param = new SqlParameter();

            // The parameter name is the field name passed through StringTool.RemoveDiacritics,
            // with @ in front. So DO_Domaine gives @DO_Domaine, provided that call leaves a plain
            // ASCII name as it is. The SQL text using this parameter must spell its placeholder
            // the same way, or SQL Server reports the parameter as not supplied.
            param.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            // The switch tests the raw fieldName, not the cleaned name. C# string switches compare
            // ordinally and case sensitively, so do_domaine or DO_DOMAINE falls through to default
            // and yields null. Each case sets SqlDbType explicitly, so the declared type does not
            // depend on the runtime type of Value. A DBNull value is therefore still sent with the
            // column's type.
            switch(fieldName)
            {
                // short? properties go out as SmallInt. Both are 16-bit signed with range -32768
                // to 32767, so any value the property can hold fits without overflow. The reader
                // casts this same column back to short?.
                case "DO_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // HasValue false means the property is null. DBNull.Value is used because a
                    // SqlParameter whose Value is a C# null counts as having no value, and SQL
                    // Server then reports the parameter as not supplied. DBNull.Value sends an
                    // explicit SQL NULL instead.
                    if (!item.DO_Domaine.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a short? that has a value to the object-typed Value boxes the
                        // underlying short, not a Nullable wrapper. For example, DO_Domaine = 3
                        // becomes a boxed short 3 and is sent as smallint 3.
                        param.Value = item.DO_Domaine;
                    }
                    break;

                // Same shape as DO_Domaine, which most cases below repeat: explicit SqlDbType,
                // DBNull for a missing value, the value itself otherwise, and a break so no later
                // code overwrites these settings.
                case "DO_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Type;
                    }
                    break;

                // Reference-typed string fields test for null instead of HasValue. Only null
                // becomes DBNull. An empty string or a run of spaces is sent as that text, so it
                // is stored as empty or blank text, not NULL, and the reader returns it as such.
                case "DO_Piece":
                    // VarChar is the non-Unicode text type. With Size unset, SqlClient takes the
                    // size from the string's length. No length check happens here, so a value
                    // longer than the column is left to SQL Server to deal with.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Piece;
                    }
                    break;

                case "DO_Date":
                    // DateTime? properties go out as SqlDbType.DateTime. Its range starts far
                    // later than .NET DateTime.MinValue, and its precision is about 3.33
                    // milliseconds. A sent value can therefore be rounded, and a default(DateTime)
                    // cannot be stored at all; only a null property becomes NULL.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_Date.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // The value is boxed as a plain DateTime. Its Kind is not sent, so a local
                        // and a UTC value with the same ticks are stored alike.
                        param.Value = item.DO_Date;
                    }
                    break;

                case "DO_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Ref;
                    }
                    break;

                // DO_Tiers gets the same VarChar and null-only rule as DO_Piece. A string of
                // spaces is written as given, not treated as missing.
                case "DO_Tiers":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Tiers;
                    }
                    break;

                case "CO_No":
                    // int? properties such as CO_No go out as Int, 32-bit signed, matching the
                    // (int?) unbox the reader uses on the same column. CO_No = 12 is sent as int
                    // 12, and a null CO_No as NULL.
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_No;
                    }
                    break;

                case "DO_Period":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Period.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Period;
                    }
                    break;

                case "DO_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Devise.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Devise;
                    }
                    break;

                case "DO_Cours":
                    // decimal? properties go out as Decimal. Precision and Scale stay unset on
                    // this parameter, and nothing here rounds the value before it reaches
                    // SqlClient. For example, DO_Cours = 1.2345m is handed over as that exact
                    // decimal.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Cours.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Cours;
                    }
                    break;

                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DE_No;
                    }
                    break;

                case "LI_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.LI_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.LI_No;
                    }
                    break;

                // CT_NumPayeur is handled on its own, with no link to DO_Tiers. Nothing here
                // requires the two to be equal, or either to be set when the other is.
                case "CT_NumPayeur":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_NumPayeur;
                    }
                    break;

                case "DO_Expedit":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Expedit.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Expedit;
                    }
                    break;

                case "DO_NbFacture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_NbFacture.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_NbFacture;
                    }
                    break;

                case "DO_BLFact":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_BLFact.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_BLFact;
                    }
                    break;

                case "DO_TxEscompte":
                    // DO_TxEscompte is also a Decimal. A rate of 2.5m goes out unchanged, and
                    // nothing checks it against any range.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TxEscompte.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TxEscompte;
                    }
                    break;

                case "DO_Reliquat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Reliquat.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Reliquat;
                    }
                    break;

                case "DO_Imprim":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Imprim.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Imprim;
                    }
                    break;

                case "CA_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CA_Num;
                    }
                    break;

                // The four DO_Coord columns are separate cases with the same VarChar handling. The
                // switch matches whole strings only, with no prefix or pattern rule, so DO_Coord05
                // would return null until a case for it is added.
                case "DO_Coord01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Coord01;
                    }
                    break;

                case "DO_Coord02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Coord02;
                    }
                    break;

                case "DO_Coord03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Coord03;
                    }
                    break;

                case "DO_Coord04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Coord04;
                    }
                    break;

                case "DO_Souche":
                    // DO_Souche goes out as SmallInt like the other short fields. Its value is not
                    // validated here, so any short, including a negative one, is passed as is.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Souche.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Souche;
                    }
                    break;

                case "DO_DateLivr":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivr.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DateLivr;
                    }
                    break;

                case "DO_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Condition.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Condition;
                    }
                    break;

                case "DO_Tarif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Tarif.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Tarif;
                    }
                    break;

                case "DO_Colisage":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Colisage.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Colisage;
                    }
                    break;

                case "DO_TypeColis":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeColis.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeColis;
                    }
                    break;

                case "DO_Transaction":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transaction.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Transaction;
                    }
                    break;

                case "DO_Langue":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Langue.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Langue;
                    }
                    break;

                case "DO_Ecart":
                    // DO_Ecart is a Decimal whose sign is kept. For example, -0.01m is sent as
                    // -0.01.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Ecart.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Ecart;
                    }
                    break;

                case "DO_Regime":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Regime.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Regime;
                    }
                    break;

                case "N_CatCompta":
                    // N_CatCompta does not start with DO_ but gets the same SmallInt handling. The
                    // switch draws no meaning from the prefix, only from the exact name.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_CatCompta;
                    }
                    break;

                case "DO_Ventile":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Ventile.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Ventile;
                    }
                    break;

                case "AB_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.AB_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AB_No;
                    }
                    break;

                case "DO_DebutAbo":
                    // DO_DebutAbo and DO_FinAbo are converted separately, one call each. Nothing
                    // here checks that the start comes before the end, or that both are set
                    // together.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutAbo.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DebutAbo;
                    }
                    break;

                case "DO_FinAbo":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinAbo.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_FinAbo;
                    }
                    break;

                case "DO_DebutPeriod":
                    // DO_DebutPeriod and DO_FinPeriod follow the same DateTime rules. The period
                    // bounds are not checked against each other either.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutPeriod.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DebutPeriod;
                    }
                    break;

                case "DO_FinPeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinPeriod.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_FinPeriod;
                    }
                    break;

                case "CG_Num":
                    // CG_Num is VarChar like the other reference strings. An empty CG_Num is
                    // written as an empty string, not as NULL.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CG_Num;
                    }
                    break;

                case "DO_Statut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Statut.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Statut;
                    }
                    break;

                case "DO_Heure":
                    // DO_Heure is a string, yet it goes out as Char (fixed-length non-Unicode
                    // text) rather than VarChar like the strings around it. A char column pads
                    // shorter values with trailing spaces. A value written through this parameter
                    // and read back may therefore be longer than the one sent, and comparisons
                    // should trim it first.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Heure;
                    }
                    break;

                case "CA_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CA_No;
                    }
                    break;

                case "CO_NoCaissier":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CO_NoCaissier.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_NoCaissier;
                    }
                    break;

                case "DO_Transfere":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transfere.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Transfere;
                    }
                    break;

                case "DO_Cloture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Cloture.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Cloture;
                    }
                    break;

                case "DO_NoWeb":
                    // DO_NoWeb is sent as VarChar, with null as the only case that becomes DBNull.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_NoWeb;
                    }
                    break;

                case "DO_Attente":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Attente.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Attente;
                    }
                    break;

                case "DO_Provenance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Provenance.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Provenance;
                    }
                    break;

                case "CA_NumIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CA_NumIFRS;
                    }
                    break;

                case "MR_No":
                    // MR_No is an Int like the other int? fields. Zero is a real value here and is
                    // sent as 0, not as NULL.
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.MR_No;
                    }
                    break;

                case "DO_TypeFrais":
                    // DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are three independent cases:
                    // two SmallInt codes and one Decimal amount. Each parameter is built alone, so
                    // nothing keeps the three consistent with each other.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFrais.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeFrais;
                    }
                    break;

                case "DO_ValFrais":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFrais.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_ValFrais;
                    }
                    break;

                case "DO_TypeLigneFrais":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFrais.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeLigneFrais;
                    }
                    break;

                case "DO_TypeFranco":
                    // The franco trio repeats the frais layout, with SmallInt for DO_TypeFranco
                    // and DO_TypeLigneFranco and Decimal for DO_ValFranco. These too are built
                    // without reference to each other.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFranco.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeFranco;
                    }
                    break;

                case "DO_ValFranco":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFranco.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_ValFranco;
                    }
                    break;

                case "DO_TypeLigneFranco":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFranco.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeLigneFranco;
                    }
                    break;

                case "DO_Taxe1":
                    // Each of the three tax slots has the same three cases: DO_TaxeN as Decimal,
                    // and DO_TypeTauxN and DO_TypeTaxeN as SmallInt. Adding a slot means adding
                    // all three cases and the three matching lines in GetObjectFromDataRow.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Taxe1;
                    }
                    break;

                case "DO_TypeTaux1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaux1;
                    }
                    break;

                case "DO_TypeTaxe1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe1.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaxe1;
                    }
                    break;

                case "DO_Taxe2":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Taxe2;
                    }
                    break;

                case "DO_TypeTaux2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaux2;
                    }
                    break;

                case "DO_TypeTaxe2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe2.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaxe2;
                    }
                    break;

                case "DO_Taxe3":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Taxe3;
                    }
                    break;

                case "DO_TypeTaux3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaux3;
                    }
                    break;

                case "DO_TypeTaxe3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe3.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTaxe3;
                    }
                    break;

                case "DO_MajCpta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_MajCpta.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_MajCpta;
                    }
                    break;

                case "DO_Motif":
                    // DO_Motif is VarChar and may be empty text. Only a null property is written
                    // as NULL.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Motif;
                    }
                    break;

                case "CT_NumCentrale":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_NumCentrale;
                    }
                    break;

                case "DO_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Contact;
                    }
                    break;

                case "DO_FactureElec":
                    // DO_FactureElec is SmallInt. A value of 0 is sent as 0, not as NULL.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_FactureElec.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_FactureElec;
                    }
                    break;

                case "DO_TypeTransac":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTransac.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeTransac;
                    }
                    break;

                case "DO_DateLivrRealisee":
                    // DO_DateLivrRealisee and DO_DateExpedition are separate DateTime cases.
                    // Neither is compared with DO_DateLivr or DO_Date here.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivrRealisee.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DateLivrRealisee;
                    }
                    break;

                case "DO_DateExpedition":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateExpedition.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DateExpedition;
                    }
                    break;

                case "DO_FactureFrs":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_FactureFrs;
                    }
                    break;

                case "DO_PieceOrig":
                    // DO_PieceOrig is carried independently of DO_Piece. Nothing checks that it
                    // refers to another row.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_PieceOrig;
                    }
                    break;

                case "DO_GUID":
                    // Guid? properties go out as UniqueIdentifier, and the reader unboxes the same
                    // column as Guid?. This is one of four such cases, with DO_FactureFile,
                    // cbCreationUser and DO_RefPaiement.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_GUID.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // The Guid is sent as stored. No new Guid is generated here, so a null
                        // DO_GUID is written as NULL and not filled in.
                        param.Value = item.DO_GUID;
                    }
                    break;

                case "DO_EStatut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_EStatut.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_EStatut;
                    }
                    break;

                case "DO_DemandeRegul":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DemandeRegul.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DemandeRegul;
                    }
                    break;

                case "ET_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.ET_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.ET_No;
                    }
                    break;

                case "DO_Valide":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Valide.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Valide;
                    }
                    break;

                case "DO_Coffre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Coffre.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Coffre;
                    }
                    break;

                case "DO_CodeTaxe1":
                    // DO_CodeTaxe1 to 3 are plain VarChar cases. They are not tied to the
                    // DO_TaxeN, DO_TypeTauxN or DO_TypeTaxeN parameters of the same slot.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_CodeTaxe1;
                    }
                    break;

                case "DO_CodeTaxe2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_CodeTaxe2;
                    }
                    break;

                case "DO_CodeTaxe3":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_CodeTaxe3;
                    }
                    break;

                case "DO_TotalHT":
                    // Totals such as DO_TotalHT are sent exactly as they are on the entity.
                    // Nothing here recomputes them from DO_TotalHTNet, DO_TotalTTC or any other
                    // field.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalHT.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TotalHT;
                    }
                    break;

                case "DO_StatutBAP":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_StatutBAP.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_StatutBAP;
                    }
                    break;

                case "cbCreateur":
                    // cbCreateur is the second string sent as Char rather than VarChar. The
                    // trailing-space padding noted for DO_Heure applies to it as well.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;

                case "cbModification":
                    // cbModification goes through this switch like any other DateTime field.
                    // Nothing here stamps the current time; it carries whatever the entity holds,
                    // or NULL.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;

                case "DO_Escompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Escompte.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Escompte;
                    }
                    break;

                case "DO_DocType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DocType.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_DocType;
                    }
                    break;

                case "DO_TypeCalcul":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeCalcul.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TypeCalcul;
                    }
                    break;

                case "DO_FactureFile":
                    // DO_FactureFile is a Guid? sent as UniqueIdentifier, with the same null
                    // handling as DO_GUID.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_FactureFile.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_FactureFile;
                    }
                    break;

                case "cbCreation":
                    // cbCreation is not set here either: it goes out as the entity's value, or
                    // NULL, with SqlDbType.DateTime rounding.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;

                case "cbCreationUser":
                    // cbCreationUser is a Guid? and gets the UniqueIdentifier handling of DO_GUID.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;

                case "DO_TotalHTNet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalHTNet.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TotalHTNet;
                    }
                    break;

                case "DO_TotalTTC":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalTTC.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TotalTTC;
                    }
                    break;

                case "DO_NetAPayer":
                    // DO_NetAPayer and DO_MontantRegle are separate Decimal cases. Nothing checks
                    // the amount paid against the amount due, so a MontantRegle larger than
                    // NetAPayer is passed through.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_NetAPayer.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_NetAPayer;
                    }
                    break;

                case "DO_MontantRegle":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_MontantRegle.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_MontantRegle;
                    }
                    break;

                case "DO_RefPaiement":
                    // DO_RefPaiement is the last of the Guid? fields and is sent as
                    // UniqueIdentifier.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_RefPaiement.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_RefPaiement;
                    }
                    break;

                case "DO_AdressePaiement":
                    // DO_AdressePaiement is VarChar. Size is taken from the value, so long text
                    // reaches SQL Server with no length check here.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_AdressePaiement == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_AdressePaiement;
                    }
                    break;

                case "DO_PaiementLigne":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_PaiementLigne.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_PaiementLigne;
                    }
                    break;

                case "DO_MotifDevis":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_MotifDevis.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_MotifDevis;
                    }
                    break;

                case "DO_Conversion":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Conversion.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Conversion;
                    }
                    break;

                case "DO_TVADebit":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TVADebit.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_TVADebit;
                    }
                    break;

                case "EB_No":
                    // EB_No is an Int with the same handling as the other int? fields.
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.EB_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.EB_No;
                    }
                    break;

                case "DO_RefExterne":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_RefExterne == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_RefExterne;
                    }
                    break;

                case "CFAR_No":
                    // CFAR_No and FAC_No are separate Int cases, each valued only from its own
                    // property.
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.CFAR_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CFAR_No;
                    }
                    break;

                case "FAC_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (!item.FAC_No.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.FAC_No;
                    }
                    break;

                case "DO_Exclure":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Exclure.HasValue)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Exclure;
                    }
                    break;

                case "DO_CodeService":
                    // DO_CodeService is the last named case and uses the same VarChar rule: null
                    // becomes DBNull, and any other string, empty included, is sent as is.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeService == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_CodeService;
                    }
                    break;

                // Catches every name not listed above, including names that differ only in letter
                // case or contain a typo.
                default:
                    // Returning here skips the final return, so the parameter created above, which
                    // already has a name, is dropped. A name such as DO_Unknown gives null and
                    // never reads item.
                    return null;
            }

            // Only a break reaches this line, so the parameter returned always has its name,
            // SqlDbType and Value set. Value is then either DBNull.Value or the boxed, non-null
            // property value, never a C# null.
            return param;
        }
    }
}
