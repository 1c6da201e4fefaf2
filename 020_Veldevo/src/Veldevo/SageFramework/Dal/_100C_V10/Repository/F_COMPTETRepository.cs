/*
 * Converts between rows of the F_COMPTET table and F_COMPTET objects for a repository built on
 * SageRepositoryV1. GetObjectFromDataRow copies every column of a DataRow into a new object,
 * turning DBNull into null for every column except CT_Num, and holds IsInitializing true while it
 * does so. GetSqlParameter works the other way for one named column: it picks the SqlDbType that
 * matches the C# type the reader uses and sends null as DBNull.Value. Both methods list the same
 * columns in the same order with matching types. A column added or retyped in one must change in
 * the other, and in F_COMPTET, for a read followed by a write to give back the same values.
 */
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
  /// <summary>
  /// Table-specific repository that gives the generic SageRepositoryV1 the layout of F_COMPTET
  /// through three overrides: the table name, row-to-object mapping and per-column parameter
  /// building. Being internal, it can only be created from inside this assembly. The C# types and
  /// SqlDbType values pair up as string with VarChar (Char for cbCreateur), short with SmallInt,
  /// int with Int, decimal with Decimal, DateTime with DateTime and Guid with UniqueIdentifier.
  /// These pairs follow the default SqlClient mapping for smallint, int, decimal, datetime and
  /// uniqueidentifier columns.
  /// </summary>
  internal  class F_COMPTETRepository : Dal.Common.SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// The context goes straight to the base constructor and this class declares no fields.
        /// Both mapping methods therefore depend only on their arguments, and one instance can map
        /// any number of rows or items.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        {
        }


        /// <summary>
        /// Gives the base class the table name through the override. It returns a fixed literal
        /// with no schema prefix, so every call gives the same value whatever context the
        /// repository was built with.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one DataRow, whose table must contain every column read below.
        /// The string indexer of DataRow throws ArgumentException as soon as a column name is not
        /// in the table, so a query feeding this method must select all of these columns, not a
        /// subset. Values are looked up by name, so the order of columns in the row does not
        /// matter, and columns in the row beyond these are ignored.
        /// </summary>
        public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // A fresh object per call means two calls with the same row give two independent
            // objects. Every value below is copied out of the row as an immutable string or a
            // value type, so later edits to the DataRow do not reach the returned object.
            var item = new F_COMPTET();
            // The flag is raised before the first property assignment and cleared only after the
            // last, so any F_COMPTET logic that checks IsInitializing sees true for every
            // assignment below. A new column assignment must go between this line and the reset
            // near the end to be covered. If a cast below throws, the method exits with the
            // exception and the half-filled object is never returned.
            item.IsInitializing = true;
            // CT_Num is the only column read with no DBNull test. A DBNull here makes the string
            // cast throw InvalidCastException, so every row handed to this method needs a value in
            // this column. GetSqlParameter handles the same column the same way and copies it with
            // no null substitution.
            item.CT_Num = (string)dataRow["CT_Num"];
            // This is the pattern for nullable text: DBNull.Value becomes C# null and any other
            // value is cast to string. An empty string is not DBNull, so a column holding '' comes
            // back as '' rather than null, and GetSqlParameter writes it back as ''. Null and
            // empty therefore stay distinct in both directions.
            item.CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value ? null : (string)dataRow["CT_Intitule"];
            // Numeric columns use the same pattern with default(short?), which is null. The cast
            // from object to short? is an unboxing, so it succeeds only when the boxed value is
            // exactly a short, which is what SqlClient returns for a smallint column. For example,
            // a boxed short 2 gives CT_Type = 2, while a boxed int 2 would throw
            // InvalidCastException even though 2 fits in a short.
            item.CT_Type = dataRow["CT_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Type"];
            // CG_NumPrinc is read as text like the CT_ text columns. The prefix of a column name
            // changes nothing here; only the C# type of the target property decides which pattern
            // a line uses.
            item.CG_NumPrinc = dataRow["CG_NumPrinc"] == DBNull.Value ? null : (string)dataRow["CG_NumPrinc"];
            item.CT_Qualite = dataRow["CT_Qualite"] == DBNull.Value ? null : (string)dataRow["CT_Qualite"];
            item.CT_Classement = dataRow["CT_Classement"] == DBNull.Value ? null : (string)dataRow["CT_Classement"];
            item.CT_Contact = dataRow["CT_Contact"] == DBNull.Value ? null : (string)dataRow["CT_Contact"];
            item.CT_Adresse = dataRow["CT_Adresse"] == DBNull.Value ? null : (string)dataRow["CT_Adresse"];
            item.CT_Complement = dataRow["CT_Complement"] == DBNull.Value ? null : (string)dataRow["CT_Complement"];
            item.CT_CodePostal = dataRow["CT_CodePostal"] == DBNull.Value ? null : (string)dataRow["CT_CodePostal"];
            item.CT_Ville = dataRow["CT_Ville"] == DBNull.Value ? null : (string)dataRow["CT_Ville"];
            item.CT_CodeRegion = dataRow["CT_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CT_CodeRegion"];
            item.CT_Pays = dataRow["CT_Pays"] == DBNull.Value ? null : (string)dataRow["CT_Pays"];
            item.CT_Raccourci = dataRow["CT_Raccourci"] == DBNull.Value ? null : (string)dataRow["CT_Raccourci"];
            // The type has to be read from each line, not from the name: BT_Num is read as short?,
            // while CT_Num and CA_Num, with similar endings, are strings.
            item.BT_Num = dataRow["BT_Num"] == DBNull.Value ? default(short?) : (short?)dataRow["BT_Num"];
            item.N_Devise = dataRow["N_Devise"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Devise"];
            item.CT_Ape = dataRow["CT_Ape"] == DBNull.Value ? null : (string)dataRow["CT_Ape"];
            item.CT_Identifiant = dataRow["CT_Identifiant"] == DBNull.Value ? null : (string)dataRow["CT_Identifiant"];
            item.CT_Siret = dataRow["CT_Siret"] == DBNull.Value ? null : (string)dataRow["CT_Siret"];
            // The ten CT_Statistique columns are read one by one with the same handling. Each is
            // nullable on its own, so a row can fill CT_Statistique03 and leave CT_Statistique01
            // as null.
            item.CT_Statistique01 = dataRow["CT_Statistique01"] == DBNull.Value ? null : (string)dataRow["CT_Statistique01"];
            item.CT_Statistique02 = dataRow["CT_Statistique02"] == DBNull.Value ? null : (string)dataRow["CT_Statistique02"];
            item.CT_Statistique03 = dataRow["CT_Statistique03"] == DBNull.Value ? null : (string)dataRow["CT_Statistique03"];
            item.CT_Statistique04 = dataRow["CT_Statistique04"] == DBNull.Value ? null : (string)dataRow["CT_Statistique04"];
            item.CT_Statistique05 = dataRow["CT_Statistique05"] == DBNull.Value ? null : (string)dataRow["CT_Statistique05"];
            item.CT_Statistique06 = dataRow["CT_Statistique06"] == DBNull.Value ? null : (string)dataRow["CT_Statistique06"];
            item.CT_Statistique07 = dataRow["CT_Statistique07"] == DBNull.Value ? null : (string)dataRow["CT_Statistique07"];
            item.CT_Statistique08 = dataRow["CT_Statistique08"] == DBNull.Value ? null : (string)dataRow["CT_Statistique08"];
            item.CT_Statistique09 = dataRow["CT_Statistique09"] == DBNull.Value ? null : (string)dataRow["CT_Statistique09"];
            item.CT_Statistique10 = dataRow["CT_Statistique10"] == DBNull.Value ? null : (string)dataRow["CT_Statistique10"];
            item.CT_Commentaire = dataRow["CT_Commentaire"] == DBNull.Value ? null : (string)dataRow["CT_Commentaire"];
            // Decimal columns unbox to decimal?, which works only if the boxed value is a
            // System.Decimal. SqlClient returns that type for decimal, numeric and money columns.
            // The value keeps the scale it arrived with, so 1250.50 read here is sent back as
            // 1250.50 by the CT_Encours case of GetSqlParameter.
            item.CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Encours"];
            // A DBNull CT_Assurance gives null. GetSqlParameter later turns that null back into
            // DBNull.Value with SqlDbType.Decimal, so a missing value stays missing after a read
            // and a write.
            item.CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Assurance"];
            item.CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? null : (string)dataRow["CT_NumPayeur"];
            // A stored 0 is a value, not DBNull, so N_Risque becomes 0 rather than null. Only
            // DBNull gives null for any of these numeric columns.
            item.N_Risque = dataRow["N_Risque"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Risque"];
            // CO_No is the first column read as int? instead of short?. Unboxing needs the exact
            // type, so this line needs an int column, and a smallint column holding the same
            // number would throw. The matching parameter case uses SqlDbType.Int.
            item.CO_No = dataRow["CO_No"] == DBNull.Value ? default(int?) : (int?)dataRow["CO_No"];
            item.N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? default(short?) : (short?)dataRow["N_CatTarif"];
            // CT_Taux01 to CT_Taux04 are four separate decimal? properties rather than a
            // collection. Each one maps DBNull to null on its own, so any mix of set and null
            // values can come out of one row.
            item.CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Taux01"];
            item.CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Taux02"];
            item.CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Taux03"];
            item.CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_Taux04"];
            item.N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? default(short?) : (short?)dataRow["N_CatCompta"];
            item.N_Period = dataRow["N_Period"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Period"];
            item.CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Facture"];
            item.CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_BLFact"];
            item.CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Langue"];
            item.N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Expedition"];
            item.N_Condition = dataRow["N_Condition"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Condition"];
            item.CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Saut"];
            item.CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Lettrage"];
            item.CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_ValidEch"];
            item.CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Sommeil"];
            // DE_No is int?, like CO_No, so it needs a boxed Int32 in the row.
            item.DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DE_No"];
            item.CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_ControlEnc"];
            item.CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_NotRappel"];
            item.N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Analytique"];
            // CA_Num is text, and its GetSqlParameter case pairs it with VarChar.
            item.CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"];
            item.CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string)dataRow["CT_Telephone"];
            item.CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string)dataRow["CT_Telecopie"];
            item.CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string)dataRow["CT_EMail"];
            item.CT_Site = dataRow["CT_Site"] == DBNull.Value ? null : (string)dataRow["CT_Site"];
            item.CT_Coface = dataRow["CT_Coface"] == DBNull.Value ? null : (string)dataRow["CT_Coface"];
            // CT_Surveillance is short?. The CT_Sv columns after it change type from line to line
            // (DateTime?, string, decimal?, short?), so each needs checking on its own when the
            // schema changes.
            item.CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Surveillance"];
            // DateTime columns unbox to DateTime?, which again needs the boxed value to be exactly
            // a DateTime. A date held as text in the row would throw here; nothing here parses it.
            item.CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_SvDateCreate"];
            item.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value ? null : (string)dataRow["CT_SvFormeJuri"];
            item.CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value ? null : (string)dataRow["CT_SvEffectif"];
            // CT_SvCA and CT_SvResultat are the only decimal columns in the CT_Sv group and follow
            // the same decimal? rule as CT_Encours.
            item.CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_SvCA"];
            item.CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["CT_SvResultat"];
            item.CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_SvIncident"];
            item.CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_SvDateIncid"];
            item.CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_SvPrivil"];
            item.CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value ? null : (string)dataRow["CT_SvRegul"];
            item.CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value ? null : (string)dataRow["CT_SvCotation"];
            item.CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_SvDateMaj"];
            item.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value ? null : (string)dataRow["CT_SvObjetMaj"];
            item.CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_SvDateBilan"];
            item.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_SvNbMoisBilan"];
            // N_AnalytiqueIFRS and CA_NumIFRS use the same types as N_Analytique and CA_Num above,
            // short? and string, and are read separately from them.
            item.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? default(short?) : (short?)dataRow["N_AnalytiqueIFRS"];
            item.CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? null : (string)dataRow["CA_NumIFRS"];
            item.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_PrioriteLivr"];
            item.CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_LivrPartielle"];
            // MR_No and, two lines below, EB_No are int? columns like CO_No and DE_No, each
            // needing a boxed Int32.
            item.MR_No = dataRow["MR_No"] == DBNull.Value ? default(int?) : (int?)dataRow["MR_No"];
            item.CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_NotPenal"];
            item.EB_No = dataRow["EB_No"] == DBNull.Value ? default(int?) : (int?)dataRow["EB_No"];
            item.CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? null : (string)dataRow["CT_NumCentrale"];
            // CT_DateFermeDebut and CT_DateFermeFin are read separately. Nothing here checks that
            // one comes before the other or that both are set together, so a row with only one of
            // them filled gives an object with the other null.
            item.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_DateFermeDebut"];
            item.CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_DateFermeFin"];
            item.CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FactureElec"];
            item.CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_TypeNIF"];
            item.CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value ? null : (string)dataRow["CT_RepresentInt"];
            item.CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value ? null : (string)dataRow["CT_RepresentNIF"];
            item.CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_EdiCodeType"];
            item.CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value ? null : (string)dataRow["CT_EdiCode"];
            item.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value ? null : (string)dataRow["CT_EdiCodeSage"];
            item.CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_ProfilSoc"];
            item.CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_StatutContrat"];
            // CT_DateMAJ is copied like any other nullable date; this method does not set or
            // refresh it.
            item.CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_DateMAJ"];
            item.CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_EchangeRappro"];
            item.CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_EchangeCR"];
            // PI_NoEchange is int?, one of the few int columns among many short? ones.
            item.PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value ? default(int?) : (int?)dataRow["PI_NoEchange"];
            item.CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_BonAPayer"];
            item.CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DelaiTransport"];
            item.CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DelaiAppro"];
            // CT_LangueISO2 is text while CT_Langue above is short?. They are separate properties,
            // and neither is worked out from the other here.
            item.CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value ? null : (string)dataRow["CT_LangueISO2"];
            item.CT_AnnulationCR = dataRow["CT_AnnulationCR"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_AnnulationCR"];
            // cbCreateur is read as a plain string with no trimming, so any trailing spaces a
            // fixed-length column returns stay in the value. GetSqlParameter sends it back as
            // SqlDbType.Char, the only text parameter in this class that is not VarChar.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
            // cbModification, like cbCreation below, is copied as DateTime?. Nothing here stamps
            // or changes it.
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"];
            item.CT_Facebook = dataRow["CT_Facebook"] == DBNull.Value ? null : (string)dataRow["CT_Facebook"];
            item.CT_LinkedIn = dataRow["CT_LinkedIn"] == DBNull.Value ? null : (string)dataRow["CT_LinkedIn"];
            item.CT_ExclureTrait = dataRow["CT_ExclureTrait"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_ExclureTrait"];
            item.CT_GDPR = dataRow["CT_GDPR"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_GDPR"];
            item.CT_Prospect = dataRow["CT_Prospect"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Prospect"];
            item.cbCreation = dataRow["cbCreation"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbCreation"];
            // cbCreationUser is the only Guid column. It unboxes only from a boxed Guid, which
            // SqlClient returns for uniqueidentifier, and it pairs with SqlDbType.UniqueIdentifier
            // when written.
            item.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? default(Guid?) : (Guid?)dataRow["cbCreationUser"];
            // The seven CT_OrderDay columns are separate short? properties numbered 01 to 07, each
            // read with the same DBNull rule. Nothing here checks their values or links one to
            // another.
            item.CT_OrderDay01 = dataRow["CT_OrderDay01"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay01"];
            item.CT_OrderDay02 = dataRow["CT_OrderDay02"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay02"];
            item.CT_OrderDay03 = dataRow["CT_OrderDay03"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay03"];
            item.CT_OrderDay04 = dataRow["CT_OrderDay04"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay04"];
            item.CT_OrderDay05 = dataRow["CT_OrderDay05"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay05"];
            item.CT_OrderDay06 = dataRow["CT_OrderDay06"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay06"];
            item.CT_OrderDay07 = dataRow["CT_OrderDay07"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_OrderDay07"];
            // CT_DeliveryDay01 to 07 repeat the CT_OrderDay run, seven short? lines each. A column
            // added to either run also needs a matching case in GetSqlParameter.
            item.CT_DeliveryDay01 = dataRow["CT_DeliveryDay01"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay01"];
            item.CT_DeliveryDay02 = dataRow["CT_DeliveryDay02"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay02"];
            item.CT_DeliveryDay03 = dataRow["CT_DeliveryDay03"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay03"];
            item.CT_DeliveryDay04 = dataRow["CT_DeliveryDay04"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay04"];
            item.CT_DeliveryDay05 = dataRow["CT_DeliveryDay05"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay05"];
            item.CT_DeliveryDay06 = dataRow["CT_DeliveryDay06"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay06"];
            item.CT_DeliveryDay07 = dataRow["CT_DeliveryDay07"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_DeliveryDay07"];
            // CAL_No is int?, so it needs a boxed Int32 like the other int columns.
            item.CAL_No = dataRow["CAL_No"] == DBNull.Value ? default(int?) : (int?)dataRow["CAL_No"];
            // The CT_FE columns mix types: CT_FEAutreIdentifVal is text and CT_FEDateSynchro is a
            // DateTime?, while the rest are short?.
            item.CT_FEAssujetti = dataRow["CT_FEAssujetti"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FEAssujetti"];
            item.CT_FEAutreIdentifType = dataRow["CT_FEAutreIdentifType"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FEAutreIdentifType"];
            item.CT_FEAutreIdentifVal = dataRow["CT_FEAutreIdentifVal"] == DBNull.Value ? null : (string)dataRow["CT_FEAutreIdentifVal"];
            item.CT_FEEntiteType = dataRow["CT_FEEntiteType"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FEEntiteType"];
            item.CT_FEEmission = dataRow["CT_FEEmission"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FEEmission"];
            item.CT_FEApplication = dataRow["CT_FEApplication"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_FEApplication"];
            item.CT_FEDateSynchro = dataRow["CT_FEDateSynchro"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["CT_FEDateSynchro"];
            item.CT_ModeTest = dataRow["CT_ModeTest"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_ModeTest"];
            // Last column read. CT_Confiance pairs with the SmallInt case at the end of the
            // GetSqlParameter switch.
            item.CT_Confiance = dataRow["CT_Confiance"] == DBNull.Value ? default(short?) : (short?)dataRow["CT_Confiance"];
            // The flag is cleared only after every column has been copied. If a line above throws,
            // this line is never reached, but the unfinished object goes away with the exception,
            // so callers only ever receive objects whose flag is false.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the SqlParameter for one column of one item. The caller picks which columns to
        /// bind by calling this once per field name, so one item can give parameters for any subset
        /// of its columns. fieldName is matched exactly and with case, so 'ct_num' or ' CT_Num'
        /// falls to the default case and gives null. Each call creates a new parameter, so repeated
        /// calls with one name give separate objects with the same settings.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The parameter starts with no Size, Precision or Scale, and no case sets them, so
            // SqlClient works them out from the value assigned below when the command runs.
            SqlParameter param = new SqlParameter();
            // The name is fieldName passed through TextHelper.RemoveDiacritics with an '@' prefix,
            // while the switch below matches the raw fieldName. SQL text that uses this parameter
            // must refer to it by the processed name. The name is built before the switch, so it
            // is worked out even for names that end up returning null.
            param.ParameterName = $"@{Dal.Common.TextHelper.RemoveDiacritics(fieldName)}";
            // One case per column, in the same order as GetObjectFromDataRow. Each case sets the
            // type first and the value second, then breaks so control reaches the single return
            // below.
            switch (fieldName)
            {
                // CT_Num is the only case with no null check, matching the reader, which also
                // needs a value in this column.
                case "CT_Num":
                    // Setting SqlDbType explicitly stops SqlClient from inferring the type from
                    // the value. Without it, a .NET string would be inferred as NVarChar; with it,
                    // the parameter is sent as varchar.
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CT_Num;
                    break;
                // From here on every case has the same shape: set the SqlDbType, then use
                // DBNull.Value when the property is null, otherwise copy the property value.
                case "CT_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    // ADO.NET treats a parameter whose Value is C# null as having no value
                    // supplied, while DBNull.Value sends an SQL NULL. This check lets a
                    // CT_Intitule read as DBNull by GetObjectFromDataRow, and so held as null, be
                    // written back as NULL.
                    if (item.CT_Intitule == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // Any non-null string, including an empty one, is sent as it stands, so ''
                        // is written as an empty string and not as NULL.
                        param.Value = item.CT_Intitule;
                    }
                    break;
                // SmallInt pairs with the short? property. A non-null value goes out as a short,
                // so CT_Type = 2 becomes a SmallInt parameter with Value 2.
                case "CT_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // For a nullable value type, comparing with null tests HasValue. CT_Type ==
                    // null is true exactly when the property holds no number, so a stored 0 is
                    // still sent as 0, not NULL.
                    if (item.CT_Type == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null short? to the object-typed Value boxes the
                        // underlying short, not a nullable wrapper, so the parameter holds a plain
                        // short.
                        param.Value = item.CT_Type;
                    }
                    break;
                case "CG_NumPrinc":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPrinc == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CG_NumPrinc;
                    }
                    break;
                case "CT_Qualite":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Qualite;
                    }
                    break;
                case "CT_Classement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Classement;
                    }
                    break;
                case "CT_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Contact;
                    }
                    break;
                case "CT_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Adresse;
                    }
                    break;
                case "CT_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Complement;
                    }
                    break;
                case "CT_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_CodePostal;
                    }
                    break;
                case "CT_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Ville;
                    }
                    break;
                case "CT_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_CodeRegion;
                    }
                    break;
                case "CT_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Pays;
                    }
                    break;
                case "CT_Raccourci":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Raccourci;
                    }
                    break;
                // BT_Num is bound as SmallInt, while CT_Num and CA_Num, with similar names, are
                // VarChar. The type in each case follows the property type, not the name.
                case "BT_Num":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.BT_Num == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.BT_Num;
                    }
                    break;
                case "N_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Devise;
                    }
                    break;
                case "CT_Ape":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Ape;
                    }
                    break;
                case "CT_Identifiant":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Identifiant;
                    }
                    break;
                case "CT_Siret":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Siret;
                    }
                    break;
                // The CT_Statistique cases are ten independent VarChar parameters. Binding one
                // does not bind the others, so a caller writing several must ask for each by name.
                case "CT_Statistique01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique01;
                    }
                    break;
                case "CT_Statistique02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique02;
                    }
                    break;
                case "CT_Statistique03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique03;
                    }
                    break;
                case "CT_Statistique04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique04;
                    }
                    break;
                case "CT_Statistique05":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique05;
                    }
                    break;
                case "CT_Statistique06":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique06;
                    }
                    break;
                case "CT_Statistique07":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique07;
                    }
                    break;
                case "CT_Statistique08":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique08;
                    }
                    break;
                case "CT_Statistique09":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique09;
                    }
                    break;
                case "CT_Statistique10":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Statistique10;
                    }
                    break;
                // No Size is set for long text. Size is worked out from the string length, so a
                // value longer than the column is only rejected by the database when the command
                // runs, not here.
                case "CT_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Commentaire;
                    }
                    break;
                // Decimal parameters have no precision or scale of their own, so the value decides
                // them. For example, CT_Encours = 1250.50 goes out as a decimal with scale 2, and
                // the column's own precision and scale apply when the database stores it.
                case "CT_Encours":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Encours == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Encours;
                    }
                    break;
                case "CT_Assurance":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Assurance == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Assurance;
                    }
                    break;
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
                case "N_Risque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Risque == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Risque;
                    }
                    break;
                // CO_No is bound as Int, matching the int? that the reader unboxes. Changing the
                // integer width on one side only would break the round trip, because the reader's
                // unboxing needs the exact type.
                case "CO_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CO_No;
                    }
                    break;
                case "N_CatTarif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatTarif == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_CatTarif;
                    }
                    break;
                // CT_Taux01 to CT_Taux04 are bound separately as Decimal, like CT_Encours and
                // CT_Assurance. Each can be NULL on its own.
                case "CT_Taux01":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Taux01;
                    }
                    break;
                case "CT_Taux02":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Taux02;
                    }
                    break;
                case "CT_Taux03":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Taux03;
                    }
                    break;
                case "CT_Taux04":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Taux04;
                    }
                    break;
                case "N_CatCompta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_CatCompta;
                    }
                    break;
                case "N_Period":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Period == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Period;
                    }
                    break;
                case "CT_Facture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Facture == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Facture;
                    }
                    break;
                case "CT_BLFact":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BLFact == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_BLFact;
                    }
                    break;
                // CT_Langue is bound as SmallInt, while CT_LangueISO2 further down is VarChar.
                // Binding one does not bind or work out the other.
                case "CT_Langue":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Langue == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Langue;
                    }
                    break;
                case "N_Expedition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Expedition;
                    }
                    break;
                case "N_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Condition;
                    }
                    break;
                case "CT_Saut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Saut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Saut;
                    }
                    break;
                case "CT_Lettrage":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Lettrage == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Lettrage;
                    }
                    break;
                case "CT_ValidEch":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ValidEch == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_ValidEch;
                    }
                    break;
                case "CT_Sommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Sommeil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Sommeil;
                    }
                    break;
                // DE_No uses SqlDbType.Int and pairs with the int? read in GetObjectFromDataRow.
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DE_No;
                    }
                    break;
                case "CT_ControlEnc":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ControlEnc == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_ControlEnc;
                    }
                    break;
                case "CT_NotRappel":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotRappel == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_NotRappel;
                    }
                    break;
                // N_Analytique and N_AnalytiqueIFRS are separate SmallInt cases. A caller writing
                // both must ask for both names.
                case "N_Analytique":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_Analytique;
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
                // CT_Telephone and the text cases after it are sent with no format check; whatever
                // string the item holds is what the database receives.
                case "CT_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Telephone;
                    }
                    break;
                case "CT_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Telecopie;
                    }
                    break;
                case "CT_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EMail;
                    }
                    break;
                case "CT_Site":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Site;
                    }
                    break;
                case "CT_Coface":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Coface;
                    }
                    break;
                case "CT_Surveillance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Surveillance == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Surveillance;
                    }
                    break;
                // DateTime parameters use SqlDbType.DateTime, whose range is narrower than .NET
                // DateTime. A value such as DateTime.MinValue passes this method but is rejected
                // by SqlClient when the command runs, while null goes out as DBNull.
                case "CT_SvDateCreate":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvDateCreate;
                    }
                    break;
                case "CT_SvFormeJuri":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvFormeJuri;
                    }
                    break;
                case "CT_SvEffectif":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvEffectif;
                    }
                    break;
                // CT_SvCA and CT_SvResultat are the two Decimal cases in the CT_Sv group. The rest
                // of that group is VarChar, SmallInt or DateTime, following the reader line by
                // line.
                case "CT_SvCA":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvCA == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvCA;
                    }
                    break;
                case "CT_SvResultat":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvResultat == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvResultat;
                    }
                    break;
                case "CT_SvIncident":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvIncident == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvIncident;
                    }
                    break;
                case "CT_SvDateIncid":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateIncid == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvDateIncid;
                    }
                    break;
                case "CT_SvPrivil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvPrivil == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvPrivil;
                    }
                    break;
                case "CT_SvRegul":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvRegul;
                    }
                    break;
                case "CT_SvCotation":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvCotation;
                    }
                    break;
                case "CT_SvDateMaj":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateMaj == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvDateMaj;
                    }
                    break;
                case "CT_SvObjetMaj":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvObjetMaj;
                    }
                    break;
                case "CT_SvDateBilan":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateBilan == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvDateBilan;
                    }
                    break;
                case "CT_SvNbMoisBilan":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvNbMoisBilan == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_SvNbMoisBilan;
                    }
                    break;
                // N_AnalytiqueIFRS is SmallInt and CA_NumIFRS below is VarChar, the same pair of
                // types as N_Analytique and CA_Num.
                case "N_AnalytiqueIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.N_AnalytiqueIFRS;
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
                case "CT_PrioriteLivr":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_PrioriteLivr == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_PrioriteLivr;
                    }
                    break;
                case "CT_LivrPartielle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_LivrPartielle == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_LivrPartielle;
                    }
                    break;
                // MR_No, and EB_No two cases below, are bound as Int, matching the int? properties
                // the reader fills.
                case "MR_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.MR_No;
                    }
                    break;
                case "CT_NotPenal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotPenal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_NotPenal;
                    }
                    break;
                case "EB_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.EB_No;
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
                // The CT_DateFerme pair is bound separately. A caller can bind CT_DateFermeDebut
                // without CT_DateFermeFin, and nothing here checks their order.
                case "CT_DateFermeDebut":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeDebut == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DateFermeDebut;
                    }
                    break;
                case "CT_DateFermeFin":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeFin == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DateFermeFin;
                    }
                    break;
                case "CT_FactureElec":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FactureElec == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FactureElec;
                    }
                    break;
                case "CT_TypeNIF":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_TypeNIF == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_TypeNIF;
                    }
                    break;
                case "CT_RepresentInt":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_RepresentInt;
                    }
                    break;
                case "CT_RepresentNIF":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_RepresentNIF;
                    }
                    break;
                case "CT_EdiCodeType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EdiCodeType == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EdiCodeType;
                    }
                    break;
                case "CT_EdiCode":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EdiCode;
                    }
                    break;
                case "CT_EdiCodeSage":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EdiCodeSage;
                    }
                    break;
                case "CT_ProfilSoc":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ProfilSoc == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_ProfilSoc;
                    }
                    break;
                case "CT_StatutContrat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_StatutContrat == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_StatutContrat;
                    }
                    break;
                // CT_DateMAJ is sent as whatever the item holds; this method does not stamp the
                // current time into it.
                case "CT_DateMAJ":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateMAJ == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DateMAJ;
                    }
                    break;
                case "CT_EchangeRappro":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeRappro == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EchangeRappro;
                    }
                    break;
                case "CT_EchangeCR":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeCR == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_EchangeCR;
                    }
                    break;
                // PI_NoEchange uses SqlDbType.Int, one of the few Int cases among the SmallInt
                // ones.
                case "PI_NoEchange":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoEchange == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.PI_NoEchange;
                    }
                    break;
                case "CT_BonAPayer":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BonAPayer == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_BonAPayer;
                    }
                    break;
                case "CT_DelaiTransport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiTransport == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DelaiTransport;
                    }
                    break;
                case "CT_DelaiAppro":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiAppro == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DelaiAppro;
                    }
                    break;
                case "CT_LangueISO2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_LangueISO2;
                    }
                    break;
                case "CT_AnnulationCR":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_AnnulationCR == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_AnnulationCR;
                    }
                    break;
                // cbCreateur is the only column bound as SqlDbType.Char. The reader treats it as
                // an ordinary string, so whatever text it returned, spaces included, is what this
                // case sends back.
                case "cbCreateur":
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
                // cbModification, like cbCreation further down, is bound from the item's value as
                // it stands; nothing here sets it.
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "CT_Facebook":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Facebook;
                    }
                    break;
                case "CT_LinkedIn":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_LinkedIn;
                    }
                    break;
                case "CT_ExclureTrait":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ExclureTrait == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_ExclureTrait;
                    }
                    break;
                case "CT_GDPR":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_GDPR == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_GDPR;
                    }
                    break;
                case "CT_Prospect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Prospect == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Prospect;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                // UniqueIdentifier pairs with the Guid? property. A non-null value is boxed as a
                // Guid, the type SqlClient expects for this SqlDbType.
                case "cbCreationUser":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                // The CT_OrderDay cases, 01 to 07, are seven separate SmallInt parameters, in the
                // same order as their reads in GetObjectFromDataRow.
                case "CT_OrderDay01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay01;
                    }
                    break;
                case "CT_OrderDay02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay02;
                    }
                    break;
                case "CT_OrderDay03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay03;
                    }
                    break;
                case "CT_OrderDay04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay04;
                    }
                    break;
                case "CT_OrderDay05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay05;
                    }
                    break;
                case "CT_OrderDay06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay06 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay06;
                    }
                    break;
                case "CT_OrderDay07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay07 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_OrderDay07;
                    }
                    break;
                // The CT_DeliveryDay cases mirror the CT_OrderDay ones. A column added to one run
                // needs a matching read line in GetObjectFromDataRow.
                case "CT_DeliveryDay01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay01 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay01;
                    }
                    break;
                case "CT_DeliveryDay02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay02 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay02;
                    }
                    break;
                case "CT_DeliveryDay03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay03 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay03;
                    }
                    break;
                case "CT_DeliveryDay04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay04 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay04;
                    }
                    break;
                case "CT_DeliveryDay05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay05 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay05;
                    }
                    break;
                case "CT_DeliveryDay06":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay06 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay06;
                    }
                    break;
                case "CT_DeliveryDay07":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay07 == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_DeliveryDay07;
                    }
                    break;
                // CAL_No is bound as Int, matching its int? read.
                case "CAL_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CAL_No == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CAL_No;
                    }
                    break;
                // The CT_FE cases use SmallInt, except CT_FEAutreIdentifVal (VarChar) and
                // CT_FEDateSynchro (DateTime), matching the reader's types for the same columns.
                case "CT_FEAssujetti":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAssujetti == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEAssujetti;
                    }
                    break;
                case "CT_FEAutreIdentifType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAutreIdentifType == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEAutreIdentifType;
                    }
                    break;
                case "CT_FEAutreIdentifVal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_FEAutreIdentifVal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEAutreIdentifVal;
                    }
                    break;
                case "CT_FEEntiteType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEntiteType == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEEntiteType;
                    }
                    break;
                case "CT_FEEmission":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEmission == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEEmission;
                    }
                    break;
                case "CT_FEApplication":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEApplication == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEApplication;
                    }
                    break;
                case "CT_FEDateSynchro":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_FEDateSynchro == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_FEDateSynchro;
                    }
                    break;
                case "CT_ModeTest":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ModeTest == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_ModeTest;
                    }
                    break;
                // Last column case. A new column needs a case added before default, with the
                // SqlDbType that matches the C# type used for it in GetObjectFromDataRow.
                case "CT_Confiance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Confiance == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.CT_Confiance;
                    }
                    break;

                // Any name not listed here, including a misspelt or differently cased one, lands
                // in this case. The parameter already built and named above is dropped, and the
                // method returns null instead. Callers must check for null before adding the
                // result to a command, since adding null to a SqlParameterCollection throws
                // ArgumentNullException.
                default:
                    return null;
            }
            // Reached only after a matching case has set both SqlDbType and Value. The parameter
            // is not attached to any command, so the caller decides where it goes.
            return param;
        }
    }
}
