/*
 * Converts rows of the F_COMPTET table into F_COMPTET objects, and turns single fields of such
 * objects back into typed SQL parameters, as the table-specific part of a
 * SageRepositoryV1<F_COMPTET>. GetObjectFromDataRow reads each column by name and maps DBNull to
 * null. It wraps the whole fill between raising and lowering the object's IsInitializing flag.
 * GetSqlParameter handles one field name per call: it names a parameter after that field, picks
 * the SqlDbType that matches the property's CLR type, and writes DBNull.Value for absent values.
 * The class holds no fields of its own. The column types cast in the reader and the SqlDbType
 * chosen in the writer must stay in step, column by column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Repository associé à la table F_COMPTET
    /// </summary>
    internal class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// Nothing is stored locally. The ISageContext goes unchanged to the SageRepositoryV1 base,
        /// so whatever state the repository needs to reach the database lives there. Creating the
        /// repository does no database work by itself.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Retourne le nom de la table dans la base de données        /// </summary>
        /// <returns></returns>
        public override string GetTableName()
        {
            // Returned as a bare literal, with no schema prefix or brackets, so any caller that
            // builds SQL text from it gets exactly these characters. The column names used by the
            // two methods below are spelled out separately, so renaming the table touches only
            // this string, but renaming a column means editing both methods.
            return "F_COMPTET";
        }

        /// <summary>
        /// Crée un objet à partir d'une ligne retournée         /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Columns are looked up by name through the DataRow indexer, which throws
            // ArgumentException when the row's table lacks that column, so the source query must
            // return every column named here. Each cast is an unboxing conversion, so the boxed
            // value must be exactly the target type. A smallint column arrives as Int16 and
            // unboxes to short?, but the same data delivered as Int32 would throw
            // InvalidCastException. Object-initializer assignments run in the order written, which
            // is why IsInitializing = true comes before any column value is assigned.
            var comptet = new F_COMPTET
            {
              IsInitializing = true,
              CT_Num = (string) dataRow["CT_Num"],
              CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value ? null : (string) dataRow["CT_Intitule"],
              CT_Type = dataRow["CT_Type"] == DBNull.Value ? null : (short?) dataRow["CT_Type"],
              CG_NumPrinc = (string) dataRow["CG_NumPrinc"],
              CT_Qualite = dataRow["CT_Qualite"] == DBNull.Value ? null : (string) dataRow["CT_Qualite"],
              CT_Classement = dataRow["CT_Classement"] == DBNull.Value ? null : (string) dataRow["CT_Classement"],
              CT_Contact = dataRow["CT_Contact"] == DBNull.Value ? null : (string) dataRow["CT_Contact"],
              CT_Adresse = dataRow["CT_Adresse"] == DBNull.Value ? null : (string) dataRow["CT_Adresse"],
              CT_Complement = dataRow["CT_Complement"] == DBNull.Value ? null : (string) dataRow["CT_Complement"],
              CT_CodePostal = dataRow["CT_CodePostal"] == DBNull.Value ? null : (string) dataRow["CT_CodePostal"],
              CT_Ville = dataRow["CT_Ville"] == DBNull.Value ? null : (string) dataRow["CT_Ville"],
              CT_CodeRegion = dataRow["CT_CodeRegion"] == DBNull.Value ? null : (string) dataRow["CT_CodeRegion"],
              CT_Pays = dataRow["CT_Pays"] == DBNull.Value ? null : (string) dataRow["CT_Pays"],
              CT_Raccourci = dataRow["CT_Raccourci"] == DBNull.Value ? null : (string) dataRow["CT_Raccourci"],
              BT_Num = dataRow["BT_Num"] == DBNull.Value ? null : (short?) dataRow["BT_Num"],
              N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (short?) dataRow["N_Devise"],
              CT_Ape = dataRow["CT_Ape"] == DBNull.Value ? null : (string) dataRow["CT_Ape"],
              CT_Identifiant = dataRow["CT_Identifiant"] == DBNull.Value ? null : (string) dataRow["CT_Identifiant"],
              CT_Siret = dataRow["CT_Siret"] == DBNull.Value ? null : (string) dataRow["CT_Siret"],
              CT_Statistique01 = dataRow["CT_Statistique01"] == DBNull.Value ? null : (string) dataRow["CT_Statistique01"],
              CT_Statistique02 = dataRow["CT_Statistique02"] == DBNull.Value ? null : (string) dataRow["CT_Statistique02"],
              CT_Statistique03 = dataRow["CT_Statistique03"] == DBNull.Value ? null : (string) dataRow["CT_Statistique03"],
              CT_Statistique04 = dataRow["CT_Statistique04"] == DBNull.Value ? null : (string) dataRow["CT_Statistique04"],
              CT_Statistique05 = dataRow["CT_Statistique05"] == DBNull.Value ? null : (string) dataRow["CT_Statistique05"],
              CT_Statistique06 = dataRow["CT_Statistique06"] == DBNull.Value ? null : (string) dataRow["CT_Statistique06"],
              CT_Statistique07 = dataRow["CT_Statistique07"] == DBNull.Value ? null : (string) dataRow["CT_Statistique07"],
              CT_Statistique08 = dataRow["CT_Statistique08"] == DBNull.Value ? null : (string) dataRow["CT_Statistique08"],
              CT_Statistique09 = dataRow["CT_Statistique09"] == DBNull.Value ? null : (string) dataRow["CT_Statistique09"],
              CT_Statistique10 = dataRow["CT_Statistique10"] == DBNull.Value ? null : (string) dataRow["CT_Statistique10"],
              CT_Commentaire = dataRow["CT_Commentaire"] == DBNull.Value ? null : (string) dataRow["CT_Commentaire"],
              CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? null : (decimal?) dataRow["CT_Encours"],
              CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? null : (decimal?) dataRow["CT_Assurance"],
              CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? null : (string) dataRow["CT_NumPayeur"],
              N_Risque = dataRow["N_Risque"] == DBNull.Value ? null : (short?) dataRow["N_Risque"],
              CO_No = dataRow["CO_No"] == DBNull.Value ? null : (int?) dataRow["CO_No"],
              N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? null : (short?) dataRow["N_CatTarif"],
              CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? null : (decimal?) dataRow["CT_Taux01"],
              CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? null : (decimal?) dataRow["CT_Taux02"],
              CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? null : (decimal?) dataRow["CT_Taux03"],
              CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? null : (decimal?) dataRow["CT_Taux04"],
              N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? null : (short?) dataRow["N_CatCompta"],
              N_Period = dataRow["N_Period"] == DBNull.Value ? null : (short?) dataRow["N_Period"],
              CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? null : (short?) dataRow["CT_Facture"],
              CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? null : (short?) dataRow["CT_BLFact"],
              CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? null : (short?) dataRow["CT_Langue"],
              N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? null : (short?) dataRow["N_Expedition"],
              N_Condition = dataRow["N_Condition"] == DBNull.Value ? null : (short?) dataRow["N_Condition"],
              CT_DateCreate = dataRow["CT_DateCreate"] == DBNull.Value ? null : (DateTime?) dataRow["CT_DateCreate"],
              CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? null : (short?) dataRow["CT_Saut"],
              CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value ? null : (short?) dataRow["CT_Lettrage"],
              CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value ? null : (short?) dataRow["CT_ValidEch"],
              CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? null : (short?) dataRow["CT_Sommeil"],
              DE_No = dataRow["DE_No"] == DBNull.Value ? null : (int?) dataRow["DE_No"],
              CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value ? null : (short?) dataRow["CT_ControlEnc"],
              CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value ? null : (short?) dataRow["CT_NotRappel"],
              N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? null : (short?) dataRow["N_Analytique"],
              CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string) dataRow["CA_Num"],
              CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string) dataRow["CT_Telephone"],
              CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string) dataRow["CT_Telecopie"],
              CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string) dataRow["CT_EMail"],
              CT_Site = dataRow["CT_Site"] == DBNull.Value ? null : (string) dataRow["CT_Site"],
              CT_Coface = dataRow["CT_Coface"] == DBNull.Value ? null : (string) dataRow["CT_Coface"],
              CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value ? null : (short?) dataRow["CT_Surveillance"],
              CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value ? null : (DateTime?) dataRow["CT_SvDateCreate"],
              CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value ? null : (string) dataRow["CT_SvFormeJuri"],
              CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value ? null : (string) dataRow["CT_SvEffectif"],
              CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? null : (decimal?) dataRow["CT_SvCA"],
              CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? null : (decimal?) dataRow["CT_SvResultat"],
              CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value ? null : (short?) dataRow["CT_SvIncident"],
              CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value ? null : (DateTime?) dataRow["CT_SvDateIncid"],
              CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? null : (short?) dataRow["CT_SvPrivil"],
              CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value ? null : (string) dataRow["CT_SvRegul"],
              CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value ? null : (string) dataRow["CT_SvCotation"],
              CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value ? null : (DateTime?) dataRow["CT_SvDateMaj"],
              CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value ? null : (string) dataRow["CT_SvObjetMaj"],
              CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value ? null : (DateTime?) dataRow["CT_SvDateBilan"],
              CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? null : (short?) dataRow["CT_SvNbMoisBilan"],
              N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? null : (short?) dataRow["N_AnalytiqueIFRS"],
              CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? null : (string) dataRow["CA_NumIFRS"],
              CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value ? null : (short?) dataRow["CT_PrioriteLivr"],
              CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value ? null : (short?) dataRow["CT_LivrPartielle"],
              MR_No = dataRow["MR_No"] == DBNull.Value ? null : (int?) dataRow["MR_No"],
              CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? null : (short?) dataRow["CT_NotPenal"],
              EB_No = dataRow["EB_No"] == DBNull.Value ? null : (int?) dataRow["EB_No"],
              CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? null : (string) dataRow["CT_NumCentrale"],
              CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value ? null : (DateTime?) dataRow["CT_DateFermeDebut"],
              CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value ? null : (DateTime?) dataRow["CT_DateFermeFin"],
              CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value ? null : (short?) dataRow["CT_FactureElec"],
              CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? null : (short?) dataRow["CT_TypeNIF"],
              CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value ? null : (string) dataRow["CT_RepresentInt"],
              CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value ? null : (string) dataRow["CT_RepresentNIF"],
              CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value ? null : (short?) dataRow["CT_EdiCodeType"],
              CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value ? null : (string) dataRow["CT_EdiCode"],
              CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value ? null : (string) dataRow["CT_EdiCodeSage"],
              CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value ? null : (short?) dataRow["CT_ProfilSoc"],
              CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value ? null : (short?) dataRow["CT_StatutContrat"],
              CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value ? null : (DateTime?) dataRow["CT_DateMAJ"],
              CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value ? null : (short?) dataRow["CT_EchangeRappro"],
              CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value ? null : (short?) dataRow["CT_EchangeCR"],
              PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value ? null : (int?) dataRow["PI_NoEchange"],
              CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value ? null : (short?) dataRow["CT_BonAPayer"],
              CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value ? null : (short?) dataRow["CT_DelaiTransport"],
              CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value ? null : (short?) dataRow["CT_DelaiAppro"],
              CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value ? null : (string) dataRow["CT_LangueISO2"],
              CT_AnnulationCR = dataRow["CT_AnnulationCR"] == DBNull.Value ? null : (short?) dataRow["CT_AnnulationCR"],
              cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string) dataRow["cbCreateur"],
              cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?) dataRow["cbModification"]
            };
            // The flag is lowered only after the initializer has assigned every property. If any
            // read throws, the method exits before this line and the partly built object is never
            // returned. A read can throw because of a missing column or a type mismatch. It also
            // throws on DBNull in CT_Num or CG_NumPrinc: both are cast to string with no DBNull
            // test, and DBNull.Value cannot be cast to string.
            comptet.IsInitializing = false;
            // Each call builds a new F_COMPTET, and nothing is cached between calls, so reading
            // the same row twice gives two distinct objects. Nullable columns come back as null
            // only when the row held DBNull. An empty string stored in the table stays an empty
            // string, and a stored 0 stays 0.
            return comptet;
        }

        /// <summary>
        /// Crée un SqlParameter à partir d'un champ         /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // Each call creates a new SqlParameter, so every result can be added to its own
            // command. A SqlParameter can belong to only one SqlParameterCollection at a time, so
            // reusing one object across commands would be rejected. Direction, Size, Precision and
            // Scale are never set here and keep their defaults, so the parameter is an input
            // parameter.
            var parameter = new SqlParameter();
            // The name comes from fieldName passed through TextHelper.RemoveDiacritics, with "@"
            // in front, while the switch below matches the unaltered fieldName. Any SQL text that
            // refers to this parameter must use the transformed name. The name is set before the
            // switch, so it is computed even for field names that reach the default branch and
            // return null.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // A switch on a string compares ordinally and case-sensitively, so "ct_num" or "CT_Num
            // " with a trailing space falls through to default and yields null. Each case sets
            // SqlDbType first and Value second. The type follows the CLR type the reader casts
            // that column to: string to VarChar, short? to SmallInt, int? to Int, decimal? to
            // Decimal and DateTime? to SmallDateTime.
            switch (fieldName)
            {
                // This case has no null-to-DBNull step. That mirrors GetObjectFromDataRow, which
                // casts CT_Num without a DBNull test, so both methods treat this column as always
                // holding a value. VarChar sends the text as non-Unicode.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                // This is the pattern for nullable text columns: VarChar as the type, and a null
                // reference replaced by DBNull.Value, because ADO.NET does not send a parameter
                // whose Value is a C# null as SQL NULL. Only null takes that branch. An empty
                // string "" is sent as an empty string, so blank and missing stay different in the
                // table.
                case "CT_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Intitule;
                    }
                    break;
                // This is the pattern for short? columns. When HasValue is false the parameter
                // carries DBNull.Value. Otherwise, assigning the nullable to the object-typed
                // Value boxes the underlying short itself, so a CT_Type of 1 is sent as a boxed
                // Int16 1 under SmallInt. SmallInt's range of -32768 to 32767 holds every short
                // exactly, so no value is narrowed on the way out.
                case "CT_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Type.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Type;
                    }
                    break;
                // This column is handled the same way as CT_Num and matches the reader's direct
                // cast of CG_NumPrinc. CT_Num and CG_NumPrinc are the only string cases in this
                // switch without the null check. Every other string case, cbCreateur included,
                // turns null into DBNull.Value.
                case "CG_NumPrinc":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CG_NumPrinc;
                    break;
                case "CT_Qualite":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Qualite == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Qualite;
                    }
                    break;
                case "CT_Classement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Classement == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Classement;
                    }
                    break;
                case "CT_Contact":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Contact == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Contact;
                    }
                    break;
                case "CT_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Adresse == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Adresse;
                    }
                    break;
                case "CT_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Complement == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Complement;
                    }
                    break;
                case "CT_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodePostal == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_CodePostal;
                    }
                    break;
                case "CT_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ville == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Ville;
                    }
                    break;
                case "CT_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_CodeRegion == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_CodeRegion;
                    }
                    break;
                case "CT_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Pays == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Pays;
                    }
                    break;
                case "CT_Raccourci":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Raccourci == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Raccourci;
                    }
                    break;
                // BT_Num follows the short? pattern. The reader casts this column to short?, so
                // the column must keep arriving as Int16. Widening the column or this case to a
                // larger integer type without changing the reader would make the reader's unboxing
                // cast throw.
                case "BT_Num":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.BT_Num.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.BT_Num;
                    }
                    break;
                // Every case whose field name starts with N_ uses SmallInt and the HasValue test,
                // matching their short? casts in the reader. That covers this one and, further
                // down, N_Risque, N_CatTarif, N_CatCompta, N_Period, N_Expedition, N_Condition,
                // N_Analytique and N_AnalytiqueIFRS.
                case "N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Devise;
                    }
                    break;
                // CT_Ape, CT_Identifiant and CT_Siret are plain text here. This method checks
                // neither length nor format, so a value longer than the column, or with unexpected
                // characters, is sent as given. Any limit is enforced only by the database when
                // the command runs.
                case "CT_Ape":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Ape == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Ape;
                    }
                    break;
                case "CT_Identifiant":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Identifiant == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Identifiant;
                    }
                    break;
                case "CT_Siret":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Siret == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Siret;
                    }
                    break;
                // The ten CT_Statistique cases are identical apart from the label and the
                // property. A copy-paste change must update both. A label that points at the wrong
                // property would send another field's value under this parameter name, with no
                // error.
                case "CT_Statistique01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique01 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique01;
                    }
                    break;
                case "CT_Statistique02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique02 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique02;
                    }
                    break;
                case "CT_Statistique03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique03 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique03;
                    }
                    break;
                case "CT_Statistique04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique04 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique04;
                    }
                    break;
                case "CT_Statistique05":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique05 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique05;
                    }
                    break;
                case "CT_Statistique06":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique06 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique06;
                    }
                    break;
                case "CT_Statistique07":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique07 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique07;
                    }
                    break;
                case "CT_Statistique08":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique08 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique08;
                    }
                    break;
                case "CT_Statistique09":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique09 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique09;
                    }
                    break;
                case "CT_Statistique10":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Statistique10 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Statistique10;
                    }
                    break;
                // CT_Commentaire uses the same VarChar mapping as the short text fields. Size is
                // left unset, so SqlClient sizes the parameter from the actual value and a long
                // comment is sent whole. Whether it fits is decided by the column definition.
                case "CT_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Commentaire == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Commentaire;
                    }
                    break;
                // Decimal columns take the same HasValue test as the short? ones. A value of
                // 1500.25m is boxed as System.Decimal, and a null becomes DBNull.Value rather than
                // 0. The reader casts this column to decimal?, which matches the System.Decimal
                // values SqlClient returns for decimal and money columns.
                case "CT_Encours":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Encours.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Encours;
                    }
                    break;
                // CT_Assurance is handled exactly like CT_Encours. The two are separate cases, and
                // this method enforces no relation between them, so either can be set, cleared or
                // larger than the other.
                case "CT_Assurance":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Assurance.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Assurance;
                    }
                    break;
                // CT_NumPayeur is sent as VarChar text. Nothing here compares it with CT_Num or
                // with any other row, so whatever string the object holds is written, and null
                // becomes SQL NULL.
                case "CT_NumPayeur":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_NumPayeur;
                    }
                    break;
                case "N_Risque":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Risque.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Risque;
                    }
                    break;
                // This is the first of the Int cases: CO_No, DE_No, MR_No, EB_No and PI_NoEchange
                // are int? in the reader and Int here. A CO_No of 42 is boxed as Int32 42. A null
                // CO_No becomes DBNull.Value, not 0, so zero and absent stay distinct.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CO_No;
                    }
                    break;
                case "N_CatTarif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatTarif.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_CatTarif;
                    }
                    break;
                // CT_Taux01 to CT_Taux04 are four separate Decimal cases with the same HasValue
                // test. Each one reads only its own property, so setting one rate to null sends
                // NULL for that column alone and leaves the other three as the object holds them.
                case "CT_Taux01":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux01.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Taux01;
                    }
                    break;
                case "CT_Taux02":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux02.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Taux02;
                    }
                    break;
                case "CT_Taux03":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux03.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Taux03;
                    }
                    break;
                case "CT_Taux04":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_Taux04.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Taux04;
                    }
                    break;
                case "N_CatCompta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_CatCompta;
                    }
                    break;
                case "N_Period":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Period.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Period;
                    }
                    break;
                // CT_Facture and CT_BLFact are short? values sent as SmallInt. A value of 0 has
                // HasValue true and is sent as 0, so only a property with no value produces SQL
                // NULL.
                case "CT_Facture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Facture.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Facture;
                    }
                    break;
                case "CT_BLFact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_BLFact.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_BLFact;
                    }
                    break;
                // CT_Langue is a short? sent as SmallInt. CT_LangueISO2, further down, is a
                // separate text case, and nothing here keeps the two consistent with each other.
                case "CT_Langue":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Langue.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Langue;
                    }
                    break;
                case "N_Expedition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Expedition.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Expedition;
                    }
                    break;
                case "N_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Condition.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Condition;
                    }
                    break;
                // This is the first SmallDateTime case. SQL Server's smalldatetime covers
                // 1900-01-01 to 2079-06-06 with one-minute accuracy, so a DateTime outside that
                // span cannot be stored. Seconds are rounded to the nearest minute: 14:30:45
                // becomes 14:31 and 14:30:20 becomes 14:30. A value read back through
                // GetObjectFromDataRow may therefore differ from the one written.
                case "CT_DateCreate":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_DateCreate.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DateCreate;
                    }
                    break;
                // CT_Saut, CT_Lettrage, CT_ValidEch and CT_Sommeil are short? values sent as
                // SmallInt. Any short value passes through unchecked, so only the database can
                // reject values outside the set it accepts.
                case "CT_Saut":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Saut.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Saut;
                    }
                    break;
                case "CT_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Lettrage.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Lettrage;
                    }
                    break;
                case "CT_ValidEch":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ValidEch.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_ValidEch;
                    }
                    break;
                case "CT_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Sommeil.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Sommeil;
                    }
                    break;
                // DE_No is an Int case like CO_No. The reader's (int?) cast needs the column to
                // arrive as Int32, so keeping this case at Int matches what the reader expects
                // back.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_No;
                    }
                    break;
                case "CT_ControlEnc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ControlEnc.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_ControlEnc;
                    }
                    break;
                case "CT_NotRappel":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_NotRappel.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_NotRappel;
                    }
                    break;
                // N_Analytique and CA_Num are separate cases, and nothing checks that they agree.
                // One can be null while the other holds a value. The same holds for
                // N_AnalytiqueIFRS and CA_NumIFRS further down.
                case "N_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Analytique.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Analytique;
                    }
                    break;
                case "CA_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_Num;
                    }
                    break;
                // CT_Telephone, CT_Telecopie, CT_EMail and CT_Site are sent as VarChar with no
                // format check. VarChar is non-Unicode, so characters outside the database
                // column's code page may be altered when stored.
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Telephone;
                    }
                    break;
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Telecopie;
                    }
                    break;
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EMail;
                    }
                    break;
                case "CT_Site":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Site == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Site;
                    }
                    break;
                case "CT_Coface":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Coface == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Coface;
                    }
                    break;
                // CT_Surveillance starts a run of CT_Sv fields that mix four SqlDbTypes: SmallInt,
                // SmallDateTime, VarChar and Decimal. When changing one of them, check its cast in
                // GetObjectFromDataRow. For example, CT_SvCA is decimal? there and Decimal here,
                // and CT_SvIncident is short? there and SmallInt here.
                case "CT_Surveillance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_Surveillance.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Surveillance;
                    }
                    break;
                // CT_SvDateCreate follows the same smalldatetime rules as CT_DateCreate: its range
                // is 1900-01-01 to 2079-06-06, and values are rounded to the minute.
                case "CT_SvDateCreate":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_SvDateCreate.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvDateCreate;
                    }
                    break;
                case "CT_SvFormeJuri":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvFormeJuri == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvFormeJuri;
                    }
                    break;
                case "CT_SvEffectif":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvEffectif == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvEffectif;
                    }
                    break;
                // CT_SvCA and CT_SvResultat are Decimal cases. A negative amount such as -1200.50m
                // passes unchanged, since nothing here checks the sign.
                case "CT_SvCA":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_SvCA.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvCA;
                    }
                    break;
                case "CT_SvResultat":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.CT_SvResultat.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvResultat;
                    }
                    break;
                case "CT_SvIncident":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvIncident.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvIncident;
                    }
                    break;
                // CT_SvDateIncid is a SmallDateTime case. It is independent of CT_SvIncident just
                // above, so a date can be written with no incident value, or the reverse.
                case "CT_SvDateIncid":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_SvDateIncid.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvDateIncid;
                    }
                    break;
                case "CT_SvPrivil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvPrivil.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvPrivil;
                    }
                    break;
                case "CT_SvRegul":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvRegul == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvRegul;
                    }
                    break;
                // CT_SvRegul, CT_SvCotation and CT_SvObjetMaj are VarChar text with the usual
                // null-to-DBNull step. An empty string is sent as an empty string, not as NULL.
                case "CT_SvCotation":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvCotation == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvCotation;
                    }
                    break;
                case "CT_SvDateMaj":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_SvDateMaj.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvDateMaj;
                    }
                    break;
                case "CT_SvObjetMaj":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_SvObjetMaj == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvObjetMaj;
                    }
                    break;
                case "CT_SvDateBilan":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_SvDateBilan.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvDateBilan;
                    }
                    break;
                // CT_SvNbMoisBilan is a SmallInt case. This method does not check it against
                // CT_SvDateBilan, so each is written exactly as the object holds it.
                case "CT_SvNbMoisBilan":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_SvNbMoisBilan.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_SvNbMoisBilan;
                    }
                    break;
                case "N_AnalytiqueIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_AnalytiqueIFRS.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_AnalytiqueIFRS;
                    }
                    break;
                // CA_NumIFRS follows the nullable-text pattern. It pairs by name with
                // N_AnalytiqueIFRS above, but the two are filled independently.
                case "CA_NumIFRS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CA_NumIFRS;
                    }
                    break;
                case "CT_PrioriteLivr":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_PrioriteLivr.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_PrioriteLivr;
                    }
                    break;
                case "CT_LivrPartielle":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_LivrPartielle.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_LivrPartielle;
                    }
                    break;
                // MR_No is an Int case whose reader cast is int?. A null MR_No is sent as NULL
                // rather than 0.
                case "MR_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.MR_No;
                    }
                    break;
                case "CT_NotPenal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_NotPenal.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_NotPenal;
                    }
                    break;
                // EB_No is an Int case with the same rules as CO_No. A value of 0 is a real value
                // and is sent as 0.
                case "EB_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.EB_No.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.EB_No;
                    }
                    break;
                case "CT_NumCentrale":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_NumCentrale;
                    }
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are handled independently. There is no
                // ordering check, so a start date later than the end date is written as given, and
                // either one can be null alone. Both follow the smalldatetime range and minute
                // rounding.
                case "CT_DateFermeDebut":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_DateFermeDebut.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DateFermeDebut;
                    }
                    break;
                case "CT_DateFermeFin":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_DateFermeFin.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DateFermeFin;
                    }
                    break;
                case "CT_FactureElec":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_FactureElec.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_FactureElec;
                    }
                    break;
                // CT_TypeNIF is a short? sent as SmallInt. CT_RepresentInt and CT_RepresentNIF,
                // which follow, are text, and no case refers to another, so any combination of
                // values reaches the database.
                case "CT_TypeNIF":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_TypeNIF.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_TypeNIF;
                    }
                    break;
                case "CT_RepresentInt":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentInt == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_RepresentInt;
                    }
                    break;
                case "CT_RepresentNIF":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_RepresentNIF == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_RepresentNIF;
                    }
                    break;
                // CT_EdiCodeType, CT_EdiCode and CT_EdiCodeSage are three independent cases: one
                // SmallInt and two VarChar. Setting the type without a code, or the reverse, is
                // not caught here.
                case "CT_EdiCodeType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EdiCodeType.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EdiCodeType;
                    }
                    break;
                case "CT_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCode == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EdiCode;
                    }
                    break;
                case "CT_EdiCodeSage":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EdiCodeSage == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EdiCodeSage;
                    }
                    break;
                case "CT_ProfilSoc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_ProfilSoc.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_ProfilSoc;
                    }
                    break;
                // CT_StatutContrat is a short? sent as SmallInt, and a null becomes SQL NULL. Like
                // every case here, it writes only this one field, so callers that need related
                // fields updated together must ask for each parameter.
                case "CT_StatutContrat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_StatutContrat.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_StatutContrat;
                    }
                    break;
                // CT_DateMAJ is taken from the property as is. This method does not stamp the
                // current time, so whoever fills the object decides the value, subject to
                // smalldatetime's minute rounding.
                case "CT_DateMAJ":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CT_DateMAJ.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DateMAJ;
                    }
                    break;
                case "CT_EchangeRappro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EchangeRappro.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EchangeRappro;
                    }
                    break;
                // CT_EchangeRappro, CT_EchangeCR and CT_AnnulationCR further down are short?
                // values sent as SmallInt. A null property becomes NULL and any short value is
                // sent unchanged.
                case "CT_EchangeCR":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_EchangeCR.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EchangeCR;
                    }
                    break;
                // PI_NoEchange is the last Int case. The reader casts it to int?, so a column that
                // delivers Int64 or Int16 would make the reader's cast throw, even though this
                // writer would still send Int32.
                case "PI_NoEchange":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoEchange.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.PI_NoEchange;
                    }
                    break;
                case "CT_BonAPayer":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_BonAPayer.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_BonAPayer;
                    }
                    break;
                // CT_DelaiTransport and CT_DelaiAppro are short?. A value over 32767 cannot be
                // held by the property at all, while negative values pass through here unchecked.
                case "CT_DelaiTransport":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_DelaiTransport.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DelaiTransport;
                    }
                    break;
                case "CT_DelaiAppro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_DelaiAppro.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_DelaiAppro;
                    }
                    break;
                // CT_LangueISO2 is sent as VarChar with no length check, so a value such as "fr"
                // is sent as written, and a longer string is checked only against the column's own
                // limit.
                case "CT_LangueISO2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LangueISO2 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_LangueISO2;
                    }
                    break;
                case "CT_AnnulationCR":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CT_AnnulationCR.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_AnnulationCR;
                    }
                    break;
                // cbCreateur is the only case that uses SqlDbType.Char rather than VarChar. If the
                // column is char(n), SQL Server pads stored values with trailing spaces to its
                // width. The string GetObjectFromDataRow returns can then be longer than the one
                // written, so comparisons with the original value should allow for that.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;
                // cbModification is the last named case. It is a SmallDateTime with the same range
                // and minute rounding as the other date fields, and a null becomes SQL NULL.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                    break;
                // Any other name, whether misspelled, in another case or not a column of this
                // table, returns null. The parameter already created and named above is discarded.
                // Callers must test for null before adding the result to a command, since a null
                // parameter cannot be added to its collection.
                default:
                    return null;
            }

            // Only reached through a matching case, so the returned parameter always has a name, a
            // SqlDbType and a Value, where the Value is either the property or DBNull.Value. Its
            // defaults leave it as an input parameter.
            return parameter;
        }
    }
}
