/*
 * Converts rows of the F_BANQUE table into F_BANQUE objects, and turns single fields of such an
 * object back into typed SQL parameters, on top of the generic SageRepositoryV1 base. Reading goes
 * column by column from a DataRow into the object, with DBNull becoming null. Writing is driven by
 * a field name that selects one case of a large switch, which sets the SqlDbType and the value,
 * with null becoming DBNull. Both directions use the same column names and the same .NET type per
 * column, so a column that is added or retyped has to be changed in both methods and in F_BANQUE.
 * No state is held here beyond the context handed to the base, so the methods can be called in any
 * order and any number of times.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Binds the generic repository base to F_BANQUE. Being internal, it can only be created by
    /// code in this assembly. It declares no fields of its own, and its overrides use nothing but
    /// their arguments and constant strings, so one instance can serve any number of rows and
    /// fields.
    /// </summary>
    internal class F_BANQUERepository : SageRepositoryV1<F_BANQUE>
    {
        /// <summary>
        /// The context is passed straight to the base constructor and is not stored here; any use
        /// made of it happens in the base.
        /// </summary>
        public F_BANQUERepository(ISageContext context) :
            base(context) { }

        /// <summary>
        /// Returns the table name as a fixed string. Nothing here checks it against the database,
        /// so it has to name the table whose columns appear in the two mapping methods below.
        /// </summary>
        public override string GetTableName()
        {
            // The literal must match the table exactly as the database knows it, because it is the
            // only table name this repository supplies.
            return "F_BANQUE";
        }

        /// <summary>
        /// Builds one F_BANQUE from a row whose columns carry the exact table column names. The
        /// DataRow indexer throws ArgumentException for a column name the row lacks, so the query
        /// that filled the row must select every column used below, not a subset. Every value is
        /// unboxed rather than converted, so each column's provider type has to match its cast
        /// exactly or the method throws InvalidCastException part way through.
        /// </summary>
        public override F_BANQUE GetObjectFromDataRow(DataRow dataRow)
        {

            // IsInitializing is raised in the object initializer, before any other column is
            // copied, so whatever F_BANQUE does with that flag applies across the whole fill.
            // BQ_No is a plain unbox to int with no DBNull test: a NULL key, or a key stored as a
            // different integer width, throws InvalidCastException instead of producing an object.
            var item = new F_BANQUE {
                IsInitializing = true , 
                BQ_No = (int)dataRow["BQ_No"]
                };
            // Text columns share one pattern. The boxed value is compared by reference with the
            // DBNull.Value singleton, which maps database NULL to a C# null; any other value is
            // cast to string and kept exactly as SqlClient returned it, with no trimming. For
            // example, NULL gives null, an empty value gives "" and 'ABC' gives "ABC", so null and
            // empty stay distinguishable on the object.
            item.BQ_Intitule = dataRow["BQ_Intitule"] == DBNull.Value ? null : (string)dataRow["BQ_Intitule"];
            item.BQ_Adresse = dataRow["BQ_Adresse"] == DBNull.Value ? null : (string)dataRow["BQ_Adresse"];
            item.BQ_Complement = dataRow["BQ_Complement"] == DBNull.Value ? null : (string)dataRow["BQ_Complement"];
            // The postal code is kept as text, so a code with a leading zero such as "01000" keeps
            // that zero instead of becoming the number 1000.
            item.BQ_CodePostal = dataRow["BQ_CodePostal"] == DBNull.Value ? null : (string)dataRow["BQ_CodePostal"];
            item.BQ_Ville = dataRow["BQ_Ville"] == DBNull.Value ? null : (string)dataRow["BQ_Ville"];
            item.BQ_CodeRegion = dataRow["BQ_CodeRegion"] == DBNull.Value ? null : (string)dataRow["BQ_CodeRegion"];
            // Country and contact are read the same way. A value that holds only spaces stays as
            // spaces, because nothing here trims or normalises strings.
            item.BQ_Pays = dataRow["BQ_Pays"] == DBNull.Value ? null : (string)dataRow["BQ_Pays"];
            item.BQ_Contact = dataRow["BQ_Contact"] == DBNull.Value ? null : (string)dataRow["BQ_Contact"];
            item.BQ_Abrege = dataRow["BQ_Abrege"] == DBNull.Value ? null : (string)dataRow["BQ_Abrege"];
            // Small integer columns are unboxed straight into short?. This works only when the
            // boxed value is exactly Int16, because unboxing does no widening or narrowing: a
            // column that comes back as Int32, even holding 1, throws InvalidCastException here. A
            // database NULL yields default(short?), a short? with no value, which stays distinct
            // from a stored 0.
            item.BQ_ModeRemise = dataRow["BQ_ModeRemise"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_ModeRemise"];
            item.BQ_BordRemise = dataRow["BQ_BordRemise"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BordRemise"];
            // The date column is read into DateTime? and needs the provider to return a
            // System.DateTime for it. NULL becomes a DateTime? with no value rather than
            // DateTime.MinValue, so an unset date can be told apart from a real one.
            item.BQ_DaillyDateConv = dataRow["BQ_DaillyDateConv"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["BQ_DaillyDateConv"];
            // The Dailly text fields follow the null-to-null string pattern. Nothing ties them to
            // BQ_DaillyDateConv, so each may be NULL or set on its own.
            item.BQ_DaillyNatJur = dataRow["BQ_DaillyNatJur"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyNatJur"];
            item.BQ_DaillyAdresse = dataRow["BQ_DaillyAdresse"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyAdresse"];
            item.BQ_DaillyComplement = dataRow["BQ_DaillyComplement"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyComplement"];
            item.BQ_DaillyCodePostal = dataRow["BQ_DaillyCodePostal"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyCodePostal"];
            item.BQ_DaillyVille = dataRow["BQ_DaillyVille"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyVille"];
            item.BQ_DaillyRCS = dataRow["BQ_DaillyRCS"] == DBNull.Value ? null : (string)dataRow["BQ_DaillyRCS"];
            // BQ_BIC and BQ_CodeIdent are plain text reads with no format check. Whatever the row
            // holds, an empty string included, is copied unchanged.
            item.BQ_BIC = dataRow["BQ_BIC"] == DBNull.Value ? null : (string)dataRow["BQ_BIC"];
            item.BQ_CodeIdent = dataRow["BQ_CodeIdent"] == DBNull.Value ? null : (string)dataRow["BQ_CodeIdent"];
            // BQ_Achat and BQ_Remise use the exact-Int16 unbox. A stored 0 gives a short? holding
            // 0, while NULL gives a short? with no value.
            item.BQ_Achat = dataRow["BQ_Achat"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_Achat"];
            item.BQ_Remise = dataRow["BQ_Remise"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_Remise"];
            // The DO-prefixed block is read as short? values even where a name reads like an
            // address, city or postal code. Code that uses these properties gets numbers here,
            // never text. Each value is unboxed independently, so a NULL in one column leaves the
            // others untouched.
            item.BQ_DOAdresse = dataRow["BQ_DOAdresse"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOAdresse"];
            item.BQ_DOVille = dataRow["BQ_DOVille"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOVille"];
            item.BQ_DOCodePostal = dataRow["BQ_DOCodePostal"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOCodePostal"];
            item.BQ_DOSiret = dataRow["BQ_DOSiret"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOSiret"];
            item.BQ_DOCodeIdent = dataRow["BQ_DOCodeIdent"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOCodeIdent"];
            item.BQ_DOAgenceVille = dataRow["BQ_DOAgenceVille"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOAgenceVille"];
            item.BQ_DOAgenceCP = dataRow["BQ_DOAgenceCP"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOAgenceCP"];
            item.BQ_DOTypeIdent = dataRow["BQ_DOTypeIdent"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOTypeIdent"];
            item.BQ_DOCle = dataRow["BQ_DOCle"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DOCle"];
            // The VT-prefixed block follows the same short? rule, BQ_VTDateAchat and
            // BQ_VTTauxChange included: despite their names they are read as Int16, not as a date
            // or a decimal. GetSqlParameter sends them back as SmallInt, so both directions use
            // the same width.
            item.BQ_VTAdresse = dataRow["BQ_VTAdresse"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTAdresse"];
            item.BQ_VTVille = dataRow["BQ_VTVille"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTVille"];
            item.BQ_VTCodePostal = dataRow["BQ_VTCodePostal"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTCodePostal"];
            item.BQ_VTSiret = dataRow["BQ_VTSiret"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTSiret"];
            item.BQ_VTPays = dataRow["BQ_VTPays"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTPays"];
            item.BQ_VTContrat = dataRow["BQ_VTContrat"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTContrat"];
            item.BQ_VTDateAchat = dataRow["BQ_VTDateAchat"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTDateAchat"];
            item.BQ_VTTauxChange = dataRow["BQ_VTTauxChange"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTTauxChange"];
            item.BQ_VTInstruction = dataRow["BQ_VTInstruction"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTInstruction"];
            // The BB-prefixed columns are again short? values. They are read in the same order as
            // the switch in GetSqlParameter lists them, which lets the two methods be compared
            // line by line when a column changes.
            item.BQ_BBIntitule = dataRow["BQ_BBIntitule"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBIntitule"];
            item.BQ_BBBIC = dataRow["BQ_BBBIC"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBBIC"];
            item.BQ_BBAdresse = dataRow["BQ_BBAdresse"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBAdresse"];
            item.BQ_BBVille = dataRow["BQ_BBVille"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBVille"];
            item.BQ_BBCodePostal = dataRow["BQ_BBCodePostal"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBCodePostal"];
            item.BQ_BBCompte = dataRow["BQ_BBCompte"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BBCompte"];
            // The BI-prefixed columns are read exactly like the BB block: one exact-Int16 unbox
            // per column, with NULL giving a short? that has no value.
            item.BQ_BIIntitule = dataRow["BQ_BIIntitule"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BIIntitule"];
            item.BQ_BIBIC = dataRow["BQ_BIBIC"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BIBIC"];
            item.BQ_BIAdresse = dataRow["BQ_BIAdresse"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BIAdresse"];
            item.BQ_BIVille = dataRow["BQ_BIVille"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BIVille"];
            item.BQ_BICodePostal = dataRow["BQ_BICodePostal"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BICodePostal"];
            item.BQ_BIPays = dataRow["BQ_BIPays"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_BIPays"];
            // The contact details are text again and use the string pattern. Nothing here checks
            // the shape of a phone number, fax number, e-mail address or site, so a malformed
            // stored value reaches the object as it is.
            item.BQ_Telephone = dataRow["BQ_Telephone"] == DBNull.Value ? null : (string)dataRow["BQ_Telephone"];
            item.BQ_Telecopie = dataRow["BQ_Telecopie"] == DBNull.Value ? null : (string)dataRow["BQ_Telecopie"];
            item.BQ_EMail = dataRow["BQ_EMail"] == DBNull.Value ? null : (string)dataRow["BQ_EMail"];
            item.BQ_Site = dataRow["BQ_Site"] == DBNull.Value ? null : (string)dataRow["BQ_Site"];
            // The CondDecouvert group mixes three numeric widths, and each cast must match the
            // column's provider type exactly: short? for the CD_ codes, int? for TR_No, and
            // decimal? for the rate, ceiling and margin amounts. A smallint column cast as int?,
            // or an int column cast as short?, throws InvalidCastException at that line.
            item.BQ_CondDecouvertCD_TypePlafond = dataRow["BQ_CondDecouvertCD_TypePlafond"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondDecouvertCD_TypePlafond"];
            item.BQ_CondDecouvertCD_BaseCalcul = dataRow["BQ_CondDecouvertCD_BaseCalcul"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondDecouvertCD_BaseCalcul"];
            // TR_No is the only int? in this group. NULL gives an int? with no value, distinct
            // from a stored 0.
            item.BQ_CondDecouvertTR_No = dataRow["BQ_CondDecouvertTR_No"] == DBNull.Value ? default(int?) : (int?)dataRow["BQ_CondDecouvertTR_No"];
            // Decimal columns arrive from SqlClient as System.Decimal and unbox into decimal? with
            // no rounding or conversion applied here.
            item.BQ_CondDecouvertCD_ValeurTaux = dataRow["BQ_CondDecouvertCD_ValeurTaux"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondDecouvertCD_ValeurTaux"];
            // Two ceiling slots, Plafond01 and Plafond02, each hold a value and a margin as
            // decimal?. They are read independently, so one slot can be filled while the other is
            // NULL.
            item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"];
            item.BQ_CondDecouvertCD_Plafond01CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"];
            item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"];
            item.BQ_CondDecouvertCD_Plafond02CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"];
            // The CondInteret group also mixes widths: CI_Type, CI_Assiette, CI_Limite and
            // CI_BaseCalcul are short?, TR_No is int? and CI_Taux is decimal?. GetSqlParameter
            // uses SmallInt, Int and Decimal for the same columns.
            item.BQ_CondInteretCI_Type = dataRow["BQ_CondInteretCI_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondInteretCI_Type"];
            item.BQ_CondInteretTR_No = dataRow["BQ_CondInteretTR_No"] == DBNull.Value ? default(int?) : (int?)dataRow["BQ_CondInteretTR_No"];
            item.BQ_CondInteretCI_Taux = dataRow["BQ_CondInteretCI_Taux"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondInteretCI_Taux"];
            item.BQ_CondInteretCI_Assiette = dataRow["BQ_CondInteretCI_Assiette"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondInteretCI_Assiette"];
            item.BQ_CondInteretCI_Limite = dataRow["BQ_CondInteretCI_Limite"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondInteretCI_Limite"];
            item.BQ_CondInteretCI_BaseCalcul = dataRow["BQ_CondInteretCI_BaseCalcul"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondInteretCI_BaseCalcul"];
            // In the CondCommission group, CC_Limite is read as int?, unlike CI_Limite above,
            // which is short?. The two Limite columns therefore differ in width and must not be
            // cast the same way.
            item.BQ_CondCommissionCC_Type = dataRow["BQ_CondCommissionCC_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondCommissionCC_Type"];
            item.BQ_CondCommissionCC_Limite = dataRow["BQ_CondCommissionCC_Limite"] == DBNull.Value ? default(int?) : (int?)dataRow["BQ_CondCommissionCC_Limite"];
            item.BQ_CondCommissionCC_Taux = dataRow["BQ_CondCommissionCC_Taux"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondCommissionCC_Taux"];
            // The CondFrais fields alternate between decimal? amounts and short? values. Every
            // assignment targets its own property, so the order of these lines has no effect on
            // the result.
            item.BQ_CondFraisCF_Commission = dataRow["BQ_CondFraisCF_Commission"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_Commission"];
            // BQ_CondFraisCF_Compte is read as decimal?, not as text, despite its name.
            // GetSqlParameter sends it back as Decimal, so both sides agree.
            item.BQ_CondFraisCF_Compte = dataRow["BQ_CondFraisCF_Compte"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_Compte"];
            // The periodicity is a short? read by exact Int16 unbox; NULL and 0 stay distinct.
            item.BQ_CondFraisCF_Periodicite = dataRow["BQ_CondFraisCF_Periodicite"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondFraisCF_Periodicite"];
            item.BQ_CondFraisCF_SeuilExoneration = dataRow["BQ_CondFraisCF_SeuilExoneration"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_SeuilExoneration"];
            item.BQ_CondFraisCF_TypeExoneration = dataRow["BQ_CondFraisCF_TypeExoneration"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondFraisCF_TypeExoneration"];
            item.BQ_CondFraisCF_SeuilCrediteur = dataRow["BQ_CondFraisCF_SeuilCrediteur"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_SeuilCrediteur"];
            // ModePerception, like the other CondFrais short? columns, keeps NULL as a short? with
            // no value, so a caller has to check HasValue before using it as a number.
            item.BQ_CondFraisCF_ModePerception = dataRow["BQ_CondFraisCF_ModePerception"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondFraisCF_ModePerception"];
            item.BQ_CondFraisCF_MontantVariableHT = dataRow["BQ_CondFraisCF_MontantVariableHT"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_MontantVariableHT"];
            item.BQ_CondFraisCF_MinimumPercu = dataRow["BQ_CondFraisCF_MinimumPercu"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_MinimumPercu"];
            item.BQ_CondFraisCF_MaximumPercu = dataRow["BQ_CondFraisCF_MaximumPercu"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["BQ_CondFraisCF_MaximumPercu"];
            item.BQ_CondFraisCF_AssujetTVACommission = dataRow["BQ_CondFraisCF_AssujetTVACommission"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondFraisCF_AssujetTVACommission"];
            item.BQ_CondFraisCF_AssujetTVAFrais = dataRow["BQ_CondFraisCF_AssujetTVAFrais"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_CondFraisCF_AssujetTVAFrais"];
            // The two Trans text fields are copied as strings, with NULL becoming null.
            item.BQ_TransEMailEnvoi = dataRow["BQ_TransEMailEnvoi"] == DBNull.Value ? null : (string)dataRow["BQ_TransEMailEnvoi"];
            item.BQ_TransSite = dataRow["BQ_TransSite"] == DBNull.Value ? null : (string)dataRow["BQ_TransSite"];
            // BQ_FormatVir and BQ_FormatVirInter are short? values read by exact Int16 unbox.
            item.BQ_FormatVir = dataRow["BQ_FormatVir"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_FormatVir"];
            item.BQ_FormatVirInter = dataRow["BQ_FormatVirInter"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_FormatVirInter"];
            // Twelve DelaiHeure slots, numbered 01 to 12, each carry four columns: two Jour values
            // as short? and two Heure values as strings. Every slot is spelled out by hand with
            // its own column names; there is no loop over the slot number.
            item.BQ_DelaiHeure01DH_JourTeletrans = dataRow["BQ_DelaiHeure01DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure01DH_JourTeletrans"];
            item.BQ_DelaiHeure01DH_JourFichier = dataRow["BQ_DelaiHeure01DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure01DH_JourFichier"];
            // The Heure values are kept as text, not parsed into a time, so comparing or sorting
            // them is a string comparison. GetSqlParameter sends them as Char; when the table
            // column is fixed-width char, SqlClient returns values padded to full width and they
            // are stored here without trimming.
            item.BQ_DelaiHeure01DH_HeureTeletrans = dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure01DH_HeureTeletrans"];
            item.BQ_DelaiHeure01DH_HeureFichier = dataRow["BQ_DelaiHeure01DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure01DH_HeureFichier"];
            // Slot 02 repeats slot 01 column for column. The slots share no data, so any slot may
            // be entirely NULL while others are set.
            item.BQ_DelaiHeure02DH_JourTeletrans = dataRow["BQ_DelaiHeure02DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure02DH_JourTeletrans"];
            item.BQ_DelaiHeure02DH_JourFichier = dataRow["BQ_DelaiHeure02DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure02DH_JourFichier"];
            item.BQ_DelaiHeure02DH_HeureTeletrans = dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure02DH_HeureTeletrans"];
            item.BQ_DelaiHeure02DH_HeureFichier = dataRow["BQ_DelaiHeure02DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure02DH_HeureFichier"];
            // Slot 03 uses the same four casts: two exact-Int16 unboxes for the Jour columns and
            // two string reads for the Heure columns.
            item.BQ_DelaiHeure03DH_JourTeletrans = dataRow["BQ_DelaiHeure03DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure03DH_JourTeletrans"];
            item.BQ_DelaiHeure03DH_JourFichier = dataRow["BQ_DelaiHeure03DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure03DH_JourFichier"];
            item.BQ_DelaiHeure03DH_HeureTeletrans = dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure03DH_HeureTeletrans"];
            item.BQ_DelaiHeure03DH_HeureFichier = dataRow["BQ_DelaiHeure03DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure03DH_HeureFichier"];
            // Each slot is found only by its two-digit number in the column name, so renaming one
            // column in the table breaks only the line that uses that exact name, with an
            // ArgumentException from the row indexer.
            item.BQ_DelaiHeure04DH_JourTeletrans = dataRow["BQ_DelaiHeure04DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure04DH_JourTeletrans"];
            item.BQ_DelaiHeure04DH_JourFichier = dataRow["BQ_DelaiHeure04DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure04DH_JourFichier"];
            item.BQ_DelaiHeure04DH_HeureTeletrans = dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure04DH_HeureTeletrans"];
            item.BQ_DelaiHeure04DH_HeureFichier = dataRow["BQ_DelaiHeure04DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure04DH_HeureFichier"];
            // Slot 05 follows the same pattern; a NULL Jour gives a short? with no value, and a
            // NULL Heure gives null.
            item.BQ_DelaiHeure05DH_JourTeletrans = dataRow["BQ_DelaiHeure05DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure05DH_JourTeletrans"];
            item.BQ_DelaiHeure05DH_JourFichier = dataRow["BQ_DelaiHeure05DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure05DH_JourFichier"];
            item.BQ_DelaiHeure05DH_HeureTeletrans = dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure05DH_HeureTeletrans"];
            item.BQ_DelaiHeure05DH_HeureFichier = dataRow["BQ_DelaiHeure05DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure05DH_HeureFichier"];
            // Slot 06 uses the same four reads; a Jour value returned as any type other than Int16
            // throws here.
            item.BQ_DelaiHeure06DH_JourTeletrans = dataRow["BQ_DelaiHeure06DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure06DH_JourTeletrans"];
            item.BQ_DelaiHeure06DH_JourFichier = dataRow["BQ_DelaiHeure06DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure06DH_JourFichier"];
            item.BQ_DelaiHeure06DH_HeureTeletrans = dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure06DH_HeureTeletrans"];
            item.BQ_DelaiHeure06DH_HeureFichier = dataRow["BQ_DelaiHeure06DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure06DH_HeureFichier"];
            // Slot 07 is read the same way. Its Heure strings keep any padding the provider
            // returns.
            item.BQ_DelaiHeure07DH_JourTeletrans = dataRow["BQ_DelaiHeure07DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure07DH_JourTeletrans"];
            item.BQ_DelaiHeure07DH_JourFichier = dataRow["BQ_DelaiHeure07DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure07DH_JourFichier"];
            item.BQ_DelaiHeure07DH_HeureTeletrans = dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure07DH_HeureTeletrans"];
            item.BQ_DelaiHeure07DH_HeureFichier = dataRow["BQ_DelaiHeure07DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure07DH_HeureFichier"];
            // Slot 08 follows the same four casts.
            item.BQ_DelaiHeure08DH_JourTeletrans = dataRow["BQ_DelaiHeure08DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure08DH_JourTeletrans"];
            item.BQ_DelaiHeure08DH_JourFichier = dataRow["BQ_DelaiHeure08DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure08DH_JourFichier"];
            item.BQ_DelaiHeure08DH_HeureTeletrans = dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure08DH_HeureTeletrans"];
            item.BQ_DelaiHeure08DH_HeureFichier = dataRow["BQ_DelaiHeure08DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure08DH_HeureFichier"];
            // Slot 09 follows the same four casts; there is no check that a Jour value lies in any
            // particular range.
            item.BQ_DelaiHeure09DH_JourTeletrans = dataRow["BQ_DelaiHeure09DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure09DH_JourTeletrans"];
            item.BQ_DelaiHeure09DH_JourFichier = dataRow["BQ_DelaiHeure09DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure09DH_JourFichier"];
            item.BQ_DelaiHeure09DH_HeureTeletrans = dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure09DH_HeureTeletrans"];
            item.BQ_DelaiHeure09DH_HeureFichier = dataRow["BQ_DelaiHeure09DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure09DH_HeureFichier"];
            // Slot 10 repeats the pattern with its own column names.
            item.BQ_DelaiHeure10DH_JourTeletrans = dataRow["BQ_DelaiHeure10DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure10DH_JourTeletrans"];
            item.BQ_DelaiHeure10DH_JourFichier = dataRow["BQ_DelaiHeure10DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure10DH_JourFichier"];
            item.BQ_DelaiHeure10DH_HeureTeletrans = dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure10DH_HeureTeletrans"];
            item.BQ_DelaiHeure10DH_HeureFichier = dataRow["BQ_DelaiHeure10DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure10DH_HeureFichier"];
            // Slot 11 repeats the pattern with its own column names.
            item.BQ_DelaiHeure11DH_JourTeletrans = dataRow["BQ_DelaiHeure11DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure11DH_JourTeletrans"];
            item.BQ_DelaiHeure11DH_JourFichier = dataRow["BQ_DelaiHeure11DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure11DH_JourFichier"];
            item.BQ_DelaiHeure11DH_HeureTeletrans = dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure11DH_HeureTeletrans"];
            item.BQ_DelaiHeure11DH_HeureFichier = dataRow["BQ_DelaiHeure11DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure11DH_HeureFichier"];
            // Slot 12 is the last one read. Adding a slot 13 would take four new lines here and
            // four new cases in GetSqlParameter.
            item.BQ_DelaiHeure12DH_JourTeletrans = dataRow["BQ_DelaiHeure12DH_JourTeletrans"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure12DH_JourTeletrans"];
            item.BQ_DelaiHeure12DH_JourFichier = dataRow["BQ_DelaiHeure12DH_JourFichier"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_DelaiHeure12DH_JourFichier"];
            item.BQ_DelaiHeure12DH_HeureTeletrans = dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure12DH_HeureTeletrans"];
            item.BQ_DelaiHeure12DH_HeureFichier = dataRow["BQ_DelaiHeure12DH_HeureFichier"] == DBNull.Value ? null : (string)dataRow["BQ_DelaiHeure12DH_HeureFichier"];
            // BQ_VTCodeService is text, unlike the short? VT fields above, so it uses the string
            // pattern.
            item.BQ_VTCodeService = dataRow["BQ_VTCodeService"] == DBNull.Value ? null : (string)dataRow["BQ_VTCodeService"];
            // FormatPrel, FormatPrelVersion and FormatVirVersion are short? values read by exact
            // Int16 unbox. A NULL version gives a short? with no value, not 0.
            item.BQ_FormatPrel = dataRow["BQ_FormatPrel"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_FormatPrel"];
            item.BQ_FormatPrelVersion = dataRow["BQ_FormatPrelVersion"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_FormatPrelVersion"];
            item.BQ_FormatVirVersion = dataRow["BQ_FormatVirVersion"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_FormatVirVersion"];
            // The four CG_Num columns are read as text, so a value such as "0401" keeps its
            // leading zero. No lookup against another table happens here.
            item.CG_NumFraisOPCVM = dataRow["CG_NumFraisOPCVM"] == DBNull.Value ? null : (string)dataRow["CG_NumFraisOPCVM"];
            item.CG_NumTVAOPCVM = dataRow["CG_NumTVAOPCVM"] == DBNull.Value ? null : (string)dataRow["CG_NumTVAOPCVM"];
            item.CG_NumMoinsValueOPCVM = dataRow["CG_NumMoinsValueOPCVM"] == DBNull.Value ? null : (string)dataRow["CG_NumMoinsValueOPCVM"];
            item.CG_NumPlusValueOPCVM = dataRow["CG_NumPlusValueOPCVM"] == DBNull.Value ? null : (string)dataRow["CG_NumPlusValueOPCVM"];
            // BQ_VTImputation is read as short?, like the other VT fields, although it is read far
            // from them. Its position in the method does not change the result.
            item.BQ_VTImputation = dataRow["BQ_VTImputation"] == DBNull.Value ? default(short?) : (short?)dataRow["BQ_VTImputation"];
            // BQ_ModeleParam is text, copied as returned.
            item.BQ_ModeleParam = dataRow["BQ_ModeleParam"] == DBNull.Value ? null : (string)dataRow["BQ_ModeleParam"];
            // cbCreateur is read as a string. GetSqlParameter sends it as Char, so any padding the
            // provider returns for a fixed-width column is kept.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
            // cbModification is read into DateTime?. GetSqlParameter writes it as SmallDateTime,
            // which keeps only whole minutes, so a value written earlier with seconds comes back
            // rounded: for example, 10:15:40 is read back as 10:16.
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"];




            // IsInitializing is cleared only after every property has been set. If any column
            // lookup or cast throws first, the half-filled object is never returned, so callers
            // never receive one with the flag still raised.
            item.IsInitializing = false;
            // The object is returned fully populated; this method does no caching or tracking of
            // it.
            return item;
        }

        /// <summary>
        /// Builds the parameter for one named field of the given item. The switch is an exact,
        /// case-sensitive match on fieldName as passed, so "bq_no" matches nothing and falls to the
        /// default. Only the matched case sets SqlDbType and Value. The item is not null-checked,
        /// so a null item throws NullReferenceException for any field that has a case.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUE item)
        {
            // The parameter is created before the switch so its name can be set once. For an
            // unknown field it is dropped and null is returned instead.
            SqlParameter p = new SqlParameter();
            // The parameter name is "@" followed by the field name passed through
            // RemoveDiacritics, while the switch below tests the unmodified fieldName. SQL text
            // that uses this parameter has to spell its placeholder with the same cleaned name, or
            // the parameter will not bind.
            p.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                // BQ_No always gets a value and never DBNull, because it is read as a non-nullable
                // int. A key such as 12 is boxed as Int32, which matches SqlDbType.Int.
                case "BQ_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.BQ_No;
                    break;
                // Text fields are sent as VarChar. No Size is set, so SqlClient takes the length
                // from the string itself; nothing here compares that length with the width of the
                // table column.
                case "BQ_Intitule":
                    p.SqlDbType = SqlDbType.VarChar;
                    // A null string is replaced by DBNull.Value because a SqlParameter whose Value
                    // is null counts as not supplied, and the command then fails for a missing
                    // parameter instead of storing NULL.
                    if (item.BQ_Intitule == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null string, an empty one included, is sent as it is, so "" is
                        // stored as an empty value, not NULL. This matches the reader, which maps
                        // only NULL to null.
                        p.Value = item.BQ_Intitule;
                    }
                    break;
                case "BQ_Adresse":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Adresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Adresse;
                    }
                    break;
                case "BQ_Complement":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Complement == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Complement;
                    }
                    break;
                // The postal code goes out as text, so "01000" keeps its leading zero on the way
                // back to the table as well.
                case "BQ_CodePostal":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CodePostal;
                    }
                    break;
                case "BQ_Ville":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Ville == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Ville;
                    }
                    break;
                case "BQ_CodeRegion":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeRegion == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CodeRegion;
                    }
                    break;
                case "BQ_Pays":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Pays == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Pays;
                    }
                    break;
                case "BQ_Contact":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Contact == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Contact;
                    }
                    break;
                case "BQ_Abrege":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Abrege == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Abrege;
                    }
                    break;
                // SmallInt cases box the short? value. When it has a value, the box holds a plain
                // Int16, for example 3, which matches SmallInt exactly. A short? with no value
                // takes the DBNull branch, so 0 and NULL stay distinct in the table, as they are
                // in the reader.
                case "BQ_ModeRemise":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_ModeRemise == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_ModeRemise;
                    }
                    break;
                case "BQ_BordRemise":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BordRemise == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BordRemise;
                    }
                    break;
                // This date field is typed DateTime, so SqlClient accepts values from 1753-01-01
                // onward. A value before that, such as DateTime.MinValue, cannot be sent; an unset
                // date has to be null to be stored as NULL.
                case "BQ_DaillyDateConv":
                    p.SqlDbType = SqlDbType.DateTime;
                    if (item.BQ_DaillyDateConv == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // A DateTime? with a value boxes as a plain DateTime, which is what
                        // SqlDbType.DateTime expects.
                        p.Value = item.BQ_DaillyDateConv;
                    }
                    break;
                // The Dailly text fields are all VarChar with the null-to-DBNull rule, each
                // independent of the others.
                case "BQ_DaillyNatJur":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyNatJur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyNatJur;
                    }
                    break;
                case "BQ_DaillyAdresse":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyAdresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyAdresse;
                    }
                    break;
                case "BQ_DaillyComplement":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyComplement == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyComplement;
                    }
                    break;
                case "BQ_DaillyCodePostal":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyCodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyCodePostal;
                    }
                    break;
                case "BQ_DaillyVille":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyVille;
                    }
                    break;
                case "BQ_DaillyRCS":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyRCS == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DaillyRCS;
                    }
                    break;
                // BQ_BIC is sent as text with no format check; whatever string the item holds is
                // what the table receives.
                case "BQ_BIC":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_BIC == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIC;
                    }
                    break;
                case "BQ_CodeIdent":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeIdent == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CodeIdent;
                    }
                    break;
                // BQ_Achat and BQ_Remise use the SmallInt pattern. Each value lies between -32768
                // and 32767, because it is a short when it reaches here, so SmallInt cannot
                // overflow.
                case "BQ_Achat":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_Achat == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Achat;
                    }
                    break;
                case "BQ_Remise":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_Remise == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Remise;
                    }
                    break;
                // The DO-prefixed fields are written as SmallInt even where their names suggest
                // text, matching the short? values assigned to them in GetObjectFromDataRow.
                case "BQ_DOAdresse":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAdresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOAdresse;
                    }
                    break;
                case "BQ_DOVille":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOVille;
                    }
                    break;
                case "BQ_DOCodePostal":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOCodePostal;
                    }
                    break;
                case "BQ_DOSiret":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOSiret == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOSiret;
                    }
                    break;
                case "BQ_DOCodeIdent":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCodeIdent == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOCodeIdent;
                    }
                    break;
                case "BQ_DOAgenceVille":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOAgenceVille;
                    }
                    break;
                case "BQ_DOAgenceCP":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceCP == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOAgenceCP;
                    }
                    break;
                case "BQ_DOTypeIdent":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOTypeIdent == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOTypeIdent;
                    }
                    break;
                case "BQ_DOCle":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCle == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DOCle;
                    }
                    break;
                // The VT-prefixed fields follow the same SmallInt pattern, each with its own null
                // test.
                case "BQ_VTAdresse":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTAdresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTAdresse;
                    }
                    break;
                case "BQ_VTVille":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTVille;
                    }
                    break;
                case "BQ_VTCodePostal":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTCodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTCodePostal;
                    }
                    break;
                case "BQ_VTSiret":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTSiret == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTSiret;
                    }
                    break;
                case "BQ_VTPays":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTPays == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTPays;
                    }
                    break;
                case "BQ_VTContrat":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTContrat == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTContrat;
                    }
                    break;
                // BQ_VTDateAchat is sent as SmallInt, not as a date, the same width the reader
                // unboxes it to.
                case "BQ_VTDateAchat":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTDateAchat == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTDateAchat;
                    }
                    break;
                // BQ_VTTauxChange is likewise SmallInt, not Decimal, in both directions.
                case "BQ_VTTauxChange":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTTauxChange == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTTauxChange;
                    }
                    break;
                case "BQ_VTInstruction":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTInstruction == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTInstruction;
                    }
                    break;
                // Each BB-prefixed field has one SmallInt case with its own null test, in the same
                // order as the reads.
                case "BQ_BBIntitule":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBIntitule == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBIntitule;
                    }
                    break;
                case "BQ_BBBIC":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBBIC == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBBIC;
                    }
                    break;
                case "BQ_BBAdresse":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBAdresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBAdresse;
                    }
                    break;
                case "BQ_BBVille":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBVille;
                    }
                    break;
                case "BQ_BBCodePostal":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBCodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBCodePostal;
                    }
                    break;
                case "BQ_BBCompte":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBCompte == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BBCompte;
                    }
                    break;
                // The BI-prefixed fields are written exactly like the BB cases.
                case "BQ_BIIntitule":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIIntitule == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIIntitule;
                    }
                    break;
                case "BQ_BIBIC":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIBIC == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIBIC;
                    }
                    break;
                case "BQ_BIAdresse":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIAdresse == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIAdresse;
                    }
                    break;
                case "BQ_BIVille":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIVille == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIVille;
                    }
                    break;
                case "BQ_BICodePostal":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BICodePostal == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BICodePostal;
                    }
                    break;
                case "BQ_BIPays":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIPays == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_BIPays;
                    }
                    break;
                // The contact fields go back as VarChar with null mapped to DBNull; no length or
                // format check is made.
                case "BQ_Telephone":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telephone == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Telephone;
                    }
                    break;
                case "BQ_Telecopie":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telecopie == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Telecopie;
                    }
                    break;
                case "BQ_EMail":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_EMail == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_EMail;
                    }
                    break;
                case "BQ_Site":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Site == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_Site;
                    }
                    break;
                // The CondDecouvert codes are SmallInt, while TR_No below is Int. The SqlDbType of
                // each case matches the unbox used for that column in the reader, so a type change
                // on one side needs the same change on the other.
                case "BQ_CondDecouvertCD_TypePlafond":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_TypePlafond == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_TypePlafond;
                    }
                    break;
                case "BQ_CondDecouvertCD_BaseCalcul":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_BaseCalcul == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_BaseCalcul;
                    }
                    break;
                // Int cases box an Int32 taken from the int? value, for example 7, and send DBNull
                // when there is no value.
                case "BQ_CondDecouvertTR_No":
                    p.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondDecouvertTR_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertTR_No;
                    }
                    break;
                // Decimal cases set neither Precision nor Scale, so SqlClient derives them from
                // the decimal value being sent.
                case "BQ_CondDecouvertCD_ValeurTaux":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_ValeurTaux == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_ValeurTaux;
                    }
                    break;
                // Plafond01 and Plafond02, each with a value and a margin, are four separate
                // Decimal cases. Building the parameter for one does not read or change the
                // others.
                case "BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond;
                    }
                    break;
                case "BQ_CondDecouvertCD_Plafond01CD_Marge":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_Marge == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_Plafond01CD_Marge;
                    }
                    break;
                case "BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond;
                    }
                    break;
                case "BQ_CondDecouvertCD_Plafond02CD_Marge":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_Marge == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondDecouvertCD_Plafond02CD_Marge;
                    }
                    break;
                // CondInteret cases send CI_Type, CI_Assiette, CI_Limite and CI_BaseCalcul as
                // SmallInt, TR_No as Int and CI_Taux as Decimal.
                case "BQ_CondInteretCI_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Type == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretCI_Type;
                    }
                    break;
                case "BQ_CondInteretTR_No":
                    p.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondInteretTR_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretTR_No;
                    }
                    break;
                case "BQ_CondInteretCI_Taux":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondInteretCI_Taux == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretCI_Taux;
                    }
                    break;
                case "BQ_CondInteretCI_Assiette":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Assiette == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretCI_Assiette;
                    }
                    break;
                case "BQ_CondInteretCI_Limite":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Limite == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretCI_Limite;
                    }
                    break;
                case "BQ_CondInteretCI_BaseCalcul":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_BaseCalcul == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondInteretCI_BaseCalcul;
                    }
                    break;
                // In CondCommission, CC_Type is SmallInt, CC_Limite is Int and CC_Taux is Decimal.
                case "BQ_CondCommissionCC_Type":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondCommissionCC_Type == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondCommissionCC_Type;
                    }
                    break;
                // CC_Limite is Int, wider than the SmallInt used for CI_Limite, so a value such as
                // 40000 fits here but could not be held by the other.
                case "BQ_CondCommissionCC_Limite":
                    p.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondCommissionCC_Limite == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondCommissionCC_Limite;
                    }
                    break;
                case "BQ_CondCommissionCC_Taux":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondCommissionCC_Taux == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondCommissionCC_Taux;
                    }
                    break;
                // The CondFrais cases alternate between Decimal and SmallInt, following the
                // reader's types column by column.
                case "BQ_CondFraisCF_Commission":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Commission == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_Commission;
                    }
                    break;
                // BQ_CondFraisCF_Compte goes out as Decimal, not text, matching its decimal? read.
                case "BQ_CondFraisCF_Compte":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Compte == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_Compte;
                    }
                    break;
                // The periodicity is SmallInt; a short? with no value is stored as NULL, not 0.
                case "BQ_CondFraisCF_Periodicite":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_Periodicite == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_Periodicite;
                    }
                    break;
                case "BQ_CondFraisCF_SeuilExoneration":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilExoneration == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_SeuilExoneration;
                    }
                    break;
                case "BQ_CondFraisCF_TypeExoneration":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_TypeExoneration == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_TypeExoneration;
                    }
                    break;
                case "BQ_CondFraisCF_SeuilCrediteur":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilCrediteur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_SeuilCrediteur;
                    }
                    break;
                case "BQ_CondFraisCF_ModePerception":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_ModePerception == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_ModePerception;
                    }
                    break;
                case "BQ_CondFraisCF_MontantVariableHT":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MontantVariableHT == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_MontantVariableHT;
                    }
                    break;
                case "BQ_CondFraisCF_MinimumPercu":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MinimumPercu == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_MinimumPercu;
                    }
                    break;
                case "BQ_CondFraisCF_MaximumPercu":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MaximumPercu == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_MaximumPercu;
                    }
                    break;
                case "BQ_CondFraisCF_AssujetTVACommission":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVACommission == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_AssujetTVACommission;
                    }
                    break;
                case "BQ_CondFraisCF_AssujetTVAFrais":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVAFrais == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_CondFraisCF_AssujetTVAFrais;
                    }
                    break;
                // The Trans text fields are sent as VarChar, with null becoming DBNull.
                case "BQ_TransEMailEnvoi":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransEMailEnvoi == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_TransEMailEnvoi;
                    }
                    break;
                case "BQ_TransSite":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransSite == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_TransSite;
                    }
                    break;
                // The FormatVir values are SmallInt.
                case "BQ_FormatVir":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVir == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_FormatVir;
                    }
                    break;
                case "BQ_FormatVirInter":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVirInter == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_FormatVirInter;
                    }
                    break;
                // Each of the twelve DelaiHeure slots contributes four cases: two Jour values as
                // SmallInt and two Heure strings as Char.
                case "BQ_DelaiHeure01DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure01DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure01DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure01DH_JourFichier;
                    }
                    break;
                // The Heure strings go out as Char. With no Size set, the parameter length follows
                // the string, and nothing normalises the text, so "9:00" and "09:00" are stored as
                // two different values.
                case "BQ_DelaiHeure01DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure01DH_HeureTeletrans;
                    }
                    break;
                // HeureFichier follows the same Char rule as HeureTeletrans in every slot.
                case "BQ_DelaiHeure01DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure01DH_HeureFichier;
                    }
                    break;
                // Slot 02 cases use the same types as slot 01.
                case "BQ_DelaiHeure02DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure02DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure02DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure02DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure02DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure02DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure02DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure02DH_HeureFichier;
                    }
                    break;
                // Slot 03 cases: SmallInt for the Jour fields, Char for the Heure fields.
                case "BQ_DelaiHeure03DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure03DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure03DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure03DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure03DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure03DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure03DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure03DH_HeureFichier;
                    }
                    break;
                // Slot 04 cases use the same four types.
                case "BQ_DelaiHeure04DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure04DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure04DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure04DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure04DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure04DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure04DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure04DH_HeureFichier;
                    }
                    break;
                // Slot 05 cases use the same four types.
                case "BQ_DelaiHeure05DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure05DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure05DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure05DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure05DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure05DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure05DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure05DH_HeureFichier;
                    }
                    break;
                // Slot 06 cases use the same four types.
                case "BQ_DelaiHeure06DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure06DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure06DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure06DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure06DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure06DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure06DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure06DH_HeureFichier;
                    }
                    break;
                // Slot 07 cases use the same four types.
                case "BQ_DelaiHeure07DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure07DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure07DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure07DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure07DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure07DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure07DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure07DH_HeureFichier;
                    }
                    break;
                // Slot 08 cases use the same four types.
                case "BQ_DelaiHeure08DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure08DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure08DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure08DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure08DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure08DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure08DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure08DH_HeureFichier;
                    }
                    break;
                // Slot 09 cases use the same four types.
                case "BQ_DelaiHeure09DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure09DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure09DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure09DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure09DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure09DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure09DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure09DH_HeureFichier;
                    }
                    break;
                // Slot 10 cases use the same four types.
                case "BQ_DelaiHeure10DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure10DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure10DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure10DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure10DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure10DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure10DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure10DH_HeureFichier;
                    }
                    break;
                // Slot 11 cases use the same four types.
                case "BQ_DelaiHeure11DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure11DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure11DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure11DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure11DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure11DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure11DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure11DH_HeureFichier;
                    }
                    break;
                // Slot 12 is the last slot that has cases; a field name with any higher slot
                // number falls to the default and gets null.
                case "BQ_DelaiHeure12DH_JourTeletrans":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure12DH_JourTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure12DH_JourFichier":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure12DH_JourFichier;
                    }
                    break;
                case "BQ_DelaiHeure12DH_HeureTeletrans":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureTeletrans == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure12DH_HeureTeletrans;
                    }
                    break;
                case "BQ_DelaiHeure12DH_HeureFichier":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureFichier == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_DelaiHeure12DH_HeureFichier;
                    }
                    break;
                // BQ_VTCodeService is the VT field sent as VarChar rather than SmallInt, matching
                // its string read.
                case "BQ_VTCodeService":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_VTCodeService == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTCodeService;
                    }
                    break;
                // FormatPrel and the two Version fields are SmallInt; a short? with no value is
                // stored as NULL.
                case "BQ_FormatPrel":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatPrel == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_FormatPrel;
                    }
                    break;
                case "BQ_FormatPrelVersion":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatPrelVersion == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_FormatPrelVersion;
                    }
                    break;
                case "BQ_FormatVirVersion":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVirVersion == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_FormatVirVersion;
                    }
                    break;
                // The CG_Num fields are VarChar, so leading zeros survive: "0401" is sent as that
                // text, not as the number 401.
                case "CG_NumFraisOPCVM":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumFraisOPCVM == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CG_NumFraisOPCVM;
                    }
                    break;
                case "CG_NumTVAOPCVM":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumTVAOPCVM == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CG_NumTVAOPCVM;
                    }
                    break;
                case "CG_NumMoinsValueOPCVM":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumMoinsValueOPCVM == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CG_NumMoinsValueOPCVM;
                    }
                    break;
                case "CG_NumPlusValueOPCVM":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPlusValueOPCVM == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CG_NumPlusValueOPCVM;
                    }
                    break;
                // BQ_VTImputation is SmallInt, like the other VT fields.
                case "BQ_VTImputation":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTImputation == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_VTImputation;
                    }
                    break;
                // BQ_ModeleParam is VarChar, with null becoming DBNull.
                case "BQ_ModeleParam":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_ModeleParam == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.BQ_ModeleParam;
                    }
                    break;
                // cbCreateur is sent as Char rather than VarChar. With no Size set, the parameter
                // length follows the string.
                case "cbCreateur":
                    p.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreateur;
                    }
                    break;
                // cbModification is sent as SmallDateTime, which covers 1900-01-01 to 2079-06-06
                // and keeps whole minutes only. A value outside that range cannot be sent, and
                // seconds are rounded: 10:15:40 is stored as 10:16 and 10:15:20 as 10:15.
                case "cbModification":
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // A DateTime? with a value boxes as a plain DateTime, which SqlClient
                        // converts to SmallDateTime when it sends it.
                        p.Value = item.cbModification;
                    }
                    break;


                // Any field name without a case, including a misspelled or wrongly cased one,
                // gives null rather than an exception, so the caller has to test for null before
                // adding the result to a command.
                default:
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has its name,
            // SqlDbType and Value set, and its Value is never a C# null.
            return p;
        }

    }
}
