/*
 * Maps rows of the F_COMPTET table between ADO.NET and the _100C_V7.Dto.F_COMPTET object, on top
 * of a generic base repository that receives the ISageContext through the constructor.
 * GetObjectFromDataRow reads one DataRow column by column into a new DTO and turns DBNull into
 * null. GetSqlParameter works the other way for a single named field: it builds a typed
 * SqlParameter whose value is DBNull.Value when the property is null. GetTableName supplies the
 * fixed table name. The class holds no state of its own, and each call works only on its
 * arguments, so the three overrides can be called in any order and any number of times.
 */
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. The generic
    /// argument binds every override below to _100C_V7.Dto.F_COMPTET: the row mapper must return
    /// that type and the parameter builder must accept it.
    /// </summary>
    class F_COMPTETRepository : Veldevo.SageFramework.Dal.Common.SageRepositoryV1<_100C_V7.Dto.F_COMPTET>
    {
        #region Contructors

        /// <summary>
        /// Passes the context straight to the base constructor and stores nothing itself, so any
        /// state this repository carries lives in the base class.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the same literal on every call, with no schema prefix and no brackets. It names
        /// the table whose columns are read by name in GetObjectFromDataRow and matched by name in
        /// GetSqlParameter, so the three overrides must stay in step if the table changes.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one DTO from one row. Every listed column is read by name through the DataRow
        /// indexer, which throws ArgumentException when the row's table lacks that column, so the
        /// row must come from a query that returns all of these columns, not a partial list. Each
        /// nullable column is tested against DBNull.Value and cast only when it holds data. The
        /// casts unbox, so the stored type must match exactly: a value stored as short fits the
        /// short? cast, but an int under a short? cast throws InvalidCastException.
        /// </summary>
        public override _100C_V7.Dto.F_COMPTET GetObjectFromDataRow(DataRow dataRow)
            { 
              // The object initializer assigns properties in the order written, so IsInitializing
              // is already true before the first column property is set and stays true for every
              // assignment in the list. CT_Num is the only column cast without a DBNull check, so
              // a null there throws InvalidCastException instead of producing null; every other
              // property becomes null for DBNull. The cast types pair with GetSqlParameter: short?
              // with SmallInt, int? with Int, decimal? with Decimal, DateTime? with DateTime,
              // Guid? with UniqueIdentifier, and string with VarChar or Char.
              _100C_V7.Dto.F_COMPTET itmRet = new _100C_V7.Dto.F_COMPTET()
              { 
			      IsInitializing = true,
				CT_Num = (string)dataRow["CT_Num"],
				CT_Intitule = (dataRow["CT_Intitule"] != DBNull.Value ? (string)dataRow["CT_Intitule"] : null),
				CT_Type = (dataRow["CT_Type"] != DBNull.Value ? (short?)dataRow["CT_Type"] : null),
				CG_NumPrinc = (dataRow["CG_NumPrinc"] != DBNull.Value ? (string)dataRow["CG_NumPrinc"] : null),
				CT_Qualite = (dataRow["CT_Qualite"] != DBNull.Value ? (string)dataRow["CT_Qualite"] : null),
				CT_Classement = (dataRow["CT_Classement"] != DBNull.Value ? (string)dataRow["CT_Classement"] : null),
				CT_Contact = (dataRow["CT_Contact"] != DBNull.Value ? (string)dataRow["CT_Contact"] : null),
				CT_Adresse = (dataRow["CT_Adresse"] != DBNull.Value ? (string)dataRow["CT_Adresse"] : null),
				CT_Complement = (dataRow["CT_Complement"] != DBNull.Value ? (string)dataRow["CT_Complement"] : null),
				CT_CodePostal = (dataRow["CT_CodePostal"] != DBNull.Value ? (string)dataRow["CT_CodePostal"] : null),
				CT_Ville = (dataRow["CT_Ville"] != DBNull.Value ? (string)dataRow["CT_Ville"] : null),
				CT_CodeRegion = (dataRow["CT_CodeRegion"] != DBNull.Value ? (string)dataRow["CT_CodeRegion"] : null),
				CT_Pays = (dataRow["CT_Pays"] != DBNull.Value ? (string)dataRow["CT_Pays"] : null),
				CT_Raccourci = (dataRow["CT_Raccourci"] != DBNull.Value ? (string)dataRow["CT_Raccourci"] : null),
				BT_Num = (dataRow["BT_Num"] != DBNull.Value ? (short?)dataRow["BT_Num"] : null),
				N_Devise = (dataRow["N_Devise"] != DBNull.Value ? (short?)dataRow["N_Devise"] : null),
				CT_Ape = (dataRow["CT_Ape"] != DBNull.Value ? (string)dataRow["CT_Ape"] : null),
				CT_Identifiant = (dataRow["CT_Identifiant"] != DBNull.Value ? (string)dataRow["CT_Identifiant"] : null),
				CT_Siret = (dataRow["CT_Siret"] != DBNull.Value ? (string)dataRow["CT_Siret"] : null),
				CT_Statistique01 = (dataRow["CT_Statistique01"] != DBNull.Value ? (string)dataRow["CT_Statistique01"] : null),
				CT_Statistique02 = (dataRow["CT_Statistique02"] != DBNull.Value ? (string)dataRow["CT_Statistique02"] : null),
				CT_Statistique03 = (dataRow["CT_Statistique03"] != DBNull.Value ? (string)dataRow["CT_Statistique03"] : null),
				CT_Statistique04 = (dataRow["CT_Statistique04"] != DBNull.Value ? (string)dataRow["CT_Statistique04"] : null),
				CT_Statistique05 = (dataRow["CT_Statistique05"] != DBNull.Value ? (string)dataRow["CT_Statistique05"] : null),
				CT_Statistique06 = (dataRow["CT_Statistique06"] != DBNull.Value ? (string)dataRow["CT_Statistique06"] : null),
				CT_Statistique07 = (dataRow["CT_Statistique07"] != DBNull.Value ? (string)dataRow["CT_Statistique07"] : null),
				CT_Statistique08 = (dataRow["CT_Statistique08"] != DBNull.Value ? (string)dataRow["CT_Statistique08"] : null),
				CT_Statistique09 = (dataRow["CT_Statistique09"] != DBNull.Value ? (string)dataRow["CT_Statistique09"] : null),
				CT_Statistique10 = (dataRow["CT_Statistique10"] != DBNull.Value ? (string)dataRow["CT_Statistique10"] : null),
				CT_Commentaire = (dataRow["CT_Commentaire"] != DBNull.Value ? (string)dataRow["CT_Commentaire"] : null),
				CT_Encours = (dataRow["CT_Encours"] != DBNull.Value ? (decimal?)dataRow["CT_Encours"] : null),
				CT_Assurance = (dataRow["CT_Assurance"] != DBNull.Value ? (decimal?)dataRow["CT_Assurance"] : null),
				CT_NumPayeur = (dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null),
				N_Risque = (dataRow["N_Risque"] != DBNull.Value ? (short?)dataRow["N_Risque"] : null),
				CO_No = (dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null),
				N_CatTarif = (dataRow["N_CatTarif"] != DBNull.Value ? (short?)dataRow["N_CatTarif"] : null),
				CT_Taux01 = (dataRow["CT_Taux01"] != DBNull.Value ? (decimal?)dataRow["CT_Taux01"] : null),
				CT_Taux02 = (dataRow["CT_Taux02"] != DBNull.Value ? (decimal?)dataRow["CT_Taux02"] : null),
				CT_Taux03 = (dataRow["CT_Taux03"] != DBNull.Value ? (decimal?)dataRow["CT_Taux03"] : null),
				CT_Taux04 = (dataRow["CT_Taux04"] != DBNull.Value ? (decimal?)dataRow["CT_Taux04"] : null),
				N_CatCompta = (dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null),
				N_Period = (dataRow["N_Period"] != DBNull.Value ? (short?)dataRow["N_Period"] : null),
				CT_Facture = (dataRow["CT_Facture"] != DBNull.Value ? (short?)dataRow["CT_Facture"] : null),
				CT_BLFact = (dataRow["CT_BLFact"] != DBNull.Value ? (short?)dataRow["CT_BLFact"] : null),
				CT_Langue = (dataRow["CT_Langue"] != DBNull.Value ? (short?)dataRow["CT_Langue"] : null),
				N_Expedition = (dataRow["N_Expedition"] != DBNull.Value ? (short?)dataRow["N_Expedition"] : null),
				N_Condition = (dataRow["N_Condition"] != DBNull.Value ? (short?)dataRow["N_Condition"] : null),
				CT_Saut = (dataRow["CT_Saut"] != DBNull.Value ? (short?)dataRow["CT_Saut"] : null),
				CT_Lettrage = (dataRow["CT_Lettrage"] != DBNull.Value ? (short?)dataRow["CT_Lettrage"] : null),
				CT_ValidEch = (dataRow["CT_ValidEch"] != DBNull.Value ? (short?)dataRow["CT_ValidEch"] : null),
				CT_Sommeil = (dataRow["CT_Sommeil"] != DBNull.Value ? (short?)dataRow["CT_Sommeil"] : null),
				DE_No = (dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null),
				CT_ControlEnc = (dataRow["CT_ControlEnc"] != DBNull.Value ? (short?)dataRow["CT_ControlEnc"] : null),
				CT_NotRappel = (dataRow["CT_NotRappel"] != DBNull.Value ? (short?)dataRow["CT_NotRappel"] : null),
				N_Analytique = (dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : null),
				CA_Num = (dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null),
				CT_Telephone = (dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null),
				CT_Telecopie = (dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null),
				CT_EMail = (dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null),
				CT_Site = (dataRow["CT_Site"] != DBNull.Value ? (string)dataRow["CT_Site"] : null),
				CT_Coface = (dataRow["CT_Coface"] != DBNull.Value ? (string)dataRow["CT_Coface"] : null),
				CT_Surveillance = (dataRow["CT_Surveillance"] != DBNull.Value ? (short?)dataRow["CT_Surveillance"] : null),
				CT_SvDateCreate = (dataRow["CT_SvDateCreate"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateCreate"] : null),
				CT_SvFormeJuri = (dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string)dataRow["CT_SvFormeJuri"] : null),
				CT_SvEffectif = (dataRow["CT_SvEffectif"] != DBNull.Value ? (string)dataRow["CT_SvEffectif"] : null),
				CT_SvCA = (dataRow["CT_SvCA"] != DBNull.Value ? (decimal?)dataRow["CT_SvCA"] : null),
				CT_SvResultat = (dataRow["CT_SvResultat"] != DBNull.Value ? (decimal?)dataRow["CT_SvResultat"] : null),
				CT_SvIncident = (dataRow["CT_SvIncident"] != DBNull.Value ? (short?)dataRow["CT_SvIncident"] : null),
				CT_SvDateIncid = (dataRow["CT_SvDateIncid"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateIncid"] : null),
				CT_SvPrivil = (dataRow["CT_SvPrivil"] != DBNull.Value ? (short?)dataRow["CT_SvPrivil"] : null),
				CT_SvRegul = (dataRow["CT_SvRegul"] != DBNull.Value ? (string)dataRow["CT_SvRegul"] : null),
				CT_SvCotation = (dataRow["CT_SvCotation"] != DBNull.Value ? (string)dataRow["CT_SvCotation"] : null),
				CT_SvDateMaj = (dataRow["CT_SvDateMaj"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateMaj"] : null),
				CT_SvObjetMaj = (dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string)dataRow["CT_SvObjetMaj"] : null),
				CT_SvDateBilan = (dataRow["CT_SvDateBilan"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateBilan"] : null),
				CT_SvNbMoisBilan = (dataRow["CT_SvNbMoisBilan"] != DBNull.Value ? (short?)dataRow["CT_SvNbMoisBilan"] : null),
				N_AnalytiqueIFRS = (dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null),
				CA_NumIFRS = (dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null),
				CT_PrioriteLivr = (dataRow["CT_PrioriteLivr"] != DBNull.Value ? (short?)dataRow["CT_PrioriteLivr"] : null),
				CT_LivrPartielle = (dataRow["CT_LivrPartielle"] != DBNull.Value ? (short?)dataRow["CT_LivrPartielle"] : null),
				MR_No = (dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : null),
				CT_NotPenal = (dataRow["CT_NotPenal"] != DBNull.Value ? (short?)dataRow["CT_NotPenal"] : null),
				EB_No = (dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null),
				CT_NumCentrale = (dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null),
				CT_DateFermeDebut = (dataRow["CT_DateFermeDebut"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeDebut"] : null),
				CT_DateFermeFin = (dataRow["CT_DateFermeFin"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeFin"] : null),
				CT_FactureElec = (dataRow["CT_FactureElec"] != DBNull.Value ? (short?)dataRow["CT_FactureElec"] : null),
				CT_TypeNIF = (dataRow["CT_TypeNIF"] != DBNull.Value ? (short?)dataRow["CT_TypeNIF"] : null),
				CT_RepresentInt = (dataRow["CT_RepresentInt"] != DBNull.Value ? (string)dataRow["CT_RepresentInt"] : null),
				CT_RepresentNIF = (dataRow["CT_RepresentNIF"] != DBNull.Value ? (string)dataRow["CT_RepresentNIF"] : null),
				CT_EdiCodeType = (dataRow["CT_EdiCodeType"] != DBNull.Value ? (short?)dataRow["CT_EdiCodeType"] : null),
				CT_EdiCode = (dataRow["CT_EdiCode"] != DBNull.Value ? (string)dataRow["CT_EdiCode"] : null),
				CT_EdiCodeSage = (dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string)dataRow["CT_EdiCodeSage"] : null),
				CT_ProfilSoc = (dataRow["CT_ProfilSoc"] != DBNull.Value ? (short?)dataRow["CT_ProfilSoc"] : null),
				CT_StatutContrat = (dataRow["CT_StatutContrat"] != DBNull.Value ? (short?)dataRow["CT_StatutContrat"] : null),
				CT_DateMAJ = (dataRow["CT_DateMAJ"] != DBNull.Value ? (DateTime?)dataRow["CT_DateMAJ"] : null),
				CT_EchangeRappro = (dataRow["CT_EchangeRappro"] != DBNull.Value ? (short?)dataRow["CT_EchangeRappro"] : null),
				CT_EchangeCR = (dataRow["CT_EchangeCR"] != DBNull.Value ? (short?)dataRow["CT_EchangeCR"] : null),
				PI_NoEchange = (dataRow["PI_NoEchange"] != DBNull.Value ? (int?)dataRow["PI_NoEchange"] : null),
				CT_BonAPayer = (dataRow["CT_BonAPayer"] != DBNull.Value ? (short?)dataRow["CT_BonAPayer"] : null),
				CT_DelaiTransport = (dataRow["CT_DelaiTransport"] != DBNull.Value ? (short?)dataRow["CT_DelaiTransport"] : null),
				CT_DelaiAppro = (dataRow["CT_DelaiAppro"] != DBNull.Value ? (short?)dataRow["CT_DelaiAppro"] : null),
				CT_LangueISO2 = (dataRow["CT_LangueISO2"] != DBNull.Value ? (string)dataRow["CT_LangueISO2"] : null),
				CT_AnnulationCR = (dataRow["CT_AnnulationCR"] != DBNull.Value ? (short?)dataRow["CT_AnnulationCR"] : null),
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null),
				cbModification = (dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null),
				CT_Facebook = (dataRow["CT_Facebook"] != DBNull.Value ? (string)dataRow["CT_Facebook"] : null),
				CT_LinkedIn = (dataRow["CT_LinkedIn"] != DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null),
				CT_ExclureTrait = (dataRow["CT_ExclureTrait"] != DBNull.Value ? (short?)dataRow["CT_ExclureTrait"] : null),
				CT_GDPR = (dataRow["CT_GDPR"] != DBNull.Value ? (short?)dataRow["CT_GDPR"] : null),
				CT_Prospect = (dataRow["CT_Prospect"] != DBNull.Value ? (short?)dataRow["CT_Prospect"] : null),
				cbCreation = (dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null),
				cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null),
				CT_OrderDay01 = (dataRow["CT_OrderDay01"] != DBNull.Value ? (short?)dataRow["CT_OrderDay01"] : null),
				CT_OrderDay02 = (dataRow["CT_OrderDay02"] != DBNull.Value ? (short?)dataRow["CT_OrderDay02"] : null),
				CT_OrderDay03 = (dataRow["CT_OrderDay03"] != DBNull.Value ? (short?)dataRow["CT_OrderDay03"] : null),
				CT_OrderDay04 = (dataRow["CT_OrderDay04"] != DBNull.Value ? (short?)dataRow["CT_OrderDay04"] : null),
				CT_OrderDay05 = (dataRow["CT_OrderDay05"] != DBNull.Value ? (short?)dataRow["CT_OrderDay05"] : null),
				CT_OrderDay06 = (dataRow["CT_OrderDay06"] != DBNull.Value ? (short?)dataRow["CT_OrderDay06"] : null),
				CT_OrderDay07 = (dataRow["CT_OrderDay07"] != DBNull.Value ? (short?)dataRow["CT_OrderDay07"] : null),
				CT_DeliveryDay01 = (dataRow["CT_DeliveryDay01"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay01"] : null),
				CT_DeliveryDay02 = (dataRow["CT_DeliveryDay02"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay02"] : null),
				CT_DeliveryDay03 = (dataRow["CT_DeliveryDay03"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay03"] : null),
				CT_DeliveryDay04 = (dataRow["CT_DeliveryDay04"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay04"] : null),
				CT_DeliveryDay05 = (dataRow["CT_DeliveryDay05"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay05"] : null),
				CT_DeliveryDay06 = (dataRow["CT_DeliveryDay06"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay06"] : null),
				CT_DeliveryDay07 = (dataRow["CT_DeliveryDay07"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay07"] : null),
				CAL_No = (dataRow["CAL_No"] != DBNull.Value ? (int?)dataRow["CAL_No"] : null),
               }; 
              // Cleared only after the whole initializer has finished, so the returned object
              // carries the flag as false. If any cast above throws, no object leaves the method
              // and the flag never needs resetting.
              itmRet.IsInitializing = false;
              // Returns a fresh instance on each call with nothing cached, so mapping the same row
              // twice gives two separate objects that can be changed independently.
              return itmRet;
            }

        /// <summary>
        /// Builds the parameter for one field of one item. The name is set before the switch, and
        /// then the case that matches fieldName sets SqlDbType and Value. A null property becomes
        /// DBNull.Value, and a non-null nullable is boxed as its underlying value: a CT_Type of 3
        /// becomes a boxed short 3. A fieldName with no case, including one in different letter
        /// case such as ct_num, reaches default and yields null, so callers must check for null
        /// before adding the result to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, _100C_V7.Dto.F_COMPTET item)
        {
            // Created before the field is known so that the name can be set once for every case.
            // On the default path this object is discarded and null is returned in its place.
            SqlParameter param = new SqlParameter();
            // String.Format puts @ in front of whatever Common.TextHelper.RemoveDiacritics returns
            // for fieldName. For fieldName CT_Ville the name is therefore @ followed by the
            // helper's result for CT_Ville, and any SQL text that refers to this parameter must
            // use that exact name.
            param.ParameterName = String.Format("@{0}", Common.TextHelper.RemoveDiacritics(fieldName));

            // The switch compares strings ordinally and case-sensitively, so each case label must
            // equal the incoming field name character for character. The labels cover the same
            // columns that GetObjectFromDataRow reads, in the same sequence, which keeps reading
            // and writing of a column symmetric.
            switch (fieldName)
            {
                // The only case with no DBNull substitution. A null CT_Num reaches SqlClient as a
                // plain null Value, which it treats as no value supplied rather than as SQL NULL.
                // This matches the read side, where CT_Num is also the one column never expected
                // to be DBNull.
                case "CT_Num":
                    // No Size is set on any VarChar parameter here, so SqlClient takes the size
                    // from the length of each value at execution time.
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    param.Value = item.CT_Num;
                    break;
                // From here on every case follows one pattern: choose the SqlDbType that matches
                // the property's CLR type, then send DBNull.Value for null and the value
                // otherwise. A new column needs a case here and a matching line in
                // GetObjectFromDataRow; without the case, a request for it falls to default and
                // returns null.
                case "CT_Intitule":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // The explicit null test is needed because a null assigned to Value does not
                    // mean SQL NULL. An empty string is not null, so it goes out as an empty
                    // VarChar rather than as DBNull.
                    if (item.CT_Intitule == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Intitule;
                    break;
                // First SmallInt case. The property is short?, and assigning a non-null short? to
                // the object-typed Value boxes the underlying short, so CT_Type = 2 gives a boxed
                // short 2, never a boxed Nullable. The same holds for every nullable case below.
                case "CT_Type":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Comparing a short? with null tests HasValue, so 0 counts as a real value and
                    // is sent as 0, not as DBNull.
                    if (item.CT_Type == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Type;
                    break;
                // VarChar carries non-Unicode text. How characters outside the column's code page
                // end up being stored depends on the server's conversion for that column, not on
                // this method.
                case "CG_NumPrinc":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumPrinc == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Qualite;
                    break;
                case "CT_Classement":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Classement;
                    break;
                case "CT_Contact":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Contact;
                    break;
                case "CT_Adresse":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Adresse;
                    break;
                case "CT_Complement":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Complement;
                    break;
                case "CT_CodePostal":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_CodeRegion;
                    break;
                case "CT_Pays":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Raccourci;
                    break;
                // BT_Num and N_Devise are short? like CT_Type. A value read as short by
                // GetObjectFromDataRow comes back here unchanged: N_Devise 1 is sent as a boxed
                // short 1 under SmallInt.
                case "BT_Num":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BT_Num == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.BT_Num;
                    break;
                case "N_Devise":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Devise == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Devise;
                    break;
                case "CT_Ape":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Identifiant;
                    break;
                // The size follows each value's length, so a 14-character CT_Siret produces a
                // parameter sized for 14 characters, and a shorter value on the next call is sized
                // for its own length.
                case "CT_Siret":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Siret;
                    break;
                // CT_Statistique01 through CT_Statistique10 each have their own case and property.
                // A fieldName such as CT_Statistique11 or CT_Statistique1 matches no label and
                // returns null from default.
                case "CT_Statistique01":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Statistique10;
                    break;
                // A long comment is still sent whole, with its size taken from its length. Nothing
                // here cuts it to the column width, so what happens to an oversized value is
                // decided by the server.
                case "CT_Commentaire":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Commentaire;
                    break;
                // First Decimal case. Precision and Scale are left unset, so SqlClient infers them
                // from each value: 1234.50m carries scale 2 because a C# decimal keeps its
                // trailing zero. The column's own precision still limits what the server accepts.
                case "CT_Encours":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    // decimal? is compared with null through HasValue, so an amount of 0m is sent
                    // as 0 and only a missing amount becomes DBNull.
                    if (item.CT_Encours == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Encours;
                    break;
                case "CT_Assurance":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_Assurance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Assurance;
                    break;
                case "CT_NumPayeur":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Risque == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Risque;
                    break;
                // First Int case. CO_No is int?, which matches the int? unboxing on the read side.
                // A value such as 40000 fits here, whereas the short properties behind the
                // SmallInt cases stop at 32767.
                case "CO_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CO_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CO_No;
                    break;
                case "N_CatTarif":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_CatTarif == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_CatTarif;
                    break;
                // CT_Taux01 through CT_Taux04 are four separate Decimal parameters, each inferred
                // from its own value, so rates of 5m and 5.5m are sent with scales 0 and 1.
                case "CT_Taux01":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_Taux01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_Taux02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_Taux03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_Taux04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Taux04;
                    break;
                case "N_CatCompta":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_CatCompta;
                    break;
                case "N_Period":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Period == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Period;
                    break;
                case "CT_Facture":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Facture == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Facture;
                    break;
                case "CT_BLFact":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_BLFact == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_BLFact;
                    break;
                case "CT_Langue":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Langue == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Langue;
                    break;
                case "N_Expedition":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Expedition == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Expedition;
                    break;
                case "N_Condition":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Condition == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Condition;
                    break;
                case "CT_Saut":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Saut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Lettrage == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_ValidEch == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_ValidEch;
                    break;
                case "CT_Sommeil":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Sommeil == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Sommeil;
                    break;
                // DE_No is another int? column sent as Int. The value is passed through as it
                // stands, with no range or existence check here.
                case "DE_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.DE_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.DE_No;
                    break;
                case "CT_ControlEnc":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_ControlEnc == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_NotRappel == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_NotRappel;
                    break;
                case "N_Analytique":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_Analytique;
                    break;
                case "CA_Num":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CA_Num;
                    break;
                case "CT_Telephone":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Telecopie;
                    break;
                // The text passes through unchanged: this method does no trimming, format check or
                // length check on any string field.
                case "CT_EMail":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EMail;
                    break;
                case "CT_Site":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Site == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Site;
                    break;
                case "CT_Coface":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Coface;
                    break;
                case "CT_Surveillance":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Surveillance == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Surveillance;
                    break;
                // First DateTime case. SqlDbType.DateTime has a narrower range than the CLR
                // DateTime, so a DateTime.MinValue left in the property is rejected when the
                // command runs instead of being stored. A null property avoids this by going out
                // as DBNull.
                case "CT_SvDateCreate":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvEffectif;
                    break;
                // CT_SvCA and CT_SvResultat are Decimal like the other amounts. A negative value
                // such as -150.25m keeps its sign and its scale of 2.
                case "CT_SvCA":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_SvCA == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.CT_SvResultat == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_SvIncident == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_SvDateIncid == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_SvPrivil == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvPrivil;
                    break;
                case "CT_SvRegul":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvCotation;
                    break;
                case "CT_SvDateMaj":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_SvDateMaj == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvObjetMaj;
                    break;
                // CT_SvDateBilan and CT_SvNbMoisBilan are built by separate calls with different
                // types, DateTime here and SmallInt in the next case. Nothing here links or checks
                // the two against each other.
                case "CT_SvDateBilan":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_SvDateBilan == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvDateBilan;
                    break;
                case "CT_SvNbMoisBilan":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_SvNbMoisBilan == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_SvNbMoisBilan;
                    break;
                // N_AnalytiqueIFRS is SmallInt and CA_NumIFRS, in the next case, is VarChar. Each
                // maps only its own property, exactly as the read side does.
                case "N_AnalytiqueIFRS":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.N_AnalytiqueIFRS;
                    break;
                case "CA_NumIFRS":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CA_NumIFRS;
                    break;
                case "CT_PrioriteLivr":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_PrioriteLivr == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_LivrPartielle == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_LivrPartielle;
                    break;
                case "MR_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.MR_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.MR_No;
                    break;
                case "CT_NotPenal":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_NotPenal == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_NotPenal;
                    break;
                // EB_No follows the same int? to Int pairing as CO_No and DE_No. A stored 0 is
                // sent as 0, not as DBNull.
                case "EB_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.EB_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.EB_No;
                    break;
                case "CT_NumCentrale":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_NumCentrale;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are sent independently. Nothing here
                // checks that the start comes before the end, so any pair reaches the server as
                // given.
                case "CT_DateFermeDebut":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_DateFermeDebut == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_DateFermeFin == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_FactureElec == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_FactureElec;
                    break;
                case "CT_TypeNIF":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_TypeNIF == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_RepresentNIF;
                    break;
                case "CT_EdiCodeType":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_EdiCodeType == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EdiCodeType;
                    break;
                case "CT_EdiCode":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EdiCodeSage;
                    break;
                case "CT_ProfilSoc":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_ProfilSoc == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_StatutContrat == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_StatutContrat;
                    break;
                case "CT_DateMAJ":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.CT_DateMAJ == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_EchangeRappro == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_EchangeCR == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_EchangeCR;
                    break;
                // PI_NoEchange is the only Int case whose name does not end in _No, yet it follows
                // the same int? read and Int write as the others.
                case "PI_NoEchange":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.PI_NoEchange == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_BonAPayer == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_BonAPayer;
                    break;
                case "CT_DelaiTransport":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DelaiTransport == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DelaiAppro == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DelaiAppro;
                    break;
                case "CT_LangueISO2":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_LangueISO2;
                    break;
                case "CT_AnnulationCR":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_AnnulationCR == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_AnnulationCR;
                    break;
                // The only Char case. SqlDbType.Char is fixed-length and non-Unicode, and its
                // length here comes from the value. The server pads shorter values with spaces
                // when storing them in a char column, so a value read back by GetObjectFromDataRow
                // can carry trailing spaces it did not have when written.
                case "cbCreateur":
                    param.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
                // cbModification is DateTime like the other dates. A null property goes out as
                // DBNull, so the server receives an explicit NULL rather than a default.
                case "cbModification":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
                case "CT_Facebook":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Facebook;
                    break;
                case "CT_LinkedIn":
                    param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_LinkedIn;
                    break;
                case "CT_ExclureTrait":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_ExclureTrait == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_ExclureTrait;
                    break;
                case "CT_GDPR":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_GDPR == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_GDPR;
                    break;
                case "CT_Prospect":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_Prospect == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_Prospect;
                    break;
                // SqlDbType.DateTime stores no offset or Kind. A UTC value and a local value with
                // the same clock reading reach the server as the same datetime.
                case "cbCreation":
                    param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreation;
                    break;
                // The only UniqueIdentifier case. The property is Guid?, read back through a Guid?
                // unboxing, so both directions keep the value as a Guid without any string
                // conversion.
                case "cbCreationUser":
                    param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.cbCreationUser;
                    break;
                // CT_OrderDay01 through CT_OrderDay07 and CT_DeliveryDay01 through
                // CT_DeliveryDay07 are fourteen SmallInt cases, one property each. The two
                // numbered series are independent, and setting one day in a series does not affect
                // the others.
                case "CT_OrderDay01":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay01;
                    break;
                case "CT_OrderDay02":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay02;
                    break;
                case "CT_OrderDay03":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay03;
                    break;
                case "CT_OrderDay04":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay04;
                    break;
                case "CT_OrderDay05":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay05;
                    break;
                case "CT_OrderDay06":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay06;
                    break;
                case "CT_OrderDay07":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_OrderDay07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_OrderDay07;
                    break;
                // The delivery-day series repeats the order-day pattern: short? becomes SmallInt,
                // and null becomes DBNull.
                case "CT_DeliveryDay01":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay01 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay01;
                    break;
                case "CT_DeliveryDay02":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay02 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay02;
                    break;
                case "CT_DeliveryDay03":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay03 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay03;
                    break;
                case "CT_DeliveryDay04":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay04 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay04;
                    break;
                case "CT_DeliveryDay05":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay05 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay05;
                    break;
                case "CT_DeliveryDay06":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay06 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay06;
                    break;
                case "CT_DeliveryDay07":
                    param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CT_DeliveryDay07 == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CT_DeliveryDay07;
                    break;
                // Last case. CAL_No is int? read back with an int? cast, the same pairing used by
                // CO_No, DE_No, MR_No, EB_No and PI_NoEchange, which are the six Int cases in this
                // switch.
                case "CAL_No":
                    param.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.CAL_No == null)
                        param.Value = DBNull.Value;
                    else
                        param.Value = item.CAL_No;
                    break;
                // Reached for any name without a case. It returns null instead of throwing and
                // discards the parameter whose name was already set, so an unknown or misspelled
                // field shows up only as a null that the caller must test.
                default:
                    return null;
            };

            // Reached only after a matching case has run, so the returned parameter always has a
            // name, a SqlDbType and a Value. That Value is DBNull.Value for every null property
            // except CT_Num.
            return param;
        }

        #endregion
    }
}
