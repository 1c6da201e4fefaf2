/*
 * Translates between rows of the F_COMPTET table and F_COMPTET objects, filling in the
 * table-specific hooks of the generic SageRepository base. GetTableName gives the fixed table
 * name. GetObjectFromDataRow builds one entity from one DataRow, column by column. GetSqlParameter
 * turns one named column of an entity into one typed SqlParameter. Reading turns DBNull into null
 * and writing turns null back into DBNull.Value for every column except CT_Num, so the two methods
 * have to be kept in step: a column added to one needs a matching entry, with matching CLR and SQL
 * types, in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Accès à la table F_COMPTET
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// The class has no fields of its own and only passes the context to the base constructor,
        /// so two instances differ only in the context they were given.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns the one table name this class works with; every column name read in
        /// GetObjectFromDataRow and matched in GetSqlParameter belongs to this table.
        /// </summary>
        protected override string GetTableName()
        {
            // A constant literal, so the name is the same for every instance whatever context was
            // passed in; renaming the table means changing this string and checking the column
            // names in both methods below.
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds a new entity from a single row by reading each column by name, so column order in
        /// the row does not matter and extra columns are ignored. A column named here but absent
        /// from the row makes the DataRow indexer throw ArgumentException. Each cast unboxes, and
        /// unboxing never converts: a value must already be boxed as exactly the type in its cast.
        /// A SMALLINT value arrives as short and fits (Int16?), but an INT value in a column cast
        /// to (Int16?) throws InvalidCastException.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // The flag is raised in the object initializer, before any column is copied, so every
            // property setter below runs while IsInitializing is true.
            var result = new F_COMPTET { IsInitializing = true }; 		
            // This is the only column read without a DBNull check. A row whose CT_Num is DBNull
            // throws InvalidCastException here, so every row passed in must carry a non-null
            // CT_Num.
            result.CT_Num = (string) dataRow["CT_Num"];
            // The pattern for every optional column: compare with the DBNull.Value singleton
            // first, because casting DBNull to string would throw. DBNull becomes null, and a
            // value such as "ABC" is copied through as "ABC".
            result.CT_Intitule = (dataRow["CT_Intitule"] == DBNull.Value) ? null: (string) dataRow["CT_Intitule"];
            // The (Int16?) cast unboxes a boxed short into a nullable short that has a value, so a
            // stored 1 becomes CT_Type = 1. The DBNull branch gives null, which is why the
            // conditional has a nullable type rather than short.
            result.CT_Type = (dataRow["CT_Type"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Type"];
            result.CG_NumPrinc = (dataRow["CG_NumPrinc"] == DBNull.Value) ? null: (string) dataRow["CG_NumPrinc"];
            result.CT_Qualite = (dataRow["CT_Qualite"] == DBNull.Value) ? null: (string) dataRow["CT_Qualite"];
            result.CT_Classement = (dataRow["CT_Classement"] == DBNull.Value) ? null: (string) dataRow["CT_Classement"];
            result.CT_Contact = (dataRow["CT_Contact"] == DBNull.Value) ? null: (string) dataRow["CT_Contact"];
            result.CT_Adresse = (dataRow["CT_Adresse"] == DBNull.Value) ? null: (string) dataRow["CT_Adresse"];
            result.CT_Complement = (dataRow["CT_Complement"] == DBNull.Value) ? null: (string) dataRow["CT_Complement"];
            result.CT_CodePostal = (dataRow["CT_CodePostal"] == DBNull.Value) ? null: (string) dataRow["CT_CodePostal"];
            result.CT_Ville = (dataRow["CT_Ville"] == DBNull.Value) ? null: (string) dataRow["CT_Ville"];
            result.CT_CodeRegion = (dataRow["CT_CodeRegion"] == DBNull.Value) ? null: (string) dataRow["CT_CodeRegion"];
            result.CT_Pays = (dataRow["CT_Pays"] == DBNull.Value) ? null: (string) dataRow["CT_Pays"];
            result.CT_Raccourci = (dataRow["CT_Raccourci"] == DBNull.Value) ? null: (string) dataRow["CT_Raccourci"];
            // Numeric columns here use three CLR types: Int16? for most flags and small codes,
            // int? for CO_No, DE_No, MR_No, EB_No and PI_NoEchange, and decimal? for CT_Encours,
            // CT_Assurance, CT_Taux01 to CT_Taux04, CT_SvCA and CT_SvResultat. Each cast must
            // agree with the SqlDbType used for the same column in GetSqlParameter.
            result.BT_Num = (dataRow["BT_Num"] == DBNull.Value) ? null: (Int16?) dataRow["BT_Num"];
            result.N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? null: (Int16?) dataRow["N_Devise"];
            result.CT_Ape = (dataRow["CT_Ape"] == DBNull.Value) ? null: (string) dataRow["CT_Ape"];
            result.CT_Identifiant = (dataRow["CT_Identifiant"] == DBNull.Value) ? null: (string) dataRow["CT_Identifiant"];
            result.CT_Siret = (dataRow["CT_Siret"] == DBNull.Value) ? null: (string) dataRow["CT_Siret"];
            // The ten CT_Statistique columns are read one at a time, each with its own DBNull
            // check, so any of them can be null while the others hold values.
            result.CT_Statistique01 = (dataRow["CT_Statistique01"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique01"];
            result.CT_Statistique02 = (dataRow["CT_Statistique02"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique02"];
            result.CT_Statistique03 = (dataRow["CT_Statistique03"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique03"];
            result.CT_Statistique04 = (dataRow["CT_Statistique04"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique04"];
            result.CT_Statistique05 = (dataRow["CT_Statistique05"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique05"];
            result.CT_Statistique06 = (dataRow["CT_Statistique06"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique06"];
            result.CT_Statistique07 = (dataRow["CT_Statistique07"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique07"];
            result.CT_Statistique08 = (dataRow["CT_Statistique08"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique08"];
            result.CT_Statistique09 = (dataRow["CT_Statistique09"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique09"];
            result.CT_Statistique10 = (dataRow["CT_Statistique10"] == DBNull.Value) ? null: (string) dataRow["CT_Statistique10"];
            result.CT_Commentaire = (dataRow["CT_Commentaire"] == DBNull.Value) ? null: (string) dataRow["CT_Commentaire"];
            // The row value must be a boxed decimal, which is how decimal and money columns
            // arrive. A float column would arrive as double and throw InvalidCastException at this
            // cast.
            result.CT_Encours = (dataRow["CT_Encours"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Encours"];
            result.CT_Assurance = (dataRow["CT_Assurance"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Assurance"];
            result.CT_NumPayeur = (dataRow["CT_NumPayeur"] == DBNull.Value) ? null: (string) dataRow["CT_NumPayeur"];
            result.N_Risque = (dataRow["N_Risque"] == DBNull.Value) ? null: (Int16?) dataRow["N_Risque"];
            // Read as int? rather than Int16?, so the row must hold a boxed int here; a boxed
            // short would not unbox to int? and would throw.
            result.CO_No = (dataRow["CO_No"] == DBNull.Value) ? null: (int?) dataRow["CO_No"];
            result.N_CatTarif = (dataRow["N_CatTarif"] == DBNull.Value) ? null: (Int16?) dataRow["N_CatTarif"];
            result.CT_Taux01 = (dataRow["CT_Taux01"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Taux01"];
            result.CT_Taux02 = (dataRow["CT_Taux02"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Taux02"];
            result.CT_Taux03 = (dataRow["CT_Taux03"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Taux03"];
            result.CT_Taux04 = (dataRow["CT_Taux04"] == DBNull.Value) ? null: (decimal?) dataRow["CT_Taux04"];
            result.N_CatCompta = (dataRow["N_CatCompta"] == DBNull.Value) ? null: (Int16?) dataRow["N_CatCompta"];
            result.N_Period = (dataRow["N_Period"] == DBNull.Value) ? null: (Int16?) dataRow["N_Period"];
            result.CT_Facture = (dataRow["CT_Facture"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Facture"];
            result.CT_BLFact = (dataRow["CT_BLFact"] == DBNull.Value) ? null: (Int16?) dataRow["CT_BLFact"];
            result.CT_Langue = (dataRow["CT_Langue"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Langue"];
            result.N_Expedition = (dataRow["N_Expedition"] == DBNull.Value) ? null: (Int16?) dataRow["N_Expedition"];
            result.N_Condition = (dataRow["N_Condition"] == DBNull.Value) ? null: (Int16?) dataRow["N_Condition"];
            result.CT_Saut = (dataRow["CT_Saut"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Saut"];
            result.CT_Lettrage = (dataRow["CT_Lettrage"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Lettrage"];
            result.CT_ValidEch = (dataRow["CT_ValidEch"] == DBNull.Value) ? null: (Int16?) dataRow["CT_ValidEch"];
            result.CT_Sommeil = (dataRow["CT_Sommeil"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Sommeil"];
            result.DE_No = (dataRow["DE_No"] == DBNull.Value) ? null: (int?) dataRow["DE_No"];
            result.CT_ControlEnc = (dataRow["CT_ControlEnc"] == DBNull.Value) ? null: (Int16?) dataRow["CT_ControlEnc"];
            result.CT_NotRappel = (dataRow["CT_NotRappel"] == DBNull.Value) ? null: (Int16?) dataRow["CT_NotRappel"];
            result.N_Analytique = (dataRow["N_Analytique"] == DBNull.Value) ? null: (Int16?) dataRow["N_Analytique"];
            result.CA_Num = (dataRow["CA_Num"] == DBNull.Value) ? null: (string) dataRow["CA_Num"];
            result.CT_Telephone = (dataRow["CT_Telephone"] == DBNull.Value) ? null: (string) dataRow["CT_Telephone"];
            result.CT_Telecopie = (dataRow["CT_Telecopie"] == DBNull.Value) ? null: (string) dataRow["CT_Telecopie"];
            result.CT_EMail = (dataRow["CT_EMail"] == DBNull.Value) ? null: (string) dataRow["CT_EMail"];
            result.CT_Site = (dataRow["CT_Site"] == DBNull.Value) ? null: (string) dataRow["CT_Site"];
            result.CT_Coface = (dataRow["CT_Coface"] == DBNull.Value) ? null: (string) dataRow["CT_Coface"];
            result.CT_Surveillance = (dataRow["CT_Surveillance"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Surveillance"];
            // Date columns are unboxed to DateTime? and copied as they are; nothing here converts
            // or adjusts the time.
            result.CT_SvDateCreate = (dataRow["CT_SvDateCreate"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_SvDateCreate"];
            result.CT_SvFormeJuri = (dataRow["CT_SvFormeJuri"] == DBNull.Value) ? null: (string) dataRow["CT_SvFormeJuri"];
            result.CT_SvEffectif = (dataRow["CT_SvEffectif"] == DBNull.Value) ? null: (string) dataRow["CT_SvEffectif"];
            result.CT_SvCA = (dataRow["CT_SvCA"] == DBNull.Value) ? null: (decimal?) dataRow["CT_SvCA"];
            result.CT_SvResultat = (dataRow["CT_SvResultat"] == DBNull.Value) ? null: (decimal?) dataRow["CT_SvResultat"];
            result.CT_SvIncident = (dataRow["CT_SvIncident"] == DBNull.Value) ? null: (Int16?) dataRow["CT_SvIncident"];
            result.CT_SvDateIncid = (dataRow["CT_SvDateIncid"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_SvDateIncid"];
            result.CT_SvPrivil = (dataRow["CT_SvPrivil"] == DBNull.Value) ? null: (Int16?) dataRow["CT_SvPrivil"];
            result.CT_SvRegul = (dataRow["CT_SvRegul"] == DBNull.Value) ? null: (string) dataRow["CT_SvRegul"];
            result.CT_SvCotation = (dataRow["CT_SvCotation"] == DBNull.Value) ? null: (string) dataRow["CT_SvCotation"];
            result.CT_SvDateMaj = (dataRow["CT_SvDateMaj"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_SvDateMaj"];
            result.CT_SvObjetMaj = (dataRow["CT_SvObjetMaj"] == DBNull.Value) ? null: (string) dataRow["CT_SvObjetMaj"];
            result.CT_SvDateBilan = (dataRow["CT_SvDateBilan"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_SvDateBilan"];
            result.CT_SvNbMoisBilan = (dataRow["CT_SvNbMoisBilan"] == DBNull.Value) ? null: (Int16?) dataRow["CT_SvNbMoisBilan"];
            result.N_AnalytiqueIFRS = (dataRow["N_AnalytiqueIFRS"] == DBNull.Value) ? null: (Int16?) dataRow["N_AnalytiqueIFRS"];
            result.CA_NumIFRS = (dataRow["CA_NumIFRS"] == DBNull.Value) ? null: (string) dataRow["CA_NumIFRS"];
            result.CT_PrioriteLivr = (dataRow["CT_PrioriteLivr"] == DBNull.Value) ? null: (Int16?) dataRow["CT_PrioriteLivr"];
            result.CT_LivrPartielle = (dataRow["CT_LivrPartielle"] == DBNull.Value) ? null: (Int16?) dataRow["CT_LivrPartielle"];
            // MR_No is another int? column, read and later written with SqlDbType.Int.
            result.MR_No = (dataRow["MR_No"] == DBNull.Value) ? null: (int?) dataRow["MR_No"];
            result.CT_NotPenal = (dataRow["CT_NotPenal"] == DBNull.Value) ? null: (Int16?) dataRow["CT_NotPenal"];
            result.EB_No = (dataRow["EB_No"] == DBNull.Value) ? null: (int?) dataRow["EB_No"];
            result.CT_NumCentrale = (dataRow["CT_NumCentrale"] == DBNull.Value) ? null: (string) dataRow["CT_NumCentrale"];
            // The start and end dates are read separately, each with its own null check, so either
            // can be null on its own and nothing here relates one to the other.
            result.CT_DateFermeDebut = (dataRow["CT_DateFermeDebut"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_DateFermeDebut"];
            result.CT_DateFermeFin = (dataRow["CT_DateFermeFin"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_DateFermeFin"];
            result.CT_FactureElec = (dataRow["CT_FactureElec"] == DBNull.Value) ? null: (Int16?) dataRow["CT_FactureElec"];
            result.CT_TypeNIF = (dataRow["CT_TypeNIF"] == DBNull.Value) ? null: (Int16?) dataRow["CT_TypeNIF"];
            result.CT_RepresentInt = (dataRow["CT_RepresentInt"] == DBNull.Value) ? null: (string) dataRow["CT_RepresentInt"];
            result.CT_RepresentNIF = (dataRow["CT_RepresentNIF"] == DBNull.Value) ? null: (string) dataRow["CT_RepresentNIF"];
            result.CT_EdiCodeType = (dataRow["CT_EdiCodeType"] == DBNull.Value) ? null: (Int16?) dataRow["CT_EdiCodeType"];
            result.CT_EdiCode = (dataRow["CT_EdiCode"] == DBNull.Value) ? null: (string) dataRow["CT_EdiCode"];
            result.CT_EdiCodeSage = (dataRow["CT_EdiCodeSage"] == DBNull.Value) ? null: (string) dataRow["CT_EdiCodeSage"];
            result.CT_ProfilSoc = (dataRow["CT_ProfilSoc"] == DBNull.Value) ? null: (Int16?) dataRow["CT_ProfilSoc"];
            result.CT_StatutContrat = (dataRow["CT_StatutContrat"] == DBNull.Value) ? null: (Int16?) dataRow["CT_StatutContrat"];
            result.CT_DateMAJ = (dataRow["CT_DateMAJ"] == DBNull.Value) ? null: (DateTime?) dataRow["CT_DateMAJ"];
            result.CT_EchangeRappro = (dataRow["CT_EchangeRappro"] == DBNull.Value) ? null: (Int16?) dataRow["CT_EchangeRappro"];
            result.CT_EchangeCR = (dataRow["CT_EchangeCR"] == DBNull.Value) ? null: (Int16?) dataRow["CT_EchangeCR"];
            // PI_NoEchange is the last int? column; like the other int? columns it is written back
            // as SqlDbType.Int.
            result.PI_NoEchange = (dataRow["PI_NoEchange"] == DBNull.Value) ? null: (int?) dataRow["PI_NoEchange"];
            result.CT_BonAPayer = (dataRow["CT_BonAPayer"] == DBNull.Value) ? null: (Int16?) dataRow["CT_BonAPayer"];
            result.CT_DelaiTransport = (dataRow["CT_DelaiTransport"] == DBNull.Value) ? null: (Int16?) dataRow["CT_DelaiTransport"];
            result.CT_DelaiAppro = (dataRow["CT_DelaiAppro"] == DBNull.Value) ? null: (Int16?) dataRow["CT_DelaiAppro"];
            result.CT_LangueISO2 = (dataRow["CT_LangueISO2"] == DBNull.Value) ? null: (string) dataRow["CT_LangueISO2"];
            result.CT_AnnulationCR = (dataRow["CT_AnnulationCR"] == DBNull.Value) ? null: (Int16?) dataRow["CT_AnnulationCR"];
            result.CT_CessionCreance = (dataRow["CT_CessionCreance"] == DBNull.Value) ? null: (Int16?) dataRow["CT_CessionCreance"];
            // Read as a plain string, but GetSqlParameter writes it as SqlDbType.Char. If the
            // column is fixed-length, values come back padded with trailing spaces, and nothing
            // here trims them.
            result.cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null: (string) dataRow["cbCreateur"];
            // cbModification is copied from the row like any other date; this method does not set
            // or refresh it.
            result.cbModification = (dataRow["cbModification"] == DBNull.Value) ? null: (DateTime?) dataRow["cbModification"];
            result.CT_Facebook = (dataRow["CT_Facebook"] == DBNull.Value) ? null: (string) dataRow["CT_Facebook"];
            result.CT_LinkedIn = (dataRow["CT_LinkedIn"] == DBNull.Value) ? null: (string) dataRow["CT_LinkedIn"];
            result.CT_ExclureTrait = (dataRow["CT_ExclureTrait"] == DBNull.Value) ? null: (Int16?) dataRow["CT_ExclureTrait"];
            result.CT_GDPR = (dataRow["CT_GDPR"] == DBNull.Value) ? null: (Int16?) dataRow["CT_GDPR"];
            result.CT_Prospect = (dataRow["CT_Prospect"] == DBNull.Value) ? null: (Int16?) dataRow["CT_Prospect"];
            result.cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? null: (DateTime?) dataRow["cbCreation"];
            // A uniqueidentifier column arrives as a boxed Guid, which unboxes to Guid?; it is
            // written back as SqlDbType.UniqueIdentifier.
            result.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? null: (Guid?) dataRow["cbCreationUser"];
            // Lowered only after the last column is copied. If any cast above throws, the
            // exception leaves the method and the half-filled object is never returned, so callers
            // never receive an entity with the flag still set.
            result.IsInitializing = false; 
            // Each call creates and returns a new object; nothing is cached, so mapping the same
            // row twice gives two separate entities.
            return result;
        }

        /// <summary>
        /// Builds one input parameter for the column named by fieldName, taking its value from
        /// item. The switch picks the SqlDbType and the value together, and each case maps null to
        /// DBNull.Value. Called once per column, it gives a set of parameters whose types mirror
        /// the casts in GetObjectFromDataRow.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // A new parameter is made on every call. A SqlParameter can belong to only one
            // parameter collection at a time, so parameters must not be shared between commands.
            var result = new SqlParameter();
            // The name is "@" followed by the field name after StringTool.RemoveDiacritics. Any
            // SQL text that uses this parameter must refer to it by that same name. The name is
            // set before the switch, so an unmatched field still gets one, but that parameter is
            // then thrown away by the default branch.
            result.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // A C# string switch compares exactly and is case-sensitive, so "ct_num" or "CT_NUM"
            // matches no case and falls to the default branch.
            switch (fieldName)
            {
                // The first case of a long run. Every column read in GetObjectFromDataRow has
                // exactly one case here, with an SqlDbType that matches the CLR type used there.
                case "CT_Num":
                    result.SqlDbType = SqlDbType.VarChar;
                    // Unlike every other case, the value is assigned without DBNull substitution.
                    // A null CT_Num leaves Value as null, which SqlClient treats as a missing
                    // value rather than sending SQL NULL.
                    result.Value = item.CT_Num;
                    break;
                // String columns are sent as VarChar, that is, non-Unicode text, so characters the
                // server's code page cannot represent are not kept as entered.
                case "CT_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    // The (object) cast gives both branches of the conditional a common type,
                    // since DBNull and string have no conversion between them. Null becomes
                    // DBNull.Value, which SqlClient sends as SQL NULL; "ABC" is sent as "ABC".
                    result.Value = (item.CT_Intitule == null) ? DBNull.Value : (object)item.CT_Intitule;
                    break;
                // SmallInt covers -32768 to 32767, the same range as Int16, so no Int16? value can
                // overflow the parameter.
                case "CT_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    // Nullable columns are tested with HasValue. Boxing a nullable that has a
                    // value boxes the underlying short, so CT_Type = 3 gives a boxed short 3 and
                    // an empty CT_Type gives DBNull.Value.
                    result.Value = (!item.CT_Type.HasValue) ? DBNull.Value : (object)item.CT_Type;
                    break;
                case "CG_NumPrinc":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CG_NumPrinc == null) ? DBNull.Value : (object)item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Qualite == null) ? DBNull.Value : (object)item.CT_Qualite;
                    break;
                case "CT_Classement":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Classement == null) ? DBNull.Value : (object)item.CT_Classement;
                    break;
                case "CT_Contact":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Contact == null) ? DBNull.Value : (object)item.CT_Contact;
                    break;
                case "CT_Adresse":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Adresse == null) ? DBNull.Value : (object)item.CT_Adresse;
                    break;
                case "CT_Complement":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Complement == null) ? DBNull.Value : (object)item.CT_Complement;
                    break;
                case "CT_CodePostal":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_CodePostal == null) ? DBNull.Value : (object)item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Ville == null) ? DBNull.Value : (object)item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_CodeRegion == null) ? DBNull.Value : (object)item.CT_CodeRegion;
                    break;
                case "CT_Pays":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Pays == null) ? DBNull.Value : (object)item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Raccourci == null) ? DBNull.Value : (object)item.CT_Raccourci;
                    break;
                case "BT_Num":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.BT_Num.HasValue) ? DBNull.Value : (object)item.BT_Num;
                    break;
                case "N_Devise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Devise.HasValue) ? DBNull.Value : (object)item.N_Devise;
                    break;
                case "CT_Ape":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Ape == null) ? DBNull.Value : (object)item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Identifiant == null) ? DBNull.Value : (object)item.CT_Identifiant;
                    break;
                case "CT_Siret":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Siret == null) ? DBNull.Value : (object)item.CT_Siret;
                    break;
                // Each of the ten CT_Statistique columns needs its own case; a new numbered column
                // would need both a case here and a line in GetObjectFromDataRow.
                case "CT_Statistique01":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique01 == null) ? DBNull.Value : (object)item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique02 == null) ? DBNull.Value : (object)item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique03 == null) ? DBNull.Value : (object)item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique04 == null) ? DBNull.Value : (object)item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique05 == null) ? DBNull.Value : (object)item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique06 == null) ? DBNull.Value : (object)item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique07 == null) ? DBNull.Value : (object)item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique08 == null) ? DBNull.Value : (object)item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique09 == null) ? DBNull.Value : (object)item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Statistique10 == null) ? DBNull.Value : (object)item.CT_Statistique10;
                    break;
                case "CT_Commentaire":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Commentaire == null) ? DBNull.Value : (object)item.CT_Commentaire;
                    break;
                // Decimal parameters get no Precision or Scale here; those settings are left to
                // SqlParameter.
                case "CT_Encours":
                    result.SqlDbType = SqlDbType.Decimal;
                    // An empty CT_Encours becomes DBNull.Value; a value such as 1500.00m is boxed
                    // as a decimal and sent as it is.
                    result.Value = (!item.CT_Encours.HasValue) ? DBNull.Value : (object)item.CT_Encours;
                    break;
                case "CT_Assurance":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_Assurance.HasValue) ? DBNull.Value : (object)item.CT_Assurance;
                    break;
                case "CT_NumPayeur":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_NumPayeur == null) ? DBNull.Value : (object)item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Risque.HasValue) ? DBNull.Value : (object)item.N_Risque;
                    break;
                // The SqlDbType follows the entity's property type: Int for the int? columns such
                // as CO_No, and SmallInt for the Int16? ones. Sending an int? value as SmallInt
                // would fail for values outside the short range.
                case "CO_No":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = (!item.CO_No.HasValue) ? DBNull.Value : (object)item.CO_No;
                    break;
                case "N_CatTarif":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_CatTarif.HasValue) ? DBNull.Value : (object)item.N_CatTarif;
                    break;
                case "CT_Taux01":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_Taux01.HasValue) ? DBNull.Value : (object)item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_Taux02.HasValue) ? DBNull.Value : (object)item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_Taux03.HasValue) ? DBNull.Value : (object)item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_Taux04.HasValue) ? DBNull.Value : (object)item.CT_Taux04;
                    break;
                case "N_CatCompta":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_CatCompta.HasValue) ? DBNull.Value : (object)item.N_CatCompta;
                    break;
                case "N_Period":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Period.HasValue) ? DBNull.Value : (object)item.N_Period;
                    break;
                case "CT_Facture":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Facture.HasValue) ? DBNull.Value : (object)item.CT_Facture;
                    break;
                case "CT_BLFact":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_BLFact.HasValue) ? DBNull.Value : (object)item.CT_BLFact;
                    break;
                case "CT_Langue":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Langue.HasValue) ? DBNull.Value : (object)item.CT_Langue;
                    break;
                case "N_Expedition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Expedition.HasValue) ? DBNull.Value : (object)item.N_Expedition;
                    break;
                case "N_Condition":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Condition.HasValue) ? DBNull.Value : (object)item.N_Condition;
                    break;
                case "CT_Saut":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Saut.HasValue) ? DBNull.Value : (object)item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Lettrage.HasValue) ? DBNull.Value : (object)item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_ValidEch.HasValue) ? DBNull.Value : (object)item.CT_ValidEch;
                    break;
                // Same shape as every SmallInt case: an empty value becomes DBNull.Value, and
                // otherwise the short is boxed and sent unchanged.
                case "CT_Sommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Sommeil.HasValue) ? DBNull.Value : (object)item.CT_Sommeil;
                    break;
                // DE_No is an int? column, so it uses Int, the same as CO_No above.
                case "DE_No":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = (!item.DE_No.HasValue) ? DBNull.Value : (object)item.DE_No;
                    break;
                case "CT_ControlEnc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_ControlEnc.HasValue) ? DBNull.Value : (object)item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_NotRappel.HasValue) ? DBNull.Value : (object)item.CT_NotRappel;
                    break;
                case "N_Analytique":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_Analytique.HasValue) ? DBNull.Value : (object)item.N_Analytique;
                    break;
                case "CA_Num":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CA_Num == null) ? DBNull.Value : (object)item.CA_Num;
                    break;
                case "CT_Telephone":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Telephone == null) ? DBNull.Value : (object)item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Telecopie == null) ? DBNull.Value : (object)item.CT_Telecopie;
                    break;
                // The string is passed through as it is; no format or length check is made here,
                // so any limit is applied only by the database column.
                case "CT_EMail":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_EMail == null) ? DBNull.Value : (object)item.CT_EMail;
                    break;
                case "CT_Site":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Site == null) ? DBNull.Value : (object)item.CT_Site;
                    break;
                case "CT_Coface":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Coface == null) ? DBNull.Value : (object)item.CT_Coface;
                    break;
                case "CT_Surveillance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Surveillance.HasValue) ? DBNull.Value : (object)item.CT_Surveillance;
                    break;
                // SqlDbType.DateTime covers 1753-01-01 to 9999-12-31. A DateTime value before
                // 1753, including DateTime.MinValue, is rejected when the command runs, not here.
                case "CT_SvDateCreate":
                    result.SqlDbType = SqlDbType.DateTime;
                    // Only HasValue is tested; a date that is set but out of range still reaches
                    // the parameter unchanged.
                    result.Value = (!item.CT_SvDateCreate.HasValue) ? DBNull.Value : (object)item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_SvFormeJuri == null) ? DBNull.Value : (object)item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_SvEffectif == null) ? DBNull.Value : (object)item.CT_SvEffectif;
                    break;
                case "CT_SvCA":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_SvCA.HasValue) ? DBNull.Value : (object)item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = (!item.CT_SvResultat.HasValue) ? DBNull.Value : (object)item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_SvIncident.HasValue) ? DBNull.Value : (object)item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_SvDateIncid.HasValue) ? DBNull.Value : (object)item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_SvPrivil.HasValue) ? DBNull.Value : (object)item.CT_SvPrivil;
                    break;
                case "CT_SvRegul":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_SvRegul == null) ? DBNull.Value : (object)item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_SvCotation == null) ? DBNull.Value : (object)item.CT_SvCotation;
                    break;
                case "CT_SvDateMaj":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_SvDateMaj.HasValue) ? DBNull.Value : (object)item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_SvObjetMaj == null) ? DBNull.Value : (object)item.CT_SvObjetMaj;
                    break;
                case "CT_SvDateBilan":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_SvDateBilan.HasValue) ? DBNull.Value : (object)item.CT_SvDateBilan;
                    break;
                case "CT_SvNbMoisBilan":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_SvNbMoisBilan.HasValue) ? DBNull.Value : (object)item.CT_SvNbMoisBilan;
                    break;
                case "N_AnalytiqueIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.N_AnalytiqueIFRS.HasValue) ? DBNull.Value : (object)item.N_AnalytiqueIFRS;
                    break;
                case "CA_NumIFRS":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CA_NumIFRS == null) ? DBNull.Value : (object)item.CA_NumIFRS;
                    break;
                case "CT_PrioriteLivr":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_PrioriteLivr.HasValue) ? DBNull.Value : (object)item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_LivrPartielle.HasValue) ? DBNull.Value : (object)item.CT_LivrPartielle;
                    break;
                case "MR_No":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = (!item.MR_No.HasValue) ? DBNull.Value : (object)item.MR_No;
                    break;
                case "CT_NotPenal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_NotPenal.HasValue) ? DBNull.Value : (object)item.CT_NotPenal;
                    break;
                case "EB_No":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = (!item.EB_No.HasValue) ? DBNull.Value : (object)item.EB_No;
                    break;
                case "CT_NumCentrale":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_NumCentrale == null) ? DBNull.Value : (object)item.CT_NumCentrale;
                    break;
                // The start and end dates each get their own case and null check; nothing here
                // checks that one comes before the other.
                case "CT_DateFermeDebut":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_DateFermeDebut.HasValue) ? DBNull.Value : (object)item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_DateFermeFin.HasValue) ? DBNull.Value : (object)item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_FactureElec.HasValue) ? DBNull.Value : (object)item.CT_FactureElec;
                    break;
                case "CT_TypeNIF":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_TypeNIF.HasValue) ? DBNull.Value : (object)item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_RepresentInt == null) ? DBNull.Value : (object)item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_RepresentNIF == null) ? DBNull.Value : (object)item.CT_RepresentNIF;
                    break;
                case "CT_EdiCodeType":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_EdiCodeType.HasValue) ? DBNull.Value : (object)item.CT_EdiCodeType;
                    break;
                case "CT_EdiCode":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_EdiCode == null) ? DBNull.Value : (object)item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_EdiCodeSage == null) ? DBNull.Value : (object)item.CT_EdiCodeSage;
                    break;
                case "CT_ProfilSoc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_ProfilSoc.HasValue) ? DBNull.Value : (object)item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_StatutContrat.HasValue) ? DBNull.Value : (object)item.CT_StatutContrat;
                    break;
                // The value sent is whatever the item holds; this method does not fill in the
                // current time for CT_DateMAJ.
                case "CT_DateMAJ":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.CT_DateMAJ.HasValue) ? DBNull.Value : (object)item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_EchangeRappro.HasValue) ? DBNull.Value : (object)item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_EchangeCR.HasValue) ? DBNull.Value : (object)item.CT_EchangeCR;
                    break;
                case "PI_NoEchange":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = (!item.PI_NoEchange.HasValue) ? DBNull.Value : (object)item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_BonAPayer.HasValue) ? DBNull.Value : (object)item.CT_BonAPayer;
                    break;
                case "CT_DelaiTransport":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_DelaiTransport.HasValue) ? DBNull.Value : (object)item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_DelaiAppro.HasValue) ? DBNull.Value : (object)item.CT_DelaiAppro;
                    break;
                // CT_LangueISO2 is sent as VarChar like the other text columns, with no length or
                // format check.
                case "CT_LangueISO2":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_LangueISO2 == null) ? DBNull.Value : (object)item.CT_LangueISO2;
                    break;
                case "CT_AnnulationCR":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_AnnulationCR.HasValue) ? DBNull.Value : (object)item.CT_AnnulationCR;
                    break;
                case "CT_CessionCreance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_CessionCreance.HasValue) ? DBNull.Value : (object)item.CT_CessionCreance;
                    break;
                // The only column sent as Char instead of VarChar. No Size is set, so the length
                // follows the value supplied.
                case "cbCreateur":
                    result.SqlDbType = SqlDbType.Char;
                    // The same null-to-DBNull rule as the VarChar cases: a null cbCreateur sends
                    // SQL NULL.
                    result.Value = (item.cbCreateur == null) ? DBNull.Value : (object)item.cbCreateur;
                    break;
                // cbModification is written from the item's own value, like every other date here;
                // it is not stamped automatically in this method.
                case "cbModification":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.cbModification.HasValue) ? DBNull.Value : (object)item.cbModification;
                    break;
                case "CT_Facebook":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_Facebook == null) ? DBNull.Value : (object)item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = (item.CT_LinkedIn == null) ? DBNull.Value : (object)item.CT_LinkedIn;
                    break;
                case "CT_ExclureTrait":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_ExclureTrait.HasValue) ? DBNull.Value : (object)item.CT_ExclureTrait;
                    break;
                case "CT_GDPR":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_GDPR.HasValue) ? DBNull.Value : (object)item.CT_GDPR;
                    break;
                // The last SmallInt cases follow the same HasValue rule as all the others.
                case "CT_Prospect":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = (!item.CT_Prospect.HasValue) ? DBNull.Value : (object)item.CT_Prospect;
                    break;
                // cbCreation is sent as DateTime and follows the same 1753 lower limit as the
                // other date parameters.
                case "cbCreation":
                    result.SqlDbType = SqlDbType.DateTime;
                    result.Value = (!item.cbCreation.HasValue) ? DBNull.Value : (object)item.cbCreation;
                    break;
                // The only UniqueIdentifier parameter, matching the Guid? read in
                // GetObjectFromDataRow.
                case "cbCreationUser":
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    // A Guid? with a value is boxed as a plain Guid, which SqlClient sends as a
                    // uniqueidentifier; an empty one sends SQL NULL.
                    result.Value = (!item.cbCreationUser.HasValue) ? DBNull.Value : (object)item.cbCreationUser;
                    break;
                // Reached by any name not listed above, including names that differ only in case.
                default:
                    // Returns null instead of a parameter, so the name already set above is
                    // discarded and a caller receives null for a column this class does not know.
                    return null; 
            } 		
            // For a matched column, the parameter now has its name, type and value. Direction is
            // left at its default of Input, and Size, Precision and Scale are not set.
            return result;
        }
    } //F_COMPTETRepository
} //namespace
