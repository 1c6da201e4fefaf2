/*
 * Maps rows of the F_COMPTET table to F_COMPTET objects and back, on top of the generic
 * SageRepositoryV1 base. GetTableName supplies the table name. GetObjectFromDataRow reads one
 * DataRow column by column into a new F_COMPTET. GetSqlParameter turns a single named property of
 * an F_COMPTET into a typed SqlParameter. Database NULL becomes a C# null on the way in, and a
 * null string or unset nullable becomes DBNull.Value on the way out; the class holds no fields of
 * its own, and the ISageContext goes straight to the base constructor.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// The three overrides below carry everything this class knows about the table's columns, and
    /// it has no other members, so a new column has to be added to both GetObjectFromDataRow and
    /// GetSqlParameter, under the same name and with matching types.
    /// </summary>
    internal class F_COMPTETRepository : SageRepositoryV1<F_COMPTET>
    {
        /// <summary>
        /// Only forwards the context to SageRepositoryV1; the empty body means the repository adds
        /// no setup of its own.
        /// </summary>
        public F_COMPTETRepository(ISageContext context) : base(context)
        { 
        }

		/// <summary>
		/// Returns the same literal on every call, independent of the context passed to the
		/// constructor, so renaming the table means changing this string.
		/// </summary>
		public override string GetTableName()
		{
			return "F_COMPTET";
		}

		/// <summary>
		/// Builds a fresh F_COMPTET from one row by reading each mapped column by name. The DataRow
		/// indexer throws ArgumentException when a column is missing from the row's table, so the
		/// query that fills the row must select every column listed here, not only those a caller
		/// needs. Each column but the first is tested against DBNull.Value and becomes null when
		/// empty; otherwise the stored object is cast straight to the property type, with no
		/// conversion between numeric or date types.
		/// </summary>
		public override F_COMPTET GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is set in the object initializer, so it is already true when the
			// first property below is assigned; any column added later belongs between this line
			// and the reset to false near the end.
			F_COMPTET t = new F_COMPTET { IsInitializing = true };
			// CT_Num is the only column read without a DBNull test, so the row must carry a string
			// here; a DBNull value fails the cast with InvalidCastException and no object is
			// returned.
			t.CT_Num = (string) dataRow["CT_Num"];
			// String columns use a reference cast: DBNull yields null, while an empty string from
			// the database stays an empty string, so null and "" remain distinct after loading.
			t.CT_Intitule = dataRow["CT_Intitule"] != DBNull.Value ? (string) dataRow["CT_Intitule"] : null;
			// The (short?) cast unboxes the object as stored in the row, so this column must come
			// back as Int16; a value boxed as Int32, even one as small as 1, throws
			// InvalidCastException instead of narrowing. The same exact-type rule holds for every
			// nullable cast in this method.
			t.CT_Type = dataRow["CT_Type"] != DBNull.Value ? (short?) dataRow["CT_Type"] : null;
			t.CG_NumPrinc = dataRow["CG_NumPrinc"] != DBNull.Value ? (string) dataRow["CG_NumPrinc"] : null;
			t.CT_Qualite = dataRow["CT_Qualite"] != DBNull.Value ? (string) dataRow["CT_Qualite"] : null;
			t.CT_Classement = dataRow["CT_Classement"] != DBNull.Value ? (string) dataRow["CT_Classement"] : null;
			t.CT_Contact = dataRow["CT_Contact"] != DBNull.Value ? (string) dataRow["CT_Contact"] : null;
			t.CT_Adresse = dataRow["CT_Adresse"] != DBNull.Value ? (string) dataRow["CT_Adresse"] : null;
			t.CT_Complement = dataRow["CT_Complement"] != DBNull.Value ? (string) dataRow["CT_Complement"] : null;
			t.CT_CodePostal = dataRow["CT_CodePostal"] != DBNull.Value ? (string) dataRow["CT_CodePostal"] : null;
			t.CT_Ville = dataRow["CT_Ville"] != DBNull.Value ? (string) dataRow["CT_Ville"] : null;
			t.CT_CodeRegion = dataRow["CT_CodeRegion"] != DBNull.Value ? (string) dataRow["CT_CodeRegion"] : null;
			t.CT_Pays = dataRow["CT_Pays"] != DBNull.Value ? (string) dataRow["CT_Pays"] : null;
			t.CT_Raccourci = dataRow["CT_Raccourci"] != DBNull.Value ? (string) dataRow["CT_Raccourci"] : null;
			t.BT_Num = dataRow["BT_Num"] != DBNull.Value ? (short?) dataRow["BT_Num"] : null;
			t.N_Devise = dataRow["N_Devise"] != DBNull.Value ? (short?) dataRow["N_Devise"] : null;
			t.CT_Ape = dataRow["CT_Ape"] != DBNull.Value ? (string) dataRow["CT_Ape"] : null;
			t.CT_Identifiant = dataRow["CT_Identifiant"] != DBNull.Value ? (string) dataRow["CT_Identifiant"] : null;
			t.CT_Siret = dataRow["CT_Siret"] != DBNull.Value ? (string) dataRow["CT_Siret"] : null;
			// The ten CT_Statistique columns are listed one by one, each a separate DTO property,
			// so renumbering or adding one needs a line here and a matching case in
			// GetSqlParameter.
			t.CT_Statistique01 = dataRow["CT_Statistique01"] != DBNull.Value ? (string) dataRow["CT_Statistique01"] : null;
			t.CT_Statistique02 = dataRow["CT_Statistique02"] != DBNull.Value ? (string) dataRow["CT_Statistique02"] : null;
			t.CT_Statistique03 = dataRow["CT_Statistique03"] != DBNull.Value ? (string) dataRow["CT_Statistique03"] : null;
			t.CT_Statistique04 = dataRow["CT_Statistique04"] != DBNull.Value ? (string) dataRow["CT_Statistique04"] : null;
			t.CT_Statistique05 = dataRow["CT_Statistique05"] != DBNull.Value ? (string) dataRow["CT_Statistique05"] : null;
			t.CT_Statistique06 = dataRow["CT_Statistique06"] != DBNull.Value ? (string) dataRow["CT_Statistique06"] : null;
			t.CT_Statistique07 = dataRow["CT_Statistique07"] != DBNull.Value ? (string) dataRow["CT_Statistique07"] : null;
			t.CT_Statistique08 = dataRow["CT_Statistique08"] != DBNull.Value ? (string) dataRow["CT_Statistique08"] : null;
			t.CT_Statistique09 = dataRow["CT_Statistique09"] != DBNull.Value ? (string) dataRow["CT_Statistique09"] : null;
			t.CT_Statistique10 = dataRow["CT_Statistique10"] != DBNull.Value ? (string) dataRow["CT_Statistique10"] : null;
			t.CT_Commentaire = dataRow["CT_Commentaire"] != DBNull.Value ? (string) dataRow["CT_Commentaire"] : null;
			// Amount and rate columns such as CT_Encours unbox to decimal?, so the row must hold
			// System.Decimal; a column typed float in the query would arrive as double and fail
			// the cast. Example: a stored 1500.00 loads as 1500.00m, a NULL as null.
			t.CT_Encours = dataRow["CT_Encours"] != DBNull.Value ? (decimal?) dataRow["CT_Encours"] : null;
			t.CT_Assurance = dataRow["CT_Assurance"] != DBNull.Value ? (decimal?) dataRow["CT_Assurance"] : null;
			t.CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string) dataRow["CT_NumPayeur"] : null;
			t.N_Risque = dataRow["N_Risque"] != DBNull.Value ? (short?) dataRow["N_Risque"] : null;
			// CO_No is read as int?, not short?, so this column must come back as Int32; the other
			// int? columns here are DE_No, MR_No, EB_No and PI_NoEchange, and their write cases
			// below use SqlDbType.Int to match.
			t.CO_No = dataRow["CO_No"] != DBNull.Value ? (int?) dataRow["CO_No"] : null;
			t.N_CatTarif = dataRow["N_CatTarif"] != DBNull.Value ? (short?) dataRow["N_CatTarif"] : null;
			t.CT_Taux01 = dataRow["CT_Taux01"] != DBNull.Value ? (decimal?) dataRow["CT_Taux01"] : null;
			t.CT_Taux02 = dataRow["CT_Taux02"] != DBNull.Value ? (decimal?) dataRow["CT_Taux02"] : null;
			t.CT_Taux03 = dataRow["CT_Taux03"] != DBNull.Value ? (decimal?) dataRow["CT_Taux03"] : null;
			t.CT_Taux04 = dataRow["CT_Taux04"] != DBNull.Value ? (decimal?) dataRow["CT_Taux04"] : null;
			t.N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?) dataRow["N_CatCompta"] : null;
			t.N_Period = dataRow["N_Period"] != DBNull.Value ? (short?) dataRow["N_Period"] : null;
			t.CT_Facture = dataRow["CT_Facture"] != DBNull.Value ? (short?) dataRow["CT_Facture"] : null;
			t.CT_BLFact = dataRow["CT_BLFact"] != DBNull.Value ? (short?) dataRow["CT_BLFact"] : null;
			t.CT_Langue = dataRow["CT_Langue"] != DBNull.Value ? (short?) dataRow["CT_Langue"] : null;
			t.N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (short?) dataRow["N_Expedition"] : null;
			t.N_Condition = dataRow["N_Condition"] != DBNull.Value ? (short?) dataRow["N_Condition"] : null;
			// Date columns unbox to DateTime?, which a SQL datetime or smalldatetime column
			// yields; the value is taken as the provider returns it, and no time-zone or precision
			// adjustment happens here.
			t.CT_DateCreate = dataRow["CT_DateCreate"] != DBNull.Value ? (DateTime?) dataRow["CT_DateCreate"] : null;
			t.CT_Saut = dataRow["CT_Saut"] != DBNull.Value ? (short?) dataRow["CT_Saut"] : null;
			t.CT_Lettrage = dataRow["CT_Lettrage"] != DBNull.Value ? (short?) dataRow["CT_Lettrage"] : null;
			t.CT_ValidEch = dataRow["CT_ValidEch"] != DBNull.Value ? (short?) dataRow["CT_ValidEch"] : null;
			t.CT_Sommeil = dataRow["CT_Sommeil"] != DBNull.Value ? (short?) dataRow["CT_Sommeil"] : null;
			t.DE_No = dataRow["DE_No"] != DBNull.Value ? (int?) dataRow["DE_No"] : null;
			t.CT_ControlEnc = dataRow["CT_ControlEnc"] != DBNull.Value ? (short?) dataRow["CT_ControlEnc"] : null;
			t.CT_NotRappel = dataRow["CT_NotRappel"] != DBNull.Value ? (short?) dataRow["CT_NotRappel"] : null;
			t.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?) dataRow["N_Analytique"] : null;
			t.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null;
			t.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string) dataRow["CT_Telephone"] : null;
			t.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string) dataRow["CT_Telecopie"] : null;
			t.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string) dataRow["CT_EMail"] : null;
			t.CT_Site = dataRow["CT_Site"] != DBNull.Value ? (string) dataRow["CT_Site"] : null;
			t.CT_Coface = dataRow["CT_Coface"] != DBNull.Value ? (string) dataRow["CT_Coface"] : null;
			t.CT_Surveillance = dataRow["CT_Surveillance"] != DBNull.Value ? (short?) dataRow["CT_Surveillance"] : null;
			// The CT_Sv columns mix strings, decimals, shorts and dates; each line's cast has to
			// match its own column's type, since nothing in this method converts between them.
			t.CT_SvDateCreate = dataRow["CT_SvDateCreate"] != DBNull.Value ? (DateTime?) dataRow["CT_SvDateCreate"] : null;
			t.CT_SvFormeJuri = dataRow["CT_SvFormeJuri"] != DBNull.Value ? (string) dataRow["CT_SvFormeJuri"] : null;
			t.CT_SvEffectif = dataRow["CT_SvEffectif"] != DBNull.Value ? (string) dataRow["CT_SvEffectif"] : null;
			t.CT_SvCA = dataRow["CT_SvCA"] != DBNull.Value ? (decimal?) dataRow["CT_SvCA"] : null;
			t.CT_SvResultat = dataRow["CT_SvResultat"] != DBNull.Value ? (decimal?) dataRow["CT_SvResultat"] : null;
			t.CT_SvIncident = dataRow["CT_SvIncident"] != DBNull.Value ? (short?) dataRow["CT_SvIncident"] : null;
			t.CT_SvDateIncid = dataRow["CT_SvDateIncid"] != DBNull.Value ? (DateTime?) dataRow["CT_SvDateIncid"] : null;
			t.CT_SvPrivil = dataRow["CT_SvPrivil"] != DBNull.Value ? (short?) dataRow["CT_SvPrivil"] : null;
			t.CT_SvRegul = dataRow["CT_SvRegul"] != DBNull.Value ? (string) dataRow["CT_SvRegul"] : null;
			t.CT_SvCotation = dataRow["CT_SvCotation"] != DBNull.Value ? (string) dataRow["CT_SvCotation"] : null;
			t.CT_SvDateMaj = dataRow["CT_SvDateMaj"] != DBNull.Value ? (DateTime?) dataRow["CT_SvDateMaj"] : null;
			t.CT_SvObjetMaj = dataRow["CT_SvObjetMaj"] != DBNull.Value ? (string) dataRow["CT_SvObjetMaj"] : null;
			t.CT_SvDateBilan = dataRow["CT_SvDateBilan"] != DBNull.Value ? (DateTime?) dataRow["CT_SvDateBilan"] : null;
			t.CT_SvNbMoisBilan = dataRow["CT_SvNbMoisBilan"] != DBNull.Value ? (short?) dataRow["CT_SvNbMoisBilan"] : null;
			t.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?) dataRow["N_AnalytiqueIFRS"] : null;
			t.CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string) dataRow["CA_NumIFRS"] : null;
			t.CT_PrioriteLivr = dataRow["CT_PrioriteLivr"] != DBNull.Value ? (short?) dataRow["CT_PrioriteLivr"] : null;
			t.CT_LivrPartielle = dataRow["CT_LivrPartielle"] != DBNull.Value ? (short?) dataRow["CT_LivrPartielle"] : null;
			t.MR_No = dataRow["MR_No"] != DBNull.Value ? (int?) dataRow["MR_No"] : null;
			t.CT_NotPenal = dataRow["CT_NotPenal"] != DBNull.Value ? (short?) dataRow["CT_NotPenal"] : null;
			t.EB_No = dataRow["EB_No"] != DBNull.Value ? (int?) dataRow["EB_No"] : null;
			t.CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string) dataRow["CT_NumCentrale"] : null;
			// CT_DateFermeDebut and CT_DateFermeFin are loaded independently, so either one may be
			// null while the other is set.
			t.CT_DateFermeDebut = dataRow["CT_DateFermeDebut"] != DBNull.Value ? (DateTime?) dataRow["CT_DateFermeDebut"] : null;
			t.CT_DateFermeFin = dataRow["CT_DateFermeFin"] != DBNull.Value ? (DateTime?) dataRow["CT_DateFermeFin"] : null;
			t.CT_FactureElec = dataRow["CT_FactureElec"] != DBNull.Value ? (short?) dataRow["CT_FactureElec"] : null;
			t.CT_TypeNIF = dataRow["CT_TypeNIF"] != DBNull.Value ? (short?) dataRow["CT_TypeNIF"] : null;
			t.CT_RepresentInt = dataRow["CT_RepresentInt"] != DBNull.Value ? (string) dataRow["CT_RepresentInt"] : null;
			t.CT_RepresentNIF = dataRow["CT_RepresentNIF"] != DBNull.Value ? (string) dataRow["CT_RepresentNIF"] : null;
			t.CT_EdiCodeType = dataRow["CT_EdiCodeType"] != DBNull.Value ? (short?) dataRow["CT_EdiCodeType"] : null;
			t.CT_EdiCode = dataRow["CT_EdiCode"] != DBNull.Value ? (string) dataRow["CT_EdiCode"] : null;
			t.CT_EdiCodeSage = dataRow["CT_EdiCodeSage"] != DBNull.Value ? (string) dataRow["CT_EdiCodeSage"] : null;
			t.CT_ProfilSoc = dataRow["CT_ProfilSoc"] != DBNull.Value ? (short?) dataRow["CT_ProfilSoc"] : null;
			t.CT_StatutContrat = dataRow["CT_StatutContrat"] != DBNull.Value ? (short?) dataRow["CT_StatutContrat"] : null;
			t.CT_DateMAJ = dataRow["CT_DateMAJ"] != DBNull.Value ? (DateTime?) dataRow["CT_DateMAJ"] : null;
			t.CT_EchangeRappro = dataRow["CT_EchangeRappro"] != DBNull.Value ? (short?) dataRow["CT_EchangeRappro"] : null;
			t.CT_EchangeCR = dataRow["CT_EchangeCR"] != DBNull.Value ? (short?) dataRow["CT_EchangeCR"] : null;
			t.PI_NoEchange = dataRow["PI_NoEchange"] != DBNull.Value ? (int?) dataRow["PI_NoEchange"] : null;
			t.CT_BonAPayer = dataRow["CT_BonAPayer"] != DBNull.Value ? (short?) dataRow["CT_BonAPayer"] : null;
			t.CT_DelaiTransport = dataRow["CT_DelaiTransport"] != DBNull.Value ? (short?) dataRow["CT_DelaiTransport"] : null;
			t.CT_DelaiAppro = dataRow["CT_DelaiAppro"] != DBNull.Value ? (short?) dataRow["CT_DelaiAppro"] : null;
			t.CT_LangueISO2 = dataRow["CT_LangueISO2"] != DBNull.Value ? (string) dataRow["CT_LangueISO2"] : null;
			t.CT_AnnulationCR = dataRow["CT_AnnulationCR"] != DBNull.Value ? (short?) dataRow["CT_AnnulationCR"] : null;
			t.CT_CessionCreance = dataRow["CT_CessionCreance"] != DBNull.Value ? (short?) dataRow["CT_CessionCreance"] : null;
			// cbCreateur is read as a plain string, although GetSqlParameter sends it as Char; if
			// the column is fixed-length char, SQL Server returns it padded with trailing spaces
			// and this line keeps that padding.
			t.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
			// cbModification is read as DateTime? like the other dates, while its write case uses
			// SmallDateTime, which holds whole minutes only; a value loaded with seconds and
			// written back is rounded by the server.
			t.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
			t.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string) dataRow["CT_Facebook"] : null;
			t.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string) dataRow["CT_LinkedIn"] : null;
			t.CT_ExclureTrait = dataRow["CT_ExclureTrait"] != DBNull.Value ? (short?) dataRow["CT_ExclureTrait"] : null;
			t.CT_GDPR = dataRow["CT_GDPR"] != DBNull.Value ? (short?) dataRow["CT_GDPR"] : null;
			t.CT_Prospect = dataRow["CT_Prospect"] != DBNull.Value ? (short?) dataRow["CT_Prospect"] : null;
			// Cleared only after every column has been assigned; if any cast above throws, this
			// line is never reached and the partly filled object is dropped rather than returned.
			t.IsInitializing = false;
			
			// Each call returns a new instance and nothing is cached, so loading the same row
			// twice gives two separate objects.
			return t;
		}

		/// <summary>
		/// Builds one SqlParameter for the property named by fieldName, with SqlDbType and value
		/// taken from the matching case. A C# switch on a string compares ordinally and
		/// case-sensitively, so "ct_num" or a name with surrounding spaces matches nothing and
		/// falls to the default. The parameter is created anew on each call and belongs to the
		/// caller.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_COMPTET item)
        {
            // The parameter is created before the switch, even for names that end in the default
            // branch; there it is discarded and null is returned instead.
            SqlParameter param = new SqlParameter();
			// The name is "@" followed by the result of TextHelper.RemoveDiacritics on fieldName,
			// while the switch below matches the unaltered fieldName; SQL text that refers to this
			// parameter has to use the transformed name, not the raw one.
			param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Each case sets SqlDbType explicitly instead of leaving SqlClient to infer it from
            // the value, which matters when the value is DBNull.Value, since DBNull carries no
            // type of its own. Size, Precision and Scale are never set, so SqlClient derives them
            // from each value.
            switch(fieldName)
            {
				case "CT_Num":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
					// CT_Num is the only case without a null test; its value goes into the
					// parameter unchanged, with no DBNull substitution.
					param.Value = item.CT_Num;
					return param;
				case "CT_Intitule":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    // String cases test the reference for null, and an empty string is not null.
                    // Example: CT_Intitule = "" sends an empty VarChar, while CT_Intitule = null
                    // sends DBNull.Value, so the database sees NULL only for the second.
                    if(item.CT_Intitule == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Intitule;
					return param;
				case "CT_Type":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Nullable value cases test HasValue; when set, assigning the short? boxes the
                    // underlying short, so the parameter holds an Int16 that fits SmallInt.
                    // Example: CT_Type = 1 sends 1, an unset CT_Type sends DBNull.Value.
                    if(!item.CT_Type.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Type;
					return param;
				case "CG_NumPrinc":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CG_NumPrinc == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CG_NumPrinc;
					return param;
				case "CT_Qualite":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Qualite == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Qualite;
					return param;
				case "CT_Classement":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Classement == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Classement;
					return param;
				case "CT_Contact":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Contact == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Contact;
					return param;
				case "CT_Adresse":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Adresse == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Adresse;
					return param;
				case "CT_Complement":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Complement == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Complement;
					return param;
				case "CT_CodePostal":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_CodePostal == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_CodePostal;
					return param;
				case "CT_Ville":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Ville == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Ville;
					return param;
				case "CT_CodeRegion":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_CodeRegion == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_CodeRegion;
					return param;
				case "CT_Pays":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Pays == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Pays;
					return param;
				case "CT_Raccourci":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Raccourci == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Raccourci;
					return param;
				case "BT_Num":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.BT_Num.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.BT_Num;
					return param;
				case "N_Devise":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Devise.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Devise;
					return param;
				case "CT_Ape":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Ape == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Ape;
					return param;
				case "CT_Identifiant":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Identifiant == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Identifiant;
					return param;
				case "CT_Siret":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Siret == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Siret;
					return param;
				// The ten CT_Statistique cases differ only in the property they read; a name such
				// as "CT_Statistique1", without the leading zero, matches none of them and returns
				// null.
				case "CT_Statistique01":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique01 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique01;
					return param;
				case "CT_Statistique02":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique02 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique02;
					return param;
				case "CT_Statistique03":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique03 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique03;
					return param;
				case "CT_Statistique04":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique04 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique04;
					return param;
				case "CT_Statistique05":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique05 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique05;
					return param;
				case "CT_Statistique06":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique06 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique06;
					return param;
				case "CT_Statistique07":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique07 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique07;
					return param;
				case "CT_Statistique08":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique08 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique08;
					return param;
				case "CT_Statistique09":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique09 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique09;
					return param;
				case "CT_Statistique10":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Statistique10 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Statistique10;
					return param;
				case "CT_Commentaire":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Commentaire == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Commentaire;
					return param;
				// Decimal parameters get no Precision or Scale here, so SqlClient takes them from
				// the decimal value itself and the server converts to the column's declared type
				// on storage, rounding surplus fractional digits or raising an overflow error when
				// the integer part is too large.
				case "CT_Encours":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Encours.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Encours;
					return param;
				case "CT_Assurance":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Assurance.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Assurance;
					return param;
				case "CT_NumPayeur":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_NumPayeur == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_NumPayeur;
					return param;
				case "N_Risque":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Risque.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Risque;
					return param;
				// SqlDbType.Int for CO_No matches the int? property; when set, the boxed value is
				// an Int32, so no conversion happens on the client side.
				case "CO_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
                    if(!item.CO_No.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CO_No;
					return param;
				case "N_CatTarif":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_CatTarif.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_CatTarif;
					return param;
				// The four CT_Taux rates use the same Decimal handling as CT_Encours; a rate of 0
				// counts as a value and is sent as 0, and only an unset rate becomes NULL.
				case "CT_Taux01":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Taux01.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Taux01;
					return param;
				case "CT_Taux02":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Taux02.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Taux02;
					return param;
				case "CT_Taux03":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Taux03.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Taux03;
					return param;
				case "CT_Taux04":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_Taux04.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Taux04;
					return param;
				case "N_CatCompta":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_CatCompta.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_CatCompta;
					return param;
				case "N_Period":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Period.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Period;
					return param;
				case "CT_Facture":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Facture.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Facture;
					return param;
				case "CT_BLFact":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_BLFact.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_BLFact;
					return param;
				case "CT_Langue":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Langue.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Langue;
					return param;
				case "N_Expedition":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Expedition.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Expedition;
					return param;
				case "N_Condition":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Condition.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Condition;
					return param;
				// DateTime cases send SQL datetime, whose range starts far above year 1; an unset
				// date becomes NULL, but a default DateTime stored in the property lies below that
				// range and makes SqlClient reject the value.
				case "CT_DateCreate":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_DateCreate.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DateCreate;
					return param;
				case "CT_Saut":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Saut.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Saut;
					return param;
				case "CT_Lettrage":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Lettrage.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Lettrage;
					return param;
				case "CT_ValidEch":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_ValidEch.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_ValidEch;
					return param;
				case "CT_Sommeil":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Sommeil.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Sommeil;
					return param;
				case "DE_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
                    if(!item.DE_No.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.DE_No;
					return param;
				case "CT_ControlEnc":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_ControlEnc.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_ControlEnc;
					return param;
				case "CT_NotRappel":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_NotRappel.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_NotRappel;
					return param;
				case "N_Analytique":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_Analytique.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_Analytique;
					return param;
				case "CA_Num":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CA_Num == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CA_Num;
					return param;
				case "CT_Telephone":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Telephone == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Telephone;
					return param;
				case "CT_Telecopie":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Telecopie == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Telecopie;
					return param;
				case "CT_EMail":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_EMail == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EMail;
					return param;
				case "CT_Site":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Site == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Site;
					return param;
				case "CT_Coface":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Coface == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Coface;
					return param;
				case "CT_Surveillance":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Surveillance.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Surveillance;
					return param;
				// The CT_Sv dates follow the same DateTime rule; leaving the nullable unset is the
				// only way for this method to write NULL into them.
				case "CT_SvDateCreate":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_SvDateCreate.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvDateCreate;
					return param;
				case "CT_SvFormeJuri":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_SvFormeJuri == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvFormeJuri;
					return param;
				case "CT_SvEffectif":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_SvEffectif == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvEffectif;
					return param;
				case "CT_SvCA":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_SvCA.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvCA;
					return param;
				case "CT_SvResultat":
					param.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(!item.CT_SvResultat.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvResultat;
					return param;
				case "CT_SvIncident":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_SvIncident.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvIncident;
					return param;
				case "CT_SvDateIncid":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_SvDateIncid.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvDateIncid;
					return param;
				case "CT_SvPrivil":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_SvPrivil.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvPrivil;
					return param;
				case "CT_SvRegul":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_SvRegul == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvRegul;
					return param;
				case "CT_SvCotation":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_SvCotation == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvCotation;
					return param;
				case "CT_SvDateMaj":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_SvDateMaj.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvDateMaj;
					return param;
				case "CT_SvObjetMaj":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_SvObjetMaj == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvObjetMaj;
					return param;
				case "CT_SvDateBilan":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_SvDateBilan.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvDateBilan;
					return param;
				case "CT_SvNbMoisBilan":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_SvNbMoisBilan.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_SvNbMoisBilan;
					return param;
				case "N_AnalytiqueIFRS":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.N_AnalytiqueIFRS.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.N_AnalytiqueIFRS;
					return param;
				case "CA_NumIFRS":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CA_NumIFRS == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CA_NumIFRS;
					return param;
				case "CT_PrioriteLivr":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_PrioriteLivr.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_PrioriteLivr;
					return param;
				case "CT_LivrPartielle":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_LivrPartielle.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_LivrPartielle;
					return param;
				case "MR_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
                    if(!item.MR_No.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.MR_No;
					return param;
				case "CT_NotPenal":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_NotPenal.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_NotPenal;
					return param;
				case "EB_No":
					param.SqlDbType = System.Data.SqlDbType.Int;
                    if(!item.EB_No.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.EB_No;
					return param;
				case "CT_NumCentrale":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_NumCentrale == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_NumCentrale;
					return param;
				// Each closing date is written independently; this method sends whichever pair of
				// CT_DateFermeDebut and CT_DateFermeFin the object holds, in any order, without
				// comparing them.
				case "CT_DateFermeDebut":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_DateFermeDebut.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DateFermeDebut;
					return param;
				case "CT_DateFermeFin":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_DateFermeFin.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DateFermeFin;
					return param;
				case "CT_FactureElec":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_FactureElec.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_FactureElec;
					return param;
				case "CT_TypeNIF":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_TypeNIF.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_TypeNIF;
					return param;
				case "CT_RepresentInt":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_RepresentInt == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_RepresentInt;
					return param;
				case "CT_RepresentNIF":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_RepresentNIF == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_RepresentNIF;
					return param;
				case "CT_EdiCodeType":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_EdiCodeType.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EdiCodeType;
					return param;
				case "CT_EdiCode":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_EdiCode == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EdiCode;
					return param;
				case "CT_EdiCodeSage":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_EdiCodeSage == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EdiCodeSage;
					return param;
				case "CT_ProfilSoc":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_ProfilSoc.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_ProfilSoc;
					return param;
				case "CT_StatutContrat":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_StatutContrat.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_StatutContrat;
					return param;
				case "CT_DateMAJ":
					param.SqlDbType = System.Data.SqlDbType.DateTime;
                    if(!item.CT_DateMAJ.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DateMAJ;
					return param;
				case "CT_EchangeRappro":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_EchangeRappro.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EchangeRappro;
					return param;
				case "CT_EchangeCR":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_EchangeCR.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_EchangeCR;
					return param;
				case "PI_NoEchange":
					param.SqlDbType = System.Data.SqlDbType.Int;
                    if(!item.PI_NoEchange.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.PI_NoEchange;
					return param;
				case "CT_BonAPayer":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_BonAPayer.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_BonAPayer;
					return param;
				case "CT_DelaiTransport":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_DelaiTransport.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DelaiTransport;
					return param;
				case "CT_DelaiAppro":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_DelaiAppro.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_DelaiAppro;
					return param;
				// Like the other VarChar cases, CT_LangueISO2 has no Size set, so the parameter
				// length follows the string; a value longer than the column is not shortened here,
				// and the server decides what happens to it.
				case "CT_LangueISO2":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_LangueISO2 == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_LangueISO2;
					return param;
				case "CT_AnnulationCR":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_AnnulationCR.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_AnnulationCR;
					return param;
				case "CT_CessionCreance":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_CessionCreance.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_CessionCreance;
					return param;
				// cbCreateur is the only case sent as Char instead of VarChar; with no Size set
				// the parameter length follows the string, so a shorter value is sent without
				// padding.
				case "cbCreateur":
					param.SqlDbType = System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.cbCreateur;
					return param;
				// cbModification is the only SmallDateTime case; that type covers only years 1900
				// through 2079 in whole minutes, so a value outside that span fails and seconds
				// are rounded. Example: 10:15:40 is stored as 10:16, 10:15:20 as 10:15.
				case "cbModification":
					param.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(!item.cbModification.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.cbModification;
					return param;
				case "CT_Facebook":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_Facebook == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Facebook;
					return param;
				case "CT_LinkedIn":
					param.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.CT_LinkedIn == null)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_LinkedIn;
					return param;
				case "CT_ExclureTrait":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_ExclureTrait.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_ExclureTrait;
					return param;
				case "CT_GDPR":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_GDPR.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_GDPR;
					return param;
				// CT_Prospect is the last mapped column; a property added to F_COMPTET needs its
				// own case above the default, or requests for it get null.
				case "CT_Prospect":
					param.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(!item.CT_Prospect.HasValue)
                        param.Value = DBNull.Value;
                    else 
					    param.Value = item.CT_Prospect;
					return param;
                // Unknown names return null instead of throwing, so a caller has to check the
                // result before adding it to a command's parameter collection.
                default:
                    return null;
            }
        }
    }
}
