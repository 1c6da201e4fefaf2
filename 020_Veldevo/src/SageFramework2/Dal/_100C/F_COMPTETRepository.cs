/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, as a repository specialised from
 * SageRepository<F_COMPTET>. Reading copies a DataRow into a new object column by column. It turns
 * DBNull into null for every column except CT_Num and CG_NumPrinc, and keeps IsInitializing raised
 * on the object for the whole copy. Writing works one field at a time: the caller names a column
 * and gets back a typed SqlParameter holding that field's value, or DBNull.Value for an empty
 * optional field, or null for a name the switch does not list. Both directions must agree on the
 * column list and on the C# type used for each column.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection.Emit;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Holds no state of its own. Everything it knows about the table is the name string and the
    /// column lists spelled out in the two mapping methods. Adding or retyping a column therefore
    /// means editing GetObjectFromDataRow, GetSqlParameter and the F_COMPTET property together.
    /// </summary>
    class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Passes the context straight to the base constructor; this class keeps no reference of
        /// its own to it.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        { }

        /// <summary>
        /// Returns a fixed literal on every call; nothing else in this class refers to the table
        /// name.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one row. Each column below is read by name, so the row's table
        /// must contain all of them, or the indexer throws ArgumentException at the first missing
        /// one. Each value is unboxed straight to the C# type shown, which only works when the
        /// DataColumn already holds exactly that type. A smallint must arrive as Int16, an int as
        /// Int32, a decimal as Decimal and a date as DateTime; otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true before any column value is stored. CT_Num and CG_NumPrinc are cast
            // without a DBNull test, so a row with NULL in either throws InvalidCastException.
            // Every other column maps DBNull to null. For example, CT_Type holding DBNull gives
            // null, and CT_Type holding a boxed Int16 of 1 gives a short? of 1.
            var newItem = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value ? null : (string)dataRow["CT_Intitule"],
                CT_Type = dataRow["CT_Type"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Type"],
                CG_NumPrinc = (string)dataRow["CG_NumPrinc"],
                CT_Qualite = dataRow["CT_Qualite"] == DBNull.Value ? null : (string)dataRow["CT_Qualite"],
                CT_Classement = dataRow["CT_Classement"] == DBNull.Value ? null : (string)dataRow["CT_Classement"],
                CT_Contact = dataRow["CT_Contact"] == DBNull.Value ? null : (string)dataRow["CT_Contact"],
                CT_Adresse = dataRow["CT_Adresse"] == DBNull.Value ? null : (string)dataRow["CT_Adresse"],
                CT_Complement = dataRow["CT_Complement"] == DBNull.Value ? null : (string)dataRow["CT_Complement"],
                CT_CodePostal = dataRow["CT_CodePostal"] == DBNull.Value ? null : (string)dataRow["CT_CodePostal"],
                CT_Ville = dataRow["CT_Ville"] == DBNull.Value ? null : (string)dataRow["CT_Ville"],
                CT_CodeRegion = dataRow["CT_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CT_CodeRegion"],
                CT_Pays = dataRow["CT_Pays"] == DBNull.Value ? null : (string)dataRow["CT_Pays"],
                CT_Raccourci = dataRow["CT_Raccourci"] == DBNull.Value ? null : (string)dataRow["CT_Raccourci"],
                BT_Num = dataRow["BT_Num"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["BT_Num"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Devise"],
                CT_Ape = dataRow["CT_Ape"] == DBNull.Value ? null : (string)dataRow["CT_Ape"],
                CT_Identifiant = dataRow["CT_Identifiant"] == DBNull.Value ? null : (string)dataRow["CT_Identifiant"],
                CT_Siret = dataRow["CT_Siret"] == DBNull.Value ? null : (string)dataRow["CT_Siret"],
                CT_Statistique01 = dataRow["CT_Statistique01"] == DBNull.Value ? null : (string)dataRow["CT_Statistique01"],
                CT_Statistique02 = dataRow["CT_Statistique02"] == DBNull.Value ? null : (string)dataRow["CT_Statistique02"],
                CT_Statistique03 = dataRow["CT_Statistique03"] == DBNull.Value ? null : (string)dataRow["CT_Statistique03"],
                CT_Statistique04 = dataRow["CT_Statistique04"] == DBNull.Value ? null : (string)dataRow["CT_Statistique04"],
                CT_Statistique05 = dataRow["CT_Statistique05"] == DBNull.Value ? null : (string)dataRow["CT_Statistique05"],
                CT_Statistique06 = dataRow["CT_Statistique06"] == DBNull.Value ? null : (string)dataRow["CT_Statistique06"],
                CT_Statistique07 = dataRow["CT_Statistique07"] == DBNull.Value ? null : (string)dataRow["CT_Statistique07"],
                CT_Statistique08 = dataRow["CT_Statistique08"] == DBNull.Value ? null : (string)dataRow["CT_Statistique08"],
                CT_Statistique09 = dataRow["CT_Statistique09"] == DBNull.Value ? null : (string)dataRow["CT_Statistique09"],
                CT_Statistique10 = dataRow["CT_Statistique10"] == DBNull.Value ? null : (string)dataRow["CT_Statistique10"],
                CT_Commentaire = dataRow["CT_Commentaire"] == DBNull.Value ? null : (string)dataRow["CT_Commentaire"],
                CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Encours"],
                CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Assurance"],
                CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? null : (string)dataRow["CT_NumPayeur"],
                N_Risque = dataRow["N_Risque"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Risque"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? null : (Nullable<Int32>)dataRow["CO_No"],
                N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_CatTarif"],
                CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Taux01"],
                CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Taux02"],
                CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Taux03"],
                CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_Taux04"],
                N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_CatCompta"],
                N_Period = dataRow["N_Period"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Period"],
                CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Facture"],
                CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_BLFact"],
                CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Langue"],
                N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Condition"],
                CT_DateCreate = dataRow["CT_DateCreate"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_DateCreate"],
                CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Saut"],
                CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Lettrage"],
                CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_ValidEch"],
                CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Sommeil"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? null : (Nullable<Int32>)dataRow["DE_No"],
                CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_ControlEnc"],
                CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_NotRappel"],
                N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_Analytique"],
                CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"],
                CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string)dataRow["CT_Telephone"],
                CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string)dataRow["CT_Telecopie"],
                CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string)dataRow["CT_EMail"],
                CT_Site = dataRow["CT_Site"] == DBNull.Value ? null : (string)dataRow["CT_Site"],
                CT_Coface = dataRow["CT_Coface"] == DBNull.Value ? null : (string)dataRow["CT_Coface"],
                CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_Surveillance"],
                CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_SvDateCreate"],
                CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value ? null : (string)dataRow["CT_SvFormeJuri"],
                CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value ? null : (string)dataRow["CT_SvEffectif"],
                CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_SvCA"],
                CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? null : (Nullable<Decimal>)dataRow["CT_SvResultat"],
                CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_SvIncident"],
                CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_SvDateIncid"],
                CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_SvPrivil"],
                CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value ? null : (string)dataRow["CT_SvRegul"],
                CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value ? null : (string)dataRow["CT_SvCotation"],
                CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_SvDateMaj"],
                CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value ? null : (string)dataRow["CT_SvObjetMaj"],
                CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_SvDateBilan"],
                CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_SvNbMoisBilan"],
                N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["N_AnalytiqueIFRS"],
                CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? null : (string)dataRow["CA_NumIFRS"],
                CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_PrioriteLivr"],
                CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_LivrPartielle"],
                MR_No = dataRow["MR_No"] == DBNull.Value ? null : (Nullable<Int32>)dataRow["MR_No"],
                CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_NotPenal"],
                EB_No = dataRow["EB_No"] == DBNull.Value ? null : (Nullable<Int32>)dataRow["EB_No"],
                CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? null : (string)dataRow["CT_NumCentrale"],
                CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_DateFermeDebut"],
                CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_DateFermeFin"],
                CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_FactureElec"],
                CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_TypeNIF"],
                CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value ? null : (string)dataRow["CT_RepresentInt"],
                CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value ? null : (string)dataRow["CT_RepresentNIF"],
                CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_EdiCodeType"],
                CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value ? null : (string)dataRow["CT_EdiCode"],
                CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value ? null : (string)dataRow["CT_EdiCodeSage"],
                CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_ProfilSoc"],
                CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_StatutContrat"],
                CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["CT_DateMAJ"],
                CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_EchangeRappro"],
                CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_EchangeCR"],
                PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value ? null : (Nullable<Int32>)dataRow["PI_NoEchange"],
                CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_BonAPayer"],
                CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_DelaiTransport"],
                CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_DelaiAppro"],
                CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value ? null : (string)dataRow["CT_LangueISO2"],
                CT_AnnulationCR = dataRow["CT_AnnulationCR"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_AnnulationCR"],
                CT_CessionCreance = dataRow["CT_CessionCreance"] == DBNull.Value ? null : (Nullable<Int16>)dataRow["CT_CessionCreance"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (Nullable<System.DateTime>)dataRow["cbModification"]
            };
            // Cleared only after the whole initializer has run, so the flag covers every property
            // assignment above. It is off for any change made later by code that receives the
            // object.
            newItem.IsInitializing = false;
            // No value is checked or converted beyond the DBNull test and the unboxing cast;
            // strings are not trimmed and numbers are not range-checked.
            return newItem;
        }

        /// <summary>
        /// Builds the parameter for one named column from the matching property of item, so a
        /// command over several columns needs one call per column. fieldName is compared with
        /// ordinal, case-sensitive string equality, so "ct_num", or a name with surrounding spaces,
        /// falls to the default branch and yields null. item is dereferenced in every listed case,
        /// so a null item throws NullReferenceException for those names but not for an unlisted
        /// one.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The name is "@" followed by whatever RemoveDiacritics returns for fieldName, so any
            // SQL text that refers to this parameter must use that same converted spelling. The
            // object is created before the switch, so an unlisted name still allocates a parameter
            // that is then dropped.
            var sqlParam = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            // Each case sets the SqlDbType first and then the value. No branch sets Size,
            // Precision or Scale, so SqlClient infers them from the value assigned. A string
            // longer than its column is not shortened here.
            switch (fieldName)
            {
                // As on the read side, CT_Num gets no null handling. A null property is stored in
                // Value as plain null rather than DBNull.Value, unlike the optional text columns
                // below.
                case "CT_Num":
                    // VarChar is a non-Unicode SQL type. Characters that the database code page
                    // cannot represent may not arrive unchanged, even though the .NET string holds
                    // them.
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.CT_Num;
                    break;
                // Pattern for optional text columns. Only null becomes DBNull.Value; an empty
                // string is sent as is, so an empty CT_Intitule is stored as '' and not as NULL.
                case "CT_Intitule":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Intitule;
                    break;
                // Pattern for optional Int16 columns: HasValue false sends DBNull.Value, otherwise
                // the boxed short is sent. SmallInt holds -32768 to 32767, the same range as the
                // Int16 property, so nothing can overflow on the way out. For example, CT_Type = 0
                // sends 0 and CT_Type = null sends NULL.
                case "CT_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Type.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Type;
                    break;
                // CG_NumPrinc is required on both sides, like CT_Num. The row reader casts it
                // without a DBNull test and this case copies it without one, so a null property
                // reaches the parameter as plain null.
                case "CG_NumPrinc":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    sqlParam.Value = item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Qualite;
                    break;
                case "CT_Classement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Classement;
                    break;
                case "CT_Contact":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Contact;
                    break;
                case "CT_Adresse":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Adresse;
                    break;
                case "CT_Complement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Complement;
                    break;
                // The postal code travels as text, so leading zeros and letters survive unchanged
                // in both directions.
                case "CT_CodePostal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_CodeRegion;
                    break;
                case "CT_Pays":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Raccourci;
                    break;
                // The SmallInt type here must stay in step with the Int16 cast used for BT_Num in
                // GetObjectFromDataRow. Changing one side alone makes reads throw
                // InvalidCastException or writes send a different SQL type.
                case "BT_Num":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BT_Num.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.BT_Num;
                    break;
                case "N_Devise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Devise;
                    break;
                case "CT_Ape":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Identifiant;
                    break;
                case "CT_Siret":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Siret;
                    break;
                // CT_Statistique01 through CT_Statistique10 are ten separate VarChar columns with
                // identical handling. Each has its own case, so a further slot needs a case here
                // as well as a line in the row reader.
                case "CT_Statistique01":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Statistique10;
                    break;
                case "CT_Commentaire":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Commentaire;
                    break;
                // Pattern for optional decimal columns. With no Precision or Scale set, SqlClient
                // derives them from the decimal value itself: 1234.50m, for example, carries scale
                // 2. The column's own definition then decides how the server stores it.
                case "CT_Encours":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Encours.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Encours;
                    break;
                case "CT_Assurance":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Assurance.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Assurance;
                    break;
                case "CT_NumPayeur":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Risque.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Risque;
                    break;
                // Pattern for the Int32 columns CO_No, DE_No, MR_No, EB_No and PI_NoEchange.
                // SqlDbType.Int matches the Int32 cast used when these are read, so the full int
                // range passes through unchanged; null sends DBNull.Value.
                case "CO_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CO_No;
                    break;
                case "N_CatTarif":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatTarif.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_CatTarif;
                    break;
                // CT_Taux01 to CT_Taux04 are four independent decimal fields, each with its own
                // case and its own HasValue check; setting one never affects another.
                case "CT_Taux01":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux01.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux02.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux03.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux04.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Taux04;
                    break;
                case "N_CatCompta":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_CatCompta;
                    break;
                case "N_Period":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Period.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Period;
                    break;
                case "CT_Facture":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Facture.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Facture;
                    break;
                case "CT_BLFact":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_BLFact.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_BLFact;
                    break;
                case "CT_Langue":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Langue.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Langue;
                    break;
                case "N_Expedition":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Expedition.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Condition.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Condition;
                    break;
                // Pattern for optional DateTime columns. SqlDbType.DateTime accepts only dates
                // from 1753-01-01 onward, so DateTime.MinValue or any earlier value is not
                // rejected here but fails when the command runs. The time part is kept only to
                // that type's precision of roughly three milliseconds.
                case "CT_DateCreate":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_DateCreate.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DateCreate;
                    break;
                case "CT_Saut":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Saut.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Lettrage.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ValidEch.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_ValidEch;
                    break;
                case "CT_Sommeil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Sommeil.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Sommeil;
                    break;
                // DE_No follows the Int32 pattern, not the SmallInt one used by most of its
                // neighbours; the read cast is Int32 as well.
                case "DE_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.DE_No;
                    break;
                case "CT_ControlEnc":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ControlEnc.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_NotRappel.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_NotRappel;
                    break;
                case "N_Analytique":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Analytique.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_Analytique;
                    break;
                // CA_Num is text, unlike the SmallInt N_Analytique just above it, so each of the
                // two keeps its own null test: a null reference here versus HasValue there.
                case "CA_Num":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CA_Num;
                    break;
                case "CT_Telephone":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Telecopie;
                    break;
                case "CT_EMail":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EMail;
                    break;
                case "CT_Site":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Site;
                    break;
                case "CT_Coface":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Coface;
                    break;
                case "CT_Surveillance":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Surveillance.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_Surveillance;
                    break;
                case "CT_SvDateCreate":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_SvDateCreate.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvEffectif;
                    break;
                // CT_SvCA and CT_SvResultat use the same decimal handling as CT_Encours, so a
                // negative value is passed through as is.
                case "CT_SvCA":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_SvCA.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_SvResultat.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvIncident.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_SvDateIncid.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvPrivil.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvPrivil;
                    break;
                case "CT_SvRegul":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvCotation;
                    break;
                case "CT_SvDateMaj":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_SvDateMaj.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvObjetMaj;
                    break;
                case "CT_SvDateBilan":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_SvDateBilan.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvDateBilan;
                    break;
                case "CT_SvNbMoisBilan":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvNbMoisBilan.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_SvNbMoisBilan;
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_AnalytiqueIFRS.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.N_AnalytiqueIFRS;
                    break;
                case "CA_NumIFRS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CA_NumIFRS;
                    break;
                case "CT_PrioriteLivr":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_PrioriteLivr.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_LivrPartielle.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_LivrPartielle;
                    break;
                case "MR_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.MR_No;
                    break;
                case "CT_NotPenal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_NotPenal.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_NotPenal;
                    break;
                case "EB_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.EB_No.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.EB_No;
                    break;
                case "CT_NumCentrale":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_NumCentrale;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are sent independently. Nothing here
                // requires both to be set or checks that the first is not later than the second.
                case "CT_DateFermeDebut":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_DateFermeDebut.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_DateFermeFin.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_FactureElec.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_FactureElec;
                    break;
                case "CT_TypeNIF":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_TypeNIF.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_RepresentNIF;
                    break;
                // CT_EdiCodeType is numeric while CT_EdiCode and CT_EdiCodeSage below are text.
                // Each name maps to exactly one SQL type, so passing the wrong field name sends
                // the other field's type and value.
                case "CT_EdiCodeType":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EdiCodeType.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EdiCodeType;
                    break;
                case "CT_EdiCode":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EdiCodeSage;
                    break;
                case "CT_ProfilSoc":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ProfilSoc.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_StatutContrat.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_StatutContrat;
                    break;
                // CT_DateMAJ is sent as DateTime, whereas cbModification below uses SmallDateTime;
                // the two date-of-change columns therefore differ in range and precision.
                case "CT_DateMAJ":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.CT_DateMAJ.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EchangeRappro.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EchangeCR.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_EchangeCR;
                    break;
                case "PI_NoEchange":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoEchange.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_BonAPayer.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_BonAPayer;
                    break;
                case "CT_DelaiTransport":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_DelaiTransport.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_DelaiAppro.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_DelaiAppro;
                    break;
                case "CT_LangueISO2":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_LangueISO2;
                    break;
                case "CT_AnnulationCR":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_AnnulationCR.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_AnnulationCR;
                    break;
                case "CT_CessionCreance":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_CessionCreance.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.CT_CessionCreance;
                    break;
                // cbCreateur is the only column sent as Char rather than VarChar. If the column
                // itself is fixed-length char, the server stores a shorter string padded with
                // spaces. The padded value then comes back through GetObjectFromDataRow untrimmed.
                case "cbCreateur":
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.cbCreateur;
                    break;
                // cbModification is the only column sent as SmallDateTime. That type covers
                // 1900-01-01 to 2079-06-06 and keeps whole minutes: 10:15:29 is stored as 10:15
                // and 10:15:30 as 10:16. The reader maps the stored value back to DateTime without
                // adjustment, so a round trip can shift the seconds.
                case "cbModification":
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) sqlParam.Value = DBNull.Value;
                    else sqlParam.Value = item.cbModification;
                    break;
                // An unlisted name returns null instead of throwing. A real column that lacks a
                // case here, or a misspelled name, raises no error in this method; the caller just
                // receives null.
                default:
                    return null;
            }
            // Reached only after a matched case, so a non-null result always has its name,
            // SqlDbType and Value assigned.
            return sqlParam;
        }
    }
}
