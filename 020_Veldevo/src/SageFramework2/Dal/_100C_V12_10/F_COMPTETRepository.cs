/*
 * Translates between rows of the F_COMPTET table and F_COMPTET objects for the generic
 * SageRepository<F_COMPTET> base, which receives the behaviour specific to this table through
 * three overrides. On the read side, GetObjectFromDataRow copies each named column of a DataRow
 * into the matching property, turning DBNull into null, and sets IsInitializing to true before the
 * copy and back to false after it. On the write side, GetSqlParameter takes one column name at a
 * time and returns a typed SqlParameter holding that property, with null turned back into DBNull,
 * or returns null for a name it does not know. GetTableName supplies the table both mappings refer
 * to. The class keeps no state of its own beyond what its constructor hands to the base.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V12_10
{
    /// <summary>
    /// Internal, so only code in this assembly can create it. Querying, command building and the
    /// context are left to the base class, and this class adds only the column mapping. The column
    /// names used by the two mapping methods must stay in step with each other and with the table
    /// named by GetTableName. A column present in the read mapping but missing from the switch is
    /// loaded but gets a null parameter. A column present only in the switch can be written but is
    /// never loaded.
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Adds no setup of its own. The ISageContext is forwarded unchanged to the base
        /// constructor, so any connection or configuration the repository uses is held and managed
        /// there. This class has no fields, so nothing here depends on the order of construction.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Gives the base the table name to work against. The name is a constant and is not read
        /// from the context, so every instance of this repository targets the same table whatever
        /// context it was built with.
        /// </summary>
        protected override string GetTableName()
        {
            // The literal has to match the database table name exactly. It happens to be the same
            // text as the entity type name, but nothing in the code ties the two together, so
            // renaming one leaves the other unchanged.
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one DataRow by reading every column by name. The DataRow
        /// indexer throws ArgumentException when the row's table has no column of that name, so the
        /// query that filled the row must select the full column set listed below, not a subset.
        /// Each nullable column is read twice, once to compare with DBNull.Value and once to cast.
        /// The cast is an unboxing conversion, which succeeds only when the boxed value is exactly
        /// the target type. For example, a column holding Int32 where short? is expected throws
        /// InvalidCastException rather than being converted.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // The object initializer runs its assignments in the order written, so IsInitializing
            // is true before the first column property is set and stays true for all of them.
            // CT_Num is the one column cast without a DBNull check, so every row must have a value
            // there; a DBNull in CT_Num throws InvalidCastException and no object is returned. For
            // the other columns, DBNull becomes a null of the property's type. For example,
            // CT_Type holding DBNull gives null, and CT_Type holding a boxed Int16 of 2 gives 2.
            // Strings, Int16, Int32, Decimal, DateTime and Guid must arrive as exactly those CLR
            // types.
            F_COMPTET donnee = new F_COMPTET
            {
                IsInitializing = true,

                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string)dataRow["CT_Intitule"] : (string)null,
                CT_Type = dataRow["CT_Type"] != DBNull.Value ? (short?)dataRow["CT_Type"] : (short?)null,
                CG_NumPrinc = dataRow["CG_NumPrinc"] != DBNull.Value ? (string)dataRow["CG_NumPrinc"] : (string)null,
                CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (string)dataRow["CT_Qualite"] : (string)null,
                CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (string)dataRow["CT_Classement"] : (string)null,
                CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (string)dataRow["CT_Contact"] : (string)null,
                CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (string)dataRow["CT_Adresse"] : (string)null,
                CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (string)dataRow["CT_Complement"] : (string)null,
                CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (string)dataRow["CT_CodePostal"] : (string)null,
                CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (string)dataRow["CT_Ville"] : (string)null,
                CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (string)dataRow["CT_CodeRegion"] : (string)null,
                CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (string)dataRow["CT_Pays"] : (string)null,
                CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (string)dataRow["CT_Raccourci"] : (string)null,
                BT_Num = dataRow["BT_Num"] != DBNull.Value ? (short?)dataRow["BT_Num"] : (short?)null,
                N_Devise = dataRow["N_Devise"] != DBNull.Value ? (short?)dataRow["N_Devise"] : (short?)null,
                CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (string)dataRow["CT_Ape"] : (string)null,
                CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (string)dataRow["CT_Identifiant"] : (string)null,
                CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (string)dataRow["CT_Siret"] : (string)null,
                CT_Statistique01 = dataRow["CT_Statistique01"] != DBNull.Value ? (string)dataRow["CT_Statistique01"] : (string)null,
                CT_Statistique02 = dataRow["CT_Statistique02"] != DBNull.Value ? (string)dataRow["CT_Statistique02"] : (string)null,
                CT_Statistique03 = dataRow["CT_Statistique03"] != DBNull.Value ? (string)dataRow["CT_Statistique03"] : (string)null,
                CT_Statistique04 = dataRow["CT_Statistique04"] != DBNull.Value ? (string)dataRow["CT_Statistique04"] : (string)null,
                CT_Statistique05 = dataRow["CT_Statistique05"] != DBNull.Value ? (string)dataRow["CT_Statistique05"] : (string)null,
                CT_Statistique06 = dataRow["CT_Statistique06"] != DBNull.Value ? (string)dataRow["CT_Statistique06"] : (string)null,
                CT_Statistique07 = dataRow["CT_Statistique07"] != DBNull.Value ? (string)dataRow["CT_Statistique07"] : (string)null,
                CT_Statistique08 = dataRow["CT_Statistique08"] != DBNull.Value ? (string)dataRow["CT_Statistique08"] : (string)null,
                CT_Statistique09 = dataRow["CT_Statistique09"] != DBNull.Value ? (string)dataRow["CT_Statistique09"] : (string)null,
                CT_Statistique10 = dataRow["CT_Statistique10"] != DBNull.Value ? (string)dataRow["CT_Statistique10"] : (string)null,
                CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (string)dataRow["CT_Commentaire"] : (string)null,
                CT_Encours = dataRow["CT_Encours"] != DBNull.Value ? (decimal?)dataRow["CT_Encours"] : (decimal?)null,
                CT_Assurance = dataRow["CT_Assurance"] != DBNull.Value ? (decimal?)dataRow["CT_Assurance"] : (decimal?)null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : (string)null,
                N_Risque = dataRow["N_Risque"] != DBNull.Value ? (short?)dataRow["N_Risque"] : (short?)null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : (int?)null,
                N_CatTarif = dataRow["N_CatTarif"] != DBNull.Value ? (short?)dataRow["N_CatTarif"] : (short?)null,
                CT_Taux01 = dataRow["CT_Taux01"] != DBNull.Value ? (decimal?)dataRow["CT_Taux01"] : (decimal?)null,
                CT_Taux02 = dataRow["CT_Taux02"] != DBNull.Value ? (decimal?)dataRow["CT_Taux02"] : (decimal?)null,
                CT_Taux03 = dataRow["CT_Taux03"] != DBNull.Value ? (decimal?)dataRow["CT_Taux03"] : (decimal?)null,
                CT_Taux04 = dataRow["CT_Taux04"] != DBNull.Value ? (decimal?)dataRow["CT_Taux04"] : (decimal?)null,
                N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : (short?)null,
                N_Period = dataRow["N_Period"] != DBNull.Value ? (short?)dataRow["N_Period"] : (short?)null,
                CT_Facture = dataRow["CT_Facture"] != DBNull.Value ? (short?)dataRow["CT_Facture"] : (short?)null,
                CT_BLFact = dataRow["CT_BLFact"] != DBNull.Value ? (short?)dataRow["CT_BLFact"] : (short?)null,
                CT_Langue = dataRow["CT_Langue"] != DBNull.Value ? (short?)dataRow["CT_Langue"] : (short?)null,
                N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (short?)dataRow["N_Expedition"] : (short?)null,
                N_Condition = dataRow["N_Condition"] != DBNull.Value ? (short?)dataRow["N_Condition"] : (short?)null,
                CT_Saut = dataRow["CT_Saut"] != DBNull.Value ? (short?)dataRow["CT_Saut"] : (short?)null,
                CT_Lettrage = dataRow["CT_Lettrage"] != DBNull.Value ? (short?)dataRow["CT_Lettrage"] : (short?)null,
                CT_ValidEch = dataRow["CT_ValidEch"] != DBNull.Value ? (short?)dataRow["CT_ValidEch"] : (short?)null,
                CT_Sommeil = dataRow["CT_Sommeil"] != DBNull.Value ? (short?)dataRow["CT_Sommeil"] : (short?)null,
                DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : (int?)null,
                CT_ControlEnc = dataRow["CT_ControlEnc"] != DBNull.Value ? (short?)dataRow["CT_ControlEnc"] : (short?)null,
                CT_NotRappel = dataRow["CT_NotRappel"] != DBNull.Value ? (short?)dataRow["CT_NotRappel"] : (short?)null,
                N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : (short?)null,
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : (string)null,
                CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : (string)null,
                CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : (string)null,
                CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : (string)null,
                CT_Site = dataRow["CT_Site"] != DBNull.Value ? (string)dataRow["CT_Site"] : (string)null,
                CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (string)dataRow["CT_Coface"] : (string)null,
                CT_Surveillance = dataRow["CT_Surveillance"] != DBNull.Value ? (short?)dataRow["CT_Surveillance"] : (short?)null,
                CT_SvDateCreate = dataRow["CT_SvDateCreate"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateCreate"] : (DateTime?)null,
                CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string)dataRow["CT_SvFormeJuri"] : (string)null,
                CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (string)dataRow["CT_SvEffectif"] : (string)null,
                CT_SvCA = dataRow["CT_SvCA"] != DBNull.Value ? (decimal?)dataRow["CT_SvCA"] : (decimal?)null,
                CT_SvResultat = dataRow["CT_SvResultat"] != DBNull.Value ? (decimal?)dataRow["CT_SvResultat"] : (decimal?)null,
                CT_SvIncident = dataRow["CT_SvIncident"] != DBNull.Value ? (short?)dataRow["CT_SvIncident"] : (short?)null,
                CT_SvDateIncid = dataRow["CT_SvDateIncid"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateIncid"] : (DateTime?)null,
                CT_SvPrivil = dataRow["CT_SvPrivil"] != DBNull.Value ? (short?)dataRow["CT_SvPrivil"] : (short?)null,
                CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (string)dataRow["CT_SvRegul"] : (string)null,
                CT_SvCotation = dataRow["CT_SvCotation"] != DBNull.Value ? (string)dataRow["CT_SvCotation"] : (string)null,
                CT_SvDateMaj = dataRow["CT_SvDateMaj"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateMaj"] : (DateTime?)null,
                CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string)dataRow["CT_SvObjetMaj"] : (string)null,
                CT_SvDateBilan = dataRow["CT_SvDateBilan"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateBilan"] : (DateTime?)null,
                CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] != DBNull.Value ? (short?)dataRow["CT_SvNbMoisBilan"] : (short?)null,
                N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : (short?)null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : (string)null,
                CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] != DBNull.Value ? (short?)dataRow["CT_PrioriteLivr"] : (short?)null,
                CT_LivrPartielle = dataRow["CT_LivrPartielle"] != DBNull.Value ? (short?)dataRow["CT_LivrPartielle"] : (short?)null,
                MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : (int?)null,
                CT_NotPenal = dataRow["CT_NotPenal"] != DBNull.Value ? (short?)dataRow["CT_NotPenal"] : (short?)null,
                EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : (int?)null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : (string)null,
                CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeDebut"] : (DateTime?)null,
                CT_DateFermeFin = dataRow["CT_DateFermeFin"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeFin"] : (DateTime?)null,
                CT_FactureElec = dataRow["CT_FactureElec"] != DBNull.Value ? (short?)dataRow["CT_FactureElec"] : (short?)null,
                CT_TypeNIF = dataRow["CT_TypeNIF"] != DBNull.Value ? (short?)dataRow["CT_TypeNIF"] : (short?)null,
                CT_RepresentInt = dataRow["CT_RepresentInt"] != DBNull.Value ? (string)dataRow["CT_RepresentInt"] : (string)null,
                CT_RepresentNIF = dataRow["CT_RepresentNIF"] != DBNull.Value ? (string)dataRow["CT_RepresentNIF"] : (string)null,
                CT_EdiCodeType = dataRow["CT_EdiCodeType"] != DBNull.Value ? (short?)dataRow["CT_EdiCodeType"] : (short?)null,
                CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (string)dataRow["CT_EdiCode"] : (string)null,
                CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string)dataRow["CT_EdiCodeSage"] : (string)null,
                CT_ProfilSoc = dataRow["CT_ProfilSoc"] != DBNull.Value ? (short?)dataRow["CT_ProfilSoc"] : (short?)null,
                CT_StatutContrat = dataRow["CT_StatutContrat"] != DBNull.Value ? (short?)dataRow["CT_StatutContrat"] : (short?)null,
                CT_DateMAJ = dataRow["CT_DateMAJ"] != DBNull.Value ? (DateTime?)dataRow["CT_DateMAJ"] : (DateTime?)null,
                CT_EchangeRappro = dataRow["CT_EchangeRappro"] != DBNull.Value ? (short?)dataRow["CT_EchangeRappro"] : (short?)null,
                CT_EchangeCR = dataRow["CT_EchangeCR"] != DBNull.Value ? (short?)dataRow["CT_EchangeCR"] : (short?)null,
                PI_NoEchange = dataRow["PI_NoEchange"] != DBNull.Value ? (int?)dataRow["PI_NoEchange"] : (int?)null,
                CT_BonAPayer = dataRow["CT_BonAPayer"] != DBNull.Value ? (short?)dataRow["CT_BonAPayer"] : (short?)null,
                CT_DelaiTransport = dataRow["CT_DelaiTransport"] != DBNull.Value ? (short?)dataRow["CT_DelaiTransport"] : (short?)null,
                CT_DelaiAppro = dataRow["CT_DelaiAppro"] != DBNull.Value ? (short?)dataRow["CT_DelaiAppro"] : (short?)null,
                CT_LangueISO2 = dataRow["CT_LangueISO2"] != DBNull.Value ? (string)dataRow["CT_LangueISO2"] : (string)null,
                CT_AnnulationCR = dataRow["CT_AnnulationCR"] != DBNull.Value ? (short?)dataRow["CT_AnnulationCR"] : (short?)null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : (string)null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
                CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string)dataRow["CT_Facebook"] : (string)null,
                CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string)dataRow["CT_LinkedIn"] : (string)null,
                CT_ExclureTrait = dataRow["CT_ExclureTrait"] != DBNull.Value ? (short?)dataRow["CT_ExclureTrait"] : (short?)null,
                CT_GDPR = dataRow["CT_GDPR"] != DBNull.Value ? (short?)dataRow["CT_GDPR"] : (short?)null,
                CT_Prospect = dataRow["CT_Prospect"] != DBNull.Value ? (short?)dataRow["CT_Prospect"] : (short?)null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null,
                CT_OrderDay01 = dataRow["CT_OrderDay01"] != DBNull.Value ? (short?)dataRow["CT_OrderDay01"] : (short?)null,
                CT_OrderDay02 = dataRow["CT_OrderDay02"] != DBNull.Value ? (short?)dataRow["CT_OrderDay02"] : (short?)null,
                CT_OrderDay03 = dataRow["CT_OrderDay03"] != DBNull.Value ? (short?)dataRow["CT_OrderDay03"] : (short?)null,
                CT_OrderDay04 = dataRow["CT_OrderDay04"] != DBNull.Value ? (short?)dataRow["CT_OrderDay04"] : (short?)null,
                CT_OrderDay05 = dataRow["CT_OrderDay05"] != DBNull.Value ? (short?)dataRow["CT_OrderDay05"] : (short?)null,
                CT_OrderDay06 = dataRow["CT_OrderDay06"] != DBNull.Value ? (short?)dataRow["CT_OrderDay06"] : (short?)null,
                CT_OrderDay07 = dataRow["CT_OrderDay07"] != DBNull.Value ? (short?)dataRow["CT_OrderDay07"] : (short?)null,
                CT_DeliveryDay01 = dataRow["CT_DeliveryDay01"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay01"] : (short?)null,
                CT_DeliveryDay02 = dataRow["CT_DeliveryDay02"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay02"] : (short?)null,
                CT_DeliveryDay03 = dataRow["CT_DeliveryDay03"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay03"] : (short?)null,
                CT_DeliveryDay04 = dataRow["CT_DeliveryDay04"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay04"] : (short?)null,
                CT_DeliveryDay05 = dataRow["CT_DeliveryDay05"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay05"] : (short?)null,
                CT_DeliveryDay06 = dataRow["CT_DeliveryDay06"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay06"] : (short?)null,
                CT_DeliveryDay07 = dataRow["CT_DeliveryDay07"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay07"] : (short?)null,
                CAL_No = dataRow["CAL_No"] != DBNull.Value ? (int?)dataRow["CAL_No"] : (int?)null,
                CT_FEAssujetti = dataRow["CT_FEAssujetti"] != DBNull.Value ? (short?)dataRow["CT_FEAssujetti"] : (short?)null,
                CT_FEAutreIdentifType = dataRow["CT_FEAutreIdentifType"] != DBNull.Value ? (short?)dataRow["CT_FEAutreIdentifType"] : (short?)null,
                CT_FEAutreIdentifVal = dataRow["CT_FEAutreIdentifVal"] != DBNull.Value ? (string)dataRow["CT_FEAutreIdentifVal"] : (string)null,
                CT_FEEntiteType = dataRow["CT_FEEntiteType"] != DBNull.Value ? (short?)dataRow["CT_FEEntiteType"] : (short?)null,
                CT_FEEmission = dataRow["CT_FEEmission"] != DBNull.Value ? (short?)dataRow["CT_FEEmission"] : (short?)null,
                CT_FEApplication = dataRow["CT_FEApplication"] != DBNull.Value ? (short?)dataRow["CT_FEApplication"] : (short?)null,
                CT_FEDateSynchro = dataRow["CT_FEDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["CT_FEDateSynchro"] : (DateTime?)null,
                CT_ModeTest = dataRow["CT_ModeTest"] != DBNull.Value ? (short?)dataRow["CT_ModeTest"] : (short?)null,
                CT_Confiance = dataRow["CT_Confiance"] != DBNull.Value ? (short?)dataRow["CT_Confiance"] : (short?)null,
                DN_Id = dataRow["DN_Id"] != DBNull.Value ? (string)dataRow["DN_Id"] : (string)null,
                CFAR_No = dataRow["CFAR_No"] != DBNull.Value ? (int?)dataRow["CFAR_No"] : (int?)null
            };

            // Cleared only after the whole initializer has finished, so the flag is never seen as
            // false while the object is half filled. If any cast in the initializer throws, this
            // line is not reached. In that case the partly built object cannot be reached either,
            // so no instance escapes with the flag still set.
            donnee.IsInitializing = false;

            // The returned object holds copies of the row's values. Strings are immutable and the
            // other values are value types, so later changes to the DataRow do not reach the
            // object, and changes to the object do not reach the row. The property types used here
            // are the same ones the parameter cases below expect.
            return donnee;
        }

        /// <summary>
        /// Returns one parameter for one column of item, so a caller writing a whole entity calls
        /// it once per column name. fieldName chooses both the property that is read and the SQL
        /// type that is used. An unknown name gives null instead of throwing, so callers must skip
        /// or reject a null result. The match is ordinal and case-sensitive, as for any C# string
        /// switch: "CT_Num" matches, while "ct_num" falls to the default case and returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // Created before the switch so that each case only has to set a type and a value; in
            // the default case it is discarded unused. Size, Precision and Scale are left unset,
            // so SqlClient derives the length of strings and the shape of decimals from each value
            // when the command runs. Direction keeps its default of Input.
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by whatever StringTool.RemoveDiacritics returns for
            // fieldName, while the switch below matches the untransformed fieldName. SQL text
            // built elsewhere has to use the same transformed name for its placeholder, or this
            // parameter will not bind to it.
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // Each case sets SqlDbType before Value, so the SQL type is fixed explicitly rather
            // than inferred from the CLR type of the value. For strings this matters: SqlClient
            // would otherwise infer NVarChar. Every nullable case follows one pattern. A null
            // property becomes DBNull.Value and breaks out early; any other value is assigned
            // boxed.
            switch (fieldName)
            {
                // This is the only case without a null branch, which matches the read side casting
                // CT_Num without a DBNull check. The column is treated as always set, and if the
                // property is null, Value is given a null reference rather than DBNull.Value.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // item is dereferenced in every named case, so a null item throws
                    // NullReferenceException for any known column name. Only the default case
                    // leaves item unread.
                    parameter.Value = item.CT_Num;
                    break;
                // A typical string case. CT_Intitule = null sends SQL NULL through DBNull.Value,
                // while CT_Intitule = "" is not null and sends an empty varchar. The table
                // therefore keeps the difference between the two.
                case "CT_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null)
                    {
                        parameter.Value = DBNull.Value;
                        // Breaking here skips the assignment below it, which would otherwise
                        // replace DBNull.Value with the property's null reference.
                        break;
                    }
                    // With no Size set, the parameter length comes from the string's length when
                    // the command runs. A value longer than the column is not shortened here; the
                    // server decides whether to truncate it or reject it.
                    parameter.Value = item.CT_Intitule;
                    break;
                // short? properties use SmallInt, whose range of -32768 to 32767 matches
                // System.Int16 exactly, so any value the property can hold fits the parameter
                // without a range check.
                case "CT_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // The explicit check is needed because a null short? boxes to a null
                    // reference, not to DBNull.Value, and only DBNull.Value stands for SQL NULL in
                    // a parameter value.
                    if (item.CT_Type == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    // A non-null short? boxes as a plain Int16, not as a Nullable wrapper. For
                    // example, CT_Type = 2 leaves Value holding a boxed short 2, which matches
                    // SmallInt.
                    parameter.Value = item.CT_Type;
                    break;
                // Same string pattern as CT_Intitule. Each column needs its own case because each
                // reads a different property of item; there is no shared lookup of properties by
                // name.
                case "CG_NumPrinc":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPrinc == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Qualite;
                    break;
                // Strings such as CT_Classement and CT_Contact are sent exactly as held. No
                // trimming, case change or length check happens here, so surrounding spaces reach
                // the database unchanged.
                case "CT_Classement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Classement;
                    break;
                case "CT_Contact":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Contact;
                    break;
                case "CT_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Adresse;
                    break;
                case "CT_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Complement;
                    break;
                // CT_CodePostal is text rather than a number, so leading zeros survive. For
                // example, "01000" is sent as the five characters "01000", not as 1000.
                case "CT_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_CodeRegion;
                    break;
                // Country, region and city columns are independent strings. They are not checked
                // against each other or against any list, so a value given alone is written on its
                // own.
                case "CT_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Raccourci;
                    break;
                // BT_Num and N_Devise are short? on the read side and SmallInt here. Changing the
                // type on only one side would break the round trip, because the read side unboxes
                // to exactly Int16.
                case "BT_Num":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BT_Num == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.BT_Num;
                    break;
                // N_Devise, N_Risque, N_CatTarif and the other N_ columns are SmallInt like
                // CT_Type. Their numbers are passed through without any lookup, so nothing here
                // checks that a number refers to an existing entry elsewhere.
                case "N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Devise;
                    break;
                // Columns such as CT_Ape, CT_Identifiant and CT_Siret are plain VarChar strings.
                // No format, length or checksum is checked, so whatever the property holds is sent
                // as it is.
                case "CT_Ape":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Identifiant;
                    break;
                case "CT_Siret":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Siret;
                    break;
                // The ten CT_Statistique columns are separate properties with separate cases.
                // Adding another one needs a new case here and a new line in GetObjectFromDataRow;
                // without the case, GetSqlParameter returns null for that name.
                case "CT_Statistique01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Statistique10;
                    break;
                // CT_Commentaire can be any length the property holds. Because Size is inferred, a
                // long comment is not cut here, and any limit comes from the column definition on
                // the server.
                case "CT_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Commentaire;
                    break;
                // decimal? properties use Decimal with no Precision or Scale set, so both are
                // taken from the value. For example, CT_Encours = 1500.50m is sent with scale 2,
                // and the server converts it to the column's own scale when it stores it.
                case "CT_Encours":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Encours == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    // A value with more digits after the point than the column allows is rounded
                    // by the server on insert or update. For example, 0.12345m stored into a
                    // column of scale 2 becomes 0.12. It reads back as that rounded value, not the
                    // one written.
                    parameter.Value = item.CT_Encours;
                    break;
                case "CT_Assurance":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Assurance == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Assurance;
                    break;
                // Like CT_Num, CT_NumPayeur is held as a string, but unlike CT_Num it is nullable:
                // a null here becomes SQL NULL.
                case "CT_NumPayeur":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Risque == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Risque;
                    break;
                // int? properties use Int, and the read side unboxes them to exactly Int32. The
                // CLR type and the SqlDbType must therefore change together if the column type
                // ever changes.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CO_No;
                    break;
                case "N_CatTarif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatTarif == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_CatTarif;
                    break;
                // The four CT_Taux columns use the same Decimal handling as CT_Encours. Each is
                // independent, so a null in one does not affect the others, and a negative value
                // passes through unchanged.
                case "CT_Taux01":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux01 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux02 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux03 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux04 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Taux04;
                    break;
                // A SmallInt column read into short?, like the others in this group. Values are
                // sent without any check on which numbers are allowed, so any limit is left to the
                // database.
                case "N_CatCompta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_CatCompta;
                    break;
                case "N_Period":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Period == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Period;
                    break;
                case "CT_Facture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Facture == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Facture;
                    break;
                case "CT_BLFact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BLFact == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_BLFact;
                    break;
                case "CT_Langue":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Langue == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Langue;
                    break;
                case "N_Expedition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Condition;
                    break;
                case "CT_Saut":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Saut == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Lettrage == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ValidEch == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_ValidEch;
                    break;
                // CT_Sommeil and the short? columns around it get no range or value check. Any
                // Int16 is accepted, so 5 is sent as 5 even if the table expects only a few
                // distinct values.
                case "CT_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Sommeil == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Sommeil;
                    break;
                // DE_No is an int? and gets the same Int handling as CO_No. Zero is a value, not
                // null, so 0 is sent as 0 and not as SQL NULL.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DE_No;
                    break;
                case "CT_ControlEnc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ControlEnc == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotRappel == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_NotRappel;
                    break;
                case "N_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_Analytique;
                    break;
                // CA_Num is a string while N_Analytique just above is a short?. The two are
                // separate cases and are never checked against each other.
                case "CA_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CA_Num;
                    break;
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Telecopie;
                    break;
                // Because these cases force VarChar, text such as CT_Telephone, CT_EMail or
                // CT_Site goes to the server as non-Unicode. Characters the column's code page
                // cannot hold may be replaced in the conversion, so text containing them does not
                // round-trip unchanged.
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EMail;
                    break;
                case "CT_Site":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Site;
                    break;
                case "CT_Coface":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Coface;
                    break;
                // CT_Surveillance is a plain SmallInt. It does not change how the CT_Sv columns
                // that follow it are sent; each of those has its own independent case.
                case "CT_Surveillance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Surveillance == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Surveillance;
                    break;
                // DateTime? properties use SqlDbType.DateTime, whose range starts at 1753-01-01. A
                // DateTime earlier than that, including default(DateTime) in year 1, makes the
                // command fail when it runs rather than being sent.
                case "CT_SvDateCreate":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    // SQL datetime stores the time in steps of about 1/300 of a second. A value
                    // such as 12:00:00.001 is stored as 12:00:00.000, so it reads back slightly
                    // different from what was written.
                    parameter.Value = item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvEffectif;
                    break;
                // CT_SvCA and CT_SvResultat are handled like CT_Encours. No sign check is made, so
                // a negative value is sent as it is.
                case "CT_SvCA":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvCA == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvResultat == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvIncident == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateIncid == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvPrivil == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvPrivil;
                    break;
                // CT_SvRegul and CT_SvCotation are ordinary nullable strings. An empty string is
                // kept as an empty value and is not turned into NULL.
                case "CT_SvRegul":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvCotation;
                    break;
                case "CT_SvDateMaj":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateMaj == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvObjetMaj;
                    break;
                case "CT_SvDateBilan":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateBilan == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvDateBilan;
                    break;
                // CT_SvNbMoisBilan is a short?, so it cannot hold more than 32767. No value that
                // reaches this case can overflow SmallInt.
                case "CT_SvNbMoisBilan":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvNbMoisBilan == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_SvNbMoisBilan;
                    break;
                case "N_AnalytiqueIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.N_AnalytiqueIFRS;
                    break;
                // CA_NumIFRS pairs by name with N_AnalytiqueIFRS, but each is converted on its
                // own. One can be null while the other holds a value.
                case "CA_NumIFRS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CA_NumIFRS;
                    break;
                case "CT_PrioriteLivr":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_PrioriteLivr == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_LivrPartielle == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_LivrPartielle;
                    break;
                // MR_No, EB_No, PI_NoEchange, CAL_No and CFAR_No are int? properties handled like
                // CO_No. Their numbers are sent without any check that a referenced row exists.
                case "MR_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.MR_No;
                    break;
                case "CT_NotPenal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotPenal == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_NotPenal;
                    break;
                case "EB_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.EB_No;
                    break;
                case "CT_NumCentrale":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_NumCentrale;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are separate cases and are never compared.
                // An end date earlier than the start date is written exactly as given.
                case "CT_DateFermeDebut":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeDebut == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeFin == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FactureElec == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FactureElec;
                    break;
                // CT_TypeNIF is SmallInt while CT_RepresentNIF below is VarChar. Nothing ties them
                // together here, so either can be null independently of the other.
                case "CT_TypeNIF":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_TypeNIF == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_RepresentNIF;
                    break;
                case "CT_EdiCodeType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EdiCodeType == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EdiCodeType;
                    break;
                // CT_EdiCodeType, CT_EdiCode and CT_EdiCodeSage become three independent
                // parameters. One can be null while the others carry values.
                case "CT_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EdiCodeSage;
                    break;
                case "CT_ProfilSoc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ProfilSoc == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_StatutContrat == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_StatutContrat;
                    break;
                // CT_DateMAJ is taken from the property as it stands. Nothing here sets it to the
                // current time on write, so a caller that wants a fresh value has to assign it
                // before asking for the parameter.
                case "CT_DateMAJ":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateMAJ == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeRappro == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeCR == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_EchangeCR;
                    break;
                case "PI_NoEchange":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoEchange == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BonAPayer == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_BonAPayer;
                    break;
                // CT_DelaiTransport and CT_DelaiAppro are short? values. A negative number fits
                // SmallInt and is sent without complaint.
                case "CT_DelaiTransport":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiTransport == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiAppro == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DelaiAppro;
                    break;
                // CT_LangueISO2 is sent as VarChar like any other string. There is no length or
                // code check, so a three-letter value passes through and any rejection comes from
                // the server.
                case "CT_LangueISO2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_LangueISO2;
                    break;
                case "CT_AnnulationCR":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_AnnulationCR == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_AnnulationCR;
                    break;
                // This is the only string case sent as Char rather than VarChar, although the read
                // side treats it as an ordinary string. With no Size set, the length comes from
                // the value. If the column itself is fixed-length, a shorter value reads back
                // padded with trailing spaces.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreateur;
                    break;
                // cbModification and cbCreation use the same DateTime handling and the same 1753
                // lower limit as the other date columns. Their values are whatever the properties
                // hold at the moment this method is called.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbModification;
                    break;
                case "CT_Facebook":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_LinkedIn;
                    break;
                case "CT_ExclureTrait":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ExclureTrait == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_ExclureTrait;
                    break;
                // CT_GDPR, CT_ExclureTrait and CT_Prospect are SmallInt values passed without
                // interpretation. A null in any of them writes SQL NULL, not zero.
                case "CT_GDPR":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_GDPR == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_GDPR;
                    break;
                case "CT_Prospect":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Prospect == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Prospect;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreation;
                    break;
                // This is the only UniqueIdentifier case. Guid? boxes as a plain Guid, and the
                // read side unboxes it as Guid?, so the column must come back as System.Guid. Only
                // a null property becomes SQL NULL; any Guid value is sent unchanged.
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreationUser;
                    break;
                // The seven CT_OrderDay cases and the seven CT_DeliveryDay cases below are
                // independent SmallInt columns. Nothing here checks them as a group, so any mix of
                // values and nulls is sent as it stands.
                case "CT_OrderDay01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay01 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay01;
                    break;
                case "CT_OrderDay02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay02 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay02;
                    break;
                case "CT_OrderDay03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay03 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay03;
                    break;
                case "CT_OrderDay04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay04 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay04;
                    break;
                case "CT_OrderDay05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay05 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay05;
                    break;
                case "CT_OrderDay06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay06 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay06;
                    break;
                case "CT_OrderDay07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay07 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_OrderDay07;
                    break;
                case "CT_DeliveryDay01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay01 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay01;
                    break;
                case "CT_DeliveryDay02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay02 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay02;
                    break;
                case "CT_DeliveryDay03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay03 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay03;
                    break;
                case "CT_DeliveryDay04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay04 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay04;
                    break;
                case "CT_DeliveryDay05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay05 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay05;
                    break;
                case "CT_DeliveryDay06":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay06 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay06;
                    break;
                case "CT_DeliveryDay07":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay07 == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_DeliveryDay07;
                    break;
                case "CAL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CAL_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CAL_No;
                    break;
                // The CT_FE columns are handled one by one like any other short?, string or
                // DateTime? column. CT_FEAutreIdentifType and CT_FEAutreIdentifVal are not checked
                // against each other, so a type without a value, or a value without a type, is
                // written as given.
                case "CT_FEAssujetti":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAssujetti == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEAssujetti;
                    break;
                case "CT_FEAutreIdentifType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAutreIdentifType == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEAutreIdentifType;
                    break;
                case "CT_FEAutreIdentifVal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_FEAutreIdentifVal == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEAutreIdentifVal;
                    break;
                case "CT_FEEntiteType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEntiteType == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEEntiteType;
                    break;
                case "CT_FEEmission":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEmission == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEEmission;
                    break;
                case "CT_FEApplication":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEApplication == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEApplication;
                    break;
                // CT_FEDateSynchro follows the DateTime rules above. A value outside the SQL
                // datetime range fails at execution, and the stored time is rounded to the
                // datetime step.
                case "CT_FEDateSynchro":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_FEDateSynchro == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_FEDateSynchro;
                    break;
                case "CT_ModeTest":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ModeTest == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_ModeTest;
                    break;
                case "CT_Confiance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Confiance == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CT_Confiance;
                    break;
                // DN_Id is a string column sent as VarChar, and unlike CT_Num it may be null.
                case "DN_Id":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DN_Id == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.DN_Id;
                    break;
                // The last column case. Its Int handling matches the CFAR_No line at the end of
                // the object initializer, which also ends the read mapping, so both column lists
                // finish on the same name.
                case "CFAR_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CFAR_No == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.CFAR_No;
                    break;
                // Any name not listed here, including a misspelled or differently cased one,
                // arrives at this point before item is read. Even a null item does not throw for
                // such a name, and the caller gets null instead of a parameter.
                default:
                    return null;
            }

            // Reached only through a break from a named case. A non-null result therefore always
            // carries an explicit SqlDbType and a Value that is either the property's value or
            // DBNull.Value.
            return parameter;
        }
    }
}
