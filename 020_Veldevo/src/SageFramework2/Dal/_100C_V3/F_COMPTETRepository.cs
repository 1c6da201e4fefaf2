/*
 * Maps the F_COMPTET table in both directions between ADO.NET rows and F_COMPTET objects, for the
 * generic SageRepository base. Reading goes through GetObjectFromDataRow, which copies each named
 * column of a DataRow into the property of the same name and turns DBNull into null. Writing goes
 * through GetSqlParameter, which builds one typed SqlParameter for one column name and turns null
 * back into DBNull.Value. GetTableName names the table these column lists belong to. Both mappings
 * repeat the same column names and types, so adding, renaming or retyping a column means editing
 * both methods and the switch label together.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Repository Framework V2 pour la table F_COMPTET.
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Hands the context straight to the base constructor and does no check of its own, so a
        /// null context passes through here unchanged.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The name is a bare literal with no schema prefix, and it must be the table whose columns
        /// the two mapping methods below list by name.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Reads every column through the DataRow string indexer, so the row's table must contain
        /// all of these columns; if one is missing the indexer throws ArgumentException and no
        /// object comes back. Each value is then unboxed to the exact .NET type of its property, so
        /// the column types must match: smallint as short, int as int, decimal or numeric as
        /// decimal, datetime as DateTime.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before the first property is set and lowered only after the
            // last one, so it stays on for the whole copy. If a cast throws partway through, the
            // flag is never lowered, but the half-filled object is a local here and is never
            // returned.
            var ret = new F_COMPTET() { IsInitializing = true };

            // CT_Num is the only column read without a DBNull check, so a DBNull in it fails the
            // string cast with InvalidCastException; every row passed in needs a non-null CT_Num.
            ret.CT_Num = (string)dataRow["CT_Num"];
            // From here on each column follows the same pattern. The cell is compared by reference
            // with the DBNull.Value singleton, and only a non-DBNull cell is cast, so a database
            // NULL becomes null on the object instead of throwing. For example, a NULL CT_Intitule
            // gives null, while a stored string is copied as that same string.
            ret.CT_Intitule = dataRow["CT_Intitule"] != System.DBNull.Value ? (string)dataRow["CT_Intitule"] : null;
            // For value types the cast is to the nullable type, and (short?)null gives both
            // branches of the conditional the same type. Unboxing a boxed Int16 to short?
            // succeeds, but a boxed Int32 would throw InvalidCastException, so CT_Type must come
            // back from the query as a smallint.
            ret.CT_Type = dataRow["CT_Type"] != System.DBNull.Value ? (short?)dataRow["CT_Type"] : (short?)null;
            ret.CG_NumPrinc = dataRow["CG_NumPrinc"] != System.DBNull.Value ? (string)dataRow["CG_NumPrinc"] : null;
            ret.CT_Qualite = dataRow["CT_Qualite"] != System.DBNull.Value ? (string)dataRow["CT_Qualite"] : null;
            ret.CT_Classement = dataRow["CT_Classement"] != System.DBNull.Value ? (string)dataRow["CT_Classement"] : null;
            ret.CT_Contact = dataRow["CT_Contact"] != System.DBNull.Value ? (string)dataRow["CT_Contact"] : null;
            ret.CT_Adresse = dataRow["CT_Adresse"] != System.DBNull.Value ? (string)dataRow["CT_Adresse"] : null;
            ret.CT_Complement = dataRow["CT_Complement"] != System.DBNull.Value ? (string)dataRow["CT_Complement"] : null;
            ret.CT_CodePostal = dataRow["CT_CodePostal"] != System.DBNull.Value ? (string)dataRow["CT_CodePostal"] : null;
            ret.CT_Ville = dataRow["CT_Ville"] != System.DBNull.Value ? (string)dataRow["CT_Ville"] : null;
            ret.CT_CodeRegion = dataRow["CT_CodeRegion"] != System.DBNull.Value ? (string)dataRow["CT_CodeRegion"] : null;
            ret.CT_Pays = dataRow["CT_Pays"] != System.DBNull.Value ? (string)dataRow["CT_Pays"] : null;
            ret.CT_Raccourci = dataRow["CT_Raccourci"] != System.DBNull.Value ? (string)dataRow["CT_Raccourci"] : null;
            // BT_Num and N_Devise are read as short?, like CT_Type, and GetSqlParameter sends them
            // back as SmallInt. Every column keeps this pairing between its read cast here and its
            // parameter type there.
            ret.BT_Num = dataRow["BT_Num"] != System.DBNull.Value ? (short?)dataRow["BT_Num"] : (short?)null;
            ret.N_Devise = dataRow["N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Devise"] : (short?)null;
            // CT_Ape, CT_Identifiant and CT_Siret are plain strings. No format or length check is
            // made on read, so whatever the column holds is copied as is.
            ret.CT_Ape = dataRow["CT_Ape"] != System.DBNull.Value ? (string)dataRow["CT_Ape"] : null;
            ret.CT_Identifiant = dataRow["CT_Identifiant"] != System.DBNull.Value ? (string)dataRow["CT_Identifiant"] : null;
            ret.CT_Siret = dataRow["CT_Siret"] != System.DBNull.Value ? (string)dataRow["CT_Siret"] : null;
            // The ten CT_Statistique columns are read one per line with the same string pattern
            // and no loop, so an eleventh would need a line here and its own case in
            // GetSqlParameter.
            ret.CT_Statistique01 = dataRow["CT_Statistique01"] != System.DBNull.Value ? (string)dataRow["CT_Statistique01"] : null;
            ret.CT_Statistique02 = dataRow["CT_Statistique02"] != System.DBNull.Value ? (string)dataRow["CT_Statistique02"] : null;
            ret.CT_Statistique03 = dataRow["CT_Statistique03"] != System.DBNull.Value ? (string)dataRow["CT_Statistique03"] : null;
            ret.CT_Statistique04 = dataRow["CT_Statistique04"] != System.DBNull.Value ? (string)dataRow["CT_Statistique04"] : null;
            ret.CT_Statistique05 = dataRow["CT_Statistique05"] != System.DBNull.Value ? (string)dataRow["CT_Statistique05"] : null;
            ret.CT_Statistique06 = dataRow["CT_Statistique06"] != System.DBNull.Value ? (string)dataRow["CT_Statistique06"] : null;
            ret.CT_Statistique07 = dataRow["CT_Statistique07"] != System.DBNull.Value ? (string)dataRow["CT_Statistique07"] : null;
            ret.CT_Statistique08 = dataRow["CT_Statistique08"] != System.DBNull.Value ? (string)dataRow["CT_Statistique08"] : null;
            ret.CT_Statistique09 = dataRow["CT_Statistique09"] != System.DBNull.Value ? (string)dataRow["CT_Statistique09"] : null;
            ret.CT_Statistique10 = dataRow["CT_Statistique10"] != System.DBNull.Value ? (string)dataRow["CT_Statistique10"] : null;
            // CT_Commentaire is copied whole. No length limit applies on read, so the string is as
            // long as the stored value.
            ret.CT_Commentaire = dataRow["CT_Commentaire"] != System.DBNull.Value ? (string)dataRow["CT_Commentaire"] : null;
            // CT_Encours and CT_Assurance unbox to decimal?, so these cells must hold a
            // System.Decimal. A float column would arrive as a boxed Double and make this cast
            // throw. Both are written back as SqlDbType.Decimal.
            ret.CT_Encours = dataRow["CT_Encours"] != System.DBNull.Value ? (decimal?)dataRow["CT_Encours"] : (decimal?)null;
            ret.CT_Assurance = dataRow["CT_Assurance"] != System.DBNull.Value ? (decimal?)dataRow["CT_Assurance"] : (decimal?)null;
            ret.CT_NumPayeur = dataRow["CT_NumPayeur"] != System.DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null;
            // N_Risque is short?, so a NULL cell leaves the property null rather than 0, and code
            // that reads it can tell a missing value from zero.
            ret.N_Risque = dataRow["N_Risque"] != System.DBNull.Value ? (short?)dataRow["N_Risque"] : (short?)null;
            // CO_No is the first column read as int? rather than short?, so its cell must hold a
            // boxed Int32, matching the SqlDbType.Int used when it is written. DE_No, MR_No, EB_No
            // and PI_NoEchange follow the same rule.
            ret.CO_No = dataRow["CO_No"] != System.DBNull.Value ? (int?)dataRow["CO_No"] : (int?)null;
            ret.N_CatTarif = dataRow["N_CatTarif"] != System.DBNull.Value ? (short?)dataRow["N_CatTarif"] : (short?)null;
            // The four CT_Taux columns are decimal?, like CT_Encours. No rounding is done here, so
            // a stored 5.50 comes back as 5.50m.
            ret.CT_Taux01 = dataRow["CT_Taux01"] != System.DBNull.Value ? (decimal?)dataRow["CT_Taux01"] : (decimal?)null;
            ret.CT_Taux02 = dataRow["CT_Taux02"] != System.DBNull.Value ? (decimal?)dataRow["CT_Taux02"] : (decimal?)null;
            ret.CT_Taux03 = dataRow["CT_Taux03"] != System.DBNull.Value ? (decimal?)dataRow["CT_Taux03"] : (decimal?)null;
            ret.CT_Taux04 = dataRow["CT_Taux04"] != System.DBNull.Value ? (decimal?)dataRow["CT_Taux04"] : (decimal?)null;
            ret.N_CatCompta = dataRow["N_CatCompta"] != System.DBNull.Value ? (short?)dataRow["N_CatCompta"] : (short?)null;
            ret.N_Period = dataRow["N_Period"] != System.DBNull.Value ? (short?)dataRow["N_Period"] : (short?)null;
            // CT_Facture, CT_BLFact and the short? columns after them are read only as numbers.
            // Nothing here limits them to a set of codes, so any stored smallint value passes
            // through.
            ret.CT_Facture = dataRow["CT_Facture"] != System.DBNull.Value ? (short?)dataRow["CT_Facture"] : (short?)null;
            ret.CT_BLFact = dataRow["CT_BLFact"] != System.DBNull.Value ? (short?)dataRow["CT_BLFact"] : (short?)null;
            ret.CT_Langue = dataRow["CT_Langue"] != System.DBNull.Value ? (short?)dataRow["CT_Langue"] : (short?)null;
            ret.N_Expedition = dataRow["N_Expedition"] != System.DBNull.Value ? (short?)dataRow["N_Expedition"] : (short?)null;
            ret.N_Condition = dataRow["N_Condition"] != System.DBNull.Value ? (short?)dataRow["N_Condition"] : (short?)null;
            // CT_DateCreate is the first DateTime? column, so its cell must hold a boxed DateTime.
            // The value is taken as ADO.NET produced it, with no time-zone or Kind conversion
            // here.
            ret.CT_DateCreate = dataRow["CT_DateCreate"] != System.DBNull.Value ? (DateTime?)dataRow["CT_DateCreate"] : (DateTime?)null;
            ret.CT_Saut = dataRow["CT_Saut"] != System.DBNull.Value ? (short?)dataRow["CT_Saut"] : (short?)null;
            ret.CT_Lettrage = dataRow["CT_Lettrage"] != System.DBNull.Value ? (short?)dataRow["CT_Lettrage"] : (short?)null;
            ret.CT_ValidEch = dataRow["CT_ValidEch"] != System.DBNull.Value ? (short?)dataRow["CT_ValidEch"] : (short?)null;
            ret.CT_Sommeil = dataRow["CT_Sommeil"] != System.DBNull.Value ? (short?)dataRow["CT_Sommeil"] : (short?)null;
            ret.DE_No = dataRow["DE_No"] != System.DBNull.Value ? (int?)dataRow["DE_No"] : (int?)null;
            ret.CT_ControlEnc = dataRow["CT_ControlEnc"] != System.DBNull.Value ? (short?)dataRow["CT_ControlEnc"] : (short?)null;
            ret.CT_NotRappel = dataRow["CT_NotRappel"] != System.DBNull.Value ? (short?)dataRow["CT_NotRappel"] : (short?)null;
            ret.N_Analytique = dataRow["N_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Analytique"] : (short?)null;
            // CA_Num and the strings after it use the plain string pattern: an empty string in the
            // database stays an empty string, and only NULL becomes null.
            ret.CA_Num = dataRow["CA_Num"] != System.DBNull.Value ? (string)dataRow["CA_Num"] : null;
            ret.CT_Telephone = dataRow["CT_Telephone"] != System.DBNull.Value ? (string)dataRow["CT_Telephone"] : null;
            ret.CT_Telecopie = dataRow["CT_Telecopie"] != System.DBNull.Value ? (string)dataRow["CT_Telecopie"] : null;
            ret.CT_EMail = dataRow["CT_EMail"] != System.DBNull.Value ? (string)dataRow["CT_EMail"] : null;
            ret.CT_Site = dataRow["CT_Site"] != System.DBNull.Value ? (string)dataRow["CT_Site"] : null;
            ret.CT_Coface = dataRow["CT_Coface"] != System.DBNull.Value ? (string)dataRow["CT_Coface"] : null;
            ret.CT_Surveillance = dataRow["CT_Surveillance"] != System.DBNull.Value ? (short?)dataRow["CT_Surveillance"] : (short?)null;
            // The CT_Sv columns mix DateTime?, string, decimal? and short? reads, so lines next to
            // each other differ in type. Each cast has to be checked against its own column rather
            // than copied from a neighbour.
            ret.CT_SvDateCreate = dataRow["CT_SvDateCreate"] != System.DBNull.Value ? (DateTime?)dataRow["CT_SvDateCreate"] : (DateTime?)null;
            ret.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != System.DBNull.Value ? (string)dataRow["CT_SvFormeJuri"] : null;
            ret.CT_SvEffectif = dataRow["CT_SvEffectif"] != System.DBNull.Value ? (string)dataRow["CT_SvEffectif"] : null;
            ret.CT_SvCA = dataRow["CT_SvCA"] != System.DBNull.Value ? (decimal?)dataRow["CT_SvCA"] : (decimal?)null;
            ret.CT_SvResultat = dataRow["CT_SvResultat"] != System.DBNull.Value ? (decimal?)dataRow["CT_SvResultat"] : (decimal?)null;
            ret.CT_SvIncident = dataRow["CT_SvIncident"] != System.DBNull.Value ? (short?)dataRow["CT_SvIncident"] : (short?)null;
            ret.CT_SvDateIncid = dataRow["CT_SvDateIncid"] != System.DBNull.Value ? (DateTime?)dataRow["CT_SvDateIncid"] : (DateTime?)null;
            ret.CT_SvPrivil = dataRow["CT_SvPrivil"] != System.DBNull.Value ? (short?)dataRow["CT_SvPrivil"] : (short?)null;
            ret.CT_SvRegul = dataRow["CT_SvRegul"] != System.DBNull.Value ? (string)dataRow["CT_SvRegul"] : null;
            ret.CT_SvCotation = dataRow["CT_SvCotation"] != System.DBNull.Value ? (string)dataRow["CT_SvCotation"] : null;
            ret.CT_SvDateMaj = dataRow["CT_SvDateMaj"] != System.DBNull.Value ? (DateTime?)dataRow["CT_SvDateMaj"] : (DateTime?)null;
            ret.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != System.DBNull.Value ? (string)dataRow["CT_SvObjetMaj"] : null;
            ret.CT_SvDateBilan = dataRow["CT_SvDateBilan"] != System.DBNull.Value ? (DateTime?)dataRow["CT_SvDateBilan"] : (DateTime?)null;
            ret.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] != System.DBNull.Value ? (short?)dataRow["CT_SvNbMoisBilan"] : (short?)null;
            // N_AnalytiqueIFRS and CA_NumIFRS take the same types as N_Analytique and CA_Num,
            // short? and string.
            ret.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != System.DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : (short?)null;
            ret.CA_NumIFRS = dataRow["CA_NumIFRS"] != System.DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null;
            ret.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] != System.DBNull.Value ? (short?)dataRow["CT_PrioriteLivr"] : (short?)null;
            ret.CT_LivrPartielle = dataRow["CT_LivrPartielle"] != System.DBNull.Value ? (short?)dataRow["CT_LivrPartielle"] : (short?)null;
            ret.MR_No = dataRow["MR_No"] != System.DBNull.Value ? (int?)dataRow["MR_No"] : (int?)null;
            ret.CT_NotPenal = dataRow["CT_NotPenal"] != System.DBNull.Value ? (short?)dataRow["CT_NotPenal"] : (short?)null;
            ret.EB_No = dataRow["EB_No"] != System.DBNull.Value ? (int?)dataRow["EB_No"] : (int?)null;
            ret.CT_NumCentrale = dataRow["CT_NumCentrale"] != System.DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null;
            // CT_DateFermeDebut and CT_DateFermeFin are read separately. Nothing here checks that
            // both are set or that the start comes before the end.
            ret.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] != System.DBNull.Value ? (DateTime?)dataRow["CT_DateFermeDebut"] : (DateTime?)null;
            ret.CT_DateFermeFin = dataRow["CT_DateFermeFin"] != System.DBNull.Value ? (DateTime?)dataRow["CT_DateFermeFin"] : (DateTime?)null;
            ret.CT_FactureElec = dataRow["CT_FactureElec"] != System.DBNull.Value ? (short?)dataRow["CT_FactureElec"] : (short?)null;
            ret.CT_TypeNIF = dataRow["CT_TypeNIF"] != System.DBNull.Value ? (short?)dataRow["CT_TypeNIF"] : (short?)null;
            ret.CT_RepresentInt = dataRow["CT_RepresentInt"] != System.DBNull.Value ? (string)dataRow["CT_RepresentInt"] : null;
            ret.CT_RepresentNIF = dataRow["CT_RepresentNIF"] != System.DBNull.Value ? (string)dataRow["CT_RepresentNIF"] : null;
            ret.CT_EdiCodeType = dataRow["CT_EdiCodeType"] != System.DBNull.Value ? (short?)dataRow["CT_EdiCodeType"] : (short?)null;
            ret.CT_EdiCode = dataRow["CT_EdiCode"] != System.DBNull.Value ? (string)dataRow["CT_EdiCode"] : null;
            ret.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != System.DBNull.Value ? (string)dataRow["CT_EdiCodeSage"] : null;
            ret.CT_ProfilSoc = dataRow["CT_ProfilSoc"] != System.DBNull.Value ? (short?)dataRow["CT_ProfilSoc"] : (short?)null;
            ret.CT_StatutContrat = dataRow["CT_StatutContrat"] != System.DBNull.Value ? (short?)dataRow["CT_StatutContrat"] : (short?)null;
            // CT_DateMAJ and cbModification are both DateTime? here, but they are written back
            // with different SqlDbTypes, DateTime and SmallDateTime, so the same value can be
            // stored with different precision.
            ret.CT_DateMAJ = dataRow["CT_DateMAJ"] != System.DBNull.Value ? (DateTime?)dataRow["CT_DateMAJ"] : (DateTime?)null;
            ret.CT_EchangeRappro = dataRow["CT_EchangeRappro"] != System.DBNull.Value ? (short?)dataRow["CT_EchangeRappro"] : (short?)null;
            ret.CT_EchangeCR = dataRow["CT_EchangeCR"] != System.DBNull.Value ? (short?)dataRow["CT_EchangeCR"] : (short?)null;
            ret.PI_NoEchange = dataRow["PI_NoEchange"] != System.DBNull.Value ? (int?)dataRow["PI_NoEchange"] : (int?)null;
            ret.CT_BonAPayer = dataRow["CT_BonAPayer"] != System.DBNull.Value ? (short?)dataRow["CT_BonAPayer"] : (short?)null;
            ret.CT_DelaiTransport = dataRow["CT_DelaiTransport"] != System.DBNull.Value ? (short?)dataRow["CT_DelaiTransport"] : (short?)null;
            ret.CT_DelaiAppro = dataRow["CT_DelaiAppro"] != System.DBNull.Value ? (short?)dataRow["CT_DelaiAppro"] : (short?)null;
            ret.CT_LangueISO2 = dataRow["CT_LangueISO2"] != System.DBNull.Value ? (string)dataRow["CT_LangueISO2"] : null;
            ret.CT_AnnulationCR = dataRow["CT_AnnulationCR"] != System.DBNull.Value ? (short?)dataRow["CT_AnnulationCR"] : (short?)null;
            ret.CT_CessionCreance = dataRow["CT_CessionCreance"] != System.DBNull.Value ? (short?)dataRow["CT_CessionCreance"] : (short?)null;
            // cbCreateur is read as a plain string with no trimming, even though GetSqlParameter
            // sends it as SqlDbType.Char, not VarChar.
            ret.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            // cbModification is read as DateTime?. It is the only column written as SmallDateTime;
            // see that case for the minute rounding this brings.
            ret.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null;
            ret.CT_Facebook = dataRow["CT_Facebook"] != System.DBNull.Value ? (string)dataRow["CT_Facebook"] : null;
            ret.CT_LinkedIn = dataRow["CT_LinkedIn"] != System.DBNull.Value ? (string)dataRow["CT_LinkedIn"] : null;
            ret.CT_ExclureTrait = dataRow["CT_ExclureTrait"] != System.DBNull.Value ? (short?)dataRow["CT_ExclureTrait"] : (short?)null;
            ret.CT_GDPR = dataRow["CT_GDPR"] != System.DBNull.Value ? (short?)dataRow["CT_GDPR"] : (short?)null;
            ret.CT_Prospect = dataRow["CT_Prospect"] != System.DBNull.Value ? (short?)dataRow["CT_Prospect"] : (short?)null;
            // The flag is lowered only here, after every column above has been copied, so any
            // object leaving this method has the flag off and all properties set.
            ret.IsInitializing = false;

            // A new object is built on every call and nothing is cached, so two calls on the same
            // row give two separate instances.
            return ret;
        }

        /// <summary>
        /// Builds the parameter for one column of the item, so callers ask column by column. A name
        /// that is not listed gives null, and callers must test for that before adding the result
        /// to a command. The item itself is not checked: a null item throws NullReferenceException
        /// on the property read in any matching case, while an unknown name returns null without
        /// touching it.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The parameter is created and named before the switch, so a name that ends in default
            // still builds a SqlParameter that is then discarded. Its name is '@' followed by what
            // RemoveDiacritics returns for fieldName, while the switch matches the untouched
            // fieldName, so the SQL text must use the transformed name.
            var sqlParameter = new SqlParameter() { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
            // A C# switch on a string compares ordinally and is case-sensitive: 'CT_Num' matches,
            // but 'ct_num' or 'CT_Num ' falls to default and gives null.
            switch (fieldName)
            {
                // CT_Num is the one case with no null-to-DBNull mapping, so a null CT_Num goes
                // into Value as null rather than DBNull.Value; the read side also treats this
                // column as never null. No case sets Size, so SqlClient infers the length from the
                // value.
                case "CT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                // The (object) cast gives both branches of the conditional the common type object;
                // string and DBNull have no conversion between them, so without it the expression
                // would not compile. A null CT_Intitule is sent as DBNull.Value and stored as
                // NULL, while an empty string is sent as an empty string.
                case "CT_Intitule":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Intitule != null ? (object)item.CT_Intitule : System.DBNull.Value;
                    break;
                // Nullable value types test HasValue with the branches in the opposite order to
                // the string cases, with the same effect: no value gives DBNull.Value. With a
                // value, the (object) cast boxes the underlying short, so Value holds a plain
                // Int16 such as 1, not a nullable wrapper.
                case "CT_Type":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Type.HasValue == false ? System.DBNull.Value : (object)item.CT_Type;
                    break;
                case "CG_NumPrinc":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_NumPrinc != null ? (object)item.CG_NumPrinc : System.DBNull.Value;
                    break;
                case "CT_Qualite":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Qualite != null ? (object)item.CT_Qualite : System.DBNull.Value;
                    break;
                case "CT_Classement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Classement != null ? (object)item.CT_Classement : System.DBNull.Value;
                    break;
                case "CT_Contact":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Contact != null ? (object)item.CT_Contact : System.DBNull.Value;
                    break;
                case "CT_Adresse":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Adresse != null ? (object)item.CT_Adresse : System.DBNull.Value;
                    break;
                case "CT_Complement":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Complement != null ? (object)item.CT_Complement : System.DBNull.Value;
                    break;
                case "CT_CodePostal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_CodePostal != null ? (object)item.CT_CodePostal : System.DBNull.Value;
                    break;
                case "CT_Ville":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Ville != null ? (object)item.CT_Ville : System.DBNull.Value;
                    break;
                case "CT_CodeRegion":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_CodeRegion != null ? (object)item.CT_CodeRegion : System.DBNull.Value;
                    break;
                case "CT_Pays":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Pays != null ? (object)item.CT_Pays : System.DBNull.Value;
                    break;
                case "CT_Raccourci":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Raccourci != null ? (object)item.CT_Raccourci : System.DBNull.Value;
                    break;
                // BT_Num and N_Devise go out as SmallInt, a 16-bit SQL Server type holding -32768
                // to 32767, the same range as the short property, so any value the property can
                // hold fits.
                case "BT_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.BT_Num.HasValue == false ? System.DBNull.Value : (object)item.BT_Num;
                    break;
                case "N_Devise":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Devise.HasValue == false ? System.DBNull.Value : (object)item.N_Devise;
                    break;
                case "CT_Ape":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Ape != null ? (object)item.CT_Ape : System.DBNull.Value;
                    break;
                case "CT_Identifiant":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Identifiant != null ? (object)item.CT_Identifiant : System.DBNull.Value;
                    break;
                case "CT_Siret":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Siret != null ? (object)item.CT_Siret : System.DBNull.Value;
                    break;
                // CT_Statistique01 through 10 each have their own case with the same handling.
                // When one is edited, the label, the property read and the parameter type must
                // change together.
                case "CT_Statistique01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique01 != null ? (object)item.CT_Statistique01 : System.DBNull.Value;
                    break;
                case "CT_Statistique02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique02 != null ? (object)item.CT_Statistique02 : System.DBNull.Value;
                    break;
                case "CT_Statistique03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique03 != null ? (object)item.CT_Statistique03 : System.DBNull.Value;
                    break;
                case "CT_Statistique04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique04 != null ? (object)item.CT_Statistique04 : System.DBNull.Value;
                    break;
                case "CT_Statistique05":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique05 != null ? (object)item.CT_Statistique05 : System.DBNull.Value;
                    break;
                case "CT_Statistique06":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique06 != null ? (object)item.CT_Statistique06 : System.DBNull.Value;
                    break;
                case "CT_Statistique07":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique07 != null ? (object)item.CT_Statistique07 : System.DBNull.Value;
                    break;
                case "CT_Statistique08":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique08 != null ? (object)item.CT_Statistique08 : System.DBNull.Value;
                    break;
                case "CT_Statistique09":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique09 != null ? (object)item.CT_Statistique09 : System.DBNull.Value;
                    break;
                case "CT_Statistique10":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Statistique10 != null ? (object)item.CT_Statistique10 : System.DBNull.Value;
                    break;
                // A long CT_Commentaire is not cut here. With Size unset, the whole string is
                // sent, and the server decides whether it fits the column.
                case "CT_Commentaire":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Commentaire != null ? (object)item.CT_Commentaire : System.DBNull.Value;
                    break;
                // Decimal parameters get no Precision or Scale, so SqlClient takes both from the
                // value: 1250.50m is sent with scale 2. How it is stored then depends on the
                // column's own definition.
                case "CT_Encours":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Encours.HasValue == false ? System.DBNull.Value : (object)item.CT_Encours;
                    break;
                case "CT_Assurance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Assurance.HasValue == false ? System.DBNull.Value : (object)item.CT_Assurance;
                    break;
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_NumPayeur != null ? (object)item.CT_NumPayeur : System.DBNull.Value;
                    break;
                case "N_Risque":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Risque.HasValue == false ? System.DBNull.Value : (object)item.N_Risque;
                    break;
                // CO_No is sent as SqlDbType.Int, a 32-bit type matching the int? property. DE_No,
                // MR_No, EB_No and PI_NoEchange use the same type, and the read side unboxes all
                // five as int?.
                case "CO_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.CO_No.HasValue == false ? System.DBNull.Value : (object)item.CO_No;
                    break;
                case "N_CatTarif":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_CatTarif.HasValue == false ? System.DBNull.Value : (object)item.N_CatTarif;
                    break;
                // The four CT_Taux rates are Decimal like CT_Encours, with precision and scale
                // taken from the value in the same way.
                case "CT_Taux01":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux01.HasValue == false ? System.DBNull.Value : (object)item.CT_Taux01;
                    break;
                case "CT_Taux02":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux02.HasValue == false ? System.DBNull.Value : (object)item.CT_Taux02;
                    break;
                case "CT_Taux03":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux03.HasValue == false ? System.DBNull.Value : (object)item.CT_Taux03;
                    break;
                case "CT_Taux04":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_Taux04.HasValue == false ? System.DBNull.Value : (object)item.CT_Taux04;
                    break;
                case "N_CatCompta":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_CatCompta.HasValue == false ? System.DBNull.Value : (object)item.N_CatCompta;
                    break;
                case "N_Period":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Period.HasValue == false ? System.DBNull.Value : (object)item.N_Period;
                    break;
                case "CT_Facture":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Facture.HasValue == false ? System.DBNull.Value : (object)item.CT_Facture;
                    break;
                case "CT_BLFact":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_BLFact.HasValue == false ? System.DBNull.Value : (object)item.CT_BLFact;
                    break;
                case "CT_Langue":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Langue.HasValue == false ? System.DBNull.Value : (object)item.CT_Langue;
                    break;
                case "N_Expedition":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Expedition.HasValue == false ? System.DBNull.Value : (object)item.N_Expedition;
                    break;
                case "N_Condition":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Condition.HasValue == false ? System.DBNull.Value : (object)item.N_Condition;
                    break;
                // DateTime parameters map to SQL Server datetime, whose range does not reach back
                // to DateTime.MinValue; a property holding that value makes SqlClient raise a
                // SqlDateTime overflow when the command runs. Fractions of a second are kept only
                // in steps of .000, .003 and .007, so .001 is stored as .000.
                case "CT_DateCreate":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateCreate.HasValue == false ? System.DBNull.Value : (object)item.CT_DateCreate;
                    break;
                case "CT_Saut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Saut.HasValue == false ? System.DBNull.Value : (object)item.CT_Saut;
                    break;
                case "CT_Lettrage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Lettrage.HasValue == false ? System.DBNull.Value : (object)item.CT_Lettrage;
                    break;
                case "CT_ValidEch":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ValidEch.HasValue == false ? System.DBNull.Value : (object)item.CT_ValidEch;
                    break;
                case "CT_Sommeil":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Sommeil.HasValue == false ? System.DBNull.Value : (object)item.CT_Sommeil;
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.DE_No.HasValue == false ? System.DBNull.Value : (object)item.DE_No;
                    break;
                case "CT_ControlEnc":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ControlEnc.HasValue == false ? System.DBNull.Value : (object)item.CT_ControlEnc;
                    break;
                case "CT_NotRappel":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_NotRappel.HasValue == false ? System.DBNull.Value : (object)item.CT_NotRappel;
                    break;
                case "N_Analytique":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_Analytique.HasValue == false ? System.DBNull.Value : (object)item.N_Analytique;
                    break;
                case "CA_Num":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CA_Num != null ? (object)item.CA_Num : System.DBNull.Value;
                    break;
                case "CT_Telephone":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Telephone != null ? (object)item.CT_Telephone : System.DBNull.Value;
                    break;
                case "CT_Telecopie":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Telecopie != null ? (object)item.CT_Telecopie : System.DBNull.Value;
                    break;
                case "CT_EMail":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EMail != null ? (object)item.CT_EMail : System.DBNull.Value;
                    break;
                case "CT_Site":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Site != null ? (object)item.CT_Site : System.DBNull.Value;
                    break;
                case "CT_Coface":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Coface != null ? (object)item.CT_Coface : System.DBNull.Value;
                    break;
                // CT_Surveillance and the CT_Sv cases after it each use the SqlDbType that matches
                // their read cast: SmallInt for short?, DateTime for DateTime?, Decimal for
                // decimal? and VarChar for string.
                case "CT_Surveillance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Surveillance.HasValue == false ? System.DBNull.Value : (object)item.CT_Surveillance;
                    break;
                case "CT_SvDateCreate":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateCreate.HasValue == false ? System.DBNull.Value : (object)item.CT_SvDateCreate;
                    break;
                case "CT_SvFormeJuri":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvFormeJuri != null ? (object)item.CT_SvFormeJuri : System.DBNull.Value;
                    break;
                case "CT_SvEffectif":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvEffectif != null ? (object)item.CT_SvEffectif : System.DBNull.Value;
                    break;
                // CT_SvCA and CT_SvResultat are Decimal like CT_Encours. A negative value such as
                // -1500.75m is passed as is, since no sign check is made.
                case "CT_SvCA":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_SvCA.HasValue == false ? System.DBNull.Value : (object)item.CT_SvCA;
                    break;
                case "CT_SvResultat":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParameter.Value = item.CT_SvResultat.HasValue == false ? System.DBNull.Value : (object)item.CT_SvResultat;
                    break;
                case "CT_SvIncident":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvIncident.HasValue == false ? System.DBNull.Value : (object)item.CT_SvIncident;
                    break;
                case "CT_SvDateIncid":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateIncid.HasValue == false ? System.DBNull.Value : (object)item.CT_SvDateIncid;
                    break;
                case "CT_SvPrivil":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvPrivil.HasValue == false ? System.DBNull.Value : (object)item.CT_SvPrivil;
                    break;
                case "CT_SvRegul":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvRegul != null ? (object)item.CT_SvRegul : System.DBNull.Value;
                    break;
                case "CT_SvCotation":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvCotation != null ? (object)item.CT_SvCotation : System.DBNull.Value;
                    break;
                case "CT_SvDateMaj":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateMaj.HasValue == false ? System.DBNull.Value : (object)item.CT_SvDateMaj;
                    break;
                case "CT_SvObjetMaj":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_SvObjetMaj != null ? (object)item.CT_SvObjetMaj : System.DBNull.Value;
                    break;
                case "CT_SvDateBilan":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_SvDateBilan.HasValue == false ? System.DBNull.Value : (object)item.CT_SvDateBilan;
                    break;
                case "CT_SvNbMoisBilan":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_SvNbMoisBilan.HasValue == false ? System.DBNull.Value : (object)item.CT_SvNbMoisBilan;
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.N_AnalytiqueIFRS.HasValue == false ? System.DBNull.Value : (object)item.N_AnalytiqueIFRS;
                    break;
                // CA_NumIFRS is VarChar like CA_Num, and N_AnalytiqueIFRS is SmallInt like
                // N_Analytique, keeping each IFRS pair aligned with its read types.
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CA_NumIFRS != null ? (object)item.CA_NumIFRS : System.DBNull.Value;
                    break;
                case "CT_PrioriteLivr":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_PrioriteLivr.HasValue == false ? System.DBNull.Value : (object)item.CT_PrioriteLivr;
                    break;
                case "CT_LivrPartielle":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_LivrPartielle.HasValue == false ? System.DBNull.Value : (object)item.CT_LivrPartielle;
                    break;
                case "MR_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.MR_No.HasValue == false ? System.DBNull.Value : (object)item.MR_No;
                    break;
                case "CT_NotPenal":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_NotPenal.HasValue == false ? System.DBNull.Value : (object)item.CT_NotPenal;
                    break;
                case "EB_No":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.EB_No.HasValue == false ? System.DBNull.Value : (object)item.EB_No;
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_NumCentrale != null ? (object)item.CT_NumCentrale : System.DBNull.Value;
                    break;
                // The two closing dates are separate cases, so one can be written without the
                // other, and no check here ties their order together.
                case "CT_DateFermeDebut":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateFermeDebut.HasValue == false ? System.DBNull.Value : (object)item.CT_DateFermeDebut;
                    break;
                case "CT_DateFermeFin":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateFermeFin.HasValue == false ? System.DBNull.Value : (object)item.CT_DateFermeFin;
                    break;
                case "CT_FactureElec":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_FactureElec.HasValue == false ? System.DBNull.Value : (object)item.CT_FactureElec;
                    break;
                case "CT_TypeNIF":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_TypeNIF.HasValue == false ? System.DBNull.Value : (object)item.CT_TypeNIF;
                    break;
                case "CT_RepresentInt":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_RepresentInt != null ? (object)item.CT_RepresentInt : System.DBNull.Value;
                    break;
                case "CT_RepresentNIF":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_RepresentNIF != null ? (object)item.CT_RepresentNIF : System.DBNull.Value;
                    break;
                case "CT_EdiCodeType":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EdiCodeType.HasValue == false ? System.DBNull.Value : (object)item.CT_EdiCodeType;
                    break;
                case "CT_EdiCode":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EdiCode != null ? (object)item.CT_EdiCode : System.DBNull.Value;
                    break;
                case "CT_EdiCodeSage":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_EdiCodeSage != null ? (object)item.CT_EdiCodeSage : System.DBNull.Value;
                    break;
                case "CT_ProfilSoc":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ProfilSoc.HasValue == false ? System.DBNull.Value : (object)item.CT_ProfilSoc;
                    break;
                case "CT_StatutContrat":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_StatutContrat.HasValue == false ? System.DBNull.Value : (object)item.CT_StatutContrat;
                    break;
                // CT_DateMAJ is sent as DateTime, not SmallDateTime like cbModification, so it
                // keeps fractional seconds at the datetime step instead of being rounded to the
                // minute.
                case "CT_DateMAJ":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    sqlParameter.Value = item.CT_DateMAJ.HasValue == false ? System.DBNull.Value : (object)item.CT_DateMAJ;
                    break;
                case "CT_EchangeRappro":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EchangeRappro.HasValue == false ? System.DBNull.Value : (object)item.CT_EchangeRappro;
                    break;
                case "CT_EchangeCR":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_EchangeCR.HasValue == false ? System.DBNull.Value : (object)item.CT_EchangeCR;
                    break;
                case "PI_NoEchange":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParameter.Value = item.PI_NoEchange.HasValue == false ? System.DBNull.Value : (object)item.PI_NoEchange;
                    break;
                case "CT_BonAPayer":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_BonAPayer.HasValue == false ? System.DBNull.Value : (object)item.CT_BonAPayer;
                    break;
                case "CT_DelaiTransport":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_DelaiTransport.HasValue == false ? System.DBNull.Value : (object)item.CT_DelaiTransport;
                    break;
                case "CT_DelaiAppro":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_DelaiAppro.HasValue == false ? System.DBNull.Value : (object)item.CT_DelaiAppro;
                    break;
                case "CT_LangueISO2":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_LangueISO2 != null ? (object)item.CT_LangueISO2 : System.DBNull.Value;
                    break;
                case "CT_AnnulationCR":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_AnnulationCR.HasValue == false ? System.DBNull.Value : (object)item.CT_AnnulationCR;
                    break;
                case "CT_CessionCreance":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_CessionCreance.HasValue == false ? System.DBNull.Value : (object)item.CT_CessionCreance;
                    break;
                // cbCreateur is the only case sent as SqlDbType.Char, the fixed-length type,
                // rather than VarChar; null still becomes DBNull.Value.
                case "cbCreateur":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur != null ? (object)item.cbCreateur : System.DBNull.Value;
                    break;
                // cbModification is the only SmallDateTime parameter. That SQL Server type keeps
                // no seconds and rounds to the nearest minute, so 10:15:29 is stored as 10:15 and
                // 10:15:30 as 10:16; its range is also narrower than datetime.
                case "cbModification":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParameter.Value = item.cbModification.HasValue == false ? System.DBNull.Value : (object)item.cbModification;
                    break;
                case "CT_Facebook":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Facebook != null ? (object)item.CT_Facebook : System.DBNull.Value;
                    break;
                case "CT_LinkedIn":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_LinkedIn != null ? (object)item.CT_LinkedIn : System.DBNull.Value;
                    break;
                case "CT_ExclureTrait":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_ExclureTrait.HasValue == false ? System.DBNull.Value : (object)item.CT_ExclureTrait;
                    break;
                case "CT_GDPR":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_GDPR.HasValue == false ? System.DBNull.Value : (object)item.CT_GDPR;
                    break;
                // CT_Prospect is the last label. Any name not among the labels above, in exactly
                // this spelling and case, reaches default.
                case "CT_Prospect":
                    sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParameter.Value = item.CT_Prospect.HasValue == false ? System.DBNull.Value : (object)item.CT_Prospect;
                    break;
                // An unknown name returns null rather than throwing, and the SqlParameter built
                // before the switch is discarded.
                default:
                    return null;
            }

            // Only reached through a break, so the returned parameter always has both SqlDbType
            // and Value set by exactly one matching case.
            return sqlParameter;
        }
    }
}
