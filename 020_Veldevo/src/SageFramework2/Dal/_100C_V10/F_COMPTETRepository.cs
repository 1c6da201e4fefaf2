/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, as the table-specific part of a
 * SageRepository. GetTableName supplies the table name. GetObjectFromDataRow turns a DataRow into
 * a populated entity by reading each column by name and turning DBNull into null. GetSqlParameter
 * does the reverse for one named field at a time: it builds a typed SqlParameter and turns null
 * back into DBNull.Value. All three are overrides, so the base class decides when they run, and
 * this class keeps no state of its own beyond what its constructor hands to the base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and only code in the same assembly
    /// can name it. It adds no fields. Its per-table knowledge is the table name, the
    /// column-to-property mapping and the field-to-SqlDbType mapping in the three overrides below;
    /// everything else comes from SageRepository&lt;F_COMPTET&gt;. Column names in the DataRow,
    /// switch labels in GetSqlParameter and entity property names are spelled identically, and that
    /// shared spelling is what connects the read side to the write side.
    /// </summary>
    class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Passes the ISageContext straight to the base constructor and keeps no copy of its own,
        /// so the context is held and used through SageRepository rather than through any member of
        /// this class. The constructor does no other work, so creating a repository costs nothing
        /// beyond what the base constructor does.
        /// </summary>
        public F_COMPTETRepository(ISageContext context)
                : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal that does not depend on the context or on any entity, so every
        /// call gives the same name. It is the only place in this class where the table is named,
        /// so it has to match the real table name exactly.
        /// </summary>
        protected override string GetTableName()
        {
            // The string is not derived from the F_COMPTET type. Renaming the entity class would
            // leave this literal unchanged, and renaming the table would require changing it by
            // hand.
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one F_COMPTET from one DataRow by reading each column by name and unboxing it to
        /// the property's type. The row must contain every column named below, because the DataRow
        /// string indexer throws ArgumentException for a missing name. Each non-null cell must
        /// already be boxed as exactly the target type, because an unboxing cast such as (short?)
        /// only accepts a boxed short. Any of these failures throws out of the method before the
        /// object is returned. Each call allocates a new entity.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // A new instance is made per row, so two rows never share an entity. Each property
            // assigned below overwrites whatever value the constructor gave it.
            var result = new F_COMPTET();
            // Set before the first property assignment and cleared only after the last one, so
            // every setter below runs while the entity reports that it is being initialized. If a
            // cast throws partway through, the flag is never cleared, but that half-filled object
            // is also never returned to anyone.
            result.IsInitializing = true;
             // CT_Num is the only column read without a DBNull check, so the row must hold a
             // non-null string here. A NULL cell arrives as DBNull.Value, and casting that to
             // string throws InvalidCastException, which aborts the whole mapping. A value such as
             // "C001" is assigned exactly as stored, with no trimming or case change.
             result.CT_Num = (string)dataRow["CT_Num"];
               // This is the pattern every other column follows: compare the cell with
               // DBNull.Value, cast only when it is not NULL, and otherwise store null. The
               // comparison is a reference check on object, which works because DBNull.Value is a
               // single shared instance. A cell holding "" gives "" and a NULL cell gives null, so
               // the two stay distinct. Each cell is looked up by name twice, once for the check
               // and once for the cast.
               result.CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string)dataRow["CT_Intitule"] : null;
               // Nullable short columns are unboxed with (short?). A boxed short 1 gives CT_Type =
               // 1, and DBNull gives null. This is an unboxing conversion, not a numeric one. If
               // the provider returned this column as an int or a byte, the cast would throw
               // InvalidCastException even for a value that would fit in a short.
               result.CT_Type = dataRow["CT_Type"] != DBNull.Value ? (short?)dataRow["CT_Type"] : null;
               // String columns are taken as stored, with no trimming. If the database pads
               // fixed-width values with trailing spaces, those spaces end up in the property.
               result.CG_NumPrinc = dataRow["CG_NumPrinc"] != DBNull.Value ? (string)dataRow["CG_NumPrinc"] : null;
               result.CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (string)dataRow["CT_Qualite"] : null;
               result.CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (string)dataRow["CT_Classement"] : null;
               result.CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (string)dataRow["CT_Contact"] : null;
               result.CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (string)dataRow["CT_Adresse"] : null;
               result.CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (string)dataRow["CT_Complement"] : null;
               // Because this column is read as a string rather than a number, a value such as
               // "01000" keeps its leading zero. Only a NULL cell becomes null; an empty cell
               // stays "".
               result.CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (string)dataRow["CT_CodePostal"] : null;
               result.CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (string)dataRow["CT_Ville"] : null;
               result.CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (string)dataRow["CT_CodeRegion"] : null;
               result.CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (string)dataRow["CT_Pays"] : null;
               result.CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (string)dataRow["CT_Raccourci"] : null;
               // BT_Num and N_Devise are read as short? like the other small integer columns. The
               // number is not checked against anything, so 0 is stored as 0, and only NULL
               // becomes null.
               result.BT_Num = dataRow["BT_Num"] != DBNull.Value ? (short?)dataRow["BT_Num"] : null;
               result.N_Devise = dataRow["N_Devise"] != DBNull.Value ? (short?)dataRow["N_Devise"] : null;
               result.CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (string)dataRow["CT_Ape"] : null;
               result.CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (string)dataRow["CT_Identifiant"] : null;
               result.CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (string)dataRow["CT_Siret"] : null;
               // The ten CT_Statistique columns are read independently as nullable strings. A row
               // can have any mix of NULL and non-NULL among them, and each property reflects only
               // its own cell.
               result.CT_Statistique01 = dataRow["CT_Statistique01"] != DBNull.Value ? (string)dataRow["CT_Statistique01"] : null;
               result.CT_Statistique02 = dataRow["CT_Statistique02"] != DBNull.Value ? (string)dataRow["CT_Statistique02"] : null;
               result.CT_Statistique03 = dataRow["CT_Statistique03"] != DBNull.Value ? (string)dataRow["CT_Statistique03"] : null;
               result.CT_Statistique04 = dataRow["CT_Statistique04"] != DBNull.Value ? (string)dataRow["CT_Statistique04"] : null;
               result.CT_Statistique05 = dataRow["CT_Statistique05"] != DBNull.Value ? (string)dataRow["CT_Statistique05"] : null;
               result.CT_Statistique06 = dataRow["CT_Statistique06"] != DBNull.Value ? (string)dataRow["CT_Statistique06"] : null;
               result.CT_Statistique07 = dataRow["CT_Statistique07"] != DBNull.Value ? (string)dataRow["CT_Statistique07"] : null;
               result.CT_Statistique08 = dataRow["CT_Statistique08"] != DBNull.Value ? (string)dataRow["CT_Statistique08"] : null;
               result.CT_Statistique09 = dataRow["CT_Statistique09"] != DBNull.Value ? (string)dataRow["CT_Statistique09"] : null;
               result.CT_Statistique10 = dataRow["CT_Statistique10"] != DBNull.Value ? (string)dataRow["CT_Statistique10"] : null;
               result.CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (string)dataRow["CT_Commentaire"] : null;
               // Amount columns are unboxed with (decimal?). A cell holding the boxed decimal
               // 1500.25 gives CT_Encours = 1500.25, with the same scale, because unboxing copies
               // the decimal bit for bit. A double or float in the cell would throw instead of
               // being converted.
               result.CT_Encours = dataRow["CT_Encours"] != DBNull.Value ? (decimal?)dataRow["CT_Encours"] : null;
               // CT_Assurance follows the same decimal rule. NULL gives null, which is a different
               // state from 0m, and the write side preserves that difference when it sends the
               // value back.
               result.CT_Assurance = dataRow["CT_Assurance"] != DBNull.Value ? (decimal?)dataRow["CT_Assurance"] : null;
               result.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
               result.N_Risque = dataRow["N_Risque"] != DBNull.Value ? (short?)dataRow["N_Risque"] : null;
               // CO_No is read as int?, not short?, so the column must deliver a boxed int. A
               // boxed int 42 gives 42, DBNull gives null, and a boxed short would throw
               // InvalidCastException.
               result.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null;
               result.N_CatTarif = dataRow["N_CatTarif"] != DBNull.Value ? (short?)dataRow["N_CatTarif"] : null;
               // The four CT_Taux columns are each read as decimal?. A rate of 0 stays 0m, and
               // only NULL becomes null.
               result.CT_Taux01 = dataRow["CT_Taux01"] != DBNull.Value ? (decimal?)dataRow["CT_Taux01"] : null;
               result.CT_Taux02 = dataRow["CT_Taux02"] != DBNull.Value ? (decimal?)dataRow["CT_Taux02"] : null;
               result.CT_Taux03 = dataRow["CT_Taux03"] != DBNull.Value ? (decimal?)dataRow["CT_Taux03"] : null;
               result.CT_Taux04 = dataRow["CT_Taux04"] != DBNull.Value ? (decimal?)dataRow["CT_Taux04"] : null;
               result.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null;
               result.N_Period = dataRow["N_Period"] != DBNull.Value ? (short?)dataRow["N_Period"] : null;
               result.CT_Facture = dataRow["CT_Facture"] != DBNull.Value ? (short?)dataRow["CT_Facture"] : null;
               result.CT_BLFact = dataRow["CT_BLFact"] != DBNull.Value ? (short?)dataRow["CT_BLFact"] : null;
               result.CT_Langue = dataRow["CT_Langue"] != DBNull.Value ? (short?)dataRow["CT_Langue"] : null;
               result.N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (short?)dataRow["N_Expedition"] : null;
               result.N_Condition = dataRow["N_Condition"] != DBNull.Value ? (short?)dataRow["N_Condition"] : null;
               result.CT_Saut = dataRow["CT_Saut"] != DBNull.Value ? (short?)dataRow["CT_Saut"] : null;
               result.CT_Lettrage = dataRow["CT_Lettrage"] != DBNull.Value ? (short?)dataRow["CT_Lettrage"] : null;
               result.CT_ValidEch = dataRow["CT_ValidEch"] != DBNull.Value ? (short?)dataRow["CT_ValidEch"] : null;
               result.CT_Sommeil = dataRow["CT_Sommeil"] != DBNull.Value ? (short?)dataRow["CT_Sommeil"] : null;
               // DE_No is another int? column. Like CO_No, MR_No, EB_No, PI_NoEchange and CAL_No,
               // it needs a boxed int in the cell, whereas the short? columns need a boxed short.
               result.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null;
               result.CT_ControlEnc = dataRow["CT_ControlEnc"] != DBNull.Value ? (short?)dataRow["CT_ControlEnc"] : null;
               result.CT_NotRappel = dataRow["CT_NotRappel"] != DBNull.Value ? (short?)dataRow["CT_NotRappel"] : null;
               result.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : null;
               result.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null;
               result.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null;
               result.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null;
               result.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null;
               result.CT_Site = dataRow["CT_Site"] != DBNull.Value ? (string)dataRow["CT_Site"] : null;
               result.CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (string)dataRow["CT_Coface"] : null;
               result.CT_Surveillance = dataRow["CT_Surveillance"] != DBNull.Value ? (short?)dataRow["CT_Surveillance"] : null;
               // Date columns are unboxed with (DateTime?). The value is kept exactly as the
               // provider delivered it, with no change of Kind or time zone. NULL gives null, not
               // DateTime.MinValue.
               result.CT_SvDateCreate = dataRow["CT_SvDateCreate"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateCreate"] : null;
               result.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string)dataRow["CT_SvFormeJuri"] : null;
               result.CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (string)dataRow["CT_SvEffectif"] : null;
               result.CT_SvCA = dataRow["CT_SvCA"] != DBNull.Value ? (decimal?)dataRow["CT_SvCA"] : null;
               result.CT_SvResultat = dataRow["CT_SvResultat"] != DBNull.Value ? (decimal?)dataRow["CT_SvResultat"] : null;
               result.CT_SvIncident = dataRow["CT_SvIncident"] != DBNull.Value ? (short?)dataRow["CT_SvIncident"] : null;
               result.CT_SvDateIncid = dataRow["CT_SvDateIncid"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateIncid"] : null;
               result.CT_SvPrivil = dataRow["CT_SvPrivil"] != DBNull.Value ? (short?)dataRow["CT_SvPrivil"] : null;
               result.CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (string)dataRow["CT_SvRegul"] : null;
               result.CT_SvCotation = dataRow["CT_SvCotation"] != DBNull.Value ? (string)dataRow["CT_SvCotation"] : null;
               result.CT_SvDateMaj = dataRow["CT_SvDateMaj"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateMaj"] : null;
               result.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string)dataRow["CT_SvObjetMaj"] : null;
               result.CT_SvDateBilan = dataRow["CT_SvDateBilan"] != DBNull.Value ? (DateTime?)dataRow["CT_SvDateBilan"] : null;
               result.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] != DBNull.Value ? (short?)dataRow["CT_SvNbMoisBilan"] : null;
               result.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null;
               result.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
               result.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] != DBNull.Value ? (short?)dataRow["CT_PrioriteLivr"] : null;
               result.CT_LivrPartielle = dataRow["CT_LivrPartielle"] != DBNull.Value ? (short?)dataRow["CT_LivrPartielle"] : null;
               // MR_No is read as int? under the same exact-type rule as the other int columns.
               result.MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : null;
               result.CT_NotPenal = dataRow["CT_NotPenal"] != DBNull.Value ? (short?)dataRow["CT_NotPenal"] : null;
               result.EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null;
               result.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
               // CT_DateFermeDebut and CT_DateFermeFin are read separately as DateTime?. Nothing
               // here relates the two, so a row with only one of them set, or with any order
               // between them, is mapped as it stands.
               result.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeDebut"] : null;
               result.CT_DateFermeFin = dataRow["CT_DateFermeFin"] != DBNull.Value ? (DateTime?)dataRow["CT_DateFermeFin"] : null;
               result.CT_FactureElec = dataRow["CT_FactureElec"] != DBNull.Value ? (short?)dataRow["CT_FactureElec"] : null;
               result.CT_TypeNIF = dataRow["CT_TypeNIF"] != DBNull.Value ? (short?)dataRow["CT_TypeNIF"] : null;
               result.CT_RepresentInt = dataRow["CT_RepresentInt"] != DBNull.Value ? (string)dataRow["CT_RepresentInt"] : null;
               result.CT_RepresentNIF = dataRow["CT_RepresentNIF"] != DBNull.Value ? (string)dataRow["CT_RepresentNIF"] : null;
               result.CT_EdiCodeType = dataRow["CT_EdiCodeType"] != DBNull.Value ? (short?)dataRow["CT_EdiCodeType"] : null;
               result.CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (string)dataRow["CT_EdiCode"] : null;
               result.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string)dataRow["CT_EdiCodeSage"] : null;
               result.CT_ProfilSoc = dataRow["CT_ProfilSoc"] != DBNull.Value ? (short?)dataRow["CT_ProfilSoc"] : null;
               result.CT_StatutContrat = dataRow["CT_StatutContrat"] != DBNull.Value ? (short?)dataRow["CT_StatutContrat"] : null;
               result.CT_DateMAJ = dataRow["CT_DateMAJ"] != DBNull.Value ? (DateTime?)dataRow["CT_DateMAJ"] : null;
               result.CT_EchangeRappro = dataRow["CT_EchangeRappro"] != DBNull.Value ? (short?)dataRow["CT_EchangeRappro"] : null;
               result.CT_EchangeCR = dataRow["CT_EchangeCR"] != DBNull.Value ? (short?)dataRow["CT_EchangeCR"] : null;
               // PI_NoEchange is another int? read. A NULL cell gives null, and a boxed int gives
               // its value unchanged.
               result.PI_NoEchange = dataRow["PI_NoEchange"] != DBNull.Value ? (int?)dataRow["PI_NoEchange"] : null;
               result.CT_BonAPayer = dataRow["CT_BonAPayer"] != DBNull.Value ? (short?)dataRow["CT_BonAPayer"] : null;
               result.CT_DelaiTransport = dataRow["CT_DelaiTransport"] != DBNull.Value ? (short?)dataRow["CT_DelaiTransport"] : null;
               result.CT_DelaiAppro = dataRow["CT_DelaiAppro"] != DBNull.Value ? (short?)dataRow["CT_DelaiAppro"] : null;
               result.CT_LangueISO2 = dataRow["CT_LangueISO2"] != DBNull.Value ? (string)dataRow["CT_LangueISO2"] : null;
               result.CT_AnnulationCR = dataRow["CT_AnnulationCR"] != DBNull.Value ? (short?)dataRow["CT_AnnulationCR"] : null;
               // cbCreateur is read here as an ordinary string, but GetSqlParameter sends it back
               // typed as Char rather than VarChar. In both directions, NULL in the database and
               // null in the entity mean the same thing.
               result.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
               result.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
               result.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string)dataRow["CT_Facebook"] : null;
               result.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null;
               result.CT_ExclureTrait = dataRow["CT_ExclureTrait"] != DBNull.Value ? (short?)dataRow["CT_ExclureTrait"] : null;
               result.CT_GDPR = dataRow["CT_GDPR"] != DBNull.Value ? (short?)dataRow["CT_GDPR"] : null;
               result.CT_Prospect = dataRow["CT_Prospect"] != DBNull.Value ? (short?)dataRow["CT_Prospect"] : null;
               result.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
               // cbCreationUser is the only column unboxed as Guid?. The cell must hold a boxed
               // Guid, so a value stored as text would throw InvalidCastException rather than
               // being parsed.
               result.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
               // The seven CT_OrderDay columns are read one by one as short?, with no loop or
               // index. Any subset of them can be NULL, and each property reflects only its own
               // cell.
               result.CT_OrderDay01 = dataRow["CT_OrderDay01"] != DBNull.Value ? (short?)dataRow["CT_OrderDay01"] : null;
               result.CT_OrderDay02 = dataRow["CT_OrderDay02"] != DBNull.Value ? (short?)dataRow["CT_OrderDay02"] : null;
               result.CT_OrderDay03 = dataRow["CT_OrderDay03"] != DBNull.Value ? (short?)dataRow["CT_OrderDay03"] : null;
               result.CT_OrderDay04 = dataRow["CT_OrderDay04"] != DBNull.Value ? (short?)dataRow["CT_OrderDay04"] : null;
               result.CT_OrderDay05 = dataRow["CT_OrderDay05"] != DBNull.Value ? (short?)dataRow["CT_OrderDay05"] : null;
               result.CT_OrderDay06 = dataRow["CT_OrderDay06"] != DBNull.Value ? (short?)dataRow["CT_OrderDay06"] : null;
               result.CT_OrderDay07 = dataRow["CT_OrderDay07"] != DBNull.Value ? (short?)dataRow["CT_OrderDay07"] : null;
               // The seven CT_DeliveryDay columns follow the same pattern as the order-day
               // columns: seven independent short? reads, with nothing tying one day to another.
               result.CT_DeliveryDay01 = dataRow["CT_DeliveryDay01"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay01"] : null;
               result.CT_DeliveryDay02 = dataRow["CT_DeliveryDay02"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay02"] : null;
               result.CT_DeliveryDay03 = dataRow["CT_DeliveryDay03"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay03"] : null;
               result.CT_DeliveryDay04 = dataRow["CT_DeliveryDay04"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay04"] : null;
               result.CT_DeliveryDay05 = dataRow["CT_DeliveryDay05"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay05"] : null;
               result.CT_DeliveryDay06 = dataRow["CT_DeliveryDay06"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay06"] : null;
               result.CT_DeliveryDay07 = dataRow["CT_DeliveryDay07"] != DBNull.Value ? (short?)dataRow["CT_DeliveryDay07"] : null;
               // CAL_No is read as int? and therefore needs a boxed int, as the other int columns
               // do.
               result.CAL_No = dataRow["CAL_No"] != DBNull.Value ? (int?)dataRow["CAL_No"] : null;
               // The CT_FE columns mix short?, string and DateTime? reads. Each follows the rule
               // for its own type described above, so a cell of the wrong type in this group fails
               // in the same way as anywhere else.
               result.CT_FEAssujetti = dataRow["CT_FEAssujetti"] != DBNull.Value ? (short?)dataRow["CT_FEAssujetti"] : null;
               result.CT_FEAutreIdentifType = dataRow["CT_FEAutreIdentifType"] != DBNull.Value ? (short?)dataRow["CT_FEAutreIdentifType"] : null;
               result.CT_FEAutreIdentifVal = dataRow["CT_FEAutreIdentifVal"] != DBNull.Value ? (string)dataRow["CT_FEAutreIdentifVal"] : null;
               result.CT_FEEntiteType = dataRow["CT_FEEntiteType"] != DBNull.Value ? (short?)dataRow["CT_FEEntiteType"] : null;
               result.CT_FEEmission = dataRow["CT_FEEmission"] != DBNull.Value ? (short?)dataRow["CT_FEEmission"] : null;
               result.CT_FEApplication = dataRow["CT_FEApplication"] != DBNull.Value ? (short?)dataRow["CT_FEApplication"] : null;
               result.CT_FEDateSynchro = dataRow["CT_FEDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["CT_FEDateSynchro"] : null;
               result.CT_ModeTest = dataRow["CT_ModeTest"] != DBNull.Value ? (short?)dataRow["CT_ModeTest"] : null;
               // This is the last column read. A column added to the table is picked up only if a
               // matching line is written here and a matching case is added to GetSqlParameter.
               result.CT_Confiance = dataRow["CT_Confiance"] != DBNull.Value ? (short?)dataRow["CT_Confiance"] : null;
                // Cleared only once every property holds its row value, so the entity leaves this
                // method in its normal state. Any property change made after this point happens
                // without the initializing flag set.
                result.IsInitializing = false;
            // The returned object no longer depends on the DataRow. Value types were copied and
            // strings are immutable, so later changes to the row's cells do not reach the entity.
            return result;
        }

        /// <summary>
        /// Builds one SqlParameter for one named field of an entity, choosing both the SQL type and
        /// the value through a switch on the field name. The match is exact and case-sensitive, so
        /// "ct_num" matches no case. Names that are not listed fall to default and give null
        /// instead of a parameter, so callers must check the result. The item is only read inside a
        /// matching case, so a null item is dereferenced, and throws NullReferenceException, only
        /// for known names; for an unknown name the method simply returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // A new parameter is created on every call, so parameters are never shared between
            // commands. Its Direction stays at the SqlParameter default of Input.
            SqlParameter sqlParameter = new SqlParameter();

            // The placeholder is "@" followed by the field name after RemoveDiacritics, while the
            // switch below still tests the unmodified fieldName. The parameter's name and the case
            // that fills it can therefore come from two different forms of the same input.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Every case has the same shape: set SqlDbType, set Value, then break to the shared
            // return at the end. Because SqlDbType is set explicitly, the parameter keeps that
            // type instead of inferring one from the value, so even a NULL goes out typed.
            switch (fieldName)
            {
                // This is the only case without a null check.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The property is copied straight into Value, so a null CT_Num leaves Value as
                    // null rather than DBNull.Value. A non-null CT_Num is therefore a precondition
                    // here, just as on the read side.
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "CT_Intitule":
                    // VarChar sends the text as non-Unicode. No Size is set in this case, so
                    // SqlParameter takes the length from the value itself.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    // null becomes DBNull.Value so that the database receives SQL NULL. An empty
                    // string is not null and is sent as an empty VarChar, which mirrors how the
                    // read side keeps "" and NULL apart.
                    if (item.CT_Intitule == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Intitule;
                    }

                    break;
                case "CT_Type":
                    // A SmallInt field with a short? property. When the property has a value,
                    // assigning the nullable to Value boxes its underlying short, so CT_Type = 2
                    // puts a boxed short 2 into the parameter, not a boxed Nullable. Every value a
                    // short can hold fits SmallInt's range of -32768 to 32767.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    // For a nullable value type, comparing with null is true exactly when HasValue
                    // is false, so this branch covers the unset case and nothing else.
                    if (item.CT_Type == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Type;
                    }

                    break;
                case "CG_NumPrinc":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CG_NumPrinc == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumPrinc;
                    }

                    break;
                case "CT_Qualite":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Qualite == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Qualite;
                    }

                    break;
                case "CT_Classement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Classement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Classement;
                    }

                    break;
                case "CT_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Contact == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Contact;
                    }

                    break;
                case "CT_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Adresse == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Adresse;
                    }

                    break;
                case "CT_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Complement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Complement;
                    }

                    break;
                case "CT_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_CodePostal == null)
                    {
                        // Same VarChar shape as above. "01000" is sent as the string "01000",
                        // leading zero included, and a null property is sent as NULL.
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_CodePostal;
                    }

                    break;
                case "CT_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Ville == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Ville;
                    }

                    break;
                case "CT_CodeRegion":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_CodeRegion == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_CodeRegion;
                    }

                    break;
                case "CT_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Pays == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Pays;
                    }

                    break;
                case "CT_Raccourci":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Raccourci == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Raccourci;
                    }

                    break;
                case "BT_Num":
                    // Same SmallInt shape as CT_Type. A BT_Num of 0 is a value, not null, so it is
                    // sent as 0 and not as NULL.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.BT_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.BT_Num;
                    }

                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Devise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Devise;
                    }

                    break;
                case "CT_Ape":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Ape == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Ape;
                    }

                    break;
                case "CT_Identifiant":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Identifiant == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Identifiant;
                    }

                    break;
                case "CT_Siret":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Siret == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Siret;
                    }

                    break;
                // The ten CT_Statistique cases differ only in which property they read. Each is
                // sent as VarChar and each null becomes DBNull on its own, so any mix of set and
                // unset values can be written.
                case "CT_Statistique01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique01;
                    }

                    break;
                case "CT_Statistique02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique02;
                    }

                    break;
                case "CT_Statistique03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique03;
                    }

                    break;
                case "CT_Statistique04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique04;
                    }

                    break;
                case "CT_Statistique05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique05;
                    }

                    break;
                case "CT_Statistique06":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique06 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique06;
                    }

                    break;
                case "CT_Statistique07":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique07 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique07;
                    }

                    break;
                case "CT_Statistique08":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique08 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique08;
                    }

                    break;
                case "CT_Statistique09":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique09 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique09;
                    }

                    break;
                case "CT_Statistique10":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Statistique10 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Statistique10;
                    }

                    break;
                case "CT_Commentaire":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Commentaire == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Commentaire;
                    }

                    break;
                case "CT_Encours":
                    // Decimal fields box the decimal unchanged, so CT_Encours = 1500.25 is sent as
                    // 1500.25 with SqlDbType.Decimal.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Encours == null)
                    {
                        // A null amount is sent as SQL NULL, which is a different state from 0m.
                        // After a round trip through GetObjectFromDataRow, NULL comes back as null
                        // and 0 comes back as 0.
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Encours;
                    }

                    break;
                case "CT_Assurance":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Assurance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Assurance;
                    }

                    break;
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_NumPayeur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NumPayeur;
                    }

                    break;
                case "N_Risque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Risque == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Risque;
                    }

                    break;
                case "CO_No":
                    // CO_No is sent as Int. An int? boxes to int, matching the int? read on the
                    // other side, so a value read and written back keeps the same CLR type
                    // throughout.
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.CO_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CO_No;
                    }

                    break;
                case "N_CatTarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_CatTarif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_CatTarif;
                    }

                    break;
                // The four CT_Taux cases share the Decimal shape. A rate of 0 is sent as 0, and
                // only a null property produces NULL.
                case "CT_Taux01":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Taux01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Taux01;
                    }

                    break;
                case "CT_Taux02":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Taux02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Taux02;
                    }

                    break;
                case "CT_Taux03":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Taux03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Taux03;
                    }

                    break;
                case "CT_Taux04":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_Taux04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Taux04;
                    }

                    break;
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_CatCompta == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_CatCompta;
                    }

                    break;
                case "N_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Period == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Period;
                    }

                    break;
                case "CT_Facture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Facture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Facture;
                    }

                    break;
                case "CT_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_BLFact == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_BLFact;
                    }

                    break;
                case "CT_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Langue == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Langue;
                    }

                    break;
                case "N_Expedition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Expedition == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Expedition;
                    }

                    break;
                case "N_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Condition == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Condition;
                    }

                    break;
                case "CT_Saut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Saut == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Saut;
                    }

                    break;
                case "CT_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Lettrage == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Lettrage;
                    }

                    break;
                case "CT_ValidEch":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_ValidEch == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_ValidEch;
                    }

                    break;
                case "CT_Sommeil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Sommeil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Sommeil;
                    }

                    break;
                case "DE_No":
                    // DE_No follows the Int shape: a value such as 7 is boxed as int and sent, and
                    // null becomes NULL.
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.DE_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DE_No;
                    }

                    break;
                case "CT_ControlEnc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_ControlEnc == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_ControlEnc;
                    }

                    break;
                case "CT_NotRappel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_NotRappel == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NotRappel;
                    }

                    break;
                case "N_Analytique":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_Analytique == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Analytique;
                    }

                    break;
                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CA_Num == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CA_Num;
                    }

                    break;
                case "CT_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Telephone == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Telephone;
                    }

                    break;
                case "CT_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Telecopie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Telecopie;
                    }

                    break;
                case "CT_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_EMail == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EMail;
                    }

                    break;
                case "CT_Site":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Site == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Site;
                    }

                    break;
                case "CT_Coface":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Coface == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Coface;
                    }

                    break;
                case "CT_Surveillance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Surveillance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Surveillance;
                    }

                    break;
                case "CT_SvDateCreate":
                    // Date fields use SqlDbType.DateTime, whose range in SQL Server is narrower
                    // than that of .NET DateTime. A value such as DateTime.MinValue is therefore
                    // rejected when the command runs rather than sent. A null property still
                    // becomes NULL.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_SvDateCreate == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvDateCreate;
                    }

                    break;
                case "CT_SvFormeJuri":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_SvFormeJuri == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvFormeJuri;
                    }

                    break;
                case "CT_SvEffectif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_SvEffectif == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvEffectif;
                    }

                    break;
                case "CT_SvCA":
                    // CT_SvCA and CT_SvResultat use the Decimal shape, like CT_Encours.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_SvCA == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvCA;
                    }

                    break;
                case "CT_SvResultat":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;

                    if (item.CT_SvResultat == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvResultat;
                    }

                    break;
                case "CT_SvIncident":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_SvIncident == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvIncident;
                    }

                    break;
                case "CT_SvDateIncid":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_SvDateIncid == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvDateIncid;
                    }

                    break;
                case "CT_SvPrivil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_SvPrivil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvPrivil;
                    }

                    break;
                case "CT_SvRegul":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_SvRegul == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvRegul;
                    }

                    break;
                case "CT_SvCotation":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_SvCotation == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvCotation;
                    }

                    break;
                case "CT_SvDateMaj":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_SvDateMaj == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvDateMaj;
                    }

                    break;
                case "CT_SvObjetMaj":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_SvObjetMaj == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvObjetMaj;
                    }

                    break;
                case "CT_SvDateBilan":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_SvDateBilan == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvDateBilan;
                    }

                    break;
                case "CT_SvNbMoisBilan":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_SvNbMoisBilan == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_SvNbMoisBilan;
                    }

                    break;
                case "N_AnalytiqueIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_AnalytiqueIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_AnalytiqueIFRS;
                    }

                    break;
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CA_NumIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CA_NumIFRS;
                    }

                    break;
                case "CT_PrioriteLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_PrioriteLivr == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_PrioriteLivr;
                    }

                    break;
                case "CT_LivrPartielle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_LivrPartielle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_LivrPartielle;
                    }

                    break;
                case "MR_No":
                    // MR_No follows the Int shape, so the type of the value sent matches the int?
                    // property it comes from.
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.MR_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.MR_No;
                    }

                    break;
                case "CT_NotPenal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_NotPenal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NotPenal;
                    }

                    break;
                case "EB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.EB_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EB_No;
                    }

                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_NumCentrale == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_NumCentrale;
                    }

                    break;
                case "CT_DateFermeDebut":
                    // The two CT_DateFerme cases are built independently, one call per field name.
                    // Nothing compares one date with the other before sending.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_DateFermeDebut == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DateFermeDebut;
                    }

                    break;
                case "CT_DateFermeFin":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_DateFermeFin == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DateFermeFin;
                    }

                    break;
                case "CT_FactureElec":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FactureElec == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FactureElec;
                    }

                    break;
                case "CT_TypeNIF":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_TypeNIF == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_TypeNIF;
                    }

                    break;
                case "CT_RepresentInt":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_RepresentInt == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_RepresentInt;
                    }

                    break;
                case "CT_RepresentNIF":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_RepresentNIF == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_RepresentNIF;
                    }

                    break;
                case "CT_EdiCodeType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_EdiCodeType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EdiCodeType;
                    }

                    break;
                case "CT_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_EdiCode == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EdiCode;
                    }

                    break;
                case "CT_EdiCodeSage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_EdiCodeSage == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EdiCodeSage;
                    }

                    break;
                case "CT_ProfilSoc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_ProfilSoc == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_ProfilSoc;
                    }

                    break;
                case "CT_StatutContrat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_StatutContrat == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_StatutContrat;
                    }

                    break;
                case "CT_DateMAJ":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_DateMAJ == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DateMAJ;
                    }

                    break;
                case "CT_EchangeRappro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_EchangeRappro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EchangeRappro;
                    }

                    break;
                case "CT_EchangeCR":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_EchangeCR == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_EchangeCR;
                    }

                    break;
                case "PI_NoEchange":
                    // PI_NoEchange is sent as Int, consistent with the int? read of the same
                    // column.
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.PI_NoEchange == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PI_NoEchange;
                    }

                    break;
                case "CT_BonAPayer":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_BonAPayer == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_BonAPayer;
                    }

                    break;
                case "CT_DelaiTransport":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DelaiTransport == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DelaiTransport;
                    }

                    break;
                case "CT_DelaiAppro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DelaiAppro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DelaiAppro;
                    }

                    break;
                case "CT_LangueISO2":
                    // CT_LangueISO2 goes out as VarChar with no length check here. Any length
                    // limit is enforced only by the database column.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_LangueISO2 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_LangueISO2;
                    }

                    break;
                case "CT_AnnulationCR":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_AnnulationCR == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_AnnulationCR;
                    }

                    break;
                case "cbCreateur":
                    // cbCreateur is the only case sent as Char rather than VarChar, even though
                    // the read side treats it as an ordinary string. A null still becomes NULL, as
                    // in the string cases.
                    sqlParameter.SqlDbType = SqlDbType.Char;

                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }

                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.cbModification == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }

                    break;
                case "CT_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_Facebook == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Facebook;
                    }

                    break;
                case "CT_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_LinkedIn == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_LinkedIn;
                    }

                    break;
                case "CT_ExclureTrait":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_ExclureTrait == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_ExclureTrait;
                    }

                    break;
                case "CT_GDPR":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_GDPR == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_GDPR;
                    }

                    break;
                case "CT_Prospect":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Prospect == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Prospect;
                    }

                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.cbCreation == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreation;
                    }

                    break;
                case "cbCreationUser":
                    // cbCreationUser is sent as UniqueIdentifier. A Guid? boxes to Guid, so a set
                    // value goes out as that Guid and an unset one goes out as NULL.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;

                    if (item.cbCreationUser == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreationUser;
                    }

                    break;
                // The seven CT_OrderDay cases, and the seven CT_DeliveryDay cases after them, are
                // separate labels. Each day is fetched by its own call with its own field name,
                // and a name such as "CT_OrderDay08" falls to default.
                case "CT_OrderDay01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay01;
                    }

                    break;
                case "CT_OrderDay02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay02;
                    }

                    break;
                case "CT_OrderDay03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay03;
                    }

                    break;
                case "CT_OrderDay04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay04;
                    }

                    break;
                case "CT_OrderDay05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay05;
                    }

                    break;
                case "CT_OrderDay06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay06 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay06;
                    }

                    break;
                case "CT_OrderDay07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_OrderDay07 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_OrderDay07;
                    }

                    break;
                // The delivery-day cases repeat the SmallInt shape, and each day's null check runs
                // on its own.
                case "CT_DeliveryDay01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay01;
                    }

                    break;
                case "CT_DeliveryDay02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay02;
                    }

                    break;
                case "CT_DeliveryDay03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay03;
                    }

                    break;
                case "CT_DeliveryDay04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay04;
                    }

                    break;
                case "CT_DeliveryDay05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay05;
                    }

                    break;
                case "CT_DeliveryDay06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay06 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay06;
                    }

                    break;
                case "CT_DeliveryDay07":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_DeliveryDay07 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_DeliveryDay07;
                    }

                    break;
                case "CAL_No":
                    // CAL_No is the last Int case, handled like CO_No, DE_No, MR_No, EB_No and
                    // PI_NoEchange.
                    sqlParameter.SqlDbType = SqlDbType.Int;

                    if (item.CAL_No == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CAL_No;
                    }

                    break;
                // The CT_FE cases mix SmallInt, VarChar and DateTime, each using the shape for its
                // type. As everywhere else, the SqlDbType is fixed by the case label and not by
                // the runtime value.
                case "CT_FEAssujetti":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FEAssujetti == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEAssujetti;
                    }

                    break;
                case "CT_FEAutreIdentifType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FEAutreIdentifType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEAutreIdentifType;
                    }

                    break;
                case "CT_FEAutreIdentifVal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_FEAutreIdentifVal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEAutreIdentifVal;
                    }

                    break;
                case "CT_FEEntiteType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FEEntiteType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEEntiteType;
                    }

                    break;
                case "CT_FEEmission":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FEEmission == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEEmission;
                    }

                    break;
                case "CT_FEApplication":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_FEApplication == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEApplication;
                    }

                    break;
                case "CT_FEDateSynchro":
                    // A DateTime field subject to the same SQL Server datetime range as the other
                    // date cases.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;

                    if (item.CT_FEDateSynchro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_FEDateSynchro;
                    }

                    break;
                case "CT_ModeTest":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_ModeTest == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_ModeTest;
                    }

                    break;
                // This is the last listed name. Any field not matched by a label above, including
                // a correctly spelled column name in different letter case, goes to default.
                case "CT_Confiance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;

                    if (item.CT_Confiance == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CT_Confiance;
                    }

                    break;
                // Reached for any name not listed above, including an empty string.
                default:
                    // The SqlParameter created above, already named, is discarded and null is
                    // returned. Nothing is thrown, so the caller sees only the null.
                    return null;
            }
            // Reached only through a break, so the returned parameter always has its name,
            // SqlDbType and Value set. Value is either the property's value or DBNull.Value,
            // except in the CT_Num case, where it can be null.
            return sqlParameter;
        }
    }
}
