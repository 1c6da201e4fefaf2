/*
 * Converts between rows of the P_DOSSIER table and P_DOSSIER objects for a repository built on
 * SageRepositoryV1. Reading goes through GetObjectFromDataRow, which copies each column of one
 * DataRow into a new object and turns DBNull into null. Writing goes through GetSqlParameter,
 * which is asked for one column name at a time and returns a typed SqlParameter carrying that
 * property's value. The two methods share no state. They agree only through column names and the
 * pairing of CLR type to SqlDbType, so a column that is added or retyped must be changed in both
 * places. GetTableName supplies the fixed table name, and the constructor only hands the context
 * to the base class.
 */
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
    /// <summary>
    /// Declares no fields and keeps no per-instance data beyond what the base class holds, so one
    /// instance can map any number of rows and build any number of parameters. Being internal, it
    /// can only be created inside this assembly. A column must appear in both GetObjectFromDataRow
    /// and GetSqlParameter with matching types. If it appears in only one, it can be read but not
    /// written, or written but never loaded.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        /// <summary>
        /// Passes the context to the base constructor exactly as received and does nothing else.
        /// Nothing is checked here, so whatever the base class does with the context, including a
        /// null one, happens there.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned name is a constant, so every instance reports the same table no matter
        /// which context it was built with.
        /// </summary>
        public override string GetTableName()
        {
            // Must stay consistent with the column names used in the two mapping methods below,
            // since all of them describe the same table.
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds a fresh P_DOSSIER from one row by reading each column by name, mapping DBNull to
        /// null and casting everything else straight to the property's type. The row must contain a
        /// column for every name read here, because the DataRow indexer throws ArgumentException
        /// for an unknown column name. Each cast is an unboxing conversion, so the boxed runtime
        /// type must match the target exactly. A SmallInt column arriving as Int16 works, but the
        /// same number boxed as Int32 throws InvalidCastException. The row is only read, never
        /// modified.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // A new object is created on each call, so two rows never share one instance, and
            // changing one returned object cannot affect another.
            var field = new P_DOSSIER();
            // Raised before the first property is assigned and lowered only after the last one.
            // Every assignment below therefore happens while IsInitializing is true, and any logic
            // in P_DOSSIER that looks at the flag sees the whole population as a single
            // initialization step.
            field.IsInitializing = true;

            // The string pattern used for every text column: DBNull becomes null, and any other
            // value is cast to string unchanged. An empty string in the database stays an empty
            // string, so null and "" remain distinct after loading. For example, a row whose
            // D_RaisonSoc holds DBNull gives a null property, while a row holding "" gives "".
            field.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
            field.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null;
            field.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null;
            field.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null;
            field.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
            field.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null;
            field.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
            field.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null;
            field.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
            field.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null;
            field.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null;
            field.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
            // The five D_DebutExo columns are read independently. A DBNull in D_DebutExo03 leaves
            // only that property null, while slots 01, 02, 04 and 05 still receive their dates.
            // The column must arrive boxed as DateTime for the DateTime? unboxing to succeed.
            field.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : null;
            field.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : null;
            field.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : null;
            field.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : null;
            field.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : null;
            // The D_FinExo series follows the same independent, per-slot rule as the D_DebutExo
            // series above. Nothing here checks that a Fin value is later than its matching Debut
            // value; both are copied as stored.
            field.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : null;
            field.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : null;
            field.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : null;
            field.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : null;
            field.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : null;
            // The short-typed pattern: the boxed value must be exactly Int16. For example, a row
            // holding (short)8 in D_LgCg sets the property to 8, and DBNull sets it to null. The
            // same 8 boxed as an Int32 or a Byte throws InvalidCastException, because unboxing
            // does not widen or narrow.
            field.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (short?)dataRow["D_LgCg"] : null;
            field.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (short?)dataRow["D_LgAn"] : null;
            // A string column placed among short ones. The order of assignments has no effect on
            // the result, because each line reads its own column and sets its own property.
            field.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
            field.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (short?)dataRow["D_CodeTrait"] : null;
            field.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (short?)dataRow["D_ConfSupp"] : null;
            field.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : null;
            field.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : null;
            field.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : null;
            field.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (short?)dataRow["D_Delai"] : null;
            field.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (short?)dataRow["D_OuvCompte"] : null;
            field.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (short?)dataRow["D_Budget"] : null;
            field.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (short?)dataRow["D_SuppEc"] : null;
            field.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (short?)dataRow["D_RegTaxe"] : null;
            field.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (short?)dataRow["D_Ventil"] : null;
            field.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (short?)dataRow["D_Archivage01"] : null;
            field.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (short?)dataRow["D_Archivage02"] : null;
            field.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (short?)dataRow["D_Archivage03"] : null;
            field.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (short?)dataRow["D_Archivage04"] : null;
            field.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (short?)dataRow["D_Archivage05"] : null;
            field.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (short?)dataRow["D_RBSupp"] : null;
            field.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (short?)dataRow["D_MajImport"] : null;
            field.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (short?)dataRow["D_SaisCab"] : null;
            field.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (short?)dataRow["D_TypeValid"] : null;
            field.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (short?)dataRow["D_ImpressZero"] : null;
            // The N_ prefixed columns follow the same Int16 unboxing rule as the D_ short columns,
            // and their paired parameters below are also SmallInt.
            field.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : null;
            field.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : null;
            field.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (short?)dataRow["D_ANSais"] : null;
            // Reads a run of JO_ and CG_ text columns with the same DBNull-to-null rule as the
            // other strings. Their write-side cases send them as VarChar.
            field.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
            field.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
            field.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
            field.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
            field.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : null;
            field.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : null;
            field.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (short?)dataRow["D_DeviseEq"] : null;
            field.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (short?)dataRow["D_AnAffect"] : null;
            field.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (short?)dataRow["D_ReglPiece"] : null;
            field.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (short?)dataRow["D_ExtNeg"] : null;
            field.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (short?)dataRow["D_RapproDevise"] : null;
            field.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : null;
            field.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : null;
            field.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
            field.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
            field.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : null;
            field.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
            field.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null;
            field.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
            field.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null;
            field.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null;
            field.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
            field.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
            field.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null;
            field.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (short?)dataRow["D_AppelTiers"] : null;
            field.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (short?)dataRow["D_AppelSection"] : null;
            field.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (short?)dataRow["D_ProtPiece"] : null;
            field.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (short?)dataRow["D_NumCont"] : null;
            field.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : null;
            field.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : null;
            field.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : null;
            // The first decimal column. The value must arrive boxed as System.Decimal. A column
            // delivered as Double or Single would make this cast throw, even when the number
            // itself fits in a decimal.
            field.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null;
            field.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
            field.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : null;
            field.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (short?)dataRow["D_ComSens"] : null;
            field.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (short?)dataRow["D_ComType"] : null;
            field.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (short?)dataRow["D_ComMoyen"] : null;
            field.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (short?)dataRow["D_ComSoft"] : null;
            field.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
            field.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : null;
            // Reads a Guid-typed column. The stored value must be boxed as System.Guid, which is
            // how SqlClient returns uniqueidentifier columns. DBNull gives null, and Guid.Empty
            // stays Guid.Empty.
            field.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : null;
            field.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : null;
            field.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (short?)dataRow["D_RapproReport"] : null;
            field.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
            // The PI_ columns are read as int?, so their boxed values must be Int32. An Int16
            // value would fail to unbox here, even though it would fit in an int.
            field.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : null;
            field.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
            field.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : null;
            field.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : null;
            field.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : null;
            field.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null;
            field.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
            field.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
            field.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
            field.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
            field.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (short?)dataRow["D_ImportVentil"] : null;
            field.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null;
            field.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (short?)dataRow["D_PenalImputation"] : null;
            field.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
            field.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : null;
            field.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
            field.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : null;
            field.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : null;
            field.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null;
            field.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : null;
            field.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
            // The five D_ECNoCloture slots are int-typed and each one is read on its own. A DBNull
            // in one slot does not affect the others.
            field.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : null;
            field.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : null;
            field.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : null;
            field.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : null;
            field.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : null;
            // Like D_ArchivePeriod above, this is a single DateTime column rather than a numbered
            // series, and it unboxes the same way.
            field.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : null;
            field.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : null;
            field.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (short?)dataRow["D_BudgetAn"] : null;
            // Like the other decimal columns, this one keeps the precision and scale that the data
            // reader produced; no rounding happens here.
            field.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : null;
            field.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
            field.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
            field.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : null;
            field.D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? (string)dataRow["D_Facebook"] : null;
            field.D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? (string)dataRow["D_LinkedIn"] : null;
            field.D_UpdateDevise = dataRow["D_UpdateDevise"] != DBNull.Value ? (short?)dataRow["D_UpdateDevise"] : null;
            field.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != DBNull.Value ? (short?)dataRow["D_UpdateDeviseSaisie"] : null;
            // Unlike every other column, cbMarq is cast with no DBNull test. The row must
            // therefore hold a non-null Int32 value here. A DBNull value would throw
            // InvalidCastException, because DBNull cannot be unboxed to int. The exception ends
            // the method before IsInitializing is lowered and before anything is returned.
            field.cbMarq = (int)dataRow["cbMarq"];
            field.D_Laf = dataRow["D_Laf"] != DBNull.Value ? (short?)dataRow["D_Laf"] : null;
            field.D_PasEcriture = dataRow["D_PasEcriture"] != DBNull.Value ? (decimal?)dataRow["D_PasEcriture"] : null;
            // Reads the second Guid column under the same unboxing rule as D_ComGUID above.
            field.D_Logo = dataRow["D_Logo"] != DBNull.Value ? (Guid?)dataRow["D_Logo"] : null;
            field.D_InsereLogo = dataRow["D_InsereLogo"] != DBNull.Value ? (short?)dataRow["D_InsereLogo"] : null;
            field.D_CreateProspect = dataRow["D_CreateProspect"] != DBNull.Value ? (short?)dataRow["D_CreateProspect"] : null;
            field.D_ReportNoEcriture = dataRow["D_ReportNoEcriture"] != DBNull.Value ? (short?)dataRow["D_ReportNoEcriture"] : null;
            field.D_RegimeFEC = dataRow["D_RegimeFEC"] != DBNull.Value ? (short?)dataRow["D_RegimeFEC"] : null;
            // The last assignment. A column added to the table and meant to be loaded must get a
            // line in this block and also a case in GetSqlParameter.
            field.D_TVADateAcompte = dataRow["D_TVADateAcompte"] != DBNull.Value ? (DateTime?)dataRow["D_TVADateAcompte"] : null;

            // Runs only when every cast above has succeeded. If any cast throws, execution never
            // reaches this line, but the half-filled object is not returned either, so no caller
            // receives it with the flag still raised.
            field.IsInitializing = false;
            return field;
        }

        /// <summary>
        /// Builds one SqlParameter for the column named by fieldName, taking the value from the
        /// matching property of item. The switch compares names with ordinal, case-sensitive string
        /// equality. For example, "D_Ville" matches its case, but "d_ville" or "D_Ville " with a
        /// trailing space falls through to default and yields null. Only ParameterName, SqlDbType
        /// and Value are set. Size, Precision and Scale stay unset, and Direction keeps its default
        /// of Input. Each call reads a single property and leaves item unchanged.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // A new parameter is created on every call, with nothing cached. A SqlParameter can
            // belong to only one SqlParameterCollection at a time, so each command needs its own
            // call to this method.
            SqlParameter sqlParam = new SqlParameter();
            // The name is built from fieldName after passing it through
            // TextHelper.RemoveDiacritics, but the switch below matches on the unmodified
            // fieldName. SQL text that refers to this parameter must therefore use "@" followed by
            // the transformed name, not simply the raw column name.
            sqlParam.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Each case pairs a column with one SqlDbType. That pairing must match the cast used
            // for the same column in GetObjectFromDataRow, so that a value written here loads back
            // through the same CLR type.
            switch (fieldName)
            {
                // The text pattern: VarChar, with no Size set, so SqlClient infers the length from
                // the string it is given. A non-null empty string is sent as an empty string, not
                // as NULL.
                case "D_RaisonSoc":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    // Testing the property for null is the only branch. String content such as
                    // whitespace or length is not examined before it is sent.
                    if (item.D_RaisonSoc == null)
                    {
                        // DBNull.Value is used instead of null because SqlClient treats a
                        // parameter whose Value is null as not supplied. A command expecting that
                        // parameter would then fail rather than store NULL in the column.
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string object itself becomes the parameter value. Reassigning the
                        // property on item afterwards does not change a parameter that has already
                        // been built.
                        sqlParam.Value = item.D_RaisonSoc;
                    }
                    break;
                case "D_Profession":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Profession;
                    }
                    break;
                case "D_Adresse":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Adresse;
                    }
                    break;
                case "D_Complement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Complement;
                    }
                    break;
                case "D_CodePostal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CodePostal;
                    }
                    break;
                case "D_Ville":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Ville;
                    }
                    break;
                case "D_CodeRegion":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CodeRegion;
                    }
                    break;
                case "D_Pays":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Pays;
                    }
                    break;
                case "D_Commentaire":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Commentaire;
                    }
                    break;
                case "D_Siret":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Siret;
                    }
                    break;
                case "D_Ape":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Ape;
                    }
                    break;
                case "D_Identifiant":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Identifiant;
                    }
                    break;
                // The D_DebutExo slots map to SqlDbType.DateTime. A value earlier than the SQL
                // datetime type accepts, such as DateTime.MinValue, is accepted here and only
                // fails when the command runs.
                case "D_DebutExo01":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo01 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning a non-null DateTime? to the object-typed Value boxes the
                        // underlying DateTime, not the nullable wrapper, so SqlClient receives a
                        // plain DateTime.
                        sqlParam.Value = item.D_DebutExo01;
                    }
                    break;
                case "D_DebutExo02":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo02 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DebutExo02;
                    }
                    break;
                case "D_DebutExo03":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo03 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DebutExo03;
                    }
                    break;
                case "D_DebutExo04":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo04 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DebutExo04;
                    }
                    break;
                case "D_DebutExo05":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo05 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DebutExo05;
                    }
                    break;
                // The D_FinExo slots mirror the D_DebutExo ones. Each slot is asked for separately
                // by name, so writing one slot never touches the other nine date parameters.
                case "D_FinExo01":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo01 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FinExo01;
                    }
                    break;
                case "D_FinExo02":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo02 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FinExo02;
                    }
                    break;
                case "D_FinExo03":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo03 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FinExo03;
                    }
                    break;
                case "D_FinExo04":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo04 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FinExo04;
                    }
                    break;
                case "D_FinExo05":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo05 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FinExo05;
                    }
                    break;
                // The SmallInt pattern for short-typed properties. The C# short type already
                // confines values to the SmallInt range of -32768 to 32767, so no range check is
                // needed before the value is sent.
                case "D_LgCg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgCg == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        // For example, D_LgCg set to 8 produces a SmallInt parameter whose Value
                        // is a boxed short 8. A null D_LgCg produces DBNull.Value instead.
                        sqlParam.Value = item.D_LgCg;
                    }
                    break;
                case "D_LgAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgAn == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_LgAn;
                    }
                    break;
                // A VarChar case placed among the SmallInt cases. Case order in the switch has no
                // effect on the result, since exactly one label can match a given name.
                case "D_FormatQtes":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FormatQtes;
                    }
                    break;
                case "D_CodeTrait":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CodeTrait;
                    }
                    break;
                case "D_ConfSupp":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ConfSupp;
                    }
                    break;
                // The three D_AnalyseGL slots are separate cases. A caller that wants all three
                // must ask for each name in turn and will get three independent SmallInt
                // parameters.
                case "D_AnalyseGL01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AnalyseGL01;
                    }
                    break;
                case "D_AnalyseGL02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AnalyseGL02;
                    }
                    break;
                case "D_AnalyseGL03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AnalyseGL03;
                    }
                    break;
                case "D_Delai":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Delai == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Delai;
                    }
                    break;
                case "D_OuvCompte":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_OuvCompte;
                    }
                    break;
                case "D_Budget":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Budget == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Budget;
                    }
                    break;
                case "D_SuppEc":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SuppEc == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_SuppEc;
                    }
                    break;
                case "D_RegTaxe":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RegTaxe;
                    }
                    break;
                case "D_Ventil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Ventil == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Ventil;
                    }
                    break;
                // The five D_Archivage slots follow the same one-name, one-parameter rule as the
                // other numbered series in this switch.
                case "D_Archivage01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Archivage01;
                    }
                    break;
                case "D_Archivage02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Archivage02;
                    }
                    break;
                case "D_Archivage03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Archivage03;
                    }
                    break;
                case "D_Archivage04":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Archivage04;
                    }
                    break;
                case "D_Archivage05":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Archivage05;
                    }
                    break;
                case "D_RBSupp":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RBSupp == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RBSupp;
                    }
                    break;
                case "D_MajImport":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MajImport == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_MajImport;
                    }
                    break;
                case "D_SaisCab":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisCab == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_SaisCab;
                    }
                    break;
                case "D_TypeValid":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TypeValid == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_TypeValid;
                    }
                    break;
                case "D_ImpressZero":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ImpressZero;
                    }
                    break;
                // The N_ prefixed short columns are sent as SmallInt, matching their Int16 reads
                // in GetObjectFromDataRow.
                case "N_DeviseCompte":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.N_DeviseEquival;
                    }
                    break;
                case "D_ANSais":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ANSais == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ANSais;
                    }
                    break;
                // The JO_ and CG_ text columns are sent as VarChar, with the same null-to-DBNull
                // handling as the D_ text columns.
                case "JO_NumAN":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumAN;
                    }
                    break;
                case "CG_NumANOuv":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumANOuv;
                    }
                    break;
                case "CG_NumANBenef":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumANBenef;
                    }
                    break;
                case "CG_NumANPerte":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumANPerte;
                    }
                    break;
                // A run of SmallInt cases. Zero is a real value here and is sent as 0; only a null
                // property becomes DBNull.
                case "D_TVAEncReg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_TVAEncReg;
                    }
                    break;
                case "D_TVAEncAffect":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_TVAEncAffect;
                    }
                    break;
                case "D_DeviseEq":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DeviseEq;
                    }
                    break;
                case "D_AnAffect":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnAffect == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AnAffect;
                    }
                    break;
                case "D_ReglPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ReglPiece;
                    }
                    break;
                case "D_ExtNeg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ExtNeg;
                    }
                    break;
                case "D_RapproDevise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproDevise;
                    }
                    break;
                case "D_ImportEqJo":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ImportEqJo;
                    }
                    break;
                case "D_ImportEqAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ImportEqAn;
                    }
                    break;
                // The two CG_NumImport text columns are independent cases. Setting one of them to
                // null does not clear the other.
                case "CG_NumImportDebit":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumImportDebit;
                    }
                    break;
                case "CG_NumImportCredit":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumImportCredit;
                    }
                    break;
                case "N_Analytique":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.N_Analytique;
                    }
                    break;
                // A text column sent as VarChar. As with every case here, uniqueness or format of
                // the value is not checked before it reaches the database.
                case "D_NumDoss":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_NumDoss;
                    }
                    break;
                case "D_EMail":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_EMail;
                    }
                    break;
                case "D_EMailExpert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_EMailExpert;
                    }
                    break;
                case "D_Expert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Expert;
                    }
                    break;
                // For example, GetSqlParameter("D_Telephone", item) with item.D_Telephone null
                // returns a VarChar parameter whose Value is DBNull.Value. With "0102" it returns
                // that string unchanged.
                case "D_Telephone":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Telephone;
                    }
                    break;
                case "D_Telecopie":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Telecopie;
                    }
                    break;
                case "D_EMailSoc":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_EMailSoc;
                    }
                    break;
                case "D_Site":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Site;
                    }
                    break;
                case "D_AppelTiers":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AppelTiers;
                    }
                    break;
                case "D_AppelSection":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelSection == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_AppelSection;
                    }
                    break;
                case "D_ProtPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ProtPiece;
                    }
                    break;
                case "D_NumCont":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NumCont == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_NumCont;
                    }
                    break;
                // A single DateTime column, sent under the same boxing rule and datetime range
                // limit as the D_DebutExo series.
                case "D_DateClot":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DateClot == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_DateClot;
                    }
                    break;
                case "D_CompteGTotal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CompteGTotal;
                    }
                    break;
                case "D_RapproRecherche":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproRecherche;
                    }
                    break;
                // The Decimal pattern. Precision and Scale are left unset, so SqlClient derives
                // them from each value. For example, 12.50m has scale 2 and four digits, so it is
                // sent with precision 4 and scale 2. Whether that fits the column's declared type
                // is decided by the database when the command runs.
                case "D_RapproEcart":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RapproEcart == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproEcart;
                    }
                    break;
                case "CG_NumRappro":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.CG_NumRappro;
                    }
                    break;
                case "D_RapproContrepartie":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproContrepartie;
                    }
                    break;
                case "D_ComSens":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSens == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComSens;
                    }
                    break;
                case "D_ComType":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComType == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComType;
                    }
                    break;
                case "D_ComMoyen":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComMoyen;
                    }
                    break;
                case "D_ComSoft":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSoft == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComSoft;
                    }
                    break;
                // A text case that sits between SmallInt and DateTime cases. Its parameter type is
                // VarChar regardless of the neighbouring cases.
                case "D_ComCodeExpert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComCodeExpert;
                    }
                    break;
                case "D_ComDateSynchro":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ComDateSynchro == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComDateSynchro;
                    }
                    break;
                // The UniqueIdentifier pattern. A non-null Guid? is boxed as a Guid. Guid.Empty is
                // sent as that value and not as NULL, because only a null property takes the
                // DBNull branch.
                case "D_ComGUID":
                    sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ComGUID;
                    }
                    break;
                case "D_RapproTypeEcart":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproTypeEcart;
                    }
                    break;
                case "D_RapproReport":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproReport == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RapproReport;
                    }
                    break;
                case "JO_NumRapproEscCl":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumRapproEscCl;
                    }
                    break;
                // The PI_ columns are sent as Int, matching their int? reads in
                // GetObjectFromDataRow. A value outside the SmallInt range is accepted here,
                // unlike the short-typed columns.
                case "PI_NoRapproEscCl":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscCl == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.PI_NoRapproEscCl;
                    }
                    break;
                case "JO_NumRapproEscFr":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumRapproEscFr;
                    }
                    break;
                case "PI_NoRapproEscFr":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.PI_NoRapproEscFr;
                    }
                    break;
                // Short-typed columns sent as SmallInt, under the same null-to-DBNull rule as the
                // earlier short cases.
                case "D_GestionIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_GestionIFRS;
                    }
                    break;
                case "D_SaisieIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_SaisieIFRS;
                    }
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.N_AnalytiqueIFRS;
                    }
                    break;
                // Three text columns sent as VarChar, each returned through its own call.
                case "JA_NumAN":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JA_NumAN;
                    }
                    break;
                case "JO_NumANIFRS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumANIFRS;
                    }
                    break;
                case "JA_NumANIFRS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JA_NumANIFRS;
                    }
                    break;
                // Sent as Decimal, with precision and scale inferred from the value the same way
                // as for D_RapproEcart.
                case "D_RappelSoldeMin":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RappelSoldeMin;
                    }
                    break;
                case "D_ImportVentil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ImportVentil;
                    }
                    break;
                // Another Decimal case. A value such as 0m is sent as zero and not treated as
                // absent.
                case "D_PenalTaux":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PenalTaux == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_PenalTaux;
                    }
                    break;
                case "D_PenalImputation":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_PenalImputation;
                    }
                    break;
                case "JO_NumPenal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumPenal;
                    }
                    break;
                case "PI_NoPenal":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoPenal == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.PI_NoPenal;
                    }
                    break;
                case "JO_NumImpayes":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.JO_NumImpayes;
                    }
                    break;
                case "PI_NoImpayes":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoImpayes == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.PI_NoImpayes;
                    }
                    break;
                case "D_ImpressFactRef":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ImpressFactRef;
                    }
                    break;
                // A Decimal case whose precision and scale follow from the value supplied, as in
                // the other Decimal cases.
                case "D_SeuilTVA":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_SeuilTVA;
                    }
                    break;
                case "D_NotSaisieSommeil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_NotSaisieSommeil;
                    }
                    break;
                // A single DateTime column. It has no relation in this method to the five numbered
                // date slots; each is requested and built separately.
                case "D_ArchivePeriod":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ArchivePeriod;
                    }
                    break;
                // The five D_ECNoCloture slots are sent as Int, one parameter per requested name,
                // matching the int? casts on the read side.
                case "D_ECNoCloture01":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ECNoCloture01;
                    }
                    break;
                case "D_ECNoCloture02":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ECNoCloture02;
                    }
                    break;
                case "D_ECNoCloture03":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ECNoCloture03;
                    }
                    break;
                case "D_ECNoCloture04":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ECNoCloture04;
                    }
                    break;
                case "D_ECNoCloture05":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ECNoCloture05;
                    }
                    break;
                case "D_CloturePeriod":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_CloturePeriod == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CloturePeriod;
                    }
                    break;
                case "D_MaterialPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_MaterialPiece;
                    }
                    break;
                case "D_BudgetAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_BudgetAn;
                    }
                    break;
                // A Decimal case like the others. The range check against the column happens only
                // on the database side.
                case "D_Capital":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Capital == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Capital;
                    }
                    break;
                // A VarChar case. An empty string is sent as an empty string, while null is sent
                // as DBNull.
                case "D_FormeJuridique":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_FormeJuridique;
                    }
                    break;
                case "D_ForfaitImpayes":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ForfaitImpayes;
                    }
                    break;
                case "D_CodeOctave":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeOctave == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CodeOctave;
                    }
                    break;
                case "D_Facebook":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Facebook == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Facebook;
                    }
                    break;
                case "D_LinkedIn":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LinkedIn == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_LinkedIn;
                    }
                    break;
                case "D_UpdateDevise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDevise == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_UpdateDevise;
                    }
                    break;
                case "D_UpdateDeviseSaisie":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDeviseSaisie == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_UpdateDeviseSaisie;
                    }
                    break;
                // cbMarq is a non-nullable int, so it has no DBNull branch and always sends a
                // number. An item whose cbMarq was never assigned sends its default, 0, as @cbMarq
                // rather than NULL.
                case "cbMarq":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    sqlParam.Value = item.cbMarq;
                    break;
                case "D_Laf":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Laf == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Laf;
                    }
                    break;
                case "D_PasEcriture":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PasEcriture == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_PasEcriture;
                    }
                    break;
                // Sent as UniqueIdentifier under the same rules as D_ComGUID: null becomes DBNull,
                // and any Guid value, including Guid.Empty, is sent as is.
                case "D_Logo":
                    sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_Logo == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_Logo;
                    }
                    break;
                case "D_InsereLogo":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_InsereLogo == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_InsereLogo;
                    }
                    break;
                case "D_CreateProspect":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CreateProspect == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_CreateProspect;
                    }
                    break;
                case "D_ReportNoEcriture":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReportNoEcriture == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_ReportNoEcriture;
                    }
                    break;
                case "D_RegimeFEC":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegimeFEC == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_RegimeFEC;
                    }
                    break;
                // The last named case. A column added to the table needs a case here, with the
                // SqlDbType matching its cast in GetObjectFromDataRow, or requests for it will
                // reach default.
                case "D_TVADateAcompte":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_TVADateAcompte == null)
                    {
                        sqlParam.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParam.Value = item.D_TVADateAcompte;
                    }
                    break;
                // Any name without a case returns null instead of throwing. Callers must check the
                // result before adding it to a command, or they will hand a null parameter onward.
                default:
                    return null;
            }

            // Reached only through a matched case. The returned parameter has its name, SqlDbType
            // and Value set and every other property at its default.
            return sqlParam;
        }
    }
}
