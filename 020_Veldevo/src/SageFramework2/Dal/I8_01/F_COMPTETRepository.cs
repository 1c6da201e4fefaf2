/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, as the table-specific part of a
 * SageRepository<F_COMPTET>. Reading goes through GetObjectFromDataRow, which pulls each column
 * out of a DataRow by name, turns DBNull into null and wraps all the assignments inside the item's
 * IsInitializing flag. Writing goes the other way through GetSqlParameter, which takes one field
 * name per call and returns a SqlParameter whose name, SQL type and value come from the matching
 * property, with null turned into DBNull. The class holds no state of its own beyond what the base
 * constructor receives, so both mapping methods depend only on their arguments.
 */
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;
using System.Data;

namespace SageFramework2.Dal.I8_01
{
    /// <summary>
    /// The column names read in GetObjectFromDataRow and the case labels in GetSqlParameter form
    /// the same set. A column added to or removed from the table therefore needs a matching change
    /// in both methods, plus the property on F_COMPTET. A column present in only one of them is
    /// either read but gets a null parameter, or gets a parameter but is never filled from a row.
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Hands the context to SageRepository unchanged. This class declares no fields, so
        /// everything it needs at run time comes from that base and from the method arguments.
        /// </summary>
        public F_COMPTETRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The interpolated string has no placeholders, so the name is the fixed text F_COMPTET,
        /// with no schema prefix and no dependence on the context.
        /// </summary>
        protected override string GetTableName()
        {
            return $"F_COMPTET";
        }

        /// <summary>
        /// Reads each column through the DataRow string indexer, which throws ArgumentException
        /// when the row's table has no column of that name. The row must therefore come from a
        /// query that returns every column listed below, not a narrower selection. Extra columns in
        /// the row are ignored.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
			// Object initializer assignments run in the order written, so IsInitializing is true
			// before any other property is set and stays true while every column is copied in.
			// Nullable columns follow one pattern: DBNull becomes null, and anything else is
			// unboxed to the property's type. For example, a CT_Intitule of DBNull gives null and
			// one of "ABC" gives "ABC". Unboxing needs the exact boxed type: a smallint column
			// must arrive as short and an int column as int, or InvalidCastException is thrown.
			// CT_Num and CG_NumPrinc have no DBNull test, so a NULL in either makes the cast
			// throw.
			var item = new F_COMPTET
			{
				IsInitializing = true,
				CT_Num = (string)dataRow["CT_Num"],
				CT_Intitule = (dataRow["CT_Intitule"] == DBNull.Value) ? null : (string)dataRow["CT_Intitule"],
				CT_Type = (dataRow["CT_Type"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Type"],
				CG_NumPrinc = (string)dataRow["CG_NumPrinc"],
				CT_Qualite = (dataRow["CT_Qualite"] == DBNull.Value) ? null : (string)dataRow["CT_Qualite"],
				CT_Classement = (dataRow["CT_Classement"] == DBNull.Value) ? null : (string)dataRow["CT_Classement"],
				CT_Contact = (dataRow["CT_Contact"] == DBNull.Value) ? null : (string)dataRow["CT_Contact"],
				CT_Adresse = (dataRow["CT_Adresse"] == DBNull.Value) ? null : (string)dataRow["CT_Adresse"],
				CT_Complement = (dataRow["CT_Complement"] == DBNull.Value) ? null : (string)dataRow["CT_Complement"],
				CT_CodePostal = (dataRow["CT_CodePostal"] == DBNull.Value) ? null : (string)dataRow["CT_CodePostal"],
				CT_Ville = (dataRow["CT_Ville"] == DBNull.Value) ? null : (string)dataRow["CT_Ville"],
				CT_CodeRegion = (dataRow["CT_CodeRegion"] == DBNull.Value) ? null : (string)dataRow["CT_CodeRegion"],
				CT_Pays = (dataRow["CT_Pays"] == DBNull.Value) ? null : (string)dataRow["CT_Pays"],
				CT_Raccourci = (dataRow["CT_Raccourci"] == DBNull.Value) ? null : (string)dataRow["CT_Raccourci"],
				BT_Num = (dataRow["BT_Num"] == DBNull.Value) ? (short?)null : (short?)dataRow["BT_Num"],
				N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Devise"],
				CT_Ape = (dataRow["CT_Ape"] == DBNull.Value) ? null : (string)dataRow["CT_Ape"],
				CT_Identifiant = (dataRow["CT_Identifiant"] == DBNull.Value) ? null : (string)dataRow["CT_Identifiant"],
				CT_Siret = (dataRow["CT_Siret"] == DBNull.Value) ? null : (string)dataRow["CT_Siret"],
				CT_Statistique01 = (dataRow["CT_Statistique01"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique01"],
				CT_Statistique02 = (dataRow["CT_Statistique02"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique02"],
				CT_Statistique03 = (dataRow["CT_Statistique03"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique03"],
				CT_Statistique04 = (dataRow["CT_Statistique04"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique04"],
				CT_Statistique05 = (dataRow["CT_Statistique05"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique05"],
				CT_Statistique06 = (dataRow["CT_Statistique06"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique06"],
				CT_Statistique07 = (dataRow["CT_Statistique07"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique07"],
				CT_Statistique08 = (dataRow["CT_Statistique08"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique08"],
				CT_Statistique09 = (dataRow["CT_Statistique09"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique09"],
				CT_Statistique10 = (dataRow["CT_Statistique10"] == DBNull.Value) ? null : (string)dataRow["CT_Statistique10"],
				CT_Commentaire = (dataRow["CT_Commentaire"] == DBNull.Value) ? null : (string)dataRow["CT_Commentaire"],
				CT_Encours = (dataRow["CT_Encours"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Encours"],
				CT_Assurance = (dataRow["CT_Assurance"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Assurance"],
				CT_NumPayeur = (dataRow["CT_NumPayeur"] == DBNull.Value) ? null : (string)dataRow["CT_NumPayeur"],
				N_Risque = (dataRow["N_Risque"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Risque"],
				CO_No = (dataRow["CO_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_No"],
				N_CatTarif = (dataRow["N_CatTarif"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatTarif"],
				CT_Taux01 = (dataRow["CT_Taux01"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux01"],
				CT_Taux02 = (dataRow["CT_Taux02"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux02"],
				CT_Taux03 = (dataRow["CT_Taux03"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux03"],
				CT_Taux04 = (dataRow["CT_Taux04"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux04"],
				N_CatCompta = (dataRow["N_CatCompta"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatCompta"],
				N_Period = (dataRow["N_Period"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Period"],
				CT_Facture = (dataRow["CT_Facture"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Facture"],
				CT_BLFact = (dataRow["CT_BLFact"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_BLFact"],
				CT_Langue = (dataRow["CT_Langue"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Langue"],
				N_Expedition = (dataRow["N_Expedition"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Expedition"],
				N_Condition = (dataRow["N_Condition"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Condition"],
				CT_DateCreate = (dataRow["CT_DateCreate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateCreate"],
				CT_Saut = (dataRow["CT_Saut"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Saut"],
				CT_Lettrage = (dataRow["CT_Lettrage"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Lettrage"],
				CT_ValidEch = (dataRow["CT_ValidEch"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ValidEch"],
				CT_Sommeil = (dataRow["CT_Sommeil"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Sommeil"],
				DE_No = (dataRow["DE_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["DE_No"],
				CT_ControlEnc = (dataRow["CT_ControlEnc"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ControlEnc"],
				CT_NotRappel = (dataRow["CT_NotRappel"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_NotRappel"],
				N_Analytique = (dataRow["N_Analytique"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Analytique"],
				CA_Num = (dataRow["CA_Num"] == DBNull.Value) ? null : (string)dataRow["CA_Num"],
				CT_Telephone = (dataRow["CT_Telephone"] == DBNull.Value) ? null : (string)dataRow["CT_Telephone"],
				CT_Telecopie = (dataRow["CT_Telecopie"] == DBNull.Value) ? null : (string)dataRow["CT_Telecopie"],
				CT_EMail = (dataRow["CT_EMail"] == DBNull.Value) ? null : (string)dataRow["CT_EMail"],
				CT_Site = (dataRow["CT_Site"] == DBNull.Value) ? null : (string)dataRow["CT_Site"],
				CT_Coface = (dataRow["CT_Coface"] == DBNull.Value) ? null : (string)dataRow["CT_Coface"],
				CT_Surveillance = (dataRow["CT_Surveillance"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Surveillance"],
				CT_SvDateCreate = (dataRow["CT_SvDateCreate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateCreate"],
				CT_SvFormeJuri = (dataRow["CT_SvFormeJuri"] == DBNull.Value) ? null : (string)dataRow["CT_SvFormeJuri"],
				CT_SvEffectif = (dataRow["CT_SvEffectif"] == DBNull.Value) ? null : (string)dataRow["CT_SvEffectif"],
				CT_SvCA = (dataRow["CT_SvCA"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_SvCA"],
				CT_SvResultat = (dataRow["CT_SvResultat"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_SvResultat"],
				CT_SvIncident = (dataRow["CT_SvIncident"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvIncident"],
				CT_SvDateIncid = (dataRow["CT_SvDateIncid"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateIncid"],
				CT_SvPrivil = (dataRow["CT_SvPrivil"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvPrivil"],
				CT_SvRegul = (dataRow["CT_SvRegul"] == DBNull.Value) ? null : (string)dataRow["CT_SvRegul"],
				CT_SvCotation = (dataRow["CT_SvCotation"] == DBNull.Value) ? null : (string)dataRow["CT_SvCotation"],
				CT_SvDateMaj = (dataRow["CT_SvDateMaj"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateMaj"],
				CT_SvObjetMaj = (dataRow["CT_SvObjetMaj"] == DBNull.Value) ? null : (string)dataRow["CT_SvObjetMaj"],
				CT_SvDateBilan = (dataRow["CT_SvDateBilan"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateBilan"],
				CT_SvNbMoisBilan = (dataRow["CT_SvNbMoisBilan"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvNbMoisBilan"],
				N_AnalytiqueIFRS = (dataRow["N_AnalytiqueIFRS"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_AnalytiqueIFRS"],
				CA_NumIFRS = (dataRow["CA_NumIFRS"] == DBNull.Value) ? null : (string)dataRow["CA_NumIFRS"],
				CT_PrioriteLivr = (dataRow["CT_PrioriteLivr"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_PrioriteLivr"],
				CT_LivrPartielle = (dataRow["CT_LivrPartielle"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_LivrPartielle"],
				MR_No = (dataRow["MR_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["MR_No"],
				CT_NotPenal = (dataRow["CT_NotPenal"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_NotPenal"],
				EB_No = (dataRow["EB_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["EB_No"],
				CT_NumCentrale = (dataRow["CT_NumCentrale"] == DBNull.Value) ? null : (string)dataRow["CT_NumCentrale"],
				CT_DateFermeDebut = (dataRow["CT_DateFermeDebut"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeDebut"],
				CT_DateFermeFin = (dataRow["CT_DateFermeFin"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeFin"],
				CT_FactureElec = (dataRow["CT_FactureElec"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_FactureElec"],
				CT_TypeNIF = (dataRow["CT_TypeNIF"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_TypeNIF"],
				CT_RepresentInt = (dataRow["CT_RepresentInt"] == DBNull.Value) ? null : (string)dataRow["CT_RepresentInt"],
				CT_RepresentNIF = (dataRow["CT_RepresentNIF"] == DBNull.Value) ? null : (string)dataRow["CT_RepresentNIF"],
				CT_EdiCodeType = (dataRow["CT_EdiCodeType"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EdiCodeType"],
				CT_EdiCode = (dataRow["CT_EdiCode"] == DBNull.Value) ? null : (string)dataRow["CT_EdiCode"],
				CT_EdiCodeSage = (dataRow["CT_EdiCodeSage"] == DBNull.Value) ? null : (string)dataRow["CT_EdiCodeSage"],
				CT_ProfilSoc = (dataRow["CT_ProfilSoc"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ProfilSoc"],
				CT_StatutContrat = (dataRow["CT_StatutContrat"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_StatutContrat"],
				CT_DateMAJ = (dataRow["CT_DateMAJ"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateMAJ"],
				CT_EchangeRappro = (dataRow["CT_EchangeRappro"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EchangeRappro"],
				CT_EchangeCR = (dataRow["CT_EchangeCR"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EchangeCR"],
				PI_NoEchange = (dataRow["PI_NoEchange"] == DBNull.Value) ? (int?)null : (int?)dataRow["PI_NoEchange"],
				CT_BonAPayer = (dataRow["CT_BonAPayer"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_BonAPayer"],
				CT_DelaiTransport = (dataRow["CT_DelaiTransport"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_DelaiTransport"],
				CT_DelaiAppro = (dataRow["CT_DelaiAppro"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_DelaiAppro"],
				CT_LangueISO2 = (dataRow["CT_LangueISO2"] == DBNull.Value) ? null : (string)dataRow["CT_LangueISO2"],
				CT_AnnulationCR = (dataRow["CT_AnnulationCR"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_AnnulationCR"],
				cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (string)dataRow["cbCreateur"],
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
			};

            // The flag is cleared only after the initializer has run to the end, so the item
            // leaves this method with IsInitializing false. If any cast above throws, the
            // half-built item is dropped and never reaches the caller.
            item.IsInitializing = false;
            // The returned item is new on every call, and nothing here caches rows. Reading the
            // same DataRow twice gives two distinct objects.
            return item;
        }

        /// <summary>
        /// Builds one parameter for one column of the given item. The switch picks the SqlDbType
        /// for that column and copies the matching property, turning null strings and empty
        /// nullables into DBNull.Value. A field name with no case yields null rather than a
        /// parameter. Only the property named by fieldName is read, so the other properties of item
        /// do not affect the result.
        /// </summary>
        protected override System.Data.SqlClient.SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // A new parameter on each call matters because a SqlParameter can belong to only one
            // SqlParameterCollection at a time. Reusing one object across commands would make the
            // second Add throw.
            var parameter = new SqlParameter();

            // The name is set before the switch, so it is built even for field names the switch
            // then rejects. It is "@" followed by whatever StringTool.RemoveDiacritics returns for
            // fieldName. Any SQL text that uses this parameter must refer to it by that same
            // transformed name.
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // A switch on a string compares with ordinal, case-sensitive equality. "CT_Num"
            // matches the first case, while "ct_num", or "CT_Num " with a trailing space, falls
            // through to default and the method returns null.
            switch (fieldName)
            {
				// CT_Num is copied as is, with no null test. This matches the reader, which also
				// casts CT_Num without a DBNull check.
				case "CT_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CT_Num;
					break;
				// Text columns test for null and store DBNull.Value instead. ADO.NET treats a
				// parameter whose Value is a C# null as having no value supplied, while
				// DBNull.Value sends SQL NULL. An empty string is not null, so "" is written as an
				// empty VarChar, not as NULL.
				case "CT_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Intitule == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Intitule;
					}
					break;
				// Nullable numeric columns test HasValue and pass the unwrapped value. short? maps
				// to SmallInt, the type the reader unboxes from the same column. A CT_Type holding
				// 2 gives a SmallInt parameter of 2, and an empty CT_Type gives DBNull.Value.
				case "CT_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Type.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Type.Value;
					}
					break;
				// CG_NumPrinc, like CT_Num, is copied with no null test, mirroring the reader's
				// plain string cast for this column.
				case "CG_NumPrinc":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CG_NumPrinc;
					break;
				case "CT_Qualite":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Qualite == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Qualite;
					}
					break;
				case "CT_Classement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Classement == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Classement;
					}
					break;
				case "CT_Contact":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Contact == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Contact;
					}
					break;
				case "CT_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Adresse == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Adresse;
					}
					break;
				case "CT_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Complement == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Complement;
					}
					break;
				case "CT_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_CodePostal == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_CodePostal;
					}
					break;
				case "CT_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Ville == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Ville;
					}
					break;
				case "CT_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_CodeRegion == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_CodeRegion;
					}
					break;
				case "CT_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Pays == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Pays;
					}
					break;
				case "CT_Raccourci":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Raccourci == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Raccourci;
					}
					break;
				// BT_Num and N_Devise are nullable shorts like CT_Type. A row whose BT_Num is NULL
				// comes back from the reader as null and is written back here as DBNull.Value, so
				// a NULL survives a read followed by a write unchanged.
				case "BT_Num":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.BT_Num.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.BT_Num.Value;
					}
					break;
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Devise.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Devise.Value;
					}
					break;
				case "CT_Ape":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Ape == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Ape;
					}
					break;
				case "CT_Identifiant":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Identifiant == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Identifiant;
					}
					break;
				case "CT_Siret":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Siret == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Siret;
					}
					break;
				// Each of the ten CT_Statistique columns, 01 through 10, has its own case with
				// identical handling. A new statistic column would need both a case here and a
				// line in GetObjectFromDataRow.
				case "CT_Statistique01":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique01 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique01;
					}
					break;
				case "CT_Statistique02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique02 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique02;
					}
					break;
				case "CT_Statistique03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique03 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique03;
					}
					break;
				case "CT_Statistique04":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique04 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique04;
					}
					break;
				case "CT_Statistique05":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique05 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique05;
					}
					break;
				case "CT_Statistique06":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique06 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique06;
					}
					break;
				case "CT_Statistique07":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique07 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique07;
					}
					break;
				case "CT_Statistique08":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique08 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique08;
					}
					break;
				case "CT_Statistique09":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique09 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique09;
					}
					break;
				case "CT_Statistique10":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Statistique10 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Statistique10;
					}
					break;
				// CT_Commentaire is handled like the shorter text columns. Nothing here checks
				// length, so whatever length the string has goes into the parameter as given.
				case "CT_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Commentaire == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Commentaire;
					}
					break;
				// Amount and rate columns map decimal? to SqlDbType.Decimal, and only the type and
				// value are set here. The reader expects the same column to come back as a boxed
				// decimal. A CT_Encours of 1500.50 is passed as 1500.50, and an empty one as
				// DBNull.Value.
				case "CT_Encours":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Encours.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Encours.Value;
					}
					break;
				case "CT_Assurance":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Assurance.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Assurance.Value;
					}
					break;
				case "CT_NumPayeur":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_NumPayeur == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_NumPayeur;
					}
					break;
				case "N_Risque":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Risque.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Risque.Value;
					}
					break;
				// CO_No is an int? column: it maps to SqlDbType.Int, and the reader unboxes it as
				// int?, so the table column must be a 32-bit integer. A value such as 70000 fits
				// here but could not fit the SmallInt columns, whose range ends at 32767.
				case "CO_No":
					parameter.SqlDbType = SqlDbType.Int;
					if(!item.CO_No.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CO_No.Value;
					}
					break;
				case "N_CatTarif":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_CatTarif.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_CatTarif.Value;
					}
					break;
				// CT_Taux01 to CT_Taux04 are separate Decimal cases with the same handling, one
				// per property.
				case "CT_Taux01":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Taux01.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Taux01.Value;
					}
					break;
				case "CT_Taux02":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Taux02.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Taux02.Value;
					}
					break;
				case "CT_Taux03":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Taux03.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Taux03.Value;
					}
					break;
				case "CT_Taux04":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_Taux04.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Taux04.Value;
					}
					break;
				// N_CatCompta and the other N_ columns are nullable shorts. A value of 0 still has
				// HasValue true, so zero is written as 0 and only an empty nullable becomes NULL.
				case "N_CatCompta":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_CatCompta.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_CatCompta.Value;
					}
					break;
				case "N_Period":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Period.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Period.Value;
					}
					break;
				case "CT_Facture":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Facture.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Facture.Value;
					}
					break;
				case "CT_BLFact":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_BLFact.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_BLFact.Value;
					}
					break;
				case "CT_Langue":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Langue.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Langue.Value;
					}
					break;
				case "N_Expedition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Expedition.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Expedition.Value;
					}
					break;
				case "N_Condition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Condition.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Condition.Value;
					}
					break;
				// Date columns use SqlDbType.SmallDateTime, which SQL Server stores to the minute
				// within 1900-01-01 to 2079-06-06. A CT_DateCreate of 14:30:29 is stored as 14:30
				// and one of 14:30:30 as 14:31, so a value read back may differ from the one
				// written. A date outside that range, such as DateTime.MinValue, makes the command
				// fail.
				case "CT_DateCreate":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_DateCreate.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DateCreate.Value;
					}
					break;
				case "CT_Saut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Saut.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Saut.Value;
					}
					break;
				case "CT_Lettrage":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Lettrage.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Lettrage.Value;
					}
					break;
				case "CT_ValidEch":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_ValidEch.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_ValidEch.Value;
					}
					break;
				case "CT_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Sommeil.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Sommeil.Value;
					}
					break;
				// DE_No, MR_No, EB_No and PI_NoEchange share CO_No's Int handling, with the same
				// null-to-DBNull rule.
				case "DE_No":
					parameter.SqlDbType = SqlDbType.Int;
					if(!item.DE_No.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.DE_No.Value;
					}
					break;
				case "CT_ControlEnc":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_ControlEnc.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_ControlEnc.Value;
					}
					break;
				case "CT_NotRappel":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_NotRappel.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_NotRappel.Value;
					}
					break;
				case "N_Analytique":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_Analytique.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_Analytique.Value;
					}
					break;
				case "CA_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CA_Num == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CA_Num;
					}
					break;
				case "CT_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Telephone == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Telephone;
					}
					break;
				case "CT_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Telecopie == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Telecopie;
					}
					break;
				// CT_EMail, like CT_Telephone and CT_Site, is plain VarChar text. No format is
				// checked, so any string, including an empty one, is written as given.
				case "CT_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_EMail == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EMail;
					}
					break;
				case "CT_Site":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Site == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Site;
					}
					break;
				case "CT_Coface":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Coface == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Coface;
					}
					break;
				case "CT_Surveillance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_Surveillance.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_Surveillance.Value;
					}
					break;
				// The CT_Sv columns mix all four kinds of handling. Dates such as this one take
				// the SmallDateTime path with its minute rounding. CT_SvCA and CT_SvResultat take
				// the Decimal path, the flag and count columns take SmallInt, and the rest take
				// VarChar.
				case "CT_SvDateCreate":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_SvDateCreate.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvDateCreate.Value;
					}
					break;
				case "CT_SvFormeJuri":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_SvFormeJuri == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvFormeJuri;
					}
					break;
				case "CT_SvEffectif":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_SvEffectif == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvEffectif;
					}
					break;
				case "CT_SvCA":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_SvCA.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvCA.Value;
					}
					break;
				case "CT_SvResultat":
					parameter.SqlDbType = SqlDbType.Decimal;
					if(!item.CT_SvResultat.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvResultat.Value;
					}
					break;
				case "CT_SvIncident":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_SvIncident.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvIncident.Value;
					}
					break;
				case "CT_SvDateIncid":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_SvDateIncid.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvDateIncid.Value;
					}
					break;
				case "CT_SvPrivil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_SvPrivil.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvPrivil.Value;
					}
					break;
				case "CT_SvRegul":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_SvRegul == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvRegul;
					}
					break;
				case "CT_SvCotation":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_SvCotation == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvCotation;
					}
					break;
				case "CT_SvDateMaj":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_SvDateMaj.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvDateMaj.Value;
					}
					break;
				case "CT_SvObjetMaj":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_SvObjetMaj == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvObjetMaj;
					}
					break;
				case "CT_SvDateBilan":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_SvDateBilan.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvDateBilan.Value;
					}
					break;
				// Stored as SmallInt, so values lie between -32768 and 32767. A short property
				// cannot hold anything outside that range, so this conversion cannot overflow.
				case "CT_SvNbMoisBilan":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_SvNbMoisBilan.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_SvNbMoisBilan.Value;
					}
					break;
				case "N_AnalytiqueIFRS":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.N_AnalytiqueIFRS.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.N_AnalytiqueIFRS.Value;
					}
					break;
				case "CA_NumIFRS":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CA_NumIFRS == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CA_NumIFRS;
					}
					break;
				case "CT_PrioriteLivr":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_PrioriteLivr.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_PrioriteLivr.Value;
					}
					break;
				case "CT_LivrPartielle":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_LivrPartielle.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_LivrPartielle.Value;
					}
					break;
				case "MR_No":
					parameter.SqlDbType = SqlDbType.Int;
					if(!item.MR_No.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.MR_No.Value;
					}
					break;
				case "CT_NotPenal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_NotPenal.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_NotPenal.Value;
					}
					break;
				case "EB_No":
					parameter.SqlDbType = SqlDbType.Int;
					if(!item.EB_No.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.EB_No.Value;
					}
					break;
				case "CT_NumCentrale":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_NumCentrale == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_NumCentrale;
					}
					break;
				// CT_DateFermeDebut and CT_DateFermeFin are written independently. This method
				// relates neither date to the other, so whichever order the two dates are in, each
				// becomes its own SmallDateTime parameter.
				case "CT_DateFermeDebut":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_DateFermeDebut.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DateFermeDebut.Value;
					}
					break;
				case "CT_DateFermeFin":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_DateFermeFin.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DateFermeFin.Value;
					}
					break;
				case "CT_FactureElec":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_FactureElec.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_FactureElec.Value;
					}
					break;
				case "CT_TypeNIF":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_TypeNIF.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_TypeNIF.Value;
					}
					break;
				case "CT_RepresentInt":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_RepresentInt == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_RepresentInt;
					}
					break;
				case "CT_RepresentNIF":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_RepresentNIF == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_RepresentNIF;
					}
					break;
				case "CT_EdiCodeType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_EdiCodeType.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EdiCodeType.Value;
					}
					break;
				case "CT_EdiCode":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_EdiCode == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EdiCode;
					}
					break;
				case "CT_EdiCodeSage":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_EdiCodeSage == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EdiCodeSage;
					}
					break;
				case "CT_ProfilSoc":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_ProfilSoc.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_ProfilSoc.Value;
					}
					break;
				case "CT_StatutContrat":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_StatutContrat.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_StatutContrat.Value;
					}
					break;
				// CT_DateMAJ is an ordinary property here: the method copies whatever the item
				// holds and sets no timestamp of its own.
				case "CT_DateMAJ":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.CT_DateMAJ.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DateMAJ.Value;
					}
					break;
				case "CT_EchangeRappro":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_EchangeRappro.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EchangeRappro.Value;
					}
					break;
				case "CT_EchangeCR":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_EchangeCR.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_EchangeCR.Value;
					}
					break;
				case "PI_NoEchange":
					parameter.SqlDbType = SqlDbType.Int;
					if(!item.PI_NoEchange.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.PI_NoEchange.Value;
					}
					break;
				case "CT_BonAPayer":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_BonAPayer.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_BonAPayer.Value;
					}
					break;
				case "CT_DelaiTransport":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_DelaiTransport.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DelaiTransport.Value;
					}
					break;
				case "CT_DelaiAppro":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_DelaiAppro.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_DelaiAppro.Value;
					}
					break;
				// CT_LangueISO2 is sent as VarChar, carrying the string exactly as the item holds
				// it, with no trimming or change of case.
				case "CT_LangueISO2":
					parameter.SqlDbType = SqlDbType.VarChar;
					if(item.CT_LangueISO2 == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_LangueISO2;
					}
					break;
				case "CT_AnnulationCR":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if(!item.CT_AnnulationCR.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.CT_AnnulationCR.Value;
					}
					break;
				// cbCreateur is the one text column sent as SqlDbType.Char rather than VarChar.
				// Its null test and DBNull handling are the same as for the other strings, and the
				// reader maps it back to a plain string.
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if(item.cbCreateur == null) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbCreateur;
					}
					break;
				// cbModification, the last mapped column, takes the SmallDateTime path, so its
				// value is kept only to the minute, like the other dates.
				case "cbModification":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(!item.cbModification.HasValue) {
							parameter.Value = DBNull.Value;
					} else {
						parameter.Value = item.cbModification.Value;
					}
					break;
                // Any field name without a case ends here. The parameter already named above is
                // dropped and null is returned, so an unknown or misspelled name gives no
                // parameter rather than an exception.
                default:
                    return null;
            }

            // This is reached only through a break from a matching case, and every case sets both
            // SqlDbType and Value. A non-null result therefore always has its name, type and value
            // set.
            return parameter;
        }
    }
}
