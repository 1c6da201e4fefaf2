/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, one column at a time, by
 * overriding members of the generic SageRepositoryV1 base. GetObjectFromDataRow reads a DataRow
 * whose columns must all be present and typed to match its casts, and it turns DBNull into null.
 * GetSqlParameter goes the other way for one named field, turning null into DBNull.Value and
 * choosing the SqlDbType. Both methods list the same column names, so a column added to one needs
 * a matching entry in the other. GetTableName supplies the table name, and the ISageContext is
 * only passed on to the base.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Declares no fields of its own, so all state, including the ISageContext, lives in the base
    /// class and this type only adds the table-specific pieces. It has no access modifier, so it is
    /// internal to its assembly, and code outside reaches it only through what the base type or its
    /// interfaces expose.
    /// </summary>
    class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// Keeps no copy of the context and hands it straight to the base constructor, so any
        /// handling of a null context is left to the base.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        {
        }
        
        /// <summary>
        /// Returns a fixed literal rather than deriving it from a type name. Renaming the class or
        /// the F_COMPTET type leaves the table name unchanged, and a table renamed in the database
        /// has to be changed here by hand.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTET";
        }
        
        /// <summary>
        /// Builds one F_COMPTET from one DataRow with an object initializer that reads every column
        /// by name. The row must contain all of these columns, because the DataRow indexer throws
        /// ArgumentException for a name it cannot find. A SELECT that omits even one column makes
        /// the whole call fail rather than leaving that property unset. No column is read by
        /// ordinal, so the order of columns in the row does not matter.
        /// </summary>
        public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable column compares with DBNull.Value first and yields null on a match,
            // otherwise it casts. Value-type casts such as (short?)dataRow[...] are unboxing
            // conversions, so the stored type must match exactly: a smallint column arrives as
            // Int16 and unboxes to short?, but an Int32 in a short? slot throws
            // InvalidCastException. CT_Num and CG_NumPrinc skip the DBNull check and cast straight
            // to string, so a DBNull in either throws InvalidCastException. IsInitializing is
            // listed first, and initializer assignments run in written order, so it is true while
            // every column property is set.
            var item = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] == DBNull.Value ? null : (string)dataRow["CT_Intitule"],
                CT_Type = (short?)((dataRow["CT_Type"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Type"]),
                CG_NumPrinc = (string)dataRow["CG_NumPrinc"],
                CT_Qualite = dataRow["CT_Qualite"] == DBNull.Value ? null : (string)dataRow["CT_Qualite"],
                CT_Classement = dataRow["CT_Classement"] == DBNull.Value ? null : (string)dataRow["CT_Classement"],
                CT_Contact = dataRow["CT_Contact"] == DBNull.Value ? null : (string)dataRow["CT_Contact"],
                CT_Adresse = dataRow["CT_Adresse"] == DBNull.Value ? null : (string)dataRow["CT_Adresse"],
                CT_Complement = dataRow["CT_Complement"] == DBNull.Value ? null : (string)dataRow["CT_Complement"],
                CT_CodePostal = dataRow["CT_CodePostal"] == DBNull.Value ? null : (string)dataRow["CT_CodePostal"],
                CT_Ville = dataRow["CT_Ville"] == DBNull.Value ? null : (string)dataRow["CT_Ville"],
                CT_CodeRegion = dataRow["CT_CodeRegion"] == DBNull.Value ? null : (string)dataRow["CT_CodeRegion"],
                CT_Pays = dataRow["CT_Pays"] == DBNull.Value ? null : (string)dataRow["CT_Pays"],
                CT_Raccourci = dataRow["CT_Raccourci"] == DBNull.Value ? null : (string)dataRow["CT_Raccourci"],
                BT_Num = (short?)((dataRow["BT_Num"] == DBNull.Value) ? (short?)null : (short?)dataRow["BT_Num"]),
                N_Devise = (short?)((dataRow["N_Devise"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Devise"]),
                CT_Ape = dataRow["CT_Ape"] == DBNull.Value ? null : (string)dataRow["CT_Ape"],
                CT_Identifiant = dataRow["CT_Identifiant"] == DBNull.Value ? null : (string)dataRow["CT_Identifiant"],
                CT_Siret = dataRow["CT_Siret"] == DBNull.Value ? null : (string)dataRow["CT_Siret"],
                CT_Statistique01 = dataRow["CT_Statistique01"] == DBNull.Value ? null : (string)dataRow["CT_Statistique01"],
                CT_Statistique02 = dataRow["CT_Statistique02"] == DBNull.Value ? null : (string)dataRow["CT_Statistique02"],
                CT_Statistique03 = dataRow["CT_Statistique03"] == DBNull.Value ? null : (string)dataRow["CT_Statistique03"],
                CT_Statistique04 = dataRow["CT_Statistique04"] == DBNull.Value ? null : (string)dataRow["CT_Statistique04"],
                CT_Statistique05 = dataRow["CT_Statistique05"] == DBNull.Value ? null : (string)dataRow["CT_Statistique05"],
                CT_Statistique06 = dataRow["CT_Statistique06"] == DBNull.Value ? null : (string)dataRow["CT_Statistique06"],
                CT_Statistique07 = dataRow["CT_Statistique07"] == DBNull.Value ? null : (string)dataRow["CT_Statistique07"],
                CT_Statistique08 = dataRow["CT_Statistique08"] == DBNull.Value ? null : (string)dataRow["CT_Statistique08"],
                CT_Statistique09 = dataRow["CT_Statistique09"] == DBNull.Value ? null : (string)dataRow["CT_Statistique09"],
                CT_Statistique10 = dataRow["CT_Statistique10"] == DBNull.Value ? null : (string)dataRow["CT_Statistique10"],
                CT_Commentaire = dataRow["CT_Commentaire"] == DBNull.Value ? null : (string)dataRow["CT_Commentaire"],
                CT_Encours = (decimal?)((dataRow["CT_Encours"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Encours"]),
                CT_Assurance = (decimal?)((dataRow["CT_Assurance"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Assurance"]),
                CT_NumPayeur = dataRow["CT_NumPayeur"] == DBNull.Value ? null : (string)dataRow["CT_NumPayeur"],
                N_Risque = (short?)((dataRow["N_Risque"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Risque"]),
                CO_No = (int?)((dataRow["CO_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_No"]),
                N_CatTarif = (short?)((dataRow["N_CatTarif"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatTarif"]),
                CT_Taux01 = (decimal?)((dataRow["CT_Taux01"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux01"]),
                CT_Taux02 = (decimal?)((dataRow["CT_Taux02"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux02"]),
                CT_Taux03 = (decimal?)((dataRow["CT_Taux03"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux03"]),
                CT_Taux04 = (decimal?)((dataRow["CT_Taux04"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_Taux04"]),
                N_CatCompta = (short?)((dataRow["N_CatCompta"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatCompta"]),
                N_Period = (short?)((dataRow["N_Period"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Period"]),
                CT_Facture = (short?)((dataRow["CT_Facture"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Facture"]),
                CT_BLFact = (short?)((dataRow["CT_BLFact"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_BLFact"]),
                CT_Langue = (short?)((dataRow["CT_Langue"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Langue"]),
                N_Expedition = (short?)((dataRow["N_Expedition"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Expedition"]),
                N_Condition = (short?)((dataRow["N_Condition"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Condition"]),
                CT_DateCreate = (DateTime?)((dataRow["CT_DateCreate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateCreate"]),
                CT_Saut = (short?)((dataRow["CT_Saut"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Saut"]),
                CT_Lettrage = (short?)((dataRow["CT_Lettrage"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Lettrage"]),
                CT_ValidEch = (short?)((dataRow["CT_ValidEch"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ValidEch"]),
                CT_Sommeil = (short?)((dataRow["CT_Sommeil"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Sommeil"]),
                DE_No = (int?)((dataRow["DE_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["DE_No"]),
                CT_ControlEnc = (short?)((dataRow["CT_ControlEnc"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ControlEnc"]),
                CT_NotRappel = (short?)((dataRow["CT_NotRappel"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_NotRappel"]),
                N_Analytique = (short?)((dataRow["N_Analytique"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_Analytique"]),
                CA_Num = dataRow["CA_Num"] == DBNull.Value ? null : (string)dataRow["CA_Num"],
                CT_Telephone = dataRow["CT_Telephone"] == DBNull.Value ? null : (string)dataRow["CT_Telephone"],
                CT_Telecopie = dataRow["CT_Telecopie"] == DBNull.Value ? null : (string)dataRow["CT_Telecopie"],
                CT_EMail = dataRow["CT_EMail"] == DBNull.Value ? null : (string)dataRow["CT_EMail"],
                CT_Site = dataRow["CT_Site"] == DBNull.Value ? null : (string)dataRow["CT_Site"],
                CT_Coface = dataRow["CT_Coface"] == DBNull.Value ? null : (string)dataRow["CT_Coface"],
                CT_Surveillance = (short?)((dataRow["CT_Surveillance"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_Surveillance"]),
                CT_SvDateCreate = (DateTime?)((dataRow["CT_SvDateCreate"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateCreate"]),
                CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] == DBNull.Value ? null : (string)dataRow["CT_SvFormeJuri"],
                CT_SvEffectif = dataRow["CT_SvEffectif"] == DBNull.Value ? null : (string)dataRow["CT_SvEffectif"],
                CT_SvCA = (decimal?)((dataRow["CT_SvCA"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_SvCA"]),
                CT_SvResultat = (decimal?)((dataRow["CT_SvResultat"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["CT_SvResultat"]),
                CT_SvIncident = (short?)((dataRow["CT_SvIncident"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvIncident"]),
                CT_SvDateIncid = (DateTime?)((dataRow["CT_SvDateIncid"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateIncid"]),
                CT_SvPrivil = (short?)((dataRow["CT_SvPrivil"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvPrivil"]),
                CT_SvRegul = dataRow["CT_SvRegul"] == DBNull.Value ? null : (string)dataRow["CT_SvRegul"],
                CT_SvCotation = dataRow["CT_SvCotation"] == DBNull.Value ? null : (string)dataRow["CT_SvCotation"],
                CT_SvDateMaj = (DateTime?)((dataRow["CT_SvDateMaj"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateMaj"]),
                CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] == DBNull.Value ? null : (string)dataRow["CT_SvObjetMaj"],
                CT_SvDateBilan = (DateTime?)((dataRow["CT_SvDateBilan"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateBilan"]),
                CT_SvNbMoisBilan = (short?)((dataRow["CT_SvNbMoisBilan"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_SvNbMoisBilan"]),
                N_AnalytiqueIFRS = (short?)((dataRow["N_AnalytiqueIFRS"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_AnalytiqueIFRS"]),
                CA_NumIFRS = dataRow["CA_NumIFRS"] == DBNull.Value ? null : (string)dataRow["CA_NumIFRS"],
                CT_PrioriteLivr = (short?)((dataRow["CT_PrioriteLivr"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_PrioriteLivr"]),
                CT_LivrPartielle = (short?)((dataRow["CT_LivrPartielle"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_LivrPartielle"]),
                MR_No = (int?)((dataRow["MR_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["MR_No"]),
                CT_NotPenal = (short?)((dataRow["CT_NotPenal"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_NotPenal"]),
                EB_No = (int?)((dataRow["EB_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["EB_No"]),
                CT_NumCentrale = dataRow["CT_NumCentrale"] == DBNull.Value ? null : (string)dataRow["CT_NumCentrale"],
                CT_DateFermeDebut = (DateTime?)((dataRow["CT_DateFermeDebut"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeDebut"]),
                CT_DateFermeFin = (DateTime?)((dataRow["CT_DateFermeFin"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeFin"]),
                CT_FactureElec = (short?)((dataRow["CT_FactureElec"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_FactureElec"]),
                CT_TypeNIF = (short?)((dataRow["CT_TypeNIF"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_TypeNIF"]),
                CT_RepresentInt = dataRow["CT_RepresentInt"] == DBNull.Value ? null : (string)dataRow["CT_RepresentInt"],
                CT_RepresentNIF = dataRow["CT_RepresentNIF"] == DBNull.Value ? null : (string)dataRow["CT_RepresentNIF"],
                CT_EdiCodeType = (short?)((dataRow["CT_EdiCodeType"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EdiCodeType"]),
                CT_EdiCode = dataRow["CT_EdiCode"] == DBNull.Value ? null : (string)dataRow["CT_EdiCode"],
                CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] == DBNull.Value ? null : (string)dataRow["CT_EdiCodeSage"],
                CT_ProfilSoc = (short?)((dataRow["CT_ProfilSoc"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_ProfilSoc"]),
                CT_StatutContrat = (short?)((dataRow["CT_StatutContrat"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_StatutContrat"]),
                CT_DateMAJ = (DateTime?)((dataRow["CT_DateMAJ"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["CT_DateMAJ"]),
                CT_EchangeRappro = (short?)((dataRow["CT_EchangeRappro"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EchangeRappro"]),
                CT_EchangeCR = (short?)((dataRow["CT_EchangeCR"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_EchangeCR"]),
                PI_NoEchange = (int?)((dataRow["PI_NoEchange"] == DBNull.Value) ? (int?)null : (int?)dataRow["PI_NoEchange"]),
                CT_BonAPayer = (short?)((dataRow["CT_BonAPayer"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_BonAPayer"]),
                CT_DelaiTransport = (short?)((dataRow["CT_DelaiTransport"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_DelaiTransport"]),
                CT_DelaiAppro = (short?)((dataRow["CT_DelaiAppro"] == DBNull.Value) ? (short?)null : (short?)dataRow["CT_DelaiAppro"]),
                CT_LangueISO2 = dataRow["CT_LangueISO2"] == DBNull.Value ? null : (string)dataRow["CT_LangueISO2"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = (DateTime?)((dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"]),
                
            };
            // Cleared only after the initializer has assigned every column, so code in F_COMPTET
            // that reads the flag sees true during loading and false for any change made after
            // this method returns. If a cast above throws, this line is never reached, and the
            // partly built object is never returned either.
            item.IsInitializing = false;
            // The object receives only the unboxed values and strings, never the DataRow itself,
            // so later edits to the row do not show up in it.
            return item;
        }
        
        /// <summary>
        /// Produces one SqlParameter for one column of item, chosen by fieldName, so building
        /// parameters for several columns takes one call per column. A name that matches no case
        /// gives null rather than an exception, and SqlParameterCollection.Add throws on null, so a
        /// caller must check the result before adding it. A null item throws NullReferenceException
        /// in any matched case, but an unknown name returns null before item is touched.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // A new parameter is created on every call, even when fieldName turns out to be
            // unknown and null is returned. Its Direction stays at the default of Input, and Size,
            // Precision and Scale are never set below.
            var sqlParam = new SqlParameter();
            // The name is "@" followed by TextHelper.RemoveDiacritics applied to fieldName, while
            // the switch below compares the unaltered fieldName. The SQL text that uses this
            // parameter must refer to it by the same @-prefixed name for the value to bind.
            sqlParam.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is ordinal and case-sensitive, as for any C# switch on a string, so
            // "ct_num" or " CT_Num" hits no case and falls to default. Every case ends in break,
            // so a matched name always leaves the switch with both the type and the value set.
            switch (fieldName)
            {
                // CT_Num is passed as-is with no DBNull substitution, which matches
                // GetObjectFromDataRow reading it without a DBNull check. A null CT_Num here
                // leaves Value as null rather than DBNull.Value.
                case "CT_Num":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = item.CT_Num;
                    break;
                // String columns map null to DBNull.Value, which SqlClient sends as SQL NULL. The
                // (object) cast gives both branches of the conditional a common type, since string
                // and DBNull otherwise have none. An empty string is not null, so it is sent as an
                // empty VarChar, not as NULL.
                case "CT_Intitule":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Intitule == null) ? (object)DBNull.Value : item.CT_Intitule;
                    break;
                // Nullable value types test HasValue instead of comparing with null. Worked case:
                // CT_Type = 3 gives @CT_Type, SmallInt, with the boxed short 3 as Value, while
                // CT_Type = null gives DBNull.Value. SmallInt matches the short? that
                // GetObjectFromDataRow unboxes, so a value written here reads back with the same
                // type.
                case "CT_Type":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Type.HasValue == false) ? (object)DBNull.Value : item.CT_Type);
                    break;
                // CG_NumPrinc is the second column with no null branch, mirroring the
                // unconditional string cast that reads it, so both directions treat it as always
                // present.
                case "CG_NumPrinc":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = item.CG_NumPrinc;
                    break;
                // The string cases from here through CT_Raccourci share one shape and differ only
                // in the property they read. Adding a text column means copying that shape here
                // and adding the same column to the initializer in GetObjectFromDataRow.
                case "CT_Qualite":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Qualite == null) ? (object)DBNull.Value : item.CT_Qualite;
                    break;
                case "CT_Classement":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Classement == null) ? (object)DBNull.Value : item.CT_Classement;
                    break;
                case "CT_Contact":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Contact == null) ? (object)DBNull.Value : item.CT_Contact;
                    break;
                case "CT_Adresse":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Adresse == null) ? (object)DBNull.Value : item.CT_Adresse;
                    break;
                case "CT_Complement":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Complement == null) ? (object)DBNull.Value : item.CT_Complement;
                    break;
                case "CT_CodePostal":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_CodePostal == null) ? (object)DBNull.Value : item.CT_CodePostal;
                    break;
                case "CT_Ville":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Ville == null) ? (object)DBNull.Value : item.CT_Ville;
                    break;
                case "CT_CodeRegion":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_CodeRegion == null) ? (object)DBNull.Value : item.CT_CodeRegion;
                    break;
                case "CT_Pays":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Pays == null) ? (object)DBNull.Value : item.CT_Pays;
                    break;
                case "CT_Raccourci":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Raccourci == null) ? (object)DBNull.Value : item.CT_Raccourci;
                    break;
                // BT_Num and N_Devise are SmallInt like CT_Type. SmallInt covers -32768 to 32767,
                // the same range as the short? property, so no value the property can hold is out
                // of range for the parameter.
                case "BT_Num":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.BT_Num.HasValue == false) ? (object)DBNull.Value : item.BT_Num);
                    break;
                case "N_Devise":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Devise.HasValue == false) ? (object)DBNull.Value : item.N_Devise);
                    break;
                case "CT_Ape":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Ape == null) ? (object)DBNull.Value : item.CT_Ape;
                    break;
                case "CT_Identifiant":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Identifiant == null) ? (object)DBNull.Value : item.CT_Identifiant;
                    break;
                case "CT_Siret":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Siret == null) ? (object)DBNull.Value : item.CT_Siret;
                    break;
                // The ten Statistique columns are separate cases because the switch keys on the
                // literal column name. A caller asking for "CT_Statistique1" without the leading
                // zero, or for "CT_Statistique11", gets null from the default branch.
                case "CT_Statistique01":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique01 == null) ? (object)DBNull.Value : item.CT_Statistique01;
                    break;
                case "CT_Statistique02":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique02 == null) ? (object)DBNull.Value : item.CT_Statistique02;
                    break;
                case "CT_Statistique03":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique03 == null) ? (object)DBNull.Value : item.CT_Statistique03;
                    break;
                case "CT_Statistique04":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique04 == null) ? (object)DBNull.Value : item.CT_Statistique04;
                    break;
                case "CT_Statistique05":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique05 == null) ? (object)DBNull.Value : item.CT_Statistique05;
                    break;
                case "CT_Statistique06":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique06 == null) ? (object)DBNull.Value : item.CT_Statistique06;
                    break;
                case "CT_Statistique07":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique07 == null) ? (object)DBNull.Value : item.CT_Statistique07;
                    break;
                case "CT_Statistique08":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique08 == null) ? (object)DBNull.Value : item.CT_Statistique08;
                    break;
                case "CT_Statistique09":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique09 == null) ? (object)DBNull.Value : item.CT_Statistique09;
                    break;
                case "CT_Statistique10":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Statistique10 == null) ? (object)DBNull.Value : item.CT_Statistique10;
                    break;
                // CT_Commentaire goes out as VarChar like the shorter text columns. With no Size
                // set, SqlClient sizes the parameter from the string it is given, so any length
                // limit is enforced by the database column, not here.
                case "CT_Commentaire":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Commentaire == null) ? (object)DBNull.Value : item.CT_Commentaire;
                    break;
                // Decimal columns send the decimal? property as System.Decimal, matching the
                // decimal? unbox in GetObjectFromDataRow. A column whose value reads back as
                // anything other than System.Decimal would fail that unbox, so the two sides must
                // agree on the type.
                case "CT_Encours":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Encours.HasValue == false) ? (object)DBNull.Value : item.CT_Encours);
                    break;
                case "CT_Assurance":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Assurance.HasValue == false) ? (object)DBNull.Value : item.CT_Assurance);
                    break;
                case "CT_NumPayeur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_NumPayeur == null) ? (object)DBNull.Value : item.CT_NumPayeur;
                    break;
                case "N_Risque":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Risque.HasValue == false) ? (object)DBNull.Value : item.N_Risque);
                    break;
                // CO_No is the first Int case. It and DE_No, MR_No, EB_No and PI_NoEchange are
                // int? properties sent as Int, while most other numeric fields are short? and sent
                // as SmallInt. Nothing at compile time ties the SqlDbType chosen here to the
                // property's type, so they have to be kept in step by hand.
                case "CO_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = ((item.CO_No.HasValue == false) ? (object)DBNull.Value : item.CO_No);
                    break;
                case "N_CatTarif":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_CatTarif.HasValue == false) ? (object)DBNull.Value : item.N_CatTarif);
                    break;
                // CT_Taux01 to CT_Taux04 follow the decimal pattern. Setting item.CT_Taux01 = 0m
                // gives a value, not a missing one, so 0 is sent and only null becomes
                // DBNull.Value.
                case "CT_Taux01":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Taux01.HasValue == false) ? (object)DBNull.Value : item.CT_Taux01);
                    break;
                case "CT_Taux02":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Taux02.HasValue == false) ? (object)DBNull.Value : item.CT_Taux02);
                    break;
                case "CT_Taux03":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Taux03.HasValue == false) ? (object)DBNull.Value : item.CT_Taux03);
                    break;
                case "CT_Taux04":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_Taux04.HasValue == false) ? (object)DBNull.Value : item.CT_Taux04);
                    break;
                case "N_CatCompta":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_CatCompta.HasValue == false) ? (object)DBNull.Value : item.N_CatCompta);
                    break;
                case "N_Period":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Period.HasValue == false) ? (object)DBNull.Value : item.N_Period);
                    break;
                // CT_Facture and CT_BLFact are SmallInt, so any short value passes through
                // unchanged, and GetObjectFromDataRow reads them back as short?.
                case "CT_Facture":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Facture.HasValue == false) ? (object)DBNull.Value : item.CT_Facture);
                    break;
                case "CT_BLFact":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_BLFact.HasValue == false) ? (object)DBNull.Value : item.CT_BLFact);
                    break;
                case "CT_Langue":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Langue.HasValue == false) ? (object)DBNull.Value : item.CT_Langue);
                    break;
                case "N_Expedition":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Expedition.HasValue == false) ? (object)DBNull.Value : item.N_Expedition);
                    break;
                case "N_Condition":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Condition.HasValue == false) ? (object)DBNull.Value : item.N_Condition);
                    break;
                // Date columns are sent as SmallDateTime, which in SQL Server keeps only minute
                // precision and a narrower range than .NET DateTime. Seconds are rounded away on
                // conversion, and a value outside that range, such as DateTime.MinValue, fails
                // when the command runs. An unset date therefore has to be null, not
                // default(DateTime), for it to be stored as NULL.
                case "CT_DateCreate":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_DateCreate.HasValue == false) ? (object)DBNull.Value : item.CT_DateCreate);
                    break;
                case "CT_Saut":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Saut.HasValue == false) ? (object)DBNull.Value : item.CT_Saut);
                    break;
                case "CT_Lettrage":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Lettrage.HasValue == false) ? (object)DBNull.Value : item.CT_Lettrage);
                    break;
                case "CT_ValidEch":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_ValidEch.HasValue == false) ? (object)DBNull.Value : item.CT_ValidEch);
                    break;
                case "CT_Sommeil":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Sommeil.HasValue == false) ? (object)DBNull.Value : item.CT_Sommeil);
                    break;
                // DE_No is another Int case. An item loaded by GetObjectFromDataRow with a null
                // DE_No is written back here as DBNull.Value, so loading and saving without edits
                // keeps the NULL.
                case "DE_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = ((item.DE_No.HasValue == false) ? (object)DBNull.Value : item.DE_No);
                    break;
                case "CT_ControlEnc":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_ControlEnc.HasValue == false) ? (object)DBNull.Value : item.CT_ControlEnc);
                    break;
                case "CT_NotRappel":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_NotRappel.HasValue == false) ? (object)DBNull.Value : item.CT_NotRappel);
                    break;
                case "N_Analytique":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_Analytique.HasValue == false) ? (object)DBNull.Value : item.N_Analytique);
                    break;
                case "CA_Num":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CA_Num == null) ? (object)DBNull.Value : item.CA_Num;
                    break;
                case "CT_Telephone":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Telephone == null) ? (object)DBNull.Value : item.CT_Telephone;
                    break;
                case "CT_Telecopie":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Telecopie == null) ? (object)DBNull.Value : item.CT_Telecopie;
                    break;
                case "CT_EMail":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_EMail == null) ? (object)DBNull.Value : item.CT_EMail;
                    break;
                case "CT_Site":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Site == null) ? (object)DBNull.Value : item.CT_Site;
                    break;
                case "CT_Coface":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_Coface == null) ? (object)DBNull.Value : item.CT_Coface;
                    break;
                // CT_Surveillance begins a run of Sv columns that mix SmallInt, SmallDateTime,
                // VarChar and Decimal. Each case picks its type on its own, so the run has to be
                // read case by case rather than assumed uniform.
                case "CT_Surveillance":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_Surveillance.HasValue == false) ? (object)DBNull.Value : item.CT_Surveillance);
                    break;
                case "CT_SvDateCreate":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_SvDateCreate.HasValue == false) ? (object)DBNull.Value : item.CT_SvDateCreate);
                    break;
                case "CT_SvFormeJuri":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_SvFormeJuri == null) ? (object)DBNull.Value : item.CT_SvFormeJuri;
                    break;
                case "CT_SvEffectif":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_SvEffectif == null) ? (object)DBNull.Value : item.CT_SvEffectif;
                    break;
                // CT_SvCA and CT_SvResultat go out as Decimal. A negative value such as -250.75m
                // is passed unchanged, because nothing here checks sign or range.
                case "CT_SvCA":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_SvCA.HasValue == false) ? (object)DBNull.Value : item.CT_SvCA);
                    break;
                case "CT_SvResultat":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Decimal;
                    sqlParam.Value = ((item.CT_SvResultat.HasValue == false) ? (object)DBNull.Value : item.CT_SvResultat);
                    break;
                case "CT_SvIncident":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_SvIncident.HasValue == false) ? (object)DBNull.Value : item.CT_SvIncident);
                    break;
                case "CT_SvDateIncid":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_SvDateIncid.HasValue == false) ? (object)DBNull.Value : item.CT_SvDateIncid);
                    break;
                // CT_SvPrivil is SmallInt even though it sits between date and text columns. Its
                // value is boxed as short exactly as it comes from the property.
                case "CT_SvPrivil":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_SvPrivil.HasValue == false) ? (object)DBNull.Value : item.CT_SvPrivil);
                    break;
                case "CT_SvRegul":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_SvRegul == null) ? (object)DBNull.Value : item.CT_SvRegul;
                    break;
                case "CT_SvCotation":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_SvCotation == null) ? (object)DBNull.Value : item.CT_SvCotation;
                    break;
                case "CT_SvDateMaj":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_SvDateMaj.HasValue == false) ? (object)DBNull.Value : item.CT_SvDateMaj);
                    break;
                case "CT_SvObjetMaj":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_SvObjetMaj == null) ? (object)DBNull.Value : item.CT_SvObjetMaj;
                    break;
                case "CT_SvDateBilan":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_SvDateBilan.HasValue == false) ? (object)DBNull.Value : item.CT_SvDateBilan);
                    break;
                // CT_SvNbMoisBilan is SmallInt although it comes right after a date column. A
                // short? of 12 is sent as the boxed short 12.
                case "CT_SvNbMoisBilan":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_SvNbMoisBilan.HasValue == false) ? (object)DBNull.Value : item.CT_SvNbMoisBilan);
                    break;
                // N_AnalytiqueIFRS and CA_NumIFRS pair a SmallInt with a VarChar, in the same way
                // as N_Analytique and CA_Num above, and each pair has its own cases keyed on its
                // own names.
                case "N_AnalytiqueIFRS":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.N_AnalytiqueIFRS.HasValue == false) ? (object)DBNull.Value : item.N_AnalytiqueIFRS);
                    break;
                case "CA_NumIFRS":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CA_NumIFRS == null) ? (object)DBNull.Value : item.CA_NumIFRS;
                    break;
                // CT_PrioriteLivr and CT_LivrPartielle are SmallInt. A value of 0 is sent as 0,
                // not NULL, because only HasValue decides whether the DBNull branch is taken.
                case "CT_PrioriteLivr":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_PrioriteLivr.HasValue == false) ? (object)DBNull.Value : item.CT_PrioriteLivr);
                    break;
                case "CT_LivrPartielle":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_LivrPartielle.HasValue == false) ? (object)DBNull.Value : item.CT_LivrPartielle);
                    break;
                case "MR_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = ((item.MR_No.HasValue == false) ? (object)DBNull.Value : item.MR_No);
                    break;
                case "CT_NotPenal":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_NotPenal.HasValue == false) ? (object)DBNull.Value : item.CT_NotPenal);
                    break;
                case "EB_No":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = ((item.EB_No.HasValue == false) ? (object)DBNull.Value : item.EB_No);
                    break;
                case "CT_NumCentrale":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_NumCentrale == null) ? (object)DBNull.Value : item.CT_NumCentrale;
                    break;
                // CT_DateFermeDebut and CT_DateFermeFin are built in separate calls. Nothing here
                // relates one to the other, so either may be null while the other has a value.
                case "CT_DateFermeDebut":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_DateFermeDebut.HasValue == false) ? (object)DBNull.Value : item.CT_DateFermeDebut);
                    break;
                case "CT_DateFermeFin":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_DateFermeFin.HasValue == false) ? (object)DBNull.Value : item.CT_DateFermeFin);
                    break;
                case "CT_FactureElec":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_FactureElec.HasValue == false) ? (object)DBNull.Value : item.CT_FactureElec);
                    break;
                // CT_TypeNIF is SmallInt, while CT_RepresentInt and CT_RepresentNIF after it are
                // VarChar, so the null test switches from HasValue to a plain null comparison
                // within this block.
                case "CT_TypeNIF":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_TypeNIF.HasValue == false) ? (object)DBNull.Value : item.CT_TypeNIF);
                    break;
                case "CT_RepresentInt":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_RepresentInt == null) ? (object)DBNull.Value : item.CT_RepresentInt;
                    break;
                case "CT_RepresentNIF":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_RepresentNIF == null) ? (object)DBNull.Value : item.CT_RepresentNIF;
                    break;
                case "CT_EdiCodeType":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_EdiCodeType.HasValue == false) ? (object)DBNull.Value : item.CT_EdiCodeType);
                    break;
                case "CT_EdiCode":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_EdiCode == null) ? (object)DBNull.Value : item.CT_EdiCode;
                    break;
                case "CT_EdiCodeSage":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_EdiCodeSage == null) ? (object)DBNull.Value : item.CT_EdiCodeSage;
                    break;
                // CT_ProfilSoc, CT_StatutContrat and the two CT_Echange fields are SmallInt, but
                // CT_DateMAJ sits among them as a SmallDateTime, so the block is not uniform in
                // type.
                case "CT_ProfilSoc":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_ProfilSoc.HasValue == false) ? (object)DBNull.Value : item.CT_ProfilSoc);
                    break;
                case "CT_StatutContrat":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_StatutContrat.HasValue == false) ? (object)DBNull.Value : item.CT_StatutContrat);
                    break;
                case "CT_DateMAJ":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.CT_DateMAJ.HasValue == false) ? (object)DBNull.Value : item.CT_DateMAJ);
                    break;
                case "CT_EchangeRappro":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_EchangeRappro.HasValue == false) ? (object)DBNull.Value : item.CT_EchangeRappro);
                    break;
                case "CT_EchangeCR":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_EchangeCR.HasValue == false) ? (object)DBNull.Value : item.CT_EchangeCR);
                    break;
                // PI_NoEchange is the last Int case, and like the others it goes out as Int from
                // an int? property.
                case "PI_NoEchange":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Int;
                    sqlParam.Value = ((item.PI_NoEchange.HasValue == false) ? (object)DBNull.Value : item.PI_NoEchange);
                    break;
                case "CT_BonAPayer":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_BonAPayer.HasValue == false) ? (object)DBNull.Value : item.CT_BonAPayer);
                    break;
                case "CT_DelaiTransport":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_DelaiTransport.HasValue == false) ? (object)DBNull.Value : item.CT_DelaiTransport);
                    break;
                case "CT_DelaiAppro":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallInt;
                    sqlParam.Value = ((item.CT_DelaiAppro.HasValue == false) ? (object)DBNull.Value : item.CT_DelaiAppro);
                    break;
                // CT_LangueISO2 is the last VarChar case. No length check is made on it here, so
                // any limit on its length comes from the database column.
                case "CT_LangueISO2":
                    sqlParam.SqlDbType = System.Data.SqlDbType.VarChar;
                    sqlParam.Value = (item.CT_LangueISO2 == null) ? (object)DBNull.Value : item.CT_LangueISO2;
                    break;
                // cbCreateur is the only case that uses SqlDbType.Char, a fixed-length non-Unicode
                // type, instead of VarChar. Its null branch still sends DBNull.Value.
                case "cbCreateur":
                    sqlParam.SqlDbType = System.Data.SqlDbType.Char;
                    sqlParam.Value = (item.cbCreateur == null) ? (object)DBNull.Value : item.cbCreateur;
                    break;
                // cbModification is the last listed column and, like the other dates, is sent as
                // SmallDateTime with minute precision.
                case "cbModification":
                    sqlParam.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    sqlParam.Value = ((item.cbModification.HasValue == false) ? (object)DBNull.Value : item.cbModification);
                    break;
                // Any fieldName not listed above, such as a misspelled or differently cased name,
                // ends here and returns null. The parameter created at the top is discarded, and
                // item is never read.
                default:
                    return null;
            }
            // Reached only through a matched case, so a non-null result always has its name,
            // SqlDbType and Value set from item.
            return sqlParam;
        }
    }
}
