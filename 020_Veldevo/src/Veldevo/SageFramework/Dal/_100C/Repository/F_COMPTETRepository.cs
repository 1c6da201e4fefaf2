/*
 * Converts rows of the F_COMPTET table into F_COMPTET objects and turns their properties back into
 * SqlParameter values, as an override layer on SageRepositoryV1<F_COMPTET>. On the read path,
 * GetObjectFromDataRow reads every column of a DataRow by name into a typed property and turns
 * DBNull into null. On the write path, GetSqlParameter builds one parameter for a named column: it
 * picks a SqlDbType that matches the property's CLR type and sends DBNull in place of null. The
 * two methods share no state. They agree only through the column names and types each spells out,
 * so adding, renaming or retyping a column means editing both in step. GetTableName returns the
 * matching table name as a constant.
 */
using System.Data;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    using Veldevo.SageFramework.Dal._100C.Dto;

    /// <summary>
    /// Declares no fields of its own, so each method's result depends only on its arguments.
    /// Everything else this repository does comes through the SageRepositoryV1&lt;F_COMPTET&gt;
    /// base, which takes the context in the constructor below.
    /// </summary>
    internal class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// Hands the context straight to the base constructor and keeps no copy. No check on
        /// context is made at this level.
        /// </summary>
        public F_COMPTETRepository(ISageContext context):base(context)
        {}

        /// <summary>
        /// The returned name must match the real table. The column names used by both mapping
        /// methods are spelled out separately, so changing this string renames no column.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTET";
        }

        /// <summary>
        /// Builds one new F_COMPTET from one row. The row must contain every column named below,
        /// because DataRow's string indexer throws ArgumentException for a missing column; a query
        /// that selects only some columns cannot use this method. Each nullable column is tested
        /// against DBNull.Value first, because casting DBNull to string or unboxing it to a
        /// nullable value type throws InvalidCastException. Value-type unboxing must match the
        /// stored type exactly: a smallint column arrives as a boxed Int16 and (short?) succeeds,
        /// but a boxed Int32 in the same column would throw.
        /// </summary>
        public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true while every following property is set. CT_Num and CG_NumPrinc are cast
            // with no DBNull test, so a row with NULL in either makes the whole call throw and no
            // object is returned. Every other column maps DBNull to null. Strings use a != test
            // and value types a == test, with the same effect. cbCreateur is read back as a plain
            // string and cbModification as DateTime?, whatever SqlDbType the writer uses for them.
            var item = new F_COMPTET
            {
                IsInitializing = true,
                CT_Num=(string)dataRow["CT_Num"],
                CT_Intitule = (dataRow["CT_Intitule"] != DBNull.Value) ? (string)dataRow["CT_Intitule"] : null,
                CT_Type = (dataRow["CT_Type"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Type"],
                CG_NumPrinc=(string)dataRow["CG_NumPrinc"],
                CT_Qualite = (dataRow["CT_Qualite"] != DBNull.Value) ? (string)dataRow["CT_Qualite"] : null,
                CT_Classement = (dataRow["CT_Classement"] != DBNull.Value) ? (string)dataRow["CT_Classement"] : null,
                CT_Contact = (dataRow["CT_Contact"] != DBNull.Value) ? (string)dataRow["CT_Contact"] : null,
                CT_Adresse = (dataRow["CT_Adresse"] != DBNull.Value) ? (string)dataRow["CT_Adresse"] : null,
                CT_Complement = (dataRow["CT_Complement"] != DBNull.Value) ? (string)dataRow["CT_Complement"] : null,
                CT_CodePostal = (dataRow["CT_CodePostal"] != DBNull.Value) ? (string)dataRow["CT_CodePostal"] : null,
                CT_Ville = (dataRow["CT_Ville"] != DBNull.Value) ? (string)dataRow["CT_Ville"] : null,
                CT_CodeRegion = (dataRow["CT_CodeRegion"] != DBNull.Value) ? (string)dataRow["CT_CodeRegion"] : null,
                CT_Pays = (dataRow["CT_Pays"] != DBNull.Value) ? (string)dataRow["CT_Pays"] : null,
                CT_Raccourci = (dataRow["CT_Raccourci"] != DBNull.Value) ? (string)dataRow["CT_Raccourci"] : null,
                BT_Num = (dataRow["BT_Num"] == DBNull.Value) ? (short?) null : (short?)dataRow["BT_Num"],
                N_Devise = (dataRow["N_Devise"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Devise"],
                CT_Ape = (dataRow["CT_Ape"] != DBNull.Value) ? (string)dataRow["CT_Ape"] : null,
                CT_Identifiant = (dataRow["CT_Identifiant"] != DBNull.Value) ? (string)dataRow["CT_Identifiant"] : null,
                CT_Siret = (dataRow["CT_Siret"] != DBNull.Value) ? (string)dataRow["CT_Siret"] : null,
                CT_Statistique01 = (dataRow["CT_Statistique01"] != DBNull.Value) ? (string)dataRow["CT_Statistique01"] : null,
                CT_Statistique02 = (dataRow["CT_Statistique02"] != DBNull.Value) ? (string)dataRow["CT_Statistique02"] : null,
                CT_Statistique03 = (dataRow["CT_Statistique03"] != DBNull.Value) ? (string)dataRow["CT_Statistique03"] : null,
                CT_Statistique04 = (dataRow["CT_Statistique04"] != DBNull.Value) ? (string)dataRow["CT_Statistique04"] : null,
                CT_Statistique05 = (dataRow["CT_Statistique05"] != DBNull.Value) ? (string)dataRow["CT_Statistique05"] : null,
                CT_Statistique06 = (dataRow["CT_Statistique06"] != DBNull.Value) ? (string)dataRow["CT_Statistique06"] : null,
                CT_Statistique07 = (dataRow["CT_Statistique07"] != DBNull.Value) ? (string)dataRow["CT_Statistique07"] : null,
                CT_Statistique08 = (dataRow["CT_Statistique08"] != DBNull.Value) ? (string)dataRow["CT_Statistique08"] : null,
                CT_Statistique09 = (dataRow["CT_Statistique09"] != DBNull.Value) ? (string)dataRow["CT_Statistique09"] : null,
                CT_Statistique10 = (dataRow["CT_Statistique10"] != DBNull.Value) ? (string)dataRow["CT_Statistique10"] : null,
                CT_Commentaire = (dataRow["CT_Commentaire"] != DBNull.Value) ? (string)dataRow["CT_Commentaire"] : null,
                CT_Encours = (dataRow["CT_Encours"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Encours"],
                CT_Assurance = (dataRow["CT_Assurance"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Assurance"],
                CT_NumPayeur = (dataRow["CT_NumPayeur"] != DBNull.Value) ? (string)dataRow["CT_NumPayeur"] : null,
                N_Risque = (dataRow["N_Risque"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Risque"],
                CO_No = (dataRow["CO_No"] == DBNull.Value) ? (int?) null : (int?)dataRow["CO_No"],
                N_CatTarif = (dataRow["N_CatTarif"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_CatTarif"],
                CT_Taux01 = (dataRow["CT_Taux01"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Taux01"],
                CT_Taux02 = (dataRow["CT_Taux02"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Taux02"],
                CT_Taux03 = (dataRow["CT_Taux03"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Taux03"],
                CT_Taux04 = (dataRow["CT_Taux04"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_Taux04"],
                N_CatCompta = (dataRow["N_CatCompta"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_CatCompta"],
                N_Period = (dataRow["N_Period"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Period"],
                CT_Facture = (dataRow["CT_Facture"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Facture"],
                CT_BLFact = (dataRow["CT_BLFact"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_BLFact"],
                CT_Langue = (dataRow["CT_Langue"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Langue"],
                N_Expedition = (dataRow["N_Expedition"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Expedition"],
                N_Condition = (dataRow["N_Condition"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Condition"],
                CT_DateCreate = (dataRow["CT_DateCreate"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_DateCreate"],
                CT_Saut = (dataRow["CT_Saut"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Saut"],
                CT_Lettrage = (dataRow["CT_Lettrage"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Lettrage"],
                CT_ValidEch = (dataRow["CT_ValidEch"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_ValidEch"],
                CT_Sommeil = (dataRow["CT_Sommeil"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Sommeil"],
                DE_No = (dataRow["DE_No"] == DBNull.Value) ? (int?) null : (int?)dataRow["DE_No"],
                CT_ControlEnc = (dataRow["CT_ControlEnc"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_ControlEnc"],
                CT_NotRappel = (dataRow["CT_NotRappel"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_NotRappel"],
                N_Analytique = (dataRow["N_Analytique"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_Analytique"],
                CA_Num = (dataRow["CA_Num"] != DBNull.Value) ? (string)dataRow["CA_Num"] : null,
                CT_Telephone = (dataRow["CT_Telephone"] != DBNull.Value) ? (string)dataRow["CT_Telephone"] : null,
                CT_Telecopie = (dataRow["CT_Telecopie"] != DBNull.Value) ? (string)dataRow["CT_Telecopie"] : null,
                CT_EMail = (dataRow["CT_EMail"] != DBNull.Value) ? (string)dataRow["CT_EMail"] : null,
                CT_Site = (dataRow["CT_Site"] != DBNull.Value) ? (string)dataRow["CT_Site"] : null,
                CT_Coface = (dataRow["CT_Coface"] != DBNull.Value) ? (string)dataRow["CT_Coface"] : null,
                CT_Surveillance = (dataRow["CT_Surveillance"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_Surveillance"],
                CT_SvDateCreate = (dataRow["CT_SvDateCreate"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_SvDateCreate"],
                CT_SvFormeJuri = (dataRow["CT_SvFormeJuri"] != DBNull.Value) ? (string)dataRow["CT_SvFormeJuri"] : null,
                CT_SvEffectif = (dataRow["CT_SvEffectif"] != DBNull.Value) ? (string)dataRow["CT_SvEffectif"] : null,
                CT_SvCA = (dataRow["CT_SvCA"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_SvCA"],
                CT_SvResultat = (dataRow["CT_SvResultat"] == DBNull.Value) ? (decimal?) null : (decimal?)dataRow["CT_SvResultat"],
                CT_SvIncident = (dataRow["CT_SvIncident"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_SvIncident"],
                CT_SvDateIncid = (dataRow["CT_SvDateIncid"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_SvDateIncid"],
                CT_SvPrivil = (dataRow["CT_SvPrivil"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_SvPrivil"],
                CT_SvRegul = (dataRow["CT_SvRegul"] != DBNull.Value) ? (string)dataRow["CT_SvRegul"] : null,
                CT_SvCotation = (dataRow["CT_SvCotation"] != DBNull.Value) ? (string)dataRow["CT_SvCotation"] : null,
                CT_SvDateMaj = (dataRow["CT_SvDateMaj"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_SvDateMaj"],
                CT_SvObjetMaj = (dataRow["CT_SvObjetMaj"] != DBNull.Value) ? (string)dataRow["CT_SvObjetMaj"] : null,
                CT_SvDateBilan = (dataRow["CT_SvDateBilan"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_SvDateBilan"],
                CT_SvNbMoisBilan = (dataRow["CT_SvNbMoisBilan"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_SvNbMoisBilan"],
                N_AnalytiqueIFRS = (dataRow["N_AnalytiqueIFRS"] == DBNull.Value) ? (short?) null : (short?)dataRow["N_AnalytiqueIFRS"],
                CA_NumIFRS = (dataRow["CA_NumIFRS"] != DBNull.Value) ? (string)dataRow["CA_NumIFRS"] : null,
                CT_PrioriteLivr = (dataRow["CT_PrioriteLivr"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_PrioriteLivr"],
                CT_LivrPartielle = (dataRow["CT_LivrPartielle"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_LivrPartielle"],
                MR_No = (dataRow["MR_No"] == DBNull.Value) ? (int?) null : (int?)dataRow["MR_No"],
                CT_NotPenal = (dataRow["CT_NotPenal"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_NotPenal"],
                EB_No = (dataRow["EB_No"] == DBNull.Value) ? (int?) null : (int?)dataRow["EB_No"],
                CT_NumCentrale = (dataRow["CT_NumCentrale"] != DBNull.Value) ? (string)dataRow["CT_NumCentrale"] : null,
                CT_DateFermeDebut = (dataRow["CT_DateFermeDebut"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_DateFermeDebut"],
                CT_DateFermeFin = (dataRow["CT_DateFermeFin"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_DateFermeFin"],
                CT_FactureElec = (dataRow["CT_FactureElec"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_FactureElec"],
                CT_TypeNIF = (dataRow["CT_TypeNIF"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_TypeNIF"],
                CT_RepresentInt = (dataRow["CT_RepresentInt"] != DBNull.Value) ? (string)dataRow["CT_RepresentInt"] : null,
                CT_RepresentNIF = (dataRow["CT_RepresentNIF"] != DBNull.Value) ? (string)dataRow["CT_RepresentNIF"] : null,
                CT_EdiCodeType = (dataRow["CT_EdiCodeType"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_EdiCodeType"],
                CT_EdiCode = (dataRow["CT_EdiCode"] != DBNull.Value) ? (string)dataRow["CT_EdiCode"] : null,
                CT_EdiCodeSage = (dataRow["CT_EdiCodeSage"] != DBNull.Value) ? (string)dataRow["CT_EdiCodeSage"] : null,
                CT_ProfilSoc = (dataRow["CT_ProfilSoc"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_ProfilSoc"],
                CT_StatutContrat = (dataRow["CT_StatutContrat"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_StatutContrat"],
                CT_DateMAJ = (dataRow["CT_DateMAJ"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["CT_DateMAJ"],
                CT_EchangeRappro = (dataRow["CT_EchangeRappro"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_EchangeRappro"],
                CT_EchangeCR = (dataRow["CT_EchangeCR"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_EchangeCR"],
                PI_NoEchange = (dataRow["PI_NoEchange"] == DBNull.Value) ? (int?) null : (int?)dataRow["PI_NoEchange"],
                CT_BonAPayer = (dataRow["CT_BonAPayer"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_BonAPayer"],
                CT_DelaiTransport = (dataRow["CT_DelaiTransport"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_DelaiTransport"],
                CT_DelaiAppro = (dataRow["CT_DelaiAppro"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_DelaiAppro"],
                CT_LangueISO2 = (dataRow["CT_LangueISO2"] != DBNull.Value) ? (string)dataRow["CT_LangueISO2"] : null,
                CT_AnnulationCR = (dataRow["CT_AnnulationCR"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_AnnulationCR"],
                CT_CessionCreance = (dataRow["CT_CessionCreance"] == DBNull.Value) ? (short?) null : (short?)dataRow["CT_CessionCreance"],
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?) null : (DateTime?)dataRow["cbModification"],

            };
            // Cleared only after the initializer has finished, so the flag is false for any change
            // made to the returned object. If any cast above throws, this line is never reached
            // and no partly filled object escapes.
            item.IsInitializing = false;
            // A fresh instance on every call, with nothing cached, so two calls on the same row
            // give two distinct objects.
            return item;
        }
        /// <summary>
        /// Returns a SqlParameter carrying item's value for one column. The switch pairs each
        /// column name with a SqlDbType fitting the property's CLR type: string to VarChar (Char
        /// for cbCreateur), short? to SmallInt, int? to Int, decimal? to Decimal, and DateTime? to
        /// DateTime (SmallDateTime for cbModification). Names are matched exactly, so "ct_num"
        /// falls to the default and yields null, and callers must be ready for a null result. item
        /// is touched only inside a matching case, so a null item throws NullReferenceException
        /// there but not for an unknown name.
        /// </summary>
        public override SqlParameter GetSqlParameter (string fieldName, F_COMPTET item)
        {
            // A SqlParameter may belong to only one parameter collection at a time, so building a
            // new one per call lets each caller add it to its own command. No Size, Precision or
            // Scale is set anywhere below, which leaves SqlClient to infer them from the value.
            var result = new SqlParameter();
            // The name is "@" followed by fieldName as returned by RemoveDiacritics, and the SQL
            // text using this parameter must refer to that same name. It is built before the
            // switch, so an unknown name pays for the formatting before null is returned.
            result.ParameterName = string.Format("@{0}",fieldName.RemoveDiacritics());
            // A switch on a string compares ordinally and case-sensitively, so leading spaces or a
            // different letter case miss every case label.
            switch (fieldName)
            {
            	// CT_Num has no null branch, which mirrors the reader's unconditional string cast:
            	// both directions expect this column to always hold a value, so callers should set
            	// it before asking for this parameter.
            	case "CT_Num":
                    result.SqlDbType = SqlDbType.VarChar;
                    // A C# null assigned to Value would leave the parameter without a value rather
                    // than sending SQL NULL. That is why every nullable case below substitutes
                    // DBNull.Value.
                    result.Value = item.CT_Num;
            		break;
            	// Nullable strings follow one pattern from here on: null becomes DBNull.Value, and
            	// any non-null string, including an empty one, is sent as is. Empty and null
            	// therefore stay distinct in the table, and the reader brings back the same
            	// distinction.
            	case "CT_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Intitule == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Intitule;
                    }
            		break;
            	// A short? maps to SmallInt, range -32768 to 32767, the same width as the reader's
            	// (short?) unbox, so any value that was read can be written back unchanged.
            	case "CT_Type":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Type == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null short? to the object-typed Value boxes the
                        // underlying short, so a CT_Type of 1 is sent as Int16 1 and not as a
                        // nullable wrapper.
                        result.Value = item.CT_Type;
                    }
            		break;
            	// Like CT_Num, CG_NumPrinc is read with a plain cast and written without a null
            	// branch, so both directions assume the column is always filled.
            	case "CG_NumPrinc":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.CG_NumPrinc;
            		break;
            	// Setting SqlDbType to VarChar explicitly stops SqlClient from inferring NVarChar,
            	// which is what it picks for a .NET string Value by default; keep it aligned with
            	// the column's type.
            	case "CT_Qualite":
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
            	// An empty CT_Classement is sent as an empty VarChar and a null one as SQL NULL.
            	// Reading the row back restores exactly the same value, since the reader tests
            	// only for DBNull.
            	case "CT_Classement":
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
            	// SqlDbType is set before Value in every case, so the type is fixed by the column
            	// and does not depend on what the value happens to be.
            	case "CT_Contact":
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
            	// With no Size given, SqlClient sizes the parameter from the string's length.
            	// Nothing here shortens a value, so what the server receives is exactly what the
            	// property held.
            	case "CT_Adresse":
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
            	// The cases follow the same column order as the initializer in
            	// GetObjectFromDataRow, which makes it easier to check that each column is handled
            	// in both methods.
            	case "CT_Complement":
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
            	// Held and sent as a string, so leading zeros survive: "01000" is sent as those
            	// five characters, not as the number 1000.
            	case "CT_CodePostal":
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
            	// No trimming is done: "  X" and "X" are sent as different values.
            	case "CT_Ville":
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
            	// C# forbids falling through from one case label into the next, so each case must
            	// end in break or return, as every case here does.
            	case "CT_CodeRegion":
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
            	// A null CT_Pays goes out as DBNull and comes back as null through the reader's !=
            	// DBNull test, so the round trip keeps null.
            	case "CT_Pays":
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
            	// Any string passes through unchanged. No validation or length check happens in
            	// this method.
            	case "CT_Raccourci":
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
            	// Same as CT_Type: a short? with no value becomes DBNull, and otherwise the boxed
            	// Int16 is sent.
            	case "BT_Num":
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
            	// A value of 0 is a real value, not a missing one. It is sent as smallint 0, and
            	// only a null property becomes DBNull.
            	case "N_Devise":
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
            	// Same null-to-DBNull string handling. SqlDbType stays VarChar whatever characters
            	// the value holds.
            	case "CT_Ape":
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
            	// A missing identifier is sent as SQL NULL, not as an empty string, because only
            	// null is swapped for DBNull.
            	case "CT_Identifiant":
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
            	// Sent as text, so a number-like value keeps every digit, including leading zeros,
            	// exactly as stored in the property.
            	case "CT_Siret":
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
            	// The ten CT_Statistique cases differ only in the property they read. A change to
            	// one, such as a new SqlDbType, should normally be made to all ten so they keep
            	// matching the reader, which treats all ten alike.
            	case "CT_Statistique01":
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
            	// Second of the ten statistic columns; handled exactly like CT_Statistique01.
            	case "CT_Statistique02":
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
            	case "CT_Statistique03":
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
            	case "CT_Statistique04":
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
            	case "CT_Statistique05":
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
            	// Sixth statistic column; null becomes DBNull, and anything else is sent as
            	// VarChar.
            	case "CT_Statistique06":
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
            	case "CT_Statistique07":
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
            	case "CT_Statistique08":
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
            	case "CT_Statistique09":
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
            	// Last of the ten statistic columns. Like the others, a null becomes DBNull and
            	// text is sent as VarChar.
            	case "CT_Statistique10":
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
            	// Free text is sent whole. Since no Size is set, the parameter length follows the
            	// string, so a long comment produces a long parameter.
            	case "CT_Commentaire":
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
            	// A decimal? maps to Decimal. With no Precision or Scale set, SqlClient derives
            	// them from the value: 1234.50m goes out with precision 6 and scale 2, and the
            	// server then converts it to the column's own type.
            	case "CT_Encours":
                    result.SqlDbType = SqlDbType.Decimal;
                    if (item.CT_Encours == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_Encours;
                    }
            		break;
            	// Same as CT_Encours. 0m is sent as 0 and only null becomes DBNull, so a zero
            	// amount and a missing amount stay distinct.
            	case "CT_Assurance":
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
            	// Same string handling as CT_Num's neighbours, but this one is nullable, so a null
            	// value is sent as SQL NULL rather than left unset.
            	case "CT_NumPayeur":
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
            	// SmallInt again; any short value, negative ones included, is passed through with
            	// no range check beyond what short itself allows.
            	case "N_Risque":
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
            	// An int? maps to Int, matching the reader's (int?) unbox. A value such as 70000
            	// fits here, though it would overflow a SmallInt.
            	case "CO_No":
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
            	// Same SmallInt pattern; a null category goes out as DBNull and reads back as
            	// null, not 0.
            	case "N_CatTarif":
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
            	// The four CT_Taux cases share one pattern: Decimal type, with null sent as
            	// DBNull. A rate such as 12.5m is sent with precision 3 and scale 1 before the
            	// server converts it.
            	case "CT_Taux01":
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
            	case "CT_Taux02":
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
            	// Third rate column; same Decimal handling as CT_Taux01.
            	case "CT_Taux03":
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
            	// Last of the four rate columns. Keep its handling in step with CT_Taux01 to
            	// CT_Taux03.
            	case "CT_Taux04":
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
            	// Same SmallInt pattern as N_CatTarif.
            	case "N_CatCompta":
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
            	// A short? mapped to SmallInt; 0 and null stay distinct because only null is
            	// swapped for DBNull.
            	case "N_Period":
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
            	// A short, not a bool: any value from -32768 to 32767 is passed unchanged, so 2 is
            	// sent as 2 and not folded into true.
            	case "CT_Facture":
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
            	// Same as CT_Facture: the short value is sent as given, with no mapping to a flag.
            	case "CT_BLFact":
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
            	// CT_Langue is numeric while CT_LangueISO2 further down is text. Each keeps its
            	// own SqlDbType, SmallInt here and VarChar there.
            	case "CT_Langue":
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
            	// Same SmallInt pattern; a null number becomes DBNull.
            	case "N_Expedition":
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
            	// Same SmallInt pattern; the value is sent exactly as held.
            	case "N_Condition":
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
            	// A DateTime? maps to the SQL DateTime type. Its range starts far later than
            	// DateTime.MinValue and it rounds to about 3.33 ms steps, so an uninitialised
            	// DateTime here would be rejected when the command runs.
            	case "CT_DateCreate":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_DateCreate == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_DateCreate;
                    }
            		break;
            	// Same SmallInt handling; null becomes DBNull.
            	case "CT_Saut":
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
            	// A short value, sent unchanged; only a null property becomes DBNull.
            	case "CT_Lettrage":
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
            	// Same SmallInt pattern as the other short? columns.
            	case "CT_ValidEch":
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
            	// Any short, including -1, is sent as is. This method checks nothing beyond the
            	// property's type.
            	case "CT_Sommeil":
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
            	// Int again, like CO_No. A null becomes DBNull, so an absent reference reads back
            	// as null rather than 0.
            	case "DE_No":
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
            	// Same SmallInt pattern; the value and its null handling match the reader's
            	// (short?) cast.
            	case "CT_ControlEnc":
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
            	// Same SmallInt pattern as CT_ControlEnc.
            	case "CT_NotRappel":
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
            	// A short? mapped to SmallInt, with DBNull for null.
            	case "N_Analytique":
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
            	// A nullable string, so unlike CT_Num a missing value is sent as SQL NULL.
            	case "CA_Num":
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
            	// Sent as text with no format check, so spaces, dots or a leading plus sign reach
            	// the server as written.
            	case "CT_Telephone":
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
            	// Same unchecked text handling as CT_Telephone.
            	case "CT_Telecopie":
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
            	// No format check is made; any string, including one with spaces, is sent as is.
            	case "CT_EMail":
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
            	// Same nullable VarChar handling; an empty string is sent as empty, not as NULL.
            	case "CT_Site":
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
            	// Same nullable VarChar handling as the other text columns.
            	case "CT_Coface":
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
            	// Same SmallInt pattern; a null value is sent as DBNull.
            	case "CT_Surveillance":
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
            	// Same DateTime handling as CT_DateCreate. Any time part of the value is sent
            	// along with the date.
            	case "CT_SvDateCreate":
                    result.SqlDbType = SqlDbType.DateTime;
                    if (item.CT_SvDateCreate == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_SvDateCreate;
                    }
            		break;
            	// Nullable VarChar, so null and empty stay distinct.
            	case "CT_SvFormeJuri":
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
            	// Held as a string even though it may look numeric, so it is sent as text exactly
            	// as stored.
            	case "CT_SvEffectif":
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
            	// Decimal like CT_Encours. A negative amount such as -500m is sent unchanged, sign
            	// included.
            	case "CT_SvCA":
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
            	// Same Decimal handling; a zero result is sent as 0, and only null becomes DBNull.
            	case "CT_SvResultat":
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
            	// Same SmallInt pattern as the other short? columns.
            	case "CT_SvIncident":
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
            	// DateTime with null sent as DBNull, under the same range rule as CT_DateCreate.
            	case "CT_SvDateIncid":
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
            	// Same SmallInt pattern; the short value is sent as held.
            	case "CT_SvPrivil":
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
            	// Nullable VarChar; no trimming or checking.
            	case "CT_SvRegul":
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
            	// Same nullable VarChar handling as CT_SvRegul.
            	case "CT_SvCotation":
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
            	// DateTime, like the other CT_Sv dates; a missing value is sent as SQL NULL.
            	case "CT_SvDateMaj":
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
            	// Nullable VarChar; the text is sent as held.
            	case "CT_SvObjetMaj":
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
            	// Same DateTime handling and range rule as CT_DateCreate.
            	case "CT_SvDateBilan":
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
            	// A count held as short: 12 is sent as smallint 12, and a null count as DBNull.
            	case "CT_SvNbMoisBilan":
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
            	// Same SmallInt pattern as N_Analytique.
            	case "N_AnalytiqueIFRS":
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
            	// Nullable VarChar, matching CA_Num's handling.
            	case "CA_NumIFRS":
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
            	// SmallInt; the short value passes through unchecked.
            	case "CT_PrioriteLivr":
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
            	// Same SmallInt pattern; 0 is sent as 0 and null as DBNull.
            	case "CT_LivrPartielle":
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
            	// Int like CO_No and DE_No; a null reference is sent as SQL NULL.
            	case "MR_No":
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
            	// Same SmallInt pattern as the other short? columns.
            	case "CT_NotPenal":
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
            	// Int, with DBNull for null, matching the reader's (int?) cast.
            	case "EB_No":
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
            	// Nullable VarChar; empty and null stay distinct.
            	case "CT_NumCentrale":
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
            	// The start and end dates are separate parameters, and this method does not
            	// compare them, so any pair is sent exactly as given.
            	case "CT_DateFermeDebut":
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
            	// Same DateTime handling as CT_DateFermeDebut, built independently of it.
            	case "CT_DateFermeFin":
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
            	// Same SmallInt pattern; the value is sent as held.
            	case "CT_FactureElec":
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
            	// A short? mapped to SmallInt, with DBNull for null.
            	case "CT_TypeNIF":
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
            	// Nullable VarChar, sent unchanged.
            	case "CT_RepresentInt":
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
            	// Same nullable VarChar handling as CT_RepresentInt.
            	case "CT_RepresentNIF":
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
            	// A numeric type code sent as SmallInt, separate from the text code in CT_EdiCode
            	// below.
            	case "CT_EdiCodeType":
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
            	// Text, unlike CT_EdiCodeType above; null becomes DBNull.
            	case "CT_EdiCode":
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
            	// Same nullable VarChar handling as CT_EdiCode.
            	case "CT_EdiCodeSage":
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
            	// Same SmallInt pattern as the other short? columns.
            	case "CT_ProfilSoc":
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
            	// SmallInt; 0 and null are sent differently, as 0 and as DBNull.
            	case "CT_StatutContrat":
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
            	// Same DateTime handling as CT_DateCreate.
            	case "CT_DateMAJ":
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
            	// Same SmallInt pattern; a null value becomes DBNull.
            	case "CT_EchangeRappro":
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
            	// Same SmallInt pattern as CT_EchangeRappro.
            	case "CT_EchangeCR":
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
            	// An int? mapped to Int, like the other _No columns, with DBNull for null.
            	case "PI_NoEchange":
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
            	// Same SmallInt pattern; the short value is sent as held.
            	case "CT_BonAPayer":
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
            	// A delay of 3 is sent as smallint 3, while null means no value and is sent as
            	// DBNull.
            	case "CT_DelaiTransport":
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
            	// Same handling as CT_DelaiTransport.
            	case "CT_DelaiAppro":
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
            	// Text, unlike the numeric CT_Langue above. No length check is made, so a value
            	// longer than two characters is still sent as given.
            	case "CT_LangueISO2":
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
            	// Same SmallInt pattern as the other short? columns.
            	case "CT_AnnulationCR":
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
            	// Last SmallInt column; null becomes DBNull, otherwise the boxed Int16 is sent.
            	case "CT_CessionCreance":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_CessionCreance == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CT_CessionCreance;
                    }
            		break;
            	// The one string sent as Char rather than VarChar. Char is fixed-length, so if the
            	// column is char too, shorter values come back from the reader padded with
            	// trailing spaces.
            	case "cbCreateur":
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
            	// The one date sent as SmallDateTime. That type keeps whole minutes only and has a
            	// narrower range than DateTime, so seconds are rounded off and a value outside its
            	// range is rejected when the command runs. The reader brings it back as DateTime?.
            	case "cbModification":
                    result.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.cbModification;
                    }
            		break;
            	// Any name not listed, including a misspelt one, returns null rather than
            	// throwing, so a caller looping over column names must check for a null result.
            	default:
                    return null;
            }
            // Reached only from a matching case, and each case has set both SqlDbType and Value by
            // then.
            return result;
        }
    }
}
