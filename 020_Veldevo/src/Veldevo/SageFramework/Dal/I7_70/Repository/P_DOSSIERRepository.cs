/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, for a repository built on
 * SageRepositoryV1. GetObjectFromDataRow reads each named column from a DataRow. It turns DBNull
 * into null and unboxes every other value to the property's exact type, with IsInitializing held
 * true while the properties are set. GetSqlParameter goes the other way, one field per call: it
 * names an SqlParameter after the field, picks an SqlDbType matching the type the reader expects
 * for that column, and sends DBNull for a null string or an empty nullable. Both methods list the
 * same columns, so a column added to one has to be added to the other with matching types.
 */
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data.SqlClient;
using System.Data;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    #region class P_DOSSIERRepository

    /// <summary>
    /// Repository for the P_DOSSIER table whose own work is only conversion. It supplies the table
    /// name and the two mappings to SageRepositoryV1 by overriding its members. The class is
    /// internal, so only code in the same assembly can create it.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        #region constructor
        /// <summary>
        /// Keeps no state of its own: the context goes straight to the base constructor and this
        /// class declares no fields, so instances differ only in the context they were given.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context)
            : base(context)
        {
        }
        #endregion

        #region methods

        /// <summary>
        /// Overrides the base member with a fixed name. Every instance of this repository reports
        /// the same table, whatever context it holds.
        /// </summary>
        public override string GetTableName()
        {
            // Returned exactly as written, with no schema prefix or brackets added here.
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one P_DOSSIER from a row. Two preconditions hold for every column listed. First,
        /// the row's table must contain a column with that exact name, because the DataRow string
        /// indexer throws ArgumentException for an unknown column. Second, a non-null cell must
        /// already hold the exact CLR type named in its cast, because unboxing is exact. For
        /// example, a D_LgCg cell holding a boxed Int32 5 makes the (Int16?) cast throw
        /// InvalidCastException, although 5 would fit in 16 bits. Nothing is converted or parsed;
        /// values are only unboxed.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // Assigned once from the initializer below and then only has its flag cleared before
            // it is returned.
            P_DOSSIER item;

            // Object initializer assignments run in the order written, so IsInitializing is true
            // before the first column property is set and stays true through the last one. Each
            // column follows one pattern: compare the cell with DBNull.Value, a singleton, so the
            // comparison is by reference, then either cast or use null. For example, a D_Ville
            // cell holding DBNull gives null, and one holding "Lyon" gives "Lyon". A string cell
            // holding "" is not DBNull, so the property gets "" and not null.
            item =
                new P_DOSSIER()
                {
                    IsInitializing = true,
                        D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string) dataRow["D_RaisonSoc"] : null,
                        D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string) dataRow["D_Profession"] : null,
                        D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string) dataRow["D_Adresse"] : null,
                        D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string) dataRow["D_Complement"] : null,
                        D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string) dataRow["D_CodePostal"] : null,
                        D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string) dataRow["D_Ville"] : null,
                        D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string) dataRow["D_CodeRegion"] : null,
                        D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string) dataRow["D_Pays"] : null,
                        D_Commentaire =
                            dataRow["D_Commentaire"] != DBNull.Value ? (string) dataRow["D_Commentaire"] : null,
                        D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string) dataRow["D_Siret"] : null,
                        D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string) dataRow["D_Ape"] : null,
                        D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string) dataRow["D_Identifiant"] : null,
                        D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?) dataRow["D_DebutExo01"] : null,
                        D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?) dataRow["D_DebutExo02"] : null,
                        D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?) dataRow["D_DebutExo03"] : null,
                        D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?) dataRow["D_DebutExo04"] : null,
                        D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?) dataRow["D_DebutExo05"] : null,
                        D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?) dataRow["D_FinExo01"] : null,
                        D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?) dataRow["D_FinExo02"] : null,
                        D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?) dataRow["D_FinExo03"] : null,
                        D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?) dataRow["D_FinExo04"] : null,
                        D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?) dataRow["D_FinExo05"] : null,
                        D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (Int16?) dataRow["D_LgCg"] : null,
                        D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (Int16?) dataRow["D_LgAn"] : null,
                        D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string) dataRow["D_FormatQtes"] : null,
                        D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (Int16?) dataRow["D_CodeTrait"] : null,
                        D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (Int16?) dataRow["D_ConfSupp"] : null,
                        D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (Int16?) dataRow["D_AnalyseGL01"] : null,
                        D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (Int16?) dataRow["D_AnalyseGL02"] : null,
                        D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (Int16?) dataRow["D_AnalyseGL03"] : null,
                        D_Delai = dataRow["D_Delai"] != DBNull.Value ? (Int16?) dataRow["D_Delai"] : null,
                        D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (Int16?) dataRow["D_OuvCompte"] : null,
                        D_Budget = dataRow["D_Budget"] != DBNull.Value ? (Int16?) dataRow["D_Budget"] : null,
                        D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (Int16?) dataRow["D_SuppEc"] : null,
                        D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (Int16?) dataRow["D_RegTaxe"] : null,
                        D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (Int16?) dataRow["D_Ventil"] : null,
                        D_Edi = dataRow["D_Edi"] != DBNull.Value ? (Int16?) dataRow["D_Edi"] : null,
                        D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (Int16?) dataRow["D_Archivage01"] : null,
                        D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (Int16?) dataRow["D_Archivage02"] : null,
                        D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (Int16?) dataRow["D_Archivage03"] : null,
                        D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (Int16?) dataRow["D_Archivage04"] : null,
                        D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (Int16?) dataRow["D_Archivage05"] : null,
                        D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (Int16?) dataRow["D_RBSupp"] : null,
                        D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (Int16?) dataRow["D_MajImport"] : null,
                        D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (Int16?) dataRow["D_SaisCab"] : null,
                        D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (Int16?) dataRow["D_TypeValid"] : null,
                        D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (Int16?) dataRow["D_ImpressZero"] : null,
                        N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (Int16?) dataRow["N_DeviseCompte"] : null,
                        N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (Int16?) dataRow["N_DeviseEquival"] : null,
                        D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (Int16?) dataRow["D_ANSais"] : null,
                        JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string) dataRow["JO_NumAN"] : null,
                        CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string) dataRow["CG_NumANOuv"] : null,
                        CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string) dataRow["CG_NumANBenef"] : null,
                        CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string) dataRow["CG_NumANPerte"] : null,
                        D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (Int16?) dataRow["D_TVAEncReg"] : null,
                        D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (Int16?) dataRow["D_TVAEncAffect"] : null,
                        D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (Int16?) dataRow["D_DeviseEq"] : null,
                        D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (Int16?) dataRow["D_AnAffect"] : null,
                        D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (Int16?) dataRow["D_ReglPiece"] : null,
                        D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (Int16?) dataRow["D_ExtNeg"] : null,
                        D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (Int16?) dataRow["D_RapproDevise"] : null,
                        D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (Int16?) dataRow["D_ImportEqJo"] : null,
                        D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (Int16?) dataRow["D_ImportEqAn"] : null,
                        CG_NumImportDebit =
                            dataRow["CG_NumImportDebit"] != DBNull.Value ? (string) dataRow["CG_NumImportDebit"] : null,
                        CG_NumImportCredit =
                            dataRow["CG_NumImportCredit"] != DBNull.Value ? (string) dataRow["CG_NumImportCredit"] : null,
                        N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (Int16?) dataRow["N_Analytique"] : null,
                        D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string) dataRow["D_NumDoss"] : null,
                        D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string) dataRow["D_EMail"] : null,
                        D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string) dataRow["D_EMailExpert"] : null,
                        D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string) dataRow["D_Expert"] : null,
                        D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string) dataRow["D_Telephone"] : null,
                        D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string) dataRow["D_Telecopie"] : null,
                        D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string) dataRow["D_EMailSoc"] : null,
                        D_Site = dataRow["D_Site"] != DBNull.Value ? (string) dataRow["D_Site"] : null,
                        D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (Int16?) dataRow["D_AppelTiers"] : null,
                        D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (Int16?) dataRow["D_AppelSection"] : null,
                        D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (Int16?) dataRow["D_ProtPiece"] : null,
                        D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (Int16?) dataRow["D_NumCont"] : null,
                        D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?) dataRow["D_DateClot"] : null,
                        D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (Int16?) dataRow["D_CompteGTotal"] : null,
                        D_RapproRecherche =
                            dataRow["D_RapproRecherche"] != DBNull.Value ? (Int16?) dataRow["D_RapproRecherche"] : null,
                        D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?) dataRow["D_RapproEcart"] : null,
                        CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string) dataRow["CG_NumRappro"] : null,
                        D_RapproContrepartie =
                            dataRow["D_RapproContrepartie"] != DBNull.Value ? (Int16?) dataRow["D_RapproContrepartie"] : null,
                        D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (Int16?) dataRow["D_ComSens"] : null,
                        D_ComType = dataRow["D_ComType"] != DBNull.Value ? (Int16?) dataRow["D_ComType"] : null,
                        D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (Int16?) dataRow["D_ComMoyen"] : null,
                        D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (Int16?) dataRow["D_ComSoft"] : null,
                        D_ComCodeExpert =
                            dataRow["D_ComCodeExpert"] != DBNull.Value ? (string) dataRow["D_ComCodeExpert"] : null,
                        D_ComDateSynchro =
                            dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?) dataRow["D_ComDateSynchro"] : null,
                        D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?) dataRow["D_ComGUID"] : null,
                        D_RapproTypeEcart =
                            dataRow["D_RapproTypeEcart"] != DBNull.Value ? (Int16?) dataRow["D_RapproTypeEcart"] : null,
                        D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (Int16?) dataRow["D_RapproReport"] : null,
                        JO_NumRapproEscCl =
                            dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string) dataRow["JO_NumRapproEscCl"] : null,
                        PI_NoRapproEscCl =
                            dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?) dataRow["PI_NoRapproEscCl"] : null,
                        JO_NumRapproEscFr =
                            dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string) dataRow["JO_NumRapproEscFr"] : null,
                        PI_NoRapproEscFr =
                            dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?) dataRow["PI_NoRapproEscFr"] : null,
                        D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (Int16?) dataRow["D_GestionIFRS"] : null,
                        D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (Int16?) dataRow["D_SaisieIFRS"] : null,
                        N_AnalytiqueIFRS =
                            dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (Int16?) dataRow["N_AnalytiqueIFRS"] : null,
                        JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string) dataRow["JA_NumAN"] : null,
                        JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string) dataRow["JO_NumANIFRS"] : null,
                        JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string) dataRow["JA_NumANIFRS"] : null,
                        D_RappelSoldeMin =
                            dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?) dataRow["D_RappelSoldeMin"] : null,
                        D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (Int16?) dataRow["D_ImportVentil"] : null,
                        D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?) dataRow["D_PenalTaux"] : null,
                        D_PenalImputation =
                            dataRow["D_PenalImputation"] != DBNull.Value ? (Int16?) dataRow["D_PenalImputation"] : null,
                        JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string) dataRow["JO_NumPenal"] : null,
                        PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?) dataRow["PI_NoPenal"] : null,
                        JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string) dataRow["JO_NumImpayes"] : null,
                        PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?) dataRow["PI_NoImpayes"] : null,
                        D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (Int16?) dataRow["D_ImpressFactRef"] : null,
                        D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?) dataRow["D_SeuilTVA"] : null,
                        D_NotSaisieSommeil =
                            dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (Int16?) dataRow["D_NotSaisieSommeil"] : null,
                        D_NormeDGI = dataRow["D_NormeDGI"] != DBNull.Value ? (Int16?) dataRow["D_NormeDGI"] : null,
                        D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?) dataRow["D_ArchivePeriod"] : null,
                        D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?) dataRow["D_ECNoCloture01"] : null,
                        D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?) dataRow["D_ECNoCloture02"] : null,
                        D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?) dataRow["D_ECNoCloture03"] : null,
                        D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?) dataRow["D_ECNoCloture04"] : null,
                        D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?) dataRow["D_ECNoCloture05"] : null,
                        D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?) dataRow["D_CloturePeriod"] : null,
                        D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (Int16?) dataRow["D_MaterialPiece"] : null,
                        D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (Int16?) dataRow["D_BudgetAn"] : null,
                        D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?) dataRow["D_Capital"] : null,
                        D_FormeJuridique =
                            dataRow["D_FormeJuridique"] != DBNull.Value ? (string) dataRow["D_FormeJuridique"] : null,
                        D_ForfaitImpayes =
                            dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?) dataRow["D_ForfaitImpayes"] : null,
                };
            // Cleared only after every property has been assigned. If any cast above throws, this
            // line is never reached and the partly built object is not returned to anyone.
            item.IsInitializing = false;

            // The caller gets an object whose flag is false and whose properties are null exactly
            // where the row held DBNull.
            return item;
        }

        /// <summary>
        /// Builds a single input parameter for the named field, taking the value from item. The
        /// switch compares strings ordinally and case-sensitively, so "d_raisonsoc", or a name with
        /// a stray space, matches no case and the method returns null. A caller has to check for
        /// null before adding the result to a command. Each branch sets only SqlDbType and Value.
        /// Size, Precision, Scale and Direction keep their SqlParameter defaults, and Direction
        /// defaults to Input.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName,
            P_DOSSIER item)
        {
            SqlParameter parameter;

            // Created before the name is checked, so for a name the switch does not know, this
            // object is built and then discarded.
            parameter = new SqlParameter();
            // The name is "@" followed by whatever TextHelper.RemoveDiacritics returns for
            // fieldName, while the switch below tests the raw fieldName. Any command text that
            // uses this parameter must refer to it by the same transformed name, since SQL Server
            // matches parameters by name.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Each branch has the same shape: it sets the type explicitly, then sets Value to
            // DBNull.Value when the property is missing, or to the property otherwise. DBNull is
            // used rather than C# null because SqlClient treats a parameter whose Value is null as
            // not supplied, not as SQL NULL. Setting SqlDbType explicitly also stops SqlClient
            // from inferring a type from the value, which DBNull could not supply anyway.
            switch (fieldName)
            {
                // String fields are tested only for null. An empty string is not null, so "" is
                // sent as an empty VarChar and GetObjectFromDataRow reads it back as "", not as
                // null.
                case "D_RaisonSoc":
                    // VarChar is SQL Server's non-Unicode type, so characters that the column's
                    // code page cannot represent may be stored as substitutes. No Size is set, so
                    // SqlClient takes the length from the string value itself.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_RaisonSoc == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RaisonSoc;
                    break;
                // Same null-to-DBNull rule as D_RaisonSoc. A non-null value is passed through as
                // the string itself, with no trimming and no length check in this method.
                case "D_Profession":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Profession;
                    break;
                // Nothing in this method shortens the text. A value longer than the column allows
                // reaches SQL Server at full length, and the server's handling of over-long data
                // applies there.
                case "D_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Adresse;
                    break;
                // On the reading side this field uses a (string) cast. Any SQL character column
                // arrives as System.String, so that cast matches the VarChar type chosen here.
                case "D_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Complement;
                    break;
                // Kept as text on both sides, so leading zeros survive. For example, "01000" is
                // sent as "01000" and read back as "01000", whereas a numeric type would turn it
                // into 1000.
                case "D_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_CodePostal;
                    break;
                // Whitespace is not treated as missing. "  " is not null, so it is sent as given
                // rather than as NULL.
                case "D_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Ville;
                    break;
                // A plain string field, handled exactly like D_Ville: only a null reference
                // becomes DBNull.
                case "D_CodeRegion":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_CodeRegion;
                    break;
                // Sent as the exact string the object holds. No lookup or validation against other
                // tables is made before the parameter is built.
                case "D_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Pays;
                    break;
                // No Size is given, so a long comment produces a parameter sized to its own
                // length. How much of it the table can hold depends on the column's declared
                // length.
                case "D_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Commentaire;
                    break;
                // Held as text on both sides, with no numeric parsing. A value made only of digits
                // keeps every character, including leading zeros.
                case "D_Siret":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Siret;
                    break;
                // Another plain string field. Its value goes into the parameter unchanged, and an
                // empty string stays distinct from NULL.
                case "D_Ape":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Ape;
                    break;
                // Read with a (string) cast and written as VarChar, so a round trip returns the
                // same characters. This assumes the column's code page can represent them.
                case "D_Identifiant":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Identifiant;
                    break;
                // smalldatetime covers 1900-01-01 through 2079-06-06 and stores whole minutes.
                // Below half a minute the seconds round down, and from half a minute they round
                // up. So 08:15:10 is stored as 08:15, 08:15:45 as 08:16, and a date read back can
                // differ from the one written. A DateTime outside that range makes the command
                // fail when it executes, not when this parameter is built.
                case "D_DebutExo01":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    // HasValue is false when the nullable property is empty, and that case is sent
                    // as SQL NULL. Otherwise, assigning the DateTime? to the object-typed Value
                    // boxes the underlying DateTime, so Value holds a plain DateTime and not a
                    // nullable.
                    if (!item.D_DebutExo01.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DebutExo01;
                    break;
                // Same smalldatetime handling as D_DebutExo01. Each numbered start date is its own
                // case, so one of them can be NULL while its neighbours hold dates.
                case "D_DebutExo02":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_DebutExo02.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DebutExo02;
                    break;
                // DateTime.MinValue falls before 1900 and so lies outside smalldatetime's range. A
                // DateTime? set to that value has HasValue true, is not replaced by DBNull, and is
                // sent as that date.
                case "D_DebutExo03":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_DebutExo03.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DebutExo03;
                    break;
                // Converted independently of the other start dates. The method sees one field per
                // call and never compares fields with each other.
                case "D_DebutExo04":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_DebutExo04.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DebutExo04;
                    break;
                // The fifth and last numbered start date. A name such as D_DebutExo06 matches no
                // case here and gives null.
                case "D_DebutExo05":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_DebutExo05.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DebutExo05;
                    break;
                // End dates use the same smalldatetime type as start dates. This method does not
                // compare a D_FinExo value with its matching D_DebutExo value; each is sent as it
                // stands.
                case "D_FinExo01":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_FinExo01.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FinExo01;
                    break;
                // Same as D_FinExo01. A time part on an end date is rounded to the minute by
                // smalldatetime, so 23:59:45 is stored as the next day at 00:00.
                case "D_FinExo02":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_FinExo02.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FinExo02;
                    break;
                // A separate case from D_DebutExo03, so writing one of the pair does not touch the
                // other.
                case "D_FinExo03":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_FinExo03.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FinExo03;
                    break;
                // Handled like the other end dates. An empty nullable is sent as NULL, not as any
                // default date.
                case "D_FinExo04":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_FinExo04.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FinExo04;
                    break;
                // The last numbered end date. The D_FinExo cases mirror the D_DebutExo cases one
                // for one, 01 through 05.
                case "D_FinExo05":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_FinExo05.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FinExo05;
                    break;
                // Read as Int16? and sent as SmallInt, both 16-bit, so any value from -32768 to
                // 32767 makes the round trip unchanged.
                case "D_LgCg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_LgCg.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_LgCg;
                    break;
                // The reader unboxes this column with (Int16?), so the table has to deliver a
                // 16-bit integer. If it delivered a 32-bit int, reading would throw
                // InvalidCastException, so the SmallInt chosen here and the column type must
                // agree.
                case "D_LgAn":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_LgAn.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_LgAn;
                    break;
                // A string field among the numeric ones. Its missing-value test is == null rather
                // than HasValue because string is a reference type.
                case "D_FormatQtes":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FormatQtes;
                    break;
                // No range or code check is made. Any Int16 the property holds, including negative
                // numbers, is sent as is.
                case "D_CodeTrait":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_CodeTrait.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_CodeTrait;
                    break;
                // Like D_CodeTrait: a SmallInt whose value is copied into the parameter when
                // HasValue is true.
                case "D_ConfSupp":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ConfSupp.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ConfSupp;
                    break;
                // The three numbered D_AnalyseGL fields are separate cases. A name such as
                // D_AnalyseGL04 matches none of them, so the method returns null.
                case "D_AnalyseGL01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AnalyseGL01.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AnalyseGL01;
                    break;
                // Independent of D_AnalyseGL01 and D_AnalyseGL03. Each call reads only this
                // property from item.
                case "D_AnalyseGL02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AnalyseGL02.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AnalyseGL02;
                    break;
                // Last of the D_AnalyseGL cases. It behaves like the other SmallInt fields when
                // empty or set.
                case "D_AnalyseGL03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AnalyseGL03.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AnalyseGL03;
                    break;
                // Zero is a value, not a missing one. HasValue is true for 0, so 0 is sent as 0
                // and only an empty nullable becomes NULL.
                case "D_Delai":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Delai.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Delai;
                    break;
                // SmallInt like the fields around it. A stored 1 comes back from
                // GetObjectFromDataRow as a short 1 inside Int16?.
                case "D_OuvCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_OuvCompte.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_OuvCompte;
                    break;
                // Same SmallInt pattern. Boxing the Int16? with a value puts a plain short into
                // Value.
                case "D_Budget":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Budget.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Budget;
                    break;
                // Another SmallInt field. Its case name and the reader's column name are the same
                // string, which both methods depend on.
                case "D_SuppEc":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_SuppEc.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_SuppEc;
                    break;
                // Handled like D_SuppEc. An empty nullable gives NULL and any short is passed
                // through.
                case "D_RegTaxe":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RegTaxe.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RegTaxe;
                    break;
                // SmallInt on both the write side here and the read side, where the cell is
                // unboxed to Int16?.
                case "D_Ventil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Ventil.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Ventil;
                    break;
                // Same handling as D_Ventil. There is no special case for any particular number.
                case "D_Edi":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Edi.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Edi;
                    break;
                // The numbered Archivage fields run 01 to 05, like the exercise dates. Each is
                // matched by its full name, so an 06 would need a new case here and a new line in
                // GetObjectFromDataRow.
                case "D_Archivage01":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Archivage01.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Archivage01;
                    break;
                // Same as D_Archivage01. Each numbered archive field is written by its own call.
                case "D_Archivage02":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Archivage02.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Archivage02;
                    break;
                // A SmallInt case identical in shape to its numbered neighbours.
                case "D_Archivage03":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Archivage03.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Archivage03;
                    break;
                // Handled like the other Archivage fields. Only an empty nullable turns into
                // DBNull.
                case "D_Archivage04":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Archivage04.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Archivage04;
                    break;
                // The last numbered Archivage case.
                case "D_Archivage05":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_Archivage05.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Archivage05;
                    break;
                // SmallInt field. Negative values such as -1 fit the type and pass through
                // unchanged.
                case "D_RBSupp":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RBSupp.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RBSupp;
                    break;
                // Same SmallInt pattern as D_RBSupp.
                case "D_MajImport":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_MajImport.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_MajImport;
                    break;
                // SmallInt field whose value, when present, is copied directly into the parameter.
                case "D_SaisCab":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_SaisCab.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_SaisCab;
                    break;
                // Handled like D_SaisCab. NULL and a stored value are told apart only by HasValue.
                case "D_TypeValid":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_TypeValid.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_TypeValid;
                    break;
                // SmallInt field. 0 is sent as 0 and is not treated as missing.
                case "D_ImpressZero":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ImpressZero.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ImpressZero;
                    break;
                // Fields prefixed N_ are handled exactly like the D_ SmallInt fields; the prefix
                // plays no part in the mapping.
                case "N_DeviseCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_DeviseCompte.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_DeviseCompte;
                    break;
                // Same as N_DeviseCompte, and a separate case from the similarly named D_DeviseEq
                // further down.
                case "N_DeviseEquival":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_DeviseEquival.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_DeviseEquival;
                    break;
                // SmallInt field read with (Int16?) on the other side, so the column has to be
                // 16-bit.
                case "D_ANSais":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ANSais.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ANSais;
                    break;
                // Fields prefixed JO_, CG_ and JA_ are strings here and go through the
                // reference-null test rather than HasValue.
                case "JO_NumAN":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumAN;
                    break;
                // String field. An empty string is sent as an empty value and not as NULL.
                case "CG_NumANOuv":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumANOuv;
                    break;
                // Same string handling as CG_NumANOuv.
                case "CG_NumANBenef":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumANBenef;
                    break;
                // String field. The text is sent as held, with no padding or trimming.
                case "CG_NumANPerte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumANPerte;
                    break;
                // SmallInt field, handled like the other D_ flags.
                case "D_TVAEncReg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_TVAEncReg.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_TVAEncReg;
                    break;
                // Same SmallInt pattern as D_TVAEncReg.
                case "D_TVAEncAffect":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_TVAEncAffect.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_TVAEncAffect;
                    break;
                // A separate case from N_DeviseEquival, although both are SmallInt.
                case "D_DeviseEq":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_DeviseEq.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DeviseEq;
                    break;
                // SmallInt field whose missing value becomes NULL.
                case "D_AnAffect":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AnAffect.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AnAffect;
                    break;
                // SmallInt field. The short value is boxed into Value when present.
                case "D_ReglPiece":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ReglPiece.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ReglPiece;
                    break;
                // Handled like D_ReglPiece.
                case "D_ExtNeg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ExtNeg.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ExtNeg;
                    break;
                // SmallInt field read back through (Int16?).
                case "D_RapproDevise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RapproDevise.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproDevise;
                    break;
                // Same SmallInt pattern as the neighbouring import fields.
                case "D_ImportEqJo":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ImportEqJo.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ImportEqJo;
                    break;
                // SmallInt field. It is matched only by its exact, case-sensitive name.
                case "D_ImportEqAn":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ImportEqAn.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ImportEqAn;
                    break;
                // String field. Only a null reference is turned into DBNull.
                case "CG_NumImportDebit":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumImportDebit;
                    break;
                // Same string handling as CG_NumImportDebit, written independently of it.
                case "CG_NumImportCredit":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumImportCredit;
                    break;
                // N_ prefixed SmallInt field, handled like N_DeviseCompte.
                case "N_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Analytique.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Analytique;
                    break;
                // String field. Text made only of digits is kept as text, so leading zeros stay.
                case "D_NumDoss":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_NumDoss;
                    break;
                // No format check is made. Any non-null string is sent, including one without an
                // "@".
                case "D_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_EMail;
                    break;
                // Same as D_EMail: a non-null string passes through unchecked.
                case "D_EMailExpert":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_EMailExpert;
                    break;
                // Plain string field handled by the null test.
                case "D_Expert":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Expert;
                    break;
                // Kept as text, so a number with spaces, dots or a leading "+" is stored exactly
                // as written.
                case "D_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Telephone;
                    break;
                // Same text handling as D_Telephone.
                case "D_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Telecopie;
                    break;
                // String field like D_EMail, with no validation here.
                case "D_EMailSoc":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_EMailSoc;
                    break;
                // String field. Its value is sent unchanged.
                case "D_Site":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Site;
                    break;
                // SmallInt field handled like the other D_ flags.
                case "D_AppelTiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AppelTiers.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AppelTiers;
                    break;
                // Same SmallInt pattern as D_AppelTiers.
                case "D_AppelSection":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_AppelSection.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_AppelSection;
                    break;
                // SmallInt field. An empty nullable gives NULL.
                case "D_ProtPiece":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ProtPiece.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ProtPiece;
                    break;
                // SmallInt field read with (Int16?) on the other side.
                case "D_NumCont":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_NumCont.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_NumCont;
                    break;
                // A single smalldatetime field, subject to the same 1900 to 2079 range and minute
                // rounding as the exercise dates.
                case "D_DateClot":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_DateClot.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_DateClot;
                    break;
                // SmallInt field handled like D_NumCont.
                case "D_CompteGTotal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_CompteGTotal.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_CompteGTotal;
                    break;
                // SmallInt field. 0 and NULL stay distinct through HasValue.
                case "D_RapproRecherche":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RapproRecherche.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproRecherche;
                    break;
                // The first Decimal field. Reading uses a (decimal?) cast, which matches because
                // SqlClient returns SQL decimal, numeric and money columns as System.Decimal. No
                // Precision or Scale is set on this parameter.
                case "D_RapproEcart":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_RapproEcart.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproEcart;
                    break;
                // String field among the Rappro settings, handled by the null test.
                case "CG_NumRappro":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CG_NumRappro;
                    break;
                // SmallInt field, handled like D_RapproRecherche.
                case "D_RapproContrepartie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RapproContrepartie.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproContrepartie;
                    break;
                // SmallInt field. The D_Com fields that follow share this handling, except the
                // date and GUID ones.
                case "D_ComSens":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ComSens.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComSens;
                    break;
                // Same SmallInt pattern as D_ComSens.
                case "D_ComType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ComType.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComType;
                    break;
                // SmallInt field handled like D_ComType.
                case "D_ComMoyen":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ComMoyen.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComMoyen;
                    break;
                // SmallInt field, the last of the numeric D_Com group.
                case "D_ComSoft":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ComSoft.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComSoft;
                    break;
                // String field within the D_Com group, tested with == null.
                case "D_ComCodeExpert":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComCodeExpert;
                    break;
                // Also smalldatetime, so a synchronisation time written with seconds comes back
                // rounded to the minute. A stored value compared with the in-memory original can
                // therefore differ by up to half a minute.
                case "D_ComDateSynchro":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_ComDateSynchro.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComDateSynchro;
                    break;
                // The only UniqueIdentifier field. Reading uses (Guid?), which matches because
                // SqlClient returns uniqueidentifier columns as System.Guid. When HasValue is
                // true, Value holds the boxed Guid.
                case "D_ComGUID":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.D_ComGUID.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ComGUID;
                    break;
                // SmallInt field handled like the other Rappro flags.
                case "D_RapproTypeEcart":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RapproTypeEcart.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproTypeEcart;
                    break;
                // Same SmallInt pattern as D_RapproTypeEcart.
                case "D_RapproReport":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_RapproReport.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RapproReport;
                    break;
                // String half of a JO_Num and PI_No pair. Each half is built by a separate call,
                // and nothing here requires both to be set or both to be NULL.
                case "JO_NumRapproEscCl":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumRapproEscCl;
                    break;
                // The PI_No fields are 32-bit: read with (int?) and sent as Int. They hold values
                // up to 2147483647, beyond the SmallInt range used by most D_ fields.
                case "PI_NoRapproEscCl":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoRapproEscCl.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoRapproEscCl;
                    break;
                // String half of the second pair, handled like JO_NumRapproEscCl.
                case "JO_NumRapproEscFr":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumRapproEscFr;
                    break;
                // Int field like PI_NoRapproEscCl. An empty nullable is sent as NULL.
                case "PI_NoRapproEscFr":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoRapproEscFr.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoRapproEscFr;
                    break;
                // SmallInt field handled like the other D_ flags.
                case "D_GestionIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_GestionIFRS.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_GestionIFRS;
                    break;
                // Same SmallInt pattern as D_GestionIFRS.
                case "D_SaisieIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_SaisieIFRS.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_SaisieIFRS;
                    break;
                // N_ prefixed SmallInt, handled like N_Analytique.
                case "N_AnalytiqueIFRS":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_AnalytiqueIFRS.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_AnalytiqueIFRS;
                    break;
                // String field. A JA_ prefix does not change the handling compared with JO_
                // fields.
                case "JA_NumAN":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JA_NumAN;
                    break;
                // String field handled by the reference-null test.
                case "JO_NumANIFRS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumANIFRS;
                    break;
                // Same as JA_NumAN: text in, text out.
                case "JA_NumANIFRS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JA_NumANIFRS;
                    break;
                // Decimal field. The reader unboxes it with (decimal?), so the column must arrive
                // as System.Decimal.
                case "D_RappelSoldeMin":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_RappelSoldeMin.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_RappelSoldeMin;
                    break;
                // SmallInt field handled like the other D_ flags.
                case "D_ImportVentil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ImportVentil.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ImportVentil;
                    break;
                // A rate is passed as the decimal it holds. For example, 10.5m goes into Value as
                // 10.5, and the column's declared scale decides how many decimal places are kept.
                case "D_PenalTaux":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_PenalTaux.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_PenalTaux;
                    break;
                // SmallInt field. Its value is copied when HasValue is true.
                case "D_PenalImputation":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_PenalImputation.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_PenalImputation;
                    break;
                // String half of a JO_Num and PI_No pair, handled like JO_NumRapproEscFr.
                case "JO_NumPenal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumPenal;
                    break;
                // Int field, read with (int?) on the other side.
                case "PI_NoPenal":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoPenal.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoPenal;
                    break;
                // String field handled like JO_NumPenal.
                case "JO_NumImpayes":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.JO_NumImpayes;
                    break;
                // Int field paired with JO_NumImpayes. It uses the same 32-bit mapping as
                // PI_NoPenal.
                case "PI_NoImpayes":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.PI_NoImpayes.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.PI_NoImpayes;
                    break;
                // SmallInt field. 0 is sent as 0.
                case "D_ImpressFactRef":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_ImpressFactRef.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ImpressFactRef;
                    break;
                // Decimal field like D_RapproEcart. Zero has a value and is sent as 0, not NULL.
                case "D_SeuilTVA":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_SeuilTVA.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_SeuilTVA;
                    break;
                // SmallInt field handled like the other D_ flags.
                case "D_NotSaisieSommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_NotSaisieSommeil.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_NotSaisieSommeil;
                    break;
                // Same SmallInt pattern as D_NotSaisieSommeil.
                case "D_NormeDGI":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_NormeDGI.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_NormeDGI;
                    break;
                // smalldatetime field. The same range limit and rounding to the minute apply as
                // for the other dates.
                case "D_ArchivePeriod":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_ArchivePeriod.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ArchivePeriod;
                    break;
                // The five D_ECNoCloture fields are read with (int?) and sent as Int, unlike most
                // D_ fields, which are SmallInt. The column has to deliver Int32 values, or the
                // read cast throws.
                case "D_ECNoCloture01":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.D_ECNoCloture01.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ECNoCloture01;
                    break;
                // Same Int handling as D_ECNoCloture01.
                case "D_ECNoCloture02":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.D_ECNoCloture02.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ECNoCloture02;
                    break;
                // Int field. Values up to 2147483647 fit.
                case "D_ECNoCloture03":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.D_ECNoCloture03.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ECNoCloture03;
                    break;
                // Handled like its numbered neighbours. An empty nullable gives NULL.
                case "D_ECNoCloture04":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.D_ECNoCloture04.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ECNoCloture04;
                    break;
                // The last numbered closure field. D_ECNoCloture06 or any other unlisted name
                // gives null.
                case "D_ECNoCloture05":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (!item.D_ECNoCloture05.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ECNoCloture05;
                    break;
                // smalldatetime field handled like D_ArchivePeriod.
                case "D_CloturePeriod":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.D_CloturePeriod.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_CloturePeriod;
                    break;
                // SmallInt field. Its case name and the reader's column name are the same.
                case "D_MaterialPiece":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_MaterialPiece.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_MaterialPiece;
                    break;
                // SmallInt field, separate from D_Budget although the names share a prefix.
                case "D_BudgetAn":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.D_BudgetAn.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_BudgetAn;
                    break;
                // Decimal field. It is sent as the value held, with Precision and Scale left unset
                // here.
                case "D_Capital":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_Capital.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_Capital;
                    break;
                // String field handled by the null test.
                case "D_FormeJuridique":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_FormeJuridique;
                    break;
                // The last case in the switch: a Decimal field read back with (decimal?).
                case "D_ForfaitImpayes":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.D_ForfaitImpayes.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.D_ForfaitImpayes;
                    break;
                // Reached for any name not listed above, such as a misspelling, a name in
                // different letter case, or a column absent from this mapping.
                default:
                    // Returns null and drops the parameter built before the switch, so no partly
                    // filled parameter is ever returned.
                    return null;
            }

            // Reached only through a break, so the returned parameter always has a name, an
            // explicit SqlDbType and a Value that is either DBNull.Value or the property, never C#
            // null.
            return parameter;
        }

        #endregion
    }
    #endregion
}
