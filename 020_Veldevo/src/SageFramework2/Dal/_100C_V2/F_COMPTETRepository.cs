/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and maps objects back to SQL Server
 * parameters, by overriding three members of SageRepository<F_COMPTET>: the table name, the
 * row-to-object conversion and the per-field parameter builder. GetObjectFromDataRow reads each
 * column by name from a DataRow and turns DBNull into null for every column except two.
 * GetSqlParameter goes the other way for one named field at a time, turning null back into
 * DBNull.Value. Both methods cover the same columns in the same order, with matching types: string
 * to VarChar or Char, short to SmallInt, int to Int, decimal to Decimal, and DateTime to DateTime
 * or SmallDateTime. A column added to one method needs a matching entry in the other, or it will
 * not round-trip.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V2
{
    /// <summary>
    /// Holds no state of its own. Everything it works with comes from the ISageContext given to the
    /// base constructor, and from the DataRow or F_COMPTET instance passed to each call, so one
    /// instance can map any number of rows and items.
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Passes the context straight to SageRepository&lt;F_COMPTET&gt;. This class adds nothing
        /// to construction, so whatever the base constructor requires of the context applies
        /// unchanged.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a fixed literal that matches the entity type name. No schema prefix, brackets or
        /// escaping are added here, and the column names used by the two methods below are those of
        /// this one table.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one DataRow by reading each column by name, so the row must
        /// carry every column listed below. DataRow's string indexer throws ArgumentException for a
        /// column its table lacks, so a narrower SELECT cannot be mapped here; column order in the
        /// row does not matter. Each value is unboxed with a cast that must match the column's CLR
        /// type exactly. A smallint column arrives as a boxed short, and a (short?) cast on a boxed
        /// int throws InvalidCastException rather than converting, so a changed column type breaks
        /// the read.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first, and C# runs initializer assignments in the order
            // written, so every other property setter below runs while the flag is true. CT_Num
            // and CG_NumPrinc are cast straight to string with no DBNull test, so a NULL in either
            // column throws InvalidCastException. Every other column maps DBNull to null. Example:
            // CT_Intitule holding DBNull gives null, CT_Encours holding 1500.50 gives a decimal?
            // of 1500.50, and CO_No holding DBNull gives an int? with no value.
            var item = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value ? null : (string)dataRow["CT_Intitule"],
                CT_Type = dataRow["CT_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Type"],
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
                BT_Num = dataRow["BT_Num"] == DBNull.Value ? (short?)null : (short?)dataRow["BT_Num"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"],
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
                CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Encours"],
                CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Assurance"],
                CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? null : (string)dataRow["CT_NumPayeur"],
                N_Risque = dataRow["N_Risque"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Risque"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
                N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatTarif"],
                CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux01"],
                CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux02"],
                CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux03"],
                CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux04"],
                N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatCompta"],
                N_Period = dataRow["N_Period"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Period"],
                CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Facture"],
                CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_BLFact"],
                CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Langue"],
                N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Condition"],
                CT_DateCreate = dataRow["CT_DateCreate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateCreate"],
                CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Saut"],
                CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Lettrage"],
                CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ValidEch"],
                CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Sommeil"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
                CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ControlEnc"],
                CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_NotRappel"],
                N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Analytique"],
                CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"],
                CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string)dataRow["CT_Telephone"],
                CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string)dataRow["CT_Telecopie"],
                CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string)dataRow["CT_EMail"],
                CT_Site = dataRow["CT_Site"] == DBNull.Value ? null : (string)dataRow["CT_Site"],
                CT_Coface = dataRow["CT_Coface"] == DBNull.Value ? null : (string)dataRow["CT_Coface"],
                CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Surveillance"],
                CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateCreate"],
                CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value ? null : (string)dataRow["CT_SvFormeJuri"],
                CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value ? null : (string)dataRow["CT_SvEffectif"],
                CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_SvCA"],
                CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_SvResultat"],
                CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvIncident"],
                CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateIncid"],
                CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvPrivil"],
                CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value ? null : (string)dataRow["CT_SvRegul"],
                CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value ? null : (string)dataRow["CT_SvCotation"],
                CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateMaj"],
                CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value ? null : (string)dataRow["CT_SvObjetMaj"],
                CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateBilan"],
                CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvNbMoisBilan"],
                N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? (short?)null : (short?)dataRow["N_AnalytiqueIFRS"],
                CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? null : (string)dataRow["CA_NumIFRS"],
                CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_PrioriteLivr"],
                CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_LivrPartielle"],
                MR_No = dataRow["MR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["MR_No"],
                CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_NotPenal"],
                EB_No = dataRow["EB_No"] == DBNull.Value ? (int?)null : (int?)dataRow["EB_No"],
                CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? null : (string)dataRow["CT_NumCentrale"],
                CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeDebut"],
                CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeFin"],
                CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_FactureElec"],
                CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_TypeNIF"],
                CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value ? null : (string)dataRow["CT_RepresentInt"],
                CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value ? null : (string)dataRow["CT_RepresentNIF"],
                CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EdiCodeType"],
                CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value ? null : (string)dataRow["CT_EdiCode"],
                CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value ? null : (string)dataRow["CT_EdiCodeSage"],
                CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ProfilSoc"],
                CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_StatutContrat"],
                CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateMAJ"],
                CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EchangeRappro"],
                CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EchangeCR"],
                PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value ? (int?)null : (int?)dataRow["PI_NoEchange"],
                CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_BonAPayer"],
                CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_DelaiTransport"],
                CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_DelaiAppro"],
                CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value ? null : (string)dataRow["CT_LangueISO2"],
                CT_AnnulationCR = dataRow["CT_AnnulationCR"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_AnnulationCR"],
                CT_CessionCreance = dataRow["CT_CessionCreance"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_CessionCreance"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                CT_Facebook = dataRow["CT_Facebook"] == DBNull.Value ? null : (string)dataRow["CT_Facebook"],
                CT_LinkedIn = dataRow["CT_LinkedIn"] == DBNull.Value ? null : (string)dataRow["CT_LinkedIn"]
            };
            // The flag is cleared only after the initializer has finished. Any setter in F_COMPTET
            // that reads it therefore sees true for every value loaded above and false for
            // assignments made later by callers. If a cast above throws, the half-built instance
            // is unreachable and nothing is returned, so the flag never needs resetting.
            item.IsInitializing = false;

            // A new instance is built on every call and nothing is cached, so mapping the same row
            // twice gives two separate objects.
            return item;
        }

        /// <summary>
        /// Builds one SqlParameter for the named field of item, or returns null when the name
        /// matches none of the cases below. A C# string switch compares ordinally and is
        /// case-sensitive, so "ct_num", or a name with surrounding spaces, falls to default. Each
        /// case sets the SqlDbType explicitly and copies one property. No Size, Precision or Scale
        /// is set anywhere in this method.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // Created before the switch, so it is allocated and named even for fields that end in
            // the default branch. In that case the instance is dropped and null is returned
            // instead.
            var result = new SqlParameter();
            // The name is "@" followed by StringTool.RemoveDiacritics applied to fieldName, while
            // the switch below tests the unchanged fieldName. SQL text that uses this parameter
            // must therefore refer to it by the processed name, not by the raw field name. The
            // name depends only on fieldName, so every call for one field gives the same parameter
            // name.
            result.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // Every case follows one pattern. It sets the SqlDbType that matches the property's
            // type, then copies the property value, substituting DBNull.Value for null. SqlClient
            // does not send a parameter whose Value is null as SQL NULL, so the substitution is
            // what makes an empty property reach the column as NULL.
            switch (fieldName)
            {
                // CT_Num is copied with no null check, matching GetObjectFromDataRow, which reads
                // it without a DBNull test. A null CT_Num therefore reaches the parameter as a
                // plain null Value, not as DBNull.Value.
                case "CT_Num":
                    // SqlDbType is set before Value. Once the type is set explicitly, assigning
                    // Value afterwards does not make SqlClient infer a different type from it.
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.CT_Num;
                    break;
                // This is the first of the optional VarChar fields. Only a null string becomes
                // DBNull.Value; an empty or whitespace-only string is a real value and is sent as
                // is, so "" and NULL stay distinct.
                case "CT_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Intitule;
                    break;
                // CT_Type is a short?. When it has a value, assigning it to the object-typed Value
                // boxes the underlying short rather than a Nullable<short>, so SqlClient sees a
                // plain Int16 that fits SmallInt. Example: CT_Type = 1 gives Value (short)1, and
                // CT_Type = null gives DBNull.Value.
                case "CT_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // Comparing a short? with null tests HasValue. Zero is therefore a real value
                    // and is sent as (short)0, not as DBNull.Value.
                    if (item.CT_Type == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Type;
                    break;
                // CG_NumPrinc, like CT_Num, skips the DBNull substitution. These two are the only
                // cases in this switch handled that way, mirroring the two unchecked casts in
                // GetObjectFromDataRow.
                case "CG_NumPrinc":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Qualite;
                    break;
                case "CT_Classement":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Classement;
                    break;
                case "CT_Contact":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Contact;
                    break;
                case "CT_Adresse":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Adresse;
                    break;
                case "CT_Complement":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Complement;
                    break;
                case "CT_CodePostal":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_CodeRegion;
                    break;
                case "CT_Pays":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Raccourci;
                    break;
                // BT_Num and N_Devise are SmallInt like CT_Type. The read path casts these columns
                // to short?, so the two directions stay aligned only while the columns remain
                // smallint.
                case "BT_Num":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.BT_Num == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.BT_Num;
                    break;
                // The N_ fields (N_Devise, N_Risque, N_CatTarif, N_CatCompta, N_Period,
                // N_Expedition, N_Condition, N_Analytique and N_AnalytiqueIFRS) are all SmallInt
                // here and short? on the entity. A change to one of them needs the cast above and
                // this SqlDbType changed together.
                case "N_Devise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Devise;
                    break;
                case "CT_Ape":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Identifiant;
                    break;
                case "CT_Siret":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Siret;
                    break;
                // The ten CT_Statistique cases differ only in the property they read, and each is
                // a separate literal case. Adding an eleventh needs a new case here and a new line
                // in the initializer above; without the case, this method returns null for the new
                // name.
                case "CT_Statistique01":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Statistique10;
                    break;
                case "CT_Commentaire":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Commentaire;
                    break;
                // This is the first Decimal field. No Precision or Scale is set here, and the
                // value goes out as the property holds it. For example, CT_Encours = 1500.50m is
                // sent as 1500.50m, and CT_Encours = null is sent as DBNull.Value.
                case "CT_Encours":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Encours == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Encours;
                    break;
                // CT_Assurance follows the same Decimal pattern as CT_Encours. The two are bound
                // independently, and nothing here compares one with the other.
                case "CT_Assurance":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Assurance == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Assurance;
                    break;
                case "CT_NumPayeur":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Risque == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Risque;
                    break;
                // CO_No is the first Int field. Its property is int?, read above with an (int?)
                // cast. SqlDbType.Int matches the 32-bit value boxed into Value; under SmallInt,
                // values above 32767 could not be represented.
                case "CO_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CO_No;
                    break;
                case "N_CatTarif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatTarif == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_CatTarif;
                    break;
                // The four CT_Taux cases repeat the Decimal pattern. As with the statistics
                // fields, each numeric suffix is its own literal case, and no case covers a range
                // of names.
                case "CT_Taux01":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux01 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux02 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux03 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux04 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Taux04;
                    break;
                case "N_CatCompta":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_CatCompta;
                    break;
                case "N_Period":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Period == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Period;
                    break;
                case "CT_Facture":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Facture == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Facture;
                    break;
                case "CT_BLFact":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BLFact == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_BLFact;
                    break;
                case "CT_Langue":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Langue == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Langue;
                    break;
                case "N_Expedition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Condition;
                    break;
                // This is the first DateTime field. SqlDbType.DateTime is used rather than
                // DateTime2, so a value must fall within SQL Server's datetime range.
                // DateTime.MinValue, the default of an unset DateTime, is rejected by SqlClient
                // when the command runs.
                case "CT_DateCreate":
                    result.SqlDbType = SqlDbType.DateTime;
                    // A null CT_DateCreate becomes DBNull.Value. Only a DateTime? that has a value
                    // is subject to the range limit of SqlDbType.DateTime.
                    if (item.CT_DateCreate == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DateCreate;
                    break;
                case "CT_Saut":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Saut == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Lettrage == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ValidEch == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_ValidEch;
                    break;
                case "CT_Sommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Sommeil == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Sommeil;
                    break;
                // DE_No is Int, matching the (int?) cast above. CO_No, DE_No, MR_No, EB_No and
                // PI_NoEchange are the only Int cases in this switch; every other numeric integer
                // field is SmallInt.
                case "DE_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.DE_No;
                    break;
                case "CT_ControlEnc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ControlEnc == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotRappel == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_NotRappel;
                    break;
                // N_Analytique and CA_Num are bound as separate parameters, as are
                // N_AnalytiqueIFRS and CA_NumIFRS further down. Nothing here ties a value in one
                // to a value in the other.
                case "N_Analytique":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_Analytique;
                    break;
                case "CA_Num":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CA_Num;
                    break;
                case "CT_Telephone":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Telecopie;
                    break;
                // Each string case passes the text through unchanged. No trimming, format check or
                // length check happens here, so length limits are left to the database column.
                case "CT_EMail":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EMail;
                    break;
                case "CT_Site":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Site;
                    break;
                case "CT_Coface":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Coface;
                    break;
                case "CT_Surveillance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Surveillance == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Surveillance;
                    break;
                // The CT_Sv fields mix four SqlDbTypes: DateTime, VarChar, Decimal and SmallInt.
                // Each case's type has to be checked against its property rather than assumed from
                // the shared prefix.
                case "CT_SvDateCreate":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvEffectif;
                    break;
                // CT_SvCA and CT_SvResultat are Decimal, like CT_Encours, with no Precision or
                // Scale set. A null in either is sent as DBNull.Value.
                case "CT_SvCA":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvCA == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvResultat == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvIncident == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateIncid == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvPrivil == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvPrivil;
                    break;
                case "CT_SvRegul":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvCotation;
                    break;
                // CT_SvDateMaj is sent as given. This method reads the property but never writes
                // to item, so no date is filled in here.
                case "CT_SvDateMaj":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateMaj == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvObjetMaj;
                    break;
                case "CT_SvDateBilan":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateBilan == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvDateBilan;
                    break;
                // CT_SvNbMoisBilan is SmallInt, matching its short? property. Values outside the
                // short range cannot reach this case, because the property cannot hold them.
                case "CT_SvNbMoisBilan":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvNbMoisBilan == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_SvNbMoisBilan;
                    break;
                case "N_AnalytiqueIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.N_AnalytiqueIFRS;
                    break;
                case "CA_NumIFRS":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CA_NumIFRS;
                    break;
                case "CT_PrioriteLivr":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_PrioriteLivr == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_LivrPartielle == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_LivrPartielle;
                    break;
                case "MR_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.MR_No;
                    break;
                case "CT_NotPenal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotPenal == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_NotPenal;
                    break;
                case "EB_No":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.EB_No;
                    break;
                case "CT_NumCentrale":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_NumCentrale;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are independent parameters. Nothing here
                // checks that the first comes before the second, or that both are set together;
                // either can be DBNull.Value while the other holds a date.
                case "CT_DateFermeDebut":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeDebut == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeFin == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FactureElec == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_FactureElec;
                    break;
                case "CT_TypeNIF":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_TypeNIF == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_RepresentNIF;
                    break;
                // CT_EdiCodeType is SmallInt, while the next two fields are VarChar. The three are
                // bound independently, with no cross-field check.
                case "CT_EdiCodeType":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EdiCodeType == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EdiCodeType;
                    break;
                case "CT_EdiCode":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EdiCodeSage;
                    break;
                case "CT_ProfilSoc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ProfilSoc == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_StatutContrat == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_StatutContrat;
                    break;
                // CT_DateMAJ is sent from the property as given. This method does not stamp the
                // current time, so a caller that wants the value refreshed must set it on item
                // before asking for the parameter.
                case "CT_DateMAJ":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateMAJ == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeRappro == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeCR == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_EchangeCR;
                    break;
                case "PI_NoEchange":
                    result.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoEchange == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BonAPayer == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_BonAPayer;
                    break;
                case "CT_DelaiTransport":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiTransport == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiAppro == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_DelaiAppro;
                    break;
                // CT_LangueISO2 is VarChar like the other strings. No check on its length or
                // letter case is made here.
                case "CT_LangueISO2":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_LangueISO2;
                    break;
                case "CT_AnnulationCR":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_AnnulationCR == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_AnnulationCR;
                    break;
                case "CT_CessionCreance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_CessionCreance == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_CessionCreance;
                    break;
                // This is the only case using SqlDbType.Char instead of VarChar. The string is
                // still passed unchanged, and null still becomes DBNull.Value.
                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbCreateur;
                    break;
                // This is the only SmallDateTime case. That type is accurate only to the minute,
                // so seconds held in cbModification are not kept by this parameter.
                case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.cbModification;
                    break;
                // CT_Facebook and CT_LinkedIn follow the VarChar pattern. They are also the last
                // two columns read in GetObjectFromDataRow, so both methods end their column lists
                // with the same fields.
                case "CT_Facebook":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                        result.Value = DBNull.Value;
                    else
                        result.Value = item.CT_LinkedIn;
                    break;
                // Any field name not listed above, including one that differs only in letter case,
                // makes the method return null. No exception is thrown.
                default:
                    return null;
            }
            // Reached only through a break from a matched case, so any non-null result has both
            // its SqlDbType and its Value set.
            return result;
        }
    }
}
