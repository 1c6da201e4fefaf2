/*
 * Translates between rows of the F_COMPTET table and F_COMPTET entity objects for the generic
 * SageRepository base class, through three overrides: a table name, a row-to-entity mapper and a
 * per-field parameter builder. Reading goes column by column from a DataRow into a new entity,
 * turning DBNull into null. Writing goes the other way, one named field at a time, and produces a
 * typed SqlParameter whose value is DBNull.Value when the property is null. CT_Num and CG_NumPrinc
 * are treated as always present in both directions. Both mappings cover the same columns in the
 * same order.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Repository for the F_COMPTET entity. It holds no state of its own and only fills in the
    /// three mapping hooks of SageRepository. Anything beyond turning rows into entities and
    /// properties into parameters lives outside this class.
    /// </summary>
    internal class F_COMPTETRepository : SageRepository<F_COMPTET>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and stores nothing itself. A null
        /// context is not checked here, so how it is handled depends on SageRepository.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Supplies the table name to SageRepository through the override. The DataRow given to
        /// GetObjectFromDataRow must still carry every column that method reads, because the
        /// DataRow indexer throws ArgumentException for any column name its table lacks.
        /// </summary>
        protected override string GetTableName()
        {
            // The literal has no schema prefix and no square brackets. It happens to equal the
            // entity type name, but nothing in this class relies on that.
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one entity from one row by reading every column by name. Nullable columns use the
        /// pattern value == DBNull.Value ? null : cast, so a database NULL becomes a null property
        /// instead of an exception. CT_Num and CG_NumPrinc are cast straight to string with no such
        /// test. If either holds DBNull, the cast throws InvalidCastException and no entity is
        /// returned. A column missing from the row's table makes the indexer throw
        /// ArgumentException, so the row must come from a query that selects all of these columns.
        /// </summary>
        protected override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Casts such as (short?)dataRow[...] unbox the stored object, and that succeeds only
            // when the DataTable column holds exactly that CLR type. A SmallInt column boxed as
            // Int16 yields, for example, 3 for CT_Type. An Int32 column holding 3 throws
            // InvalidCastException even though 3 fits in a short. The same rule applies to the
            // int?, decimal? and DateTime? columns. IsInitializing is listed first because an
            // object initializer assigns in the written order, so the flag is already true when
            // each column property is set.
            var newItem = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string)dataRow["CT_Intitule"] : null,
                CT_Type = dataRow["CT_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Type"],
                CG_NumPrinc = (string)dataRow["CG_NumPrinc"],
                CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (string)dataRow["CT_Qualite"] : null,
                CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (string)dataRow["CT_Classement"] : null,
                CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (string)dataRow["CT_Contact"] : null,
                CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (string)dataRow["CT_Adresse"] : null,
                CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (string)dataRow["CT_Complement"] : null,
                CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (string)dataRow["CT_CodePostal"] : null,
                CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (string)dataRow["CT_Ville"] : null,
                CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (string)dataRow["CT_CodeRegion"] : null,
                CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (string)dataRow["CT_Pays"] : null,
                CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (string)dataRow["CT_Raccourci"] : null,
                BT_Num = dataRow["BT_Num"] == DBNull.Value ? (short?)null : (short?)dataRow["BT_Num"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Devise"],
                CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (string)dataRow["CT_Ape"] : null,
                CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (string)dataRow["CT_Identifiant"] : null,
                CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (string)dataRow["CT_Siret"] : null,
                CT_Statistique01 = dataRow["CT_Statistique01"] != DBNull.Value ? (string)dataRow["CT_Statistique01"] : null,
                CT_Statistique02 = dataRow["CT_Statistique02"] != DBNull.Value ? (string)dataRow["CT_Statistique02"] : null,
                CT_Statistique03 = dataRow["CT_Statistique03"] != DBNull.Value ? (string)dataRow["CT_Statistique03"] : null,
                CT_Statistique04 = dataRow["CT_Statistique04"] != DBNull.Value ? (string)dataRow["CT_Statistique04"] : null,
                CT_Statistique05 = dataRow["CT_Statistique05"] != DBNull.Value ? (string)dataRow["CT_Statistique05"] : null,
                CT_Statistique06 = dataRow["CT_Statistique06"] != DBNull.Value ? (string)dataRow["CT_Statistique06"] : null,
                CT_Statistique07 = dataRow["CT_Statistique07"] != DBNull.Value ? (string)dataRow["CT_Statistique07"] : null,
                CT_Statistique08 = dataRow["CT_Statistique08"] != DBNull.Value ? (string)dataRow["CT_Statistique08"] : null,
                CT_Statistique09 = dataRow["CT_Statistique09"] != DBNull.Value ? (string)dataRow["CT_Statistique09"] : null,
                CT_Statistique10 = dataRow["CT_Statistique10"] != DBNull.Value ? (string)dataRow["CT_Statistique10"] : null,
                CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (string)dataRow["CT_Commentaire"] : null,
                CT_Encours = dataRow["CT_Encours"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Encours"],
                CT_Assurance = dataRow["CT_Assurance"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Assurance"],
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null,
                N_Risque = dataRow["N_Risque"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Risque"],
                CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"],
                N_CatTarif = dataRow["N_CatTarif"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatTarif"],
                CT_Taux01 = dataRow["CT_Taux01"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux01"],
                CT_Taux02 = dataRow["CT_Taux02"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux02"],
                CT_Taux03 = dataRow["CT_Taux03"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux03"],
                CT_Taux04 = dataRow["CT_Taux04"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_Taux04"],
                N_CatCompta = dataRow["N_CatCompta"] == DBNull.Value ? (short?)null : (short?)dataRow["N_CatCompta"],
                N_Period = dataRow["N_Period"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Period"],
                CT_Facture = dataRow["CT_Facture"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Facture"],
                CT_BLFact = dataRow["CT_BLFact"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_BLFact"],
                CT_Langue = dataRow["CT_Langue"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Langue"],
                N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Expedition"],
                N_Condition = dataRow["N_Condition"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Condition"],
                CT_DateCreate = dataRow["CT_DateCreate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateCreate"],
                CT_Saut = dataRow["CT_Saut"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Saut"],
                CT_Lettrage = dataRow["CT_Lettrage"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Lettrage"],
                CT_ValidEch = dataRow["CT_ValidEch"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ValidEch"],
                CT_Sommeil = dataRow["CT_Sommeil"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Sommeil"],
                DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
                CT_ControlEnc = dataRow["CT_ControlEnc"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ControlEnc"],
                CT_NotRappel = dataRow["CT_NotRappel"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_NotRappel"],
                N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? (short?)null : (short?)dataRow["N_Analytique"],
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null,
                CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string)dataRow["CT_Telephone"] : null,
                CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string)dataRow["CT_Telecopie"] : null,
                CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string)dataRow["CT_EMail"] : null,
                CT_Site = dataRow["CT_Site"] != DBNull.Value ? (string)dataRow["CT_Site"] : null,
                CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (string)dataRow["CT_Coface"] : null,
                CT_Surveillance = dataRow["CT_Surveillance"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_Surveillance"],
                CT_SvDateCreate = dataRow["CT_SvDateCreate"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateCreate"],
                CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string)dataRow["CT_SvFormeJuri"] : null,
                CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (string)dataRow["CT_SvEffectif"] : null,
                CT_SvCA = dataRow["CT_SvCA"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_SvCA"],
                CT_SvResultat = dataRow["CT_SvResultat"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["CT_SvResultat"],
                CT_SvIncident = dataRow["CT_SvIncident"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvIncident"],
                CT_SvDateIncid = dataRow["CT_SvDateIncid"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateIncid"],
                CT_SvPrivil = dataRow["CT_SvPrivil"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvPrivil"],
                CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (string)dataRow["CT_SvRegul"] : null,
                CT_SvCotation = dataRow["CT_SvCotation"] != DBNull.Value ? (string)dataRow["CT_SvCotation"] : null,
                CT_SvDateMaj = dataRow["CT_SvDateMaj"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateMaj"],
                CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string)dataRow["CT_SvObjetMaj"] : null,
                CT_SvDateBilan = dataRow["CT_SvDateBilan"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_SvDateBilan"],
                CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_SvNbMoisBilan"],
                N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? (short?)null : (short?)dataRow["N_AnalytiqueIFRS"],
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null,
                CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_PrioriteLivr"],
                CT_LivrPartielle = dataRow["CT_LivrPartielle"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_LivrPartielle"],
                MR_No = dataRow["MR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["MR_No"],
                CT_NotPenal = dataRow["CT_NotPenal"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_NotPenal"],
                EB_No = dataRow["EB_No"] == DBNull.Value ? (int?)null : (int?)dataRow["EB_No"],
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null,
                CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeDebut"],
                CT_DateFermeFin = dataRow["CT_DateFermeFin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateFermeFin"],
                CT_FactureElec = dataRow["CT_FactureElec"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_FactureElec"],
                CT_TypeNIF = dataRow["CT_TypeNIF"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_TypeNIF"],
                CT_RepresentInt = dataRow["CT_RepresentInt"] != DBNull.Value ? (string)dataRow["CT_RepresentInt"] : null,
                CT_RepresentNIF = dataRow["CT_RepresentNIF"] != DBNull.Value ? (string)dataRow["CT_RepresentNIF"] : null,
                CT_EdiCodeType = dataRow["CT_EdiCodeType"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EdiCodeType"],
                CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (string)dataRow["CT_EdiCode"] : null,
                CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string)dataRow["CT_EdiCodeSage"] : null,
                CT_ProfilSoc = dataRow["CT_ProfilSoc"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_ProfilSoc"],
                CT_StatutContrat = dataRow["CT_StatutContrat"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_StatutContrat"],
                CT_DateMAJ = dataRow["CT_DateMAJ"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["CT_DateMAJ"],
                CT_EchangeRappro = dataRow["CT_EchangeRappro"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EchangeRappro"],
                CT_EchangeCR = dataRow["CT_EchangeCR"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_EchangeCR"],
                PI_NoEchange = dataRow["PI_NoEchange"] == DBNull.Value ? (int?)null : (int?)dataRow["PI_NoEchange"],
                CT_BonAPayer = dataRow["CT_BonAPayer"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_BonAPayer"],
                CT_DelaiTransport = dataRow["CT_DelaiTransport"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_DelaiTransport"],
                CT_DelaiAppro = dataRow["CT_DelaiAppro"] == DBNull.Value ? (short?)null : (short?)dataRow["CT_DelaiAppro"],
                CT_LangueISO2 = dataRow["CT_LangueISO2"] != DBNull.Value ? (string)dataRow["CT_LangueISO2"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is lowered only after the last column has been assigned, so it stays true
            // for the whole load. If any cast above throws, newItem is never assigned, this line
            // is not reached, and the exception leaves the method with the partly built object
            // unreachable.
            newItem.IsInitializing = false;
            // Returns a new object on every call and caches nothing. Two calls with the same row
            // give two distinct entities with equal values.
            return newItem;
        }

        /// <summary>
        /// Builds the SqlParameter for one entity property, chosen by its field name, with the SQL
        /// type and value for that column. Strings map to VarChar (Char for cbCreateur), short? to
        /// SmallInt, int? to Int, decimal? to Decimal and DateTime? to SmallDateTime, matching the
        /// casts in GetObjectFromDataRow. Each nullable case sends DBNull.Value when the property
        /// is null, so the column is written as SQL NULL. A field name with no case gives null
        /// instead of a parameter.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // Creates a new parameter on every call, so no parameter object is shared between
            // commands. Direction, Size, Precision and Scale keep their SqlParameter defaults;
            // only the name, SqlDbType and Value are set below.
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by the field name after StringTool.RemoveDiacritics. Any
            // SQL text that uses this parameter must spell its placeholder the same way. The
            // switch below still matches on the unaltered fieldName, not on this cleaned name.
            parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // A C# switch on a string compares ordinally and case-sensitively, so the field name
            // must match the property spelling exactly: "ct_num" or "CT_NUM" falls through to the
            // default branch. The cases run in the same order as the assignments in
            // GetObjectFromDataRow, which makes a column missing from one side easy to spot.
            switch (fieldName)
            {
                // CT_Num is one of the two columns read without a DBNull test, and it is written
                // the same way: no null check and no DBNull substitution.
                case "CT_Num":
                    {
                        // VarChar is set with no Size, so the length sent follows the string
                        // supplied at execution time rather than a fixed width set here.
                        parameter.SqlDbType = SqlDbType.VarChar;
                        // A null CT_Num is assigned as a plain null. ADO.NET does not treat a null
                        // Value as DBNull.Value, and only the nullable cases below convert null
                        // explicitly.
                        parameter.Value = item.CT_Num;
                        break;
                    }
                // This is the first optional string column. Each optional string case repeats the
                // same shape: VarChar type, then DBNull.Value for null and the string itself
                // otherwise.
                case "CT_Intitule":
                    {
                        // The type is set before the value is chosen, so the parameter carries
                        // VarChar even when it ends up holding DBNull.Value.
                        parameter.SqlDbType = SqlDbType.VarChar;
                        // The test is for null, not for empty: an empty string is sent as an empty
                        // VarChar value, and only a missing value becomes SQL NULL. Reading back
                        // mirrors this, because GetObjectFromDataRow turns only DBNull into null
                        // and keeps empty strings as they are.
                        if (item.CT_Intitule == null)
                        {
                            // DBNull.Value is the sentinel SqlClient sends as NULL. It is also
                            // what GetObjectFromDataRow tests for, so a null property written here
                            // reads back as null.
                            parameter.Value = DBNull.Value;
                        }
                        else
                        {
                            // The string reference is placed in the parameter as it is. No
                            // trimming, length check or case change happens on the way out.
                            parameter.Value = item.CT_Intitule;
                        }
                        break;
                    }
                // This is the first short? column. These cases test HasValue instead of comparing
                // with null, which means the same thing for a Nullable<short>.
                case "CT_Type":
                    {
                        // SmallInt matches the Int16 that GetObjectFromDataRow unboxes from the
                        // CT_Type column, so a value read in can be written back without
                        // conversion.
                        parameter.SqlDbType = SqlDbType.SmallInt;
                        // If HasValue is false, the branch below stores DBNull.Value. Assigning
                        // the empty nullable itself would box to a plain null instead.
                        if (!item.CT_Type.HasValue)
                        {
                            parameter.Value = DBNull.Value;
                        }
                        else
                        {
                            // Assigning a short? that has a value boxes the underlying short, not
                            // the nullable wrapper. For CT_Type = 2 the parameter holds a boxed
                            // Int16 of 2.
                            parameter.Value = item.CT_Type;
                        }
                        break;
                    }
                // CG_NumPrinc is the second column treated as always present: it is read with a
                // bare string cast and written without a DBNull fallback.
                case "CG_NumPrinc":
                    {
                        parameter.SqlDbType = SqlDbType.VarChar;
                        // As with CT_Num, a null property goes into Value as null rather than
                        // DBNull.Value.
                        parameter.Value = item.CG_NumPrinc;
                        break;
                    }
                case "CT_Qualite":
                    {
                        parameter.SqlDbType = SqlDbType.VarChar;
                        // Same null test as CT_Intitule. A whitespace-only string counts as a
                        // value and is sent unchanged.
                        if (item.CT_Qualite == null)
                        {
                            parameter.Value = DBNull.Value;
                        }
                        else
                        {
                            parameter.Value = item.CT_Qualite;
                        }
                        break;
                    }
                case "CT_Classement":
                    {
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
                    }
                case "CT_Contact":
                    {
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
                    }
                case "CT_Adresse":
                    {
                        // Address-style text columns such as this one are optional strings: a null
                        // property writes SQL NULL, and any string, including an empty one, writes
                        // that string.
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
                    }
                case "CT_Complement":
                    {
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
                    }
                case "CT_CodePostal":
                    {
                        // Postal code is handled as text, so leading zeros survive the round trip.
                        // A value such as "01000" is sent and read back as the same five
                        // characters.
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
                    }
                case "CT_Ville":
                    {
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
                    }
                case "CT_CodeRegion":
                    {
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
                    }
                case "CT_Pays":
                    {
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
                    }
                case "CT_Raccourci":
                    {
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
                    }
                // BT_Num, N_Devise and the later short? columns follow the CT_Type shape exactly
                // and differ only in the property they read.
                case "BT_Num":
                    {
                        // SmallInt corresponds to a 16-bit signed value, the same range as the C#
                        // short in the property, so no value held by the property can overflow the
                        // parameter type.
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
                    }
                case "N_Devise":
                    {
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
                    }
                case "CT_Ape":
                    {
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
                    }
                case "CT_Identifiant":
                    {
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
                    }
                case "CT_Siret":
                    {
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
                    }
                // CT_Statistique01 through CT_Statistique10 are ten separate cases with identical
                // bodies. Each name must match exactly, so "CT_Statistique1" without the leading
                // zero reaches the default branch.
                case "CT_Statistique01":
                    {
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
                    }
                case "CT_Statistique02":
                    {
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
                    }
                case "CT_Statistique03":
                    {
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
                    }
                case "CT_Statistique04":
                    {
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
                    }
                case "CT_Statistique05":
                    {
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
                    }
                case "CT_Statistique06":
                    {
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
                    }
                case "CT_Statistique07":
                    {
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
                    }
                case "CT_Statistique08":
                    {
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
                    }
                case "CT_Statistique09":
                    {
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
                    }
                // This is the last of the ten statistic columns. Adding an eleventh would need its
                // own case here and its own assignment in GetObjectFromDataRow.
                case "CT_Statistique10":
                    {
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
                    }
                // CT_Commentaire is an optional string like the others. Its length is not checked
                // here, and the whole string held by the entity is placed in the parameter.
                case "CT_Commentaire":
                    {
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
                    }
                // This is the first decimal? column. GetObjectFromDataRow unboxes these as
                // System.Decimal, so the DataTable column must hold Decimal values for reading to
                // succeed.
                case "CT_Encours":
                    {
                        // Precision and Scale are left at their defaults here. A System.Decimal
                        // carries its own scale, so 1500.25 is handed over with two decimal places
                        // and 1500 with none.
                        parameter.SqlDbType = SqlDbType.Decimal;
                        if (!item.CT_Encours.HasValue)
                        {
                            parameter.Value = DBNull.Value;
                        }
                        else
                        {
                            // The decimal is passed as it is. No rounding to a fixed number of
                            // places happens in this class.
                            parameter.Value = item.CT_Encours;
                        }
                        break;
                    }
                case "CT_Assurance":
                    {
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
                    }
                case "CT_NumPayeur":
                    {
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
                    }
                // N_Risque is a short? column typed SmallInt, with the same null handling as
                // CT_Type.
                case "N_Risque":
                    {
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
                    }
                // CO_No is the first of five int? columns: CO_No, DE_No, MR_No, EB_No and
                // PI_NoEchange. They are typed Int rather than SmallInt to match the Int32 that
                // the reader unboxes.
                case "CO_No":
                    {
                        // Int is a 32-bit signed type, matching the C# int behind CO_No, so every
                        // value the property can hold fits the parameter.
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
                    }
                case "N_CatTarif":
                    {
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
                    }
                // CT_Taux01 through CT_Taux04 are decimal? columns handled like CT_Encours: null
                // becomes DBNull.Value, and any other value is sent with its own scale.
                case "CT_Taux01":
                    {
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
                    }
                case "CT_Taux02":
                    {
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
                    }
                case "CT_Taux03":
                    {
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
                    }
                case "CT_Taux04":
                    {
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
                    }
                // N_CatCompta and the short? cases after it up to CT_DateCreate all use SmallInt
                // and the HasValue test. None of them checks a range beyond what a short already
                // allows.
                case "N_CatCompta":
                    {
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
                    }
                case "N_Period":
                    {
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
                    }
                case "CT_Facture":
                    {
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
                    }
                case "CT_BLFact":
                    {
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
                    }
                case "CT_Langue":
                    {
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
                    }
                case "N_Expedition":
                    {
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
                    }
                case "N_Condition":
                    {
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
                    }
                // This is the first DateTime? column. All nine DateTime? cases in this switch use
                // SmallDateTime, matching the DateTime? casts in GetObjectFromDataRow.
                case "CT_DateCreate":
                    {
                        // SQL Server's smalldatetime covers 1900-01-01 through 2079-06-06 and
                        // keeps time only to the minute. A DateTime outside that range, such as
                        // DateTime.MinValue, fails when the command runs, and seconds are rounded:
                        // 10:15:40 is stored as 10:16.
                        parameter.SqlDbType = SqlDbType.SmallDateTime;
                        if (!item.CT_DateCreate.HasValue)
                        {
                            parameter.Value = DBNull.Value;
                        }
                        else
                        {
                            // The DateTime is passed with its Kind ignored. No conversion to UTC
                            // or local time happens here, so the stored minutes are the clock
                            // value held by the entity.
                            parameter.Value = item.CT_DateCreate;
                        }
                        break;
                    }
                case "CT_Saut":
                    {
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
                    }
                case "CT_Lettrage":
                    {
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
                    }
                case "CT_ValidEch":
                    {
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
                    }
                // CT_Sommeil is a short? column like the others. Whatever number the property
                // holds is sent, since no allowed set of values is checked here.
                case "CT_Sommeil":
                    {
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
                    }
                // DE_No is an int? column typed Int. It uses the same HasValue test as the short?
                // cases, only with a wider type.
                case "DE_No":
                    {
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
                    }
                case "CT_ControlEnc":
                    {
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
                    }
                case "CT_NotRappel":
                    {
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
                    }
                case "N_Analytique":
                    {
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
                    }
                // CA_Num is an optional string. It is not checked against any other column before
                // it is written.
                case "CA_Num":
                    {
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
                    }
                case "CT_Telephone":
                    {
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
                    }
                case "CT_Telecopie":
                    {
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
                    }
                // CT_EMail is sent as plain VarChar text with no format check. Any non-null
                // string, valid address or not, goes out unchanged.
                case "CT_EMail":
                    {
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
                    }
                case "CT_Site":
                    {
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
                    }
                case "CT_Coface":
                    {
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
                    }
                // CT_Surveillance is a short? typed SmallInt. The block of columns that follows
                // mixes strings, dates, decimals and shorts, so each case's SqlDbType has to match
                // its own property type.
                case "CT_Surveillance":
                    {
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
                    }
                // CT_SvDateCreate is SmallDateTime like CT_DateCreate, with the same 1900 to 2079
                // range and minute precision.
                case "CT_SvDateCreate":
                    {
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
                    }
                case "CT_SvFormeJuri":
                    {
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
                    }
                case "CT_SvEffectif":
                    {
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
                    }
                // CT_SvCA is a decimal? column, handled like CT_Encours with Precision and Scale
                // left unset.
                case "CT_SvCA":
                    {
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
                    }
                // CT_SvResultat is decimal? as well, so negative amounts pass through unchanged. A
                // value of -250.5 is sent as -250.5.
                case "CT_SvResultat":
                    {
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
                    }
                case "CT_SvIncident":
                    {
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
                    }
                // CT_SvDateIncid is a SmallDateTime. A date with seconds set is rounded to the
                // nearest minute when stored.
                case "CT_SvDateIncid":
                    {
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
                    }
                case "CT_SvPrivil":
                    {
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
                    }
                case "CT_SvRegul":
                    {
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
                    }
                case "CT_SvCotation":
                    {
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
                    }
                // CT_SvDateMaj is another SmallDateTime case. The value comes from the entity as
                // it is; this method never fills in the current time.
                case "CT_SvDateMaj":
                    {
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
                    }
                case "CT_SvObjetMaj":
                    {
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
                    }
                // CT_SvDateBilan is SmallDateTime; CT_SvNbMoisBilan, which follows, is a separate
                // SmallInt case, and the two are not checked against each other.
                case "CT_SvDateBilan":
                    {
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
                    }
                case "CT_SvNbMoisBilan":
                    {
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
                    }
                // N_AnalytiqueIFRS is a short? column and CA_NumIFRS after it is a string. They
                // are written independently, so one can be null while the other holds a value.
                case "N_AnalytiqueIFRS":
                    {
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
                    }
                case "CA_NumIFRS":
                    {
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
                    }
                case "CT_PrioriteLivr":
                    {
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
                    }
                case "CT_LivrPartielle":
                    {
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
                    }
                // MR_No is the third of the five int? columns, typed Int.
                case "MR_No":
                    {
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
                    }
                case "CT_NotPenal":
                    {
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
                    }
                // EB_No is an int? column typed Int, with DBNull.Value sent when it has no value.
                case "EB_No":
                    {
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
                    }
                case "CT_NumCentrale":
                    {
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
                    }
                // CT_DateFermeDebut and CT_DateFermeFin are two independent cases. Nothing here
                // compares them, so their relative order is not enforced by this class.
                case "CT_DateFermeDebut":
                    {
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
                    }
                // CT_DateFermeFin has the same smalldatetime range as every other date. An end
                // date after 2079-06-06 cannot be stored.
                case "CT_DateFermeFin":
                    {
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
                    }
                case "CT_FactureElec":
                    {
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
                    }
                case "CT_TypeNIF":
                    {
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
                    }
                case "CT_RepresentInt":
                    {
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
                    }
                case "CT_RepresentNIF":
                    {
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
                    }
                // CT_EdiCodeType is a short? column, while CT_EdiCode and CT_EdiCodeSage after it
                // are strings. Each is looked up by its own exact name.
                case "CT_EdiCodeType":
                    {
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
                    }
                case "CT_EdiCode":
                    {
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
                    }
                case "CT_EdiCodeSage":
                    {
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
                    }
                case "CT_ProfilSoc":
                    {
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
                    }
                case "CT_StatutContrat":
                    {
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
                    }
                // CT_DateMAJ is SmallDateTime. It is distinct from CT_SvDateMaj despite the
                // similar name, because the switch compares the full ordinal string.
                case "CT_DateMAJ":
                    {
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
                    }
                case "CT_EchangeRappro":
                    {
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
                    }
                case "CT_EchangeCR":
                    {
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
                    }
                // PI_NoEchange is the last int? column, typed Int like CO_No.
                case "PI_NoEchange":
                    {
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
                    }
                case "CT_BonAPayer":
                    {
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
                    }
                case "CT_DelaiTransport":
                    {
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
                    }
                // CT_DelaiAppro is the last short? column before the two trailing strings. A
                // negative short is sent as it is, since no sign check happens.
                case "CT_DelaiAppro":
                    {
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
                    }
                // CT_LangueISO2 is an optional VarChar. Its length is not checked here, and the
                // string is sent exactly as the entity holds it.
                case "CT_LangueISO2":
                    {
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
                    }
                // This is the only string case typed Char instead of VarChar. Otherwise it follows
                // the optional-string shape, with null becoming DBNull.Value.
                case "cbCreateur":
                    {
                        // Char is a fixed-length SQL type, whereas every other string column here
                        // is sent as variable-length VarChar.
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
                    }
                // cbModification is the last case and the ninth SmallDateTime column. It is read
                // back in GetObjectFromDataRow as DateTime?, like the other dates.
                case "cbModification":
                    {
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
                    }
                // Any field name not listed ends here, including names that differ only by case or
                // by accents.
                default:
                    // Returns null rather than throwing, and the parameter created at the start is
                    // dropped. A caller receiving null gets no parameter for that field.
                    return null;
            }
            // Reached only through a break from a listed case, so a non-null result always has its
            // name and SqlDbType set and a Value assigned.
            return parameter;
        }
    }
}
