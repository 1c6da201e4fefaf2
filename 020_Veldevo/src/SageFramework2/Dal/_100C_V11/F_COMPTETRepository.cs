/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, as a repository built on
 * SageRepository<F_COMPTET>. Reading goes through GetObjectFromDataRow, which copies each named
 * column of a DataRow into the property of the same name and turns DBNull into null. Writing goes
 * through GetSqlParameter, which builds one SqlParameter for one field name, picks its SqlDbType
 * and turns null into DBNull.Value. Both methods cover the same columns in the same order, so
 * adding, renaming or retyping a column means editing both. GetTableName supplies the table name,
 * and the constructor only forwards the context.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Dal.Interface;


namespace SageFramework2.Dal._100C_V11
{

/// <summary>
/// Internal, so only code in the same assembly can create it. It declares no fields of its own. The
/// three overrides below keep nothing between calls and work only from the values they are given,
/// so one instance can serve many rows and many parameter requests one after another.
/// </summary>
internal class F_COMPTETRepository: SageRepository<F_COMPTET>
	{
	/// <summary>
	/// Hands the context straight to the base constructor and sets nothing else. No check on the
	/// context happens in this class, so any handling of a null or unusable context is up to the
	/// base.
	/// </summary>
	public F_COMPTETRepository(ISageContext context) : base(context)
		{}

        /// <summary>
        /// Returns the one table name this repository is bound to. It takes no arguments and
        /// returns the same literal on every call.
        /// </summary>
        protected override string GetTableName()
        {
            // The string is returned exactly as written. Nothing in this method adds a schema
            // prefix, brackets or quoting, so the literal has to match the table name as the
            // database expects it.
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one DataRow by reading each column by name. Every column
        /// listed must exist in the row's table, because the DataRow string indexer throws
        /// ArgumentException for an unknown name; a query feeding this method has to select all of
        /// them, not a subset. Each value is unboxed with an explicit cast, so the CLR type in the
        /// row must match exactly: from SqlClient, smallint arrives as Int16, int as Int32, decimal
        /// as decimal, datetime as DateTime, uniqueidentifier as Guid and text as string. A
        /// mismatch throws InvalidCastException, and no object is returned.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is created on each call, so results for different rows share no
            // instance and callers can keep or change each one independently.
            var result = new F_COMPTET();
            
            // The flag is raised before the first property is set and lowered only after the last
            // one. Every column assignment below therefore runs while it is true. A column
            // assignment placed after the reset line would run with the flag already false.
            result.IsInitializing = true;
            // CT_Num is the one column cast without a DBNull check, so the row must hold a string
            // there. A DBNull in this column makes the cast throw InvalidCastException and the
            // whole row fails to load. GetSqlParameter also gives CT_Num no DBNull substitution.
            result.CT_Num = (string)dataRow["CT_Num"];
            // Pattern used for every column from here on: compare with DBNull.Value, then yield
            // null or cast. DBNull.Value is a singleton, so the == test on object compares
            // references and works. The indexer is looked up twice per column. A DBNull
            // CT_Intitule gives null, and stored text comes back as the same string.
            result.CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value? null: (string)dataRow["CT_Intitule"];
            // Int16? unboxing: a row value that is a boxed Int16 of 2 becomes 2, and DBNull
            // becomes null. A boxed Int32 holding 2 does not unbox to Int16? and throws
            // InvalidCastException, so the column has to deliver Int16 values for this cast to
            // succeed.
            result.CT_Type = dataRow["CT_Type"] == DBNull.Value? null: (Int16?)dataRow["CT_Type"];
            // An empty string stored in the database is not DBNull. It takes the else branch and
            // stays an empty string, so null and empty remain different values on the object.
            result.CG_NumPrinc = dataRow["CG_NumPrinc"] == DBNull.Value? null: (string)dataRow["CG_NumPrinc"];
            result.CT_Qualite = dataRow["CT_Qualite"] == DBNull.Value? null: (string)dataRow["CT_Qualite"];
            result.CT_Classement = dataRow["CT_Classement"] == DBNull.Value? null: (string)dataRow["CT_Classement"];
            result.CT_Contact = dataRow["CT_Contact"] == DBNull.Value? null: (string)dataRow["CT_Contact"];
            result.CT_Adresse = dataRow["CT_Adresse"] == DBNull.Value? null: (string)dataRow["CT_Adresse"];
            result.CT_Complement = dataRow["CT_Complement"] == DBNull.Value? null: (string)dataRow["CT_Complement"];
            // CT_CodePostal is read as a string, so text such as "01000" keeps its leading zero.
            // Nothing here parses or normalises it.
            result.CT_CodePostal = dataRow["CT_CodePostal"] == DBNull.Value? null: (string)dataRow["CT_CodePostal"];
            result.CT_Ville = dataRow["CT_Ville"] == DBNull.Value? null: (string)dataRow["CT_Ville"];
            result.CT_CodeRegion = dataRow["CT_CodeRegion"] == DBNull.Value? null: (string)dataRow["CT_CodeRegion"];
            result.CT_Pays = dataRow["CT_Pays"] == DBNull.Value? null: (string)dataRow["CT_Pays"];
            result.CT_Raccourci = dataRow["CT_Raccourci"] == DBNull.Value? null: (string)dataRow["CT_Raccourci"];
            // BT_Num and N_Devise sit among text columns but are read as Int16?. The cast on each
            // line has to follow that column's own type, and the matching switch cases below use
            // SmallInt for both.
            result.BT_Num = dataRow["BT_Num"] == DBNull.Value? null: (Int16?)dataRow["BT_Num"];
            result.N_Devise = dataRow["N_Devise"] == DBNull.Value? null: (Int16?)dataRow["N_Devise"];
            result.CT_Ape = dataRow["CT_Ape"] == DBNull.Value? null: (string)dataRow["CT_Ape"];
            result.CT_Identifiant = dataRow["CT_Identifiant"] == DBNull.Value? null: (string)dataRow["CT_Identifiant"];
            result.CT_Siret = dataRow["CT_Siret"] == DBNull.Value? null: (string)dataRow["CT_Siret"];
            // The ten numbered Statistique columns are separate properties with identical string
            // handling and no loop. Each name must be spelled exactly as the column, digits
            // included, or the indexer throws ArgumentException for that row.
            result.CT_Statistique01 = dataRow["CT_Statistique01"] == DBNull.Value? null: (string)dataRow["CT_Statistique01"];
            result.CT_Statistique02 = dataRow["CT_Statistique02"] == DBNull.Value? null: (string)dataRow["CT_Statistique02"];
            result.CT_Statistique03 = dataRow["CT_Statistique03"] == DBNull.Value? null: (string)dataRow["CT_Statistique03"];
            result.CT_Statistique04 = dataRow["CT_Statistique04"] == DBNull.Value? null: (string)dataRow["CT_Statistique04"];
            result.CT_Statistique05 = dataRow["CT_Statistique05"] == DBNull.Value? null: (string)dataRow["CT_Statistique05"];
            result.CT_Statistique06 = dataRow["CT_Statistique06"] == DBNull.Value? null: (string)dataRow["CT_Statistique06"];
            result.CT_Statistique07 = dataRow["CT_Statistique07"] == DBNull.Value? null: (string)dataRow["CT_Statistique07"];
            result.CT_Statistique08 = dataRow["CT_Statistique08"] == DBNull.Value? null: (string)dataRow["CT_Statistique08"];
            result.CT_Statistique09 = dataRow["CT_Statistique09"] == DBNull.Value? null: (string)dataRow["CT_Statistique09"];
            result.CT_Statistique10 = dataRow["CT_Statistique10"] == DBNull.Value? null: (string)dataRow["CT_Statistique10"];
            // Text columns such as CT_Commentaire get no trimming or length check here. The
            // property receives the whole stored string, or null for DBNull.
            result.CT_Commentaire = dataRow["CT_Commentaire"] == DBNull.Value? null: (string)dataRow["CT_Commentaire"];
            // Decimal columns unbox to decimal?. A boxed double or float in the row would throw,
            // so a DataRow built by hand must hold decimal values here. A stored 1500.25 comes
            // back as 1500.25m, with no rounding in this method.
            result.CT_Encours = dataRow["CT_Encours"] == DBNull.Value? null: (decimal?)dataRow["CT_Encours"];
            result.CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value? null: (decimal?)dataRow["CT_Assurance"];
            result.CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value? null: (string)dataRow["CT_NumPayeur"];
            // N_Risque is read as Int16? like the other smallint columns, and GetSqlParameter
            // sends it back as SmallInt, so the read and write types stay in step.
            result.N_Risque = dataRow["N_Risque"] == DBNull.Value? null: (Int16?)dataRow["N_Risque"];
            // CO_No is read as int?, not Int16?, so the row must hold a boxed Int32. A boxed Int16
            // in this column would fail the unboxing cast even though the number would fit.
            result.CO_No = dataRow["CO_No"] == DBNull.Value? null: (int?)dataRow["CO_No"];
            result.N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value? null: (Int16?)dataRow["N_CatTarif"];
            // The four Taux columns share the decimal? handling of CT_Encours. Each is tested for
            // DBNull on its own, so a null rate leaves the others untouched. A row holding 5.5 and
            // DBNull in the first two gives 5.5m and null.
            result.CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value? null: (decimal?)dataRow["CT_Taux01"];
            result.CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value? null: (decimal?)dataRow["CT_Taux02"];
            result.CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value? null: (decimal?)dataRow["CT_Taux03"];
            result.CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value? null: (decimal?)dataRow["CT_Taux04"];
            result.N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value? null: (Int16?)dataRow["N_CatCompta"];
            result.N_Period = dataRow["N_Period"] == DBNull.Value? null: (Int16?)dataRow["N_Period"];
            result.CT_Facture = dataRow["CT_Facture"] == DBNull.Value? null: (Int16?)dataRow["CT_Facture"];
            result.CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value? null: (Int16?)dataRow["CT_BLFact"];
            result.CT_Langue = dataRow["CT_Langue"] == DBNull.Value? null: (Int16?)dataRow["CT_Langue"];
            result.N_Expedition = dataRow["N_Expedition"] == DBNull.Value? null: (Int16?)dataRow["N_Expedition"];
            result.N_Condition = dataRow["N_Condition"] == DBNull.Value? null: (Int16?)dataRow["N_Condition"];
            result.CT_Saut = dataRow["CT_Saut"] == DBNull.Value? null: (Int16?)dataRow["CT_Saut"];
            result.CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value? null: (Int16?)dataRow["CT_Lettrage"];
            result.CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value? null: (Int16?)dataRow["CT_ValidEch"];
            result.CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value? null: (Int16?)dataRow["CT_Sommeil"];
            // DE_No is another int? column among the Int16? flags around it. Its cast must stay
            // int? for as long as the column delivers Int32 values.
            result.DE_No = dataRow["DE_No"] == DBNull.Value? null: (int?)dataRow["DE_No"];
            result.CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value? null: (Int16?)dataRow["CT_ControlEnc"];
            result.CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value? null: (Int16?)dataRow["CT_NotRappel"];
            result.N_Analytique = dataRow["N_Analytique"] == DBNull.Value? null: (Int16?)dataRow["N_Analytique"];
            // CA_Num is a string column. A DBNull gives null and any stored text, empty included,
            // is copied as is.
            result.CA_Num = dataRow["CA_Num"] == DBNull.Value? null: (string)dataRow["CA_Num"];
            result.CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value? null: (string)dataRow["CT_Telephone"];
            result.CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value? null: (string)dataRow["CT_Telecopie"];
            result.CT_EMail = dataRow["CT_EMail"] == DBNull.Value? null: (string)dataRow["CT_EMail"];
            result.CT_Site = dataRow["CT_Site"] == DBNull.Value? null: (string)dataRow["CT_Site"];
            result.CT_Coface = dataRow["CT_Coface"] == DBNull.Value? null: (string)dataRow["CT_Coface"];
            // CT_Surveillance and the Sv columns after it mix Int16?, DateTime?, string and
            // decimal? casts. When a neighbouring line is copied for a new column, its cast has to
            // be changed to match the new column's type.
            result.CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value? null: (Int16?)dataRow["CT_Surveillance"];
            // DateTime columns unbox to DateTime?. The value is taken as stored, with no time-zone
            // conversion and no change to its Kind.
            result.CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value? null: (DateTime?)dataRow["CT_SvDateCreate"];
            result.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value? null: (string)dataRow["CT_SvFormeJuri"];
            result.CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value? null: (string)dataRow["CT_SvEffectif"];
            // CT_SvCA and CT_SvResultat unbox to decimal?. A negative stored value such as -120.40
            // keeps its sign and scale in the resulting decimal.
            result.CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value? null: (decimal?)dataRow["CT_SvCA"];
            result.CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value? null: (decimal?)dataRow["CT_SvResultat"];
            result.CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value? null: (Int16?)dataRow["CT_SvIncident"];
            result.CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value? null: (DateTime?)dataRow["CT_SvDateIncid"];
            result.CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value? null: (Int16?)dataRow["CT_SvPrivil"];
            result.CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value? null: (string)dataRow["CT_SvRegul"];
            result.CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value? null: (string)dataRow["CT_SvCotation"];
            result.CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value? null: (DateTime?)dataRow["CT_SvDateMaj"];
            result.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value? null: (string)dataRow["CT_SvObjetMaj"];
            result.CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value? null: (DateTime?)dataRow["CT_SvDateBilan"];
            // CT_SvNbMoisBilan is an Int16? read after a DateTime? column. The cast is chosen by
            // the column's type, not by what it stands next to.
            result.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value? null: (Int16?)dataRow["CT_SvNbMoisBilan"];
            // N_AnalytiqueIFRS is Int16? and CA_NumIFRS on the next line is a string. This pair
            // mirrors the types of N_Analytique and CA_Num above.
            result.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value? null: (Int16?)dataRow["N_AnalytiqueIFRS"];
            result.CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value? null: (string)dataRow["CA_NumIFRS"];
            result.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value? null: (Int16?)dataRow["CT_PrioriteLivr"];
            result.CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value? null: (Int16?)dataRow["CT_LivrPartielle"];
            // MR_No, EB_No, PI_NoEchange and CAL_No further down are int? columns. Each needs a
            // boxed Int32 in the row, and GetSqlParameter sends each as Int.
            result.MR_No = dataRow["MR_No"] == DBNull.Value? null: (int?)dataRow["MR_No"];
            result.CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value? null: (Int16?)dataRow["CT_NotPenal"];
            result.EB_No = dataRow["EB_No"] == DBNull.Value? null: (int?)dataRow["EB_No"];
            result.CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value? null: (string)dataRow["CT_NumCentrale"];
            // The two closing dates are read independently. Nothing here checks that both are
            // present together or that the start comes before the end.
            result.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value? null: (DateTime?)dataRow["CT_DateFermeDebut"];
            result.CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value? null: (DateTime?)dataRow["CT_DateFermeFin"];
            // CT_FactureElec and CT_TypeNIF are Int16? flags, while the two Represent columns
            // after them are strings. Each line keeps the cast of its own column.
            result.CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value? null: (Int16?)dataRow["CT_FactureElec"];
            result.CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value? null: (Int16?)dataRow["CT_TypeNIF"];
            result.CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value? null: (string)dataRow["CT_RepresentInt"];
            result.CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value? null: (string)dataRow["CT_RepresentNIF"];
            result.CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value? null: (Int16?)dataRow["CT_EdiCodeType"];
            result.CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value? null: (string)dataRow["CT_EdiCode"];
            result.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value? null: (string)dataRow["CT_EdiCodeSage"];
            result.CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value? null: (Int16?)dataRow["CT_ProfilSoc"];
            result.CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value? null: (Int16?)dataRow["CT_StatutContrat"];
            // CT_DateMAJ is read as DateTime? like the cb date columns. A value stored as text
            // instead of a date would throw InvalidCastException here rather than being parsed.
            result.CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value? null: (DateTime?)dataRow["CT_DateMAJ"];
            result.CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value? null: (Int16?)dataRow["CT_EchangeRappro"];
            result.CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value? null: (Int16?)dataRow["CT_EchangeCR"];
            result.PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value? null: (int?)dataRow["PI_NoEchange"];
            result.CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value? null: (Int16?)dataRow["CT_BonAPayer"];
            result.CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value? null: (Int16?)dataRow["CT_DelaiTransport"];
            result.CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value? null: (Int16?)dataRow["CT_DelaiAppro"];
            // CT_LangueISO2 is a plain string. No length or format check is made on it when it is
            // read.
            result.CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value? null: (string)dataRow["CT_LangueISO2"];
            result.CT_AnnulationCR = dataRow["CT_AnnulationCR"] == DBNull.Value? null: (Int16?)dataRow["CT_AnnulationCR"];
            // cbCreateur is read as an ordinary string, although GetSqlParameter sends it back as
            // Char rather than VarChar.
            result.cbCreateur = dataRow["cbCreateur"] == DBNull.Value? null: (string)dataRow["cbCreateur"];
            result.cbModification = dataRow["cbModification"] == DBNull.Value? null: (DateTime?)dataRow["cbModification"];
            result.CT_Facebook = dataRow["CT_Facebook"] == DBNull.Value? null: (string)dataRow["CT_Facebook"];
            result.CT_LinkedIn = dataRow["CT_LinkedIn"] == DBNull.Value? null: (string)dataRow["CT_LinkedIn"];
            result.CT_ExclureTrait = dataRow["CT_ExclureTrait"] == DBNull.Value? null: (Int16?)dataRow["CT_ExclureTrait"];
            result.CT_GDPR = dataRow["CT_GDPR"] == DBNull.Value? null: (Int16?)dataRow["CT_GDPR"];
            result.CT_Prospect = dataRow["CT_Prospect"] == DBNull.Value? null: (Int16?)dataRow["CT_Prospect"];
            result.cbCreation = dataRow["cbCreation"] == DBNull.Value? null: (DateTime?)dataRow["cbCreation"];
            // cbCreationUser unboxes to Guid?, so the row must hold a Guid, which is what a
            // uniqueidentifier column yields. A GUID held as a string would throw
            // InvalidCastException here instead of being parsed.
            result.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value? null: (Guid?)dataRow["cbCreationUser"];
            // The seven OrderDay columns and the seven DeliveryDay columns after them are separate
            // Int16? properties with the same null handling. They are not gathered into any
            // collection here.
            result.CT_OrderDay01 = dataRow["CT_OrderDay01"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay01"];
            result.CT_OrderDay02 = dataRow["CT_OrderDay02"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay02"];
            result.CT_OrderDay03 = dataRow["CT_OrderDay03"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay03"];
            result.CT_OrderDay04 = dataRow["CT_OrderDay04"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay04"];
            result.CT_OrderDay05 = dataRow["CT_OrderDay05"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay05"];
            result.CT_OrderDay06 = dataRow["CT_OrderDay06"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay06"];
            result.CT_OrderDay07 = dataRow["CT_OrderDay07"] == DBNull.Value? null: (Int16?)dataRow["CT_OrderDay07"];
            result.CT_DeliveryDay01 = dataRow["CT_DeliveryDay01"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay01"];
            result.CT_DeliveryDay02 = dataRow["CT_DeliveryDay02"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay02"];
            result.CT_DeliveryDay03 = dataRow["CT_DeliveryDay03"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay03"];
            result.CT_DeliveryDay04 = dataRow["CT_DeliveryDay04"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay04"];
            result.CT_DeliveryDay05 = dataRow["CT_DeliveryDay05"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay05"];
            result.CT_DeliveryDay06 = dataRow["CT_DeliveryDay06"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay06"];
            result.CT_DeliveryDay07 = dataRow["CT_DeliveryDay07"] == DBNull.Value? null: (Int16?)dataRow["CT_DeliveryDay07"];
            result.CAL_No = dataRow["CAL_No"] == DBNull.Value? null: (int?)dataRow["CAL_No"];
            // The CT_FE columns mix Int16? values with one string, CT_FEAutreIdentifVal, and one
            // DateTime?, CT_FEDateSynchro. Each keeps the cast of its own type.
            result.CT_FEAssujetti = dataRow["CT_FEAssujetti"] == DBNull.Value? null: (Int16?)dataRow["CT_FEAssujetti"];
            result.CT_FEAutreIdentifType = dataRow["CT_FEAutreIdentifType"] == DBNull.Value? null: (Int16?)dataRow["CT_FEAutreIdentifType"];
            result.CT_FEAutreIdentifVal = dataRow["CT_FEAutreIdentifVal"] == DBNull.Value? null: (string)dataRow["CT_FEAutreIdentifVal"];
            result.CT_FEEntiteType = dataRow["CT_FEEntiteType"] == DBNull.Value? null: (Int16?)dataRow["CT_FEEntiteType"];
            result.CT_FEEmission = dataRow["CT_FEEmission"] == DBNull.Value? null: (Int16?)dataRow["CT_FEEmission"];
            result.CT_FEApplication = dataRow["CT_FEApplication"] == DBNull.Value? null: (Int16?)dataRow["CT_FEApplication"];
            result.CT_FEDateSynchro = dataRow["CT_FEDateSynchro"] == DBNull.Value? null: (DateTime?)dataRow["CT_FEDateSynchro"];
            result.CT_ModeTest = dataRow["CT_ModeTest"] == DBNull.Value? null: (Int16?)dataRow["CT_ModeTest"];
            result.CT_Confiance = dataRow["CT_Confiance"] == DBNull.Value? null: (Int16?)dataRow["CT_Confiance"];
            // DN_Id is the last column read. Any new column belongs above the flag reset on the
            // next line and needs a matching case in GetSqlParameter.
            result.DN_Id = dataRow["DN_Id"] == DBNull.Value? null: (string)dataRow["DN_Id"];
            // The flag is lowered only after every column is set, so the object leaves this method
            // with it false. If any indexer call or cast above throws, this line is never reached,
            // and the half-filled object is never returned either.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Builds the SqlParameter for one field of item, or returns null when fieldName matches
        /// none of the cases. A switch on a string compares ordinally and is case-sensitive, so
        /// "ct_num" or "CT_NUM" give null just like an unknown name. For each known field the
        /// method picks a SqlDbType that agrees with the cast used when reading that column, and
        /// copies the property value, putting DBNull.Value in place of null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The name is set before the switch, so it is built on every call, even when the
            // default branch then discards the parameter. It is "@" followed by whatever
            // StringTool.RemoveDiacritics returns for fieldName. The switch still matches on the
            // raw fieldName, not on the transformed name.
            var result =
                   new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" }
            ;

            // Each case has the same shape: set SqlDbType, set Value from the property, then break
            // to the shared return at the end. No case sets Size, Precision or Scale, so SqlClient
            // infers them from Value when the command runs.
            switch (fieldName)
            {
            // CT_Num is copied with no null check, in line with the read side, where it is also
            // the one column without DBNull handling.
            case "CT_Num":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    // If CT_Num were null, Value would be null rather than DBNull.Value, and
                    // SqlClient does not send a parameter whose Value is null as SQL NULL.
                    result.Value = item.CT_Num;
                    break;
                }
            // CT_Intitule shows the shape that every case after CT_Num repeats: the type first,
            // then either DBNull.Value or the property value.
            case "CT_Intitule":
                {
                    // VarChar sends the text as non-Unicode, so characters outside the code page
                    // of the server-side collation may not be stored as given.
                    result.SqlDbType = SqlDbType.VarChar;
                    // Null has to become DBNull.Value, because SqlClient treats a parameter whose
                    // Value is null as having no value at all rather than as SQL NULL. An empty
                    // string is not null, so it takes the else branch and is sent as an empty
                    // VarChar.
                    if (item.CT_Intitule == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null string is passed as is. No trimming or length check happens
                        // here, so length limits are left to the database.
                        result.Value = item.CT_Intitule;
                    }
                    break;
                }
            case "CT_Type":
                {
                    // SmallInt suits Int16?, whose whole range from -32768 to 32767 fits the SQL
                    // type, so no value of this property can overflow it.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Type == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning an Int16? that has a value to the object-typed Value boxes the
                        // underlying short, not the nullable wrapper. For CT_Type = 3, Value holds
                        // a boxed Int16 of 3.
                        result.Value = item.CT_Type;
                    }
                    break;
                }
            case "CG_NumPrinc":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPrinc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumPrinc;
                    }
                    break;
                }
            case "CT_Qualite":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Qualite;
                    }
                    break;
                }
            case "CT_Classement":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Classement;
                    }
                    break;
                }
            case "CT_Contact":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Contact;
                    }
                    break;
                }
            case "CT_Adresse":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Adresse;
                    }
                    break;
                }
            case "CT_Complement":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Complement;
                    }
                    break;
                }
            // The postal code goes out as VarChar text, so "01000" keeps its leading zero on the
            // way to the database just as it does when read.
            case "CT_CodePostal":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_CodePostal;
                    }
                    break;
                }
            case "CT_Ville":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Ville;
                    }
                    break;
                }
            case "CT_CodeRegion":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_CodeRegion;
                    }
                    break;
                }
            case "CT_Pays":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Pays;
                    }
                    break;
                }
            case "CT_Raccourci":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Raccourci;
                    }
                    break;
                }
            case "BT_Num":
                {
                    // Same SmallInt handling as CT_Type. BT_Num is numeric although the fields
                    // around it are strings, and this type has to agree with the Int16? cast used
                    // when reading it.
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.BT_Num == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.BT_Num;
                    }
                    break;
                }
            case "N_Devise":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Devise;
                    }
                    break;
                }
            case "CT_Ape":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Ape;
                    }
                    break;
                }
            case "CT_Identifiant":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Identifiant;
                    }
                    break;
                }
            case "CT_Siret":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Siret;
                    }
                    break;
                }
            // The Statistique cases differ only in the property they read. Each name has its own
            // branch, so a name with no case, such as CT_Statistique11, falls through to default
            // and gives null.
            case "CT_Statistique01":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique01;
                    }
                    break;
                }
            case "CT_Statistique02":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique02;
                    }
                    break;
                }
            case "CT_Statistique03":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique03;
                    }
                    break;
                }
            case "CT_Statistique04":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique04;
                    }
                    break;
                }
            case "CT_Statistique05":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique05;
                    }
                    break;
                }
            case "CT_Statistique06":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique06;
                    }
                    break;
                }
            case "CT_Statistique07":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique07;
                    }
                    break;
                }
            case "CT_Statistique08":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique08;
                    }
                    break;
                }
            case "CT_Statistique09":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique09;
                    }
                    break;
                }
            case "CT_Statistique10":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Statistique10;
                    }
                    break;
                }
            // No Size is set, so SqlClient sizes the VarChar from the string's length. The
            // column's own maximum is applied by the database, not here.
            case "CT_Commentaire":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Commentaire;
                    }
                    break;
                }
            // CT_Encours opens the Decimal cases, which pair with the decimal? casts on the read
            // side. CT_Assurance, the four Taux fields, CT_SvCA and CT_SvResultat follow the same
            // pattern.
            case "CT_Encours":
                {
                    // No Precision or Scale is set, so SqlClient derives them from the value:
                    // 1500.25m is sent with scale 2 and 1500m with scale 0. The server then
                    // converts to the column's own precision and scale.
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Encours == null)
                    {
                        // A null CT_Encours goes out as SQL NULL through DBNull.Value, not as 0.
                        // Null and zero stay different values in the table.
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Encours;
                    }
                    break;
                }
            // The decimal keeps its sign: CT_Assurance = -250.5m is sent as -250.5 with scale 1,
            // and null becomes DBNull.Value.
            case "CT_Assurance":
                {
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Assurance == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Assurance;
                    }
                    break;
                }
            case "CT_NumPayeur":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_NumPayeur;
                    }
                    break;
                }
            case "N_Risque":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Risque == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Risque;
                    }
                    break;
                }
            case "CO_No":
                {
                    // Int matches the int? property and the Int32 cast on the read side. The
                    // fields sent as Int are CO_No, DE_No, MR_No, EB_No, PI_NoEchange and CAL_No;
                    // every other whole-number field goes as SmallInt.
                    result.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CO_No;
                    }
                    break;
                }
            // N_CatTarif is one of many SmallInt cases. Its value, say 2, is boxed as Int16 2, and
            // null gives DBNull.Value.
            case "N_CatTarif":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatTarif == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_CatTarif;
                    }
                    break;
                }
            case "CT_Taux01":
                {
                    // The four Taux cases share the Decimal handling of CT_Encours. Each rate is
                    // checked for null on its own, so one missing rate does not affect the others.
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Taux01;
                    }
                    break;
                }
            case "CT_Taux02":
                {
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Taux02;
                    }
                    break;
                }
            case "CT_Taux03":
                {
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Taux03;
                    }
                    break;
                }
            case "CT_Taux04":
                {
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Taux04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Taux04;
                    }
                    break;
                }
            case "N_CatCompta":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_CatCompta;
                    }
                    break;
                }
            case "N_Period":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Period == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Period;
                    }
                    break;
                }
            case "CT_Facture":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Facture == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Facture;
                    }
                    break;
                }
            case "CT_BLFact":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BLFact == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_BLFact;
                    }
                    break;
                }
            case "CT_Langue":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Langue == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Langue;
                    }
                    break;
                }
            case "N_Expedition":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Expedition;
                    }
                    break;
                }
            case "N_Condition":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Condition;
                    }
                    break;
                }
            case "CT_Saut":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Saut == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Saut;
                    }
                    break;
                }
            case "CT_Lettrage":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Lettrage == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Lettrage;
                    }
                    break;
                }
            case "CT_ValidEch":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ValidEch == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_ValidEch;
                    }
                    break;
                }
            case "CT_Sommeil":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Sommeil == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Sommeil;
                    }
                    break;
                }
            // Int covers the whole range of int?, so any value DE_No can hold fits the parameter
            // type.
            case "DE_No":
                {
                    result.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.DE_No;
                    }
                    break;
                }
            case "CT_ControlEnc":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ControlEnc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_ControlEnc;
                    }
                    break;
                }
            case "CT_NotRappel":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotRappel == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_NotRappel;
                    }
                    break;
                }
            case "N_Analytique":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Analytique;
                    }
                    break;
                }
            // CA_Num is sent as VarChar like the other text fields, with DBNull.Value for null and
            // the string unchanged otherwise.
            case "CA_Num":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CA_Num;
                    }
                    break;
                }
            case "CT_Telephone":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Telephone;
                    }
                    break;
                }
            case "CT_Telecopie":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Telecopie;
                    }
                    break;
                }
            case "CT_EMail":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EMail;
                    }
                    break;
                }
            case "CT_Site":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Site;
                    }
                    break;
                }
            case "CT_Coface":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Coface;
                    }
                    break;
                }
            // CT_Surveillance opens the Sv group, whose cases use SmallInt, DateTime, VarChar and
            // Decimal in step with the casts in GetObjectFromDataRow.
            case "CT_Surveillance":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Surveillance == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Surveillance;
                    }
                    break;
                }
            case "CT_SvDateCreate":
                {
                    // DateTime maps to the SQL datetime type, whose range is narrower than that of
                    // .NET DateTime. A value such as DateTime.MinValue lies outside it and makes
                    // the command fail when it runs. Times are also rounded to that type's
                    // precision of about three milliseconds.
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // A DateTime? that has a value is boxed as a plain DateTime, with no
                        // time-zone or Kind conversion.
                        result.Value = item.CT_SvDateCreate;
                    }
                    break;
                }
            case "CT_SvFormeJuri":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvFormeJuri;
                    }
                    break;
                }
            case "CT_SvEffectif":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvEffectif;
                    }
                    break;
                }
            case "CT_SvCA":
                {
                    // CT_SvCA takes the same Decimal path as CT_Encours, so a value of 12000m is
                    // sent with scale 0 and null as DBNull.Value.
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvCA == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvCA;
                    }
                    break;
                }
            case "CT_SvResultat":
                {
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_SvResultat == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvResultat;
                    }
                    break;
                }
            case "CT_SvIncident":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvIncident == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvIncident;
                    }
                    break;
                }
            case "CT_SvDateIncid":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateIncid == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvDateIncid;
                    }
                    break;
                }
            case "CT_SvPrivil":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvPrivil == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvPrivil;
                    }
                    break;
                }
            case "CT_SvRegul":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvRegul;
                    }
                    break;
                }
            case "CT_SvCotation":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvCotation;
                    }
                    break;
                }
            // CT_SvDateMaj is bound by the same datetime range and rounding rules as the other
            // DateTime cases.
            case "CT_SvDateMaj":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateMaj == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvDateMaj;
                    }
                    break;
                }
            case "CT_SvObjetMaj":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvObjetMaj;
                    }
                    break;
                }
            case "CT_SvDateBilan":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateBilan == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvDateBilan;
                    }
                    break;
                }
            case "CT_SvNbMoisBilan":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_SvNbMoisBilan == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvNbMoisBilan;
                    }
                    break;
                }
            case "N_AnalytiqueIFRS":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_AnalytiqueIFRS;
                    }
                    break;
                }
            case "CA_NumIFRS":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CA_NumIFRS;
                    }
                    break;
                }
            case "CT_PrioriteLivr":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_PrioriteLivr == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_PrioriteLivr;
                    }
                    break;
                }
            case "CT_LivrPartielle":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_LivrPartielle == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_LivrPartielle;
                    }
                    break;
                }
            case "MR_No":
                {
                    // MR_No is one of the Int cases. The property is int?, so a value above the
                    // smallint range, such as 40000, is still sent intact.
                    result.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.MR_No;
                    }
                    break;
                }
            case "CT_NotPenal":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_NotPenal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_NotPenal;
                    }
                    break;
                }
            case "EB_No":
                {
                    result.SqlDbType = SqlDbType.Int;
                    if (item.EB_No == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.EB_No;
                    }
                    break;
                }
            case "CT_NumCentrale":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_NumCentrale;
                    }
                    break;
                }
            case "CT_DateFermeDebut":
                {
                    // The start and end of the closing-date pair are separate cases. Building a
                    // parameter for one never reads the other, so no ordering between them is
                    // checked here.
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeDebut == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DateFermeDebut;
                    }
                    break;
                }
            case "CT_DateFermeFin":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateFermeFin == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DateFermeFin;
                    }
                    break;
                }
            case "CT_FactureElec":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FactureElec == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FactureElec;
                    }
                    break;
                }
            case "CT_TypeNIF":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_TypeNIF == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_TypeNIF;
                    }
                    break;
                }
            case "CT_RepresentInt":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_RepresentInt;
                    }
                    break;
                }
            case "CT_RepresentNIF":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_RepresentNIF;
                    }
                    break;
                }
            // CT_EdiCodeType is SmallInt, while the two EDI code cases after it are VarChar. Each
            // case carries its own type, matching the read-side cast for that column.
            case "CT_EdiCodeType":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EdiCodeType == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EdiCodeType;
                    }
                    break;
                }
            case "CT_EdiCode":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EdiCode;
                    }
                    break;
                }
            case "CT_EdiCodeSage":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EdiCodeSage;
                    }
                    break;
                }
            case "CT_ProfilSoc":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ProfilSoc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_ProfilSoc;
                    }
                    break;
                }
            case "CT_StatutContrat":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_StatutContrat == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_StatutContrat;
                    }
                    break;
                }
            // CT_DateMAJ goes out as DateTime, with DBNull.Value for null. The value is whatever
            // the property holds; this method does not set or refresh it.
            case "CT_DateMAJ":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateMAJ == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DateMAJ;
                    }
                    break;
                }
            case "CT_EchangeRappro":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeRappro == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EchangeRappro;
                    }
                    break;
                }
            case "CT_EchangeCR":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_EchangeCR == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_EchangeCR;
                    }
                    break;
                }
            case "PI_NoEchange":
                {
                    result.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoEchange == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.PI_NoEchange;
                    }
                    break;
                }
            case "CT_BonAPayer":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_BonAPayer == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_BonAPayer;
                    }
                    break;
                }
            case "CT_DelaiTransport":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiTransport == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DelaiTransport;
                    }
                    break;
                }
            case "CT_DelaiAppro":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DelaiAppro == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DelaiAppro;
                    }
                    break;
                }
            case "CT_LangueISO2":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_LangueISO2;
                    }
                    break;
                }
            case "CT_AnnulationCR":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_AnnulationCR == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_AnnulationCR;
                    }
                    break;
                }
            // cbCreateur is the one text field given SqlDbType.Char instead of VarChar, so it goes
            // out as fixed-length non-Unicode text. The read side still casts it to a plain
            // string.
            case "cbCreateur":
                {
                    result.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbCreateur;
                    }
                    break;
                }
            // cbModification follows the DateTime pattern and is sent exactly as the property
            // holds it.
            case "cbModification":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbModification;
                    }
                    break;
                }
            case "CT_Facebook":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Facebook;
                    }
                    break;
                }
            case "CT_LinkedIn":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_LinkedIn;
                    }
                    break;
                }
            case "CT_ExclureTrait":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ExclureTrait == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_ExclureTrait;
                    }
                    break;
                }
            case "CT_GDPR":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_GDPR == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_GDPR;
                    }
                    break;
                }
            case "CT_Prospect":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Prospect == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Prospect;
                    }
                    break;
                }
            // cbCreation is another DateTime case. A null sends SQL NULL, and a value outside the
            // datetime range fails when the command executes.
            case "cbCreation":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbCreation;
                    }
                    break;
                }
            // cbCreationUser is the one case using UniqueIdentifier, paired with the Guid? cast on
            // the read side.
            case "cbCreationUser":
                {
                    // A Guid? that has a value boxes to a plain Guid, which is the form this
                    // SqlDbType expects.
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbCreationUser;
                    }
                    break;
                }
            // The OrderDay and DeliveryDay cases are fourteen SmallInt branches with the same
            // shape. Each suffix from 01 to 07 has its own case in each group.
            case "CT_OrderDay01":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay01;
                    }
                    break;
                }
            case "CT_OrderDay02":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay02;
                    }
                    break;
                }
            case "CT_OrderDay03":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay03;
                    }
                    break;
                }
            case "CT_OrderDay04":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay04;
                    }
                    break;
                }
            case "CT_OrderDay05":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay05;
                    }
                    break;
                }
            case "CT_OrderDay06":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay06 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay06;
                    }
                    break;
                }
            case "CT_OrderDay07":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_OrderDay07 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_OrderDay07;
                    }
                    break;
                }
            case "CT_DeliveryDay01":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay01;
                    }
                    break;
                }
            case "CT_DeliveryDay02":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay02;
                    }
                    break;
                }
            case "CT_DeliveryDay03":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay03;
                    }
                    break;
                }
            case "CT_DeliveryDay04":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay04;
                    }
                    break;
                }
            case "CT_DeliveryDay05":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay05;
                    }
                    break;
                }
            case "CT_DeliveryDay06":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay06 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay06;
                    }
                    break;
                }
            case "CT_DeliveryDay07":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay07 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DeliveryDay07;
                    }
                    break;
                }
            case "CAL_No":
                {
                    // CAL_No is the last Int case. It pairs with the int? cast in
                    // GetObjectFromDataRow.
                    result.SqlDbType = SqlDbType.Int;
                    if (item.CAL_No == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CAL_No;
                    }
                    break;
                }
            case "CT_FEAssujetti":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAssujetti == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEAssujetti;
                    }
                    break;
                }
            case "CT_FEAutreIdentifType":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEAutreIdentifType == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEAutreIdentifType;
                    }
                    break;
                }
            case "CT_FEAutreIdentifVal":
                {
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_FEAutreIdentifVal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEAutreIdentifVal;
                    }
                    break;
                }
            case "CT_FEEntiteType":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEntiteType == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEEntiteType;
                    }
                    break;
                }
            case "CT_FEEmission":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEEmission == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEEmission;
                    }
                    break;
                }
            case "CT_FEApplication":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_FEApplication == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEApplication;
                    }
                    break;
                }
            // CT_FEDateSynchro is the only DateTime case among the CT_FE fields. The others are
            // SmallInt, apart from CT_FEAutreIdentifVal, which is VarChar.
            case "CT_FEDateSynchro":
                {
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_FEDateSynchro == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_FEDateSynchro;
                    }
                    break;
                }
            case "CT_ModeTest":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_ModeTest == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_ModeTest;
                    }
                    break;
                }
            case "CT_Confiance":
                {
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Confiance == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Confiance;
                    }
                    break;
                }
            case "DN_Id":
                {
                    // DN_Id is the last case before default. A new column needs a case here with a
                    // SqlDbType that agrees with the cast used for it in GetObjectFromDataRow.
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.DN_Id == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.DN_Id;
                    }
                    break;
                }

            // Any fieldName not matched above, including a wrong letter case or a typo, ends here.
            // The parameter already built with its name is dropped and null is returned. Adding
            // null to a SqlParameterCollection throws ArgumentNullException, so callers need to
            // handle a null result.
            default:
                {
                    return null;
                }
            }

            // Reached only through a break from a known case, so the returned parameter always has
            // its name, its SqlDbType and its Value set.
            return result;
        }
	}
}
