/*
 * Translates between rows of the F_COMPTET table and F_COMPTET objects in both directions: one
 * method copies every column of an ADO.NET DataRow into a new object, and the other builds a
 * single typed SqlParameter for one named field of an existing object. Both sides key on the same
 * literal column names, so a column renamed or added on one side has to be changed on the other as
 * well. Database NULL and C# null are what link the two. Reading turns DBNull.Value into null for
 * every column except CT_Num and CG_NumPrinc, and writing turns null back into DBNull.Value for
 * that same set. The class keeps no state of its own beyond the context handed to its base class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Supplies the table-specific pieces to the generic SageRepositoryV1 base: the table name, the
    /// mapping from a row to an object, and a factory for one parameter per field. The class is
    /// internal, so only code in the same assembly can create it.
    /// </summary>
    internal class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// Only hands the context to the base constructor. Nothing here checks for a null context,
        /// so whatever the base does with one applies unchanged.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context) {}

        /// <summary>
        /// Returns the same constant text on every call, with no schema prefix or brackets. The
        /// column names read and written by the two methods below are the ones this table is
        /// expected to expose.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds a fresh F_COMPTET from one row by reading each column by name and unboxing it to
        /// the property's type. Lookup by name throws ArgumentException when the row's table lacks
        /// a column. For example, a query that selects only CT_Num and CT_Intitule fails on
        /// CT_Type, the third read, instead of giving a partial object. Unboxing needs the exact
        /// stored type: a column held as Int32 cannot go through a (short?) cast and throws
        /// InvalidCastException.
        /// </summary>
        public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is true
            // before any column value is assigned and stays true through all of them. CT_Num and
            // CG_NumPrinc are cast straight to string with no DBNull test, so a NULL in either
            // makes the cast throw InvalidCastException. Every other string tests != DBNull.Value
            // and falls back to null, and every value type tests == DBNull.Value and falls back to
            // default(T?), also null. Example: CT_Encours NULL and CT_Type 1 give CT_Encours ==
            // null and CT_Type == 1.
            var obj = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string) dataRow["CT_Intitule"] : null,
                CT_Type = dataRow["CT_Type"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Type"],
                CG_NumPrinc = (string)dataRow["CG_NumPrinc"],
                CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (string) dataRow["CT_Qualite"] : null,
                CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (string) dataRow["CT_Classement"] : null,
                CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (string) dataRow["CT_Contact"] : null,
                CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (string) dataRow["CT_Adresse"] : null,
                CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (string) dataRow["CT_Complement"] : null,
                CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (string) dataRow["CT_CodePostal"] : null,
                CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (string) dataRow["CT_Ville"] : null,
                CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (string) dataRow["CT_CodeRegion"] : null,
                CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (string) dataRow["CT_Pays"] : null,
                CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (string) dataRow["CT_Raccourci"] : null,
                BT_Num = dataRow["BT_Num"] == DBNull.Value ? default(short?) : (short?) dataRow["BT_Num"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Devise"],
                CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (string) dataRow["CT_Ape"] : null,
                CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (string) dataRow["CT_Identifiant"] : null,
                CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (string) dataRow["CT_Siret"] : null,
                CT_Statistique01 =
                    dataRow["CT_Statistique01"] != DBNull.Value ? (string) dataRow["CT_Statistique01"] : null,
                CT_Statistique02 =
                    dataRow["CT_Statistique02"] != DBNull.Value ? (string) dataRow["CT_Statistique02"] : null,
                CT_Statistique03 =
                    dataRow["CT_Statistique03"] != DBNull.Value ? (string) dataRow["CT_Statistique03"] : null,
                CT_Statistique04 =
                    dataRow["CT_Statistique04"] != DBNull.Value ? (string) dataRow["CT_Statistique04"] : null,
                CT_Statistique05 =
                    dataRow["CT_Statistique05"] != DBNull.Value ? (string) dataRow["CT_Statistique05"] : null,
                CT_Statistique06 =
                    dataRow["CT_Statistique06"] != DBNull.Value ? (string) dataRow["CT_Statistique06"] : null,
                CT_Statistique07 =
                    dataRow["CT_Statistique07"] != DBNull.Value ? (string) dataRow["CT_Statistique07"] : null,
                CT_Statistique08 =
                    dataRow["CT_Statistique08"] != DBNull.Value ? (string) dataRow["CT_Statistique08"] : null,
                CT_Statistique09 =
                    dataRow["CT_Statistique09"] != DBNull.Value ? (string) dataRow["CT_Statistique09"] : null,
                CT_Statistique10 =
                    dataRow["CT_Statistique10"] != DBNull.Value ? (string) dataRow["CT_Statistique10"] : null,
                CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (string) dataRow["CT_Commentaire"] : null,
                CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Encours"],
                CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Assurance"],
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string) dataRow["CT_NumPayeur"] : null,
                N_Risque = dataRow["N_Risque"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Risque"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? default(int?) : (int?) dataRow["CO_No"],
                N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? default(short?) : (short?) dataRow["N_CatTarif"],
                CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Taux01"],
                CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Taux02"],
                CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Taux03"],
                CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_Taux04"],
                N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? default(short?) : (short?) dataRow["N_CatCompta"],
                N_Period = dataRow["N_Period"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Period"],
                CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Facture"],
                CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_BLFact"],
                CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Langue"],
                N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Condition"],
                CT_DateCreate =
                    dataRow["CT_DateCreate"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["CT_DateCreate"],
                CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Saut"],
                CT_Lettrage =
                    dataRow["CT_Lettrage"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Lettrage"],
                CT_ValidEch =
                    dataRow["CT_ValidEch"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_ValidEch"],
                CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Sommeil"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? default(int?) : (int?) dataRow["DE_No"],
                CT_ControlEnc =
                    dataRow["CT_ControlEnc"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_ControlEnc"],
                CT_NotRappel =
                    dataRow["CT_NotRappel"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_NotRappel"],
                N_Analytique =
                    dataRow["N_Analytique"] == DBNull.Value ? default(short?) : (short?) dataRow["N_Analytique"],
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null,
                CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string) dataRow["CT_Telephone"] : null,
                CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string) dataRow["CT_Telecopie"] : null,
                CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string) dataRow["CT_EMail"] : null,
                CT_Site = dataRow["CT_Site"] != DBNull.Value ? (string) dataRow["CT_Site"] : null,
                CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (string) dataRow["CT_Coface"] : null,
                CT_Surveillance =
                    dataRow["CT_Surveillance"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_Surveillance"],
                CT_SvDateCreate =
                    dataRow["CT_SvDateCreate"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["CT_SvDateCreate"],
                CT_SvFormeJuri =
                    dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string) dataRow["CT_SvFormeJuri"] : null,
                CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (string) dataRow["CT_SvEffectif"] : null,
                CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_SvCA"],
                CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? default(decimal?) : (decimal?) dataRow["CT_SvResultat"],
                CT_SvIncident =
                    dataRow["CT_SvIncident"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_SvIncident"],
                CT_SvDateIncid =
                    dataRow["CT_SvDateIncid"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["CT_SvDateIncid"],
                CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_SvPrivil"],
                CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (string) dataRow["CT_SvRegul"] : null,
                CT_SvCotation =
                    dataRow["CT_SvCotation"] != DBNull.Value ? (string) dataRow["CT_SvCotation"] : null,
                CT_SvDateMaj =
                    dataRow["CT_SvDateMaj"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["CT_SvDateMaj"],
                CT_SvObjetMaj =
                    dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string) dataRow["CT_SvObjetMaj"] : null,
                CT_SvDateBilan =
                    dataRow["CT_SvDateBilan"] == DBNull.Value
                        ? default(DateTime?)
                        : (DateTime?) dataRow["CT_SvDateBilan"],
                CT_SvNbMoisBilan =
                    dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_SvNbMoisBilan"],
                N_AnalytiqueIFRS =
                    dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? default(short?) : (short?) dataRow["N_AnalytiqueIFRS"],
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string) dataRow["CA_NumIFRS"] : null,
                CT_PrioriteLivr =
                    dataRow["CT_PrioriteLivr"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_PrioriteLivr"],
                CT_LivrPartielle =
                    dataRow["CT_LivrPartielle"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_LivrPartielle"],
                MR_No = dataRow["MR_No"] == DBNull.Value ? default(int?) : (int?) dataRow["MR_No"],
                CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_NotPenal"],
                EB_No = dataRow["EB_No"] == DBNull.Value ? default(int?) : (int?) dataRow["EB_No"],
                CT_NumCentrale =
                    dataRow["CT_NumCentrale"] != DBNull.Value ? (string) dataRow["CT_NumCentrale"] : null,
                CT_DateFermeDebut =
                    dataRow["CT_DateFermeDebut"] == DBNull.Value
                        ? default(DateTime?)
                        : (DateTime?) dataRow["CT_DateFermeDebut"],
                CT_DateFermeFin =
                    dataRow["CT_DateFermeFin"] == DBNull.Value
                        ? default(DateTime?)
                        : (DateTime?) dataRow["CT_DateFermeFin"],
                CT_FactureElec =
                    dataRow["CT_FactureElec"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_FactureElec"],
                CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_TypeNIF"],
                CT_RepresentInt =
                    dataRow["CT_RepresentInt"] != DBNull.Value ? (string) dataRow["CT_RepresentInt"] : null,
                CT_RepresentNIF =
                    dataRow["CT_RepresentNIF"] != DBNull.Value ? (string) dataRow["CT_RepresentNIF"] : null,
                CT_EdiCodeType =
                    dataRow["CT_EdiCodeType"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_EdiCodeType"],
                CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (string) dataRow["CT_EdiCode"] : null,
                CT_EdiCodeSage =
                    dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string) dataRow["CT_EdiCodeSage"] : null,
                CT_ProfilSoc =
                    dataRow["CT_ProfilSoc"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_ProfilSoc"],
                CT_StatutContrat =
                    dataRow["CT_StatutContrat"] == DBNull.Value
                        ? default(short?)
                        : (short?) dataRow["CT_StatutContrat"],
                CT_DateMAJ =
                    dataRow["CT_DateMAJ"] == DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["CT_DateMAJ"],
                CT_EchangeRappro =
                    dataRow["CT_EchangeRappro"] == DBNull.Value
                        ? default(short?)
                        : (short?) dataRow["CT_EchangeRappro"],
                CT_EchangeCR =
                    dataRow["CT_EchangeCR"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_EchangeCR"],
                PI_NoEchange =
                    dataRow["PI_NoEchange"] == DBNull.Value ? default(int?) : (int?) dataRow["PI_NoEchange"],
                CT_BonAPayer =
                    dataRow["CT_BonAPayer"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_BonAPayer"],
                CT_DelaiTransport =
                    dataRow["CT_DelaiTransport"] == DBNull.Value
                        ? default(short?)
                        : (short?) dataRow["CT_DelaiTransport"],
                CT_DelaiAppro =
                    dataRow["CT_DelaiAppro"] == DBNull.Value ? default(short?) : (short?) dataRow["CT_DelaiAppro"],
                CT_LangueISO2 =
                    dataRow["CT_LangueISO2"] != DBNull.Value ? (string) dataRow["CT_LangueISO2"] : null,
                CT_AnnulationCR =
                    dataRow["CT_AnnulationCR"] == DBNull.Value
                        ? default(short?)
                        : (short?) dataRow["CT_AnnulationCR"],
                CT_CessionCreance =
                    dataRow["CT_CessionCreance"] == DBNull.Value
                        ? default(short?)
                        : (short?) dataRow["CT_CessionCreance"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
                cbModification =
                    dataRow["cbModification"] == DBNull.Value
                        ? default(DateTime?)
                        : (DateTime?) dataRow["cbModification"],
                CT_Facebook =
                    dataRow["CT_Facebook"] != DBNull.Value ? (string) dataRow["CT_Facebook"] : null,
                CT_LinkedIn =
                    dataRow["CT_LinkedIn"] != DBNull.Value ? (string) dataRow["CT_LinkedIn"] : null
            };
            // Cleared only after the whole initializer has run, so the flag covers the complete
            // loading phase. Code that later sets a property on the returned object finds it
            // false.
            obj.IsInitializing = false;

            // Each call returns a new instance and nothing is cached, so two calls on the same row
            // give two distinct objects with equal values.
            return obj;
        }

        /// <summary>
        /// Builds one SqlParameter for the property named by fieldName on item, choosing a
        /// SqlDbType per column and taking the value from the matching property. The match is an
        /// exact, case-sensitive string comparison, as a C# switch on string is, so "ct_num" falls
        /// to the default branch and yields null. A new parameter is made on each call because an
        /// ADO.NET SqlParameter can belong to only one SqlParameterCollection at a time.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The name is "@" followed by fieldName passed through TextHelper.RemoveDiacritics, so
            // SQL text that refers to this parameter has to build its placeholder the same way.
            // The name is set before the switch, so an object is allocated even for a field that
            // then returns null.
            var sqlParameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName))
            };

            // Every case does two things: it picks the SqlDbType and it turns null into
            // DBNull.Value. The cast to object in each fallback is needed because both branches of
            // ?: and ?? must share a type, and string, short?, int?, decimal? and DateTime? share
            // none with DBNull except object. Setting SqlDbType explicitly fixes the type that is
            // sent. Without it, SqlClient infers one from the boxed value, and a .NET string would
            // go as NVarChar instead of VarChar.
            switch (fieldName)
            {
                // Unlike the optional string columns, CT_Num gets no ?? fallback, which matches
                // the read side treating it as never NULL. A null CT_Num therefore leaves Value
                // null instead of DBNull.Value, and SqlClient treats a parameter whose Value is
                // null as not supplied rather than as SQL NULL.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                // Worked example for the string pattern: CT_Intitule = null gives Value =
                // DBNull.Value and the database stores NULL, while CT_Intitule = "X" sends the
                // string itself. Reading that NULL back through GetObjectFromDataRow yields null
                // again, so null survives a round trip for this and the other optional string
                // columns.
                case "CT_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Intitule ?? (object)DBNull.Value;
                    break;
                // First SmallInt column. Its property is short?, so any value it holds already
                // fits the SmallInt range of -32768 to 32767 and needs no range check. The test is
                // HasValue, not a comparison with zero: CT_Type = 0 is sent as 0, and only an
                // empty nullable becomes DBNull.Value.
                case "CT_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Type.HasValue ? item.CT_Type : (object)DBNull.Value;
                    break;
                // Handled like CT_Num: no null fallback here and a plain string cast on the read
                // side. These are the two columns the mapping expects always to be filled.
                case "CG_NumPrinc":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_NumPrinc;
                    break;
                // VarChar is a non-Unicode type, so the .NET string is converted to the code page
                // of the server-side column, and characters that code page lacks are not kept.
                // Size is left unset, so SqlClient derives it from the length of each value.
                case "CT_Qualite":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Qualite ?? (object)DBNull.Value;
                    break;
                case "CT_Classement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Classement ?? (object)DBNull.Value;
                    break;
                case "CT_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Contact ?? (object)DBNull.Value;
                    break;
                case "CT_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Adresse ?? (object)DBNull.Value;
                    break;
                case "CT_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Complement ?? (object)DBNull.Value;
                    break;
                case "CT_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_CodePostal ?? (object)DBNull.Value;
                    break;
                case "CT_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Ville ?? (object)DBNull.Value;
                    break;
                case "CT_CodeRegion":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_CodeRegion ?? (object)DBNull.Value;
                    break;
                case "CT_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Pays ?? (object)DBNull.Value;
                    break;
                case "CT_Raccourci":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Raccourci ?? (object)DBNull.Value;
                    break;
                // When a short? that has a value is boxed into Value, the box holds a plain short,
                // because boxing a nullable boxes its underlying value. Value therefore has the
                // same shape as what GetObjectFromDataRow unboxed from the row.
                case "BT_Num":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.BT_Num.HasValue ? item.BT_Num : (object)DBNull.Value;
                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Devise.HasValue ? item.N_Devise : (object)DBNull.Value;
                    break;
                case "CT_Ape":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Ape ?? (object)DBNull.Value;
                    break;
                case "CT_Identifiant":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Identifiant ?? (object)DBNull.Value;
                    break;
                case "CT_Siret":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Siret ?? (object)DBNull.Value;
                    break;
                // The ten CT_Statistique columns are listed one by one rather than by index, so
                // each name needs its own case. A name such as "CT_Statistique11" has no case and
                // returns null.
                case "CT_Statistique01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique01 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique02 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique03 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique04 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique05":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique05 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique06":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique06 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique07":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique07 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique08":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique08 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique09":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique09 ?? (object)DBNull.Value;
                    break;
                case "CT_Statistique10":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique10 ?? (object)DBNull.Value;
                    break;
                case "CT_Commentaire":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Commentaire ?? (object)DBNull.Value;
                    break;
                // Decimal parameters leave Precision and Scale unset, so SqlClient infers them
                // from each value. For example, 1234.50m is sent with the two-digit scale that
                // decimal carries. Nothing here checks whether the digits fit the target column.
                case "CT_Encours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Encours.HasValue ? item.CT_Encours : (object)DBNull.Value;
                    break;
                case "CT_Assurance":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Assurance.HasValue ? item.CT_Assurance : (object)DBNull.Value;
                    break;
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_NumPayeur ?? (object)DBNull.Value;
                    break;
                case "N_Risque":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Risque.HasValue ? item.N_Risque : (object)DBNull.Value;
                    break;
                // CO_No is sent as Int to match its int? property, while most numeric columns here
                // use SmallInt. An int? bound to SmallInt could carry values beyond that range, so
                // each column's SqlDbType follows the property's C# type.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.CO_No.HasValue ? item.CO_No : (object)DBNull.Value;
                    break;
                case "N_CatTarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_CatTarif.HasValue ? item.N_CatTarif : (object)DBNull.Value;
                    break;
                // Round trip for the decimal pattern: a row with CT_Taux01 = 2.5 is read as 2.5m.
                // Passing that object back here with "CT_Taux01" gives a Decimal parameter holding
                // 2.5m. Had the row held NULL, the object would hold null and the parameter
                // DBNull.Value.
                case "CT_Taux01":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux01.HasValue ? item.CT_Taux01 : (object)DBNull.Value;
                    break;
                case "CT_Taux02":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux02.HasValue ? item.CT_Taux02 : (object)DBNull.Value;
                    break;
                case "CT_Taux03":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux03.HasValue ? item.CT_Taux03 : (object)DBNull.Value;
                    break;
                case "CT_Taux04":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux04.HasValue ? item.CT_Taux04 : (object)DBNull.Value;
                    break;
                // No case checks the value beyond the null test. A short such as -1 passes through
                // unchanged, and any limit on allowed codes is left to the database.
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_CatCompta.HasValue ? item.N_CatCompta : (object)DBNull.Value;
                    break;
                case "N_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Period.HasValue ? item.N_Period : (object)DBNull.Value;
                    break;
                case "CT_Facture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Facture.HasValue ? item.CT_Facture : (object)DBNull.Value;
                    break;
                case "CT_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_BLFact.HasValue ? item.CT_BLFact : (object)DBNull.Value;
                    break;
                case "CT_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Langue.HasValue ? item.CT_Langue : (object)DBNull.Value;
                    break;
                case "N_Expedition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Expedition.HasValue ? item.N_Expedition : (object)DBNull.Value;
                    break;
                case "N_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Condition.HasValue ? item.N_Condition : (object)DBNull.Value;
                    break;
                // SqlDbType.DateTime keeps only about a three-hundredth of a second of precision,
                // so a value read back may differ from what was sent in its last milliseconds.
                // default(DateTime) lies below the range SqlDbType.DateTime accepts and fails when
                // the command runs, whereas null becomes DBNull.Value.
                case "CT_DateCreate":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateCreate.HasValue ? item.CT_DateCreate : (object)DBNull.Value;
                    break;
                case "CT_Saut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Saut.HasValue ? item.CT_Saut : (object)DBNull.Value;
                    break;
                case "CT_Lettrage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Lettrage.HasValue ? item.CT_Lettrage : (object)DBNull.Value;
                    break;
                case "CT_ValidEch":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ValidEch.HasValue ? item.CT_ValidEch : (object)DBNull.Value;
                    break;
                case "CT_Sommeil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Sommeil.HasValue ? item.CT_Sommeil : (object)DBNull.Value;
                    break;
                // The Int cases are CO_No, DE_No, MR_No, EB_No and PI_NoEchange. Each of them is
                // read through an (int?) cast, so the DataTable must hold Int32 for those five
                // columns while the short? columns must hold Int16.
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.DE_No.HasValue ? item.DE_No : (object)DBNull.Value;
                    break;
                case "CT_ControlEnc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ControlEnc.HasValue ? item.CT_ControlEnc : (object)DBNull.Value;
                    break;
                case "CT_NotRappel":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_NotRappel.HasValue ? item.CT_NotRappel : (object)DBNull.Value;
                    break;
                case "N_Analytique":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Analytique.HasValue ? item.N_Analytique : (object)DBNull.Value;
                    break;
                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CA_Num ?? (object)DBNull.Value;
                    break;
                case "CT_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Telephone ?? (object)DBNull.Value;
                    break;
                case "CT_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Telecopie ?? (object)DBNull.Value;
                    break;
                case "CT_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EMail ?? (object)DBNull.Value;
                    break;
                case "CT_Site":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Site ?? (object)DBNull.Value;
                    break;
                case "CT_Coface":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Coface ?? (object)DBNull.Value;
                    break;
                // From CT_Surveillance to CT_SvNbMoisBilan the cases mix SmallInt, DateTime,
                // VarChar and Decimal. Each case's type mirrors the cast used for the same column
                // in GetObjectFromDataRow; for example, CT_SvCA is read with (decimal?) and sent
                // as Decimal.
                case "CT_Surveillance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Surveillance.HasValue ? item.CT_Surveillance : (object)DBNull.Value;
                    break;
                case "CT_SvDateCreate":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateCreate.HasValue ? item.CT_SvDateCreate : (object)DBNull.Value;
                    break;
                case "CT_SvFormeJuri":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvFormeJuri ?? (object)DBNull.Value;
                    break;
                case "CT_SvEffectif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvEffectif ?? (object)DBNull.Value;
                    break;
                case "CT_SvCA":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_SvCA.HasValue ? item.CT_SvCA : (object)DBNull.Value;
                    break;
                case "CT_SvResultat":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_SvResultat.HasValue ? item.CT_SvResultat : (object)DBNull.Value;
                    break;
                case "CT_SvIncident":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvIncident.HasValue ? item.CT_SvIncident : (object)DBNull.Value;
                    break;
                case "CT_SvDateIncid":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateIncid.HasValue ? item.CT_SvDateIncid : (object)DBNull.Value;
                    break;
                case "CT_SvPrivil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvPrivil.HasValue ? item.CT_SvPrivil : (object)DBNull.Value;
                    break;
                case "CT_SvRegul":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvRegul ?? (object)DBNull.Value;
                    break;
                case "CT_SvCotation":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvCotation ?? (object)DBNull.Value;
                    break;
                case "CT_SvDateMaj":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateMaj.HasValue ? item.CT_SvDateMaj : (object)DBNull.Value;
                    break;
                case "CT_SvObjetMaj":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvObjetMaj ?? (object)DBNull.Value;
                    break;
                case "CT_SvDateBilan":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateBilan.HasValue ? item.CT_SvDateBilan : (object)DBNull.Value;
                    break;
                case "CT_SvNbMoisBilan":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvNbMoisBilan.HasValue ? item.CT_SvNbMoisBilan : (object)DBNull.Value;
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_AnalytiqueIFRS.HasValue ? item.N_AnalytiqueIFRS : (object)DBNull.Value;
                    break;
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CA_NumIFRS ?? (object)DBNull.Value;
                    break;
                case "CT_PrioriteLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_PrioriteLivr.HasValue ? item.CT_PrioriteLivr : (object)DBNull.Value;
                    break;
                case "CT_LivrPartielle":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_LivrPartielle.HasValue ? item.CT_LivrPartielle : (object)DBNull.Value;
                    break;
                case "MR_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.MR_No.HasValue ? item.MR_No : (object)DBNull.Value;
                    break;
                case "CT_NotPenal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_NotPenal.HasValue ? item.CT_NotPenal : (object)DBNull.Value;
                    break;
                case "EB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EB_No.HasValue ? item.EB_No : (object)DBNull.Value;
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_NumCentrale ?? (object)DBNull.Value;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are built as separate parameters. Nothing
                // here checks that one date comes before the other, and either may be NULL alone.
                case "CT_DateFermeDebut":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateFermeDebut.HasValue ? item.CT_DateFermeDebut : (object)DBNull.Value;
                    break;
                case "CT_DateFermeFin":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateFermeFin.HasValue ? item.CT_DateFermeFin : (object)DBNull.Value;
                    break;
                case "CT_FactureElec":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_FactureElec.HasValue ? item.CT_FactureElec : (object)DBNull.Value;
                    break;
                case "CT_TypeNIF":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_TypeNIF.HasValue ? item.CT_TypeNIF : (object)DBNull.Value;
                    break;
                case "CT_RepresentInt":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_RepresentInt ?? (object)DBNull.Value;
                    break;
                case "CT_RepresentNIF":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_RepresentNIF ?? (object)DBNull.Value;
                    break;
                case "CT_EdiCodeType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EdiCodeType.HasValue ? item.CT_EdiCodeType : (object)DBNull.Value;
                    break;
                // CT_EdiCodeType, CT_EdiCode and CT_EdiCodeSage are three separate fields of
                // different types: the first is SmallInt and the other two are VarChar. A caller
                // that needs all three makes three calls.
                case "CT_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EdiCode ?? (object)DBNull.Value;
                    break;
                case "CT_EdiCodeSage":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EdiCodeSage ?? (object)DBNull.Value;
                    break;
                case "CT_ProfilSoc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ProfilSoc.HasValue ? item.CT_ProfilSoc : (object)DBNull.Value;
                    break;
                // A caller asking for the same field twice gets two separate parameter objects
                // with the same name. Adding both to one command repeats that name in its
                // parameter list.
                case "CT_StatutContrat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_StatutContrat.HasValue ? item.CT_StatutContrat : (object)DBNull.Value;
                    break;
                case "CT_DateMAJ":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateMAJ.HasValue ? item.CT_DateMAJ : (object)DBNull.Value;
                    break;
                case "CT_EchangeRappro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EchangeRappro.HasValue ? item.CT_EchangeRappro : (object)DBNull.Value;
                    break;
                case "CT_EchangeCR":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EchangeCR.HasValue ? item.CT_EchangeCR : (object)DBNull.Value;
                    break;
                case "PI_NoEchange":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.PI_NoEchange.HasValue ? item.PI_NoEchange : (object)DBNull.Value;
                    break;
                case "CT_BonAPayer":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_BonAPayer.HasValue ? item.CT_BonAPayer : (object)DBNull.Value;
                    break;
                case "CT_DelaiTransport":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_DelaiTransport.HasValue ? item.CT_DelaiTransport : (object)DBNull.Value;
                    break;
                case "CT_DelaiAppro":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_DelaiAppro.HasValue ? item.CT_DelaiAppro : (object)DBNull.Value;
                    break;
                // CT_LangueISO2 is a string property while CT_Langue is a short?, so the two take
                // different SqlDbTypes even though their names are close.
                case "CT_LangueISO2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_LangueISO2 ?? (object)DBNull.Value;
                    break;
                case "CT_AnnulationCR":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_AnnulationCR.HasValue ? item.CT_AnnulationCR : (object)DBNull.Value;
                    break;
                case "CT_CessionCreance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_CessionCreance.HasValue ? item.CT_CessionCreance : (object)DBNull.Value;
                    break;
                // cbCreateur is the only string sent as SqlDbType.Char, a fixed-length type,
                // instead of VarChar. With Size unset, the length comes from the value, and the
                // column's own fixed width governs padding on the server.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                // The only column sent as SmallDateTime instead of DateTime. SmallDateTime stores
                // whole minutes, so seconds are rounded away, and its range is narrower than
                // DateTime's, so a value outside it fails when the command runs.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value;
                    break;
                // CT_Facebook and CT_LinkedIn are also the last two columns read in
                // GetObjectFromDataRow. A new column has to be added to both lists, because a
                // field name with no case here yields null without any error.
                case "CT_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Facebook ?? (object)DBNull.Value;
                    break;
                case "CT_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_LinkedIn ?? (object)DBNull.Value;
                    break;
                // Unknown names return null and the parameter built above is dropped. Callers have
                // to handle a null result before adding it to a command.
                default:
                    return null;
            }

            // Reached only from a matched case. The result always has a name, a SqlDbType and a
            // Value that is either the property or DBNull.Value, except for CT_Num and
            // CG_NumPrinc, whose Value can be null.
            return sqlParameter;
        }
    }
}
