/*
 * Reads rows of the P_DOSSIER table into P_DOSSIER objects, and turns one named field of such an
 * object back into a typed SqlParameter. The class derives from SageRepositoryV1<P_DOSSIER> and
 * hands the ISageContext to it in the constructor. It overrides three members: the table name, a
 * row-to-object mapper and a per-field parameter builder, so calls made through the base type
 * reach these versions. The mapper reads 127 named columns and turns DBNull into null. The builder
 * has one switch case for each of those columns, picks the SQL type that matches each property's
 * CLR type and sends DBNull for a null property.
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
    /// Declared internal, so only code in the same assembly can create it. It declares no fields
    /// and keeps no state of its own; any state it relies on sits in the base class or in the
    /// context handed to the constructor. Everything this class adds is specific to one table: its
    /// name, its column names and each column's CLR and SQL type. Adding a column therefore means
    /// editing the DTO, the mapper below and the switch below together. If one of the three is left
    /// out, the column is either never read or never written.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        /// <summary>
        /// Passes the context straight to the base constructor and does nothing more. What a null
        /// or unusable context leads to is therefore decided by SageRepositoryV1, not by this
        /// class.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal rather than something derived from a type name. Renaming this
        /// class or the P_DOSSIER DTO leaves the returned value unchanged, and editing the literal
        /// changes only this value, not the column names used further down.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one new DTO from one DataRow by reading each column by its name and copying it
        /// into the property of the same name. Every read follows one pattern: a DBNull cell
        /// becomes null, and any other cell is cast straight to the property's type without
        /// conversion. The DataTable column's DataType must therefore be exactly that type. For
        /// example, an Int32 column feeding an Int16? property throws InvalidCastException even for
        /// a value of 1. A column absent from the row's table makes the DataRow indexer throw
        /// before any later property is set, and a null dataRow fails on the first read.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before the first property is assigned and lowered only
            // after the last one. Whatever the DTO does with this flag in its setters therefore
            // sees true for every assignment below. If a read throws, the exception leaves the
            // method and the half-filled object is never returned, so no caller sees the flag left
            // raised.
            P_DOSSIER result = new P_DOSSIER { IsInitializing = true };
            // String columns: a DBNull cell gives null, and any other cell is cast to string as it
            // is, with no trimming or other change. Trailing spaces stored in the cell therefore
            // reach the property unchanged. A null property after this method means the cell held
            // NULL, not that the column was missing, because a missing column throws instead.
            result.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
            result.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null;
            result.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null;
            result.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null;
            // Kept as a string and never parsed, so stored text such as 01000 keeps its leading
            // zero.
            result.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
            result.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null;
            result.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
            result.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null;
            result.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
            result.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null;
            result.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null;
            result.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
            // Date columns are cast to DateTime?. Unboxing a boxed DateTime into DateTime? is
            // allowed, so a filled cell gives a value with HasValue true and a DBNull cell gives
            // null. The five start dates use the suffixes 01 to 05, like the five end dates that
            // follow. GetSqlParameter writes all ten back as SmallDateTime.
            result.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : null;
            result.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : null;
            result.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : null;
            result.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : null;
            result.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : null;
            // No check ties an end date to the start date with the same suffix; each value is
            // copied as stored. A row whose D_FinExo01 lies before its D_DebutExo01 therefore
            // loads without error.
            result.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : null;
            result.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : null;
            result.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : null;
            result.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : null;
            result.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : null;
            // Int16 columns: the cast to Int16? only unboxes a boxed short. It succeeds when the
            // DataTable column is typed Int16. If that column were typed Int32, a cell holding 1
            // would throw InvalidCastException here instead of turning into (short)1, because
            // unboxing never widens or narrows.
            result.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (Int16?)dataRow["D_LgCg"] : null;
            result.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (Int16?)dataRow["D_LgAn"] : null;
            // D_FormatQtes sits among the Int16 columns but is read with a string cast. Each cast
            // follows its own column's type, not its neighbours' types, so copying the line above
            // it for a new column would carry the wrong cast with it.
            result.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
            result.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (Int16?)dataRow["D_CodeTrait"] : null;
            result.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (Int16?)dataRow["D_ConfSupp"] : null;
            // The three D_AnalyseGL columns are read independently, one line each, so a NULL in
            // one leaves the other two untouched.
            result.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL01"] : null;
            result.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL02"] : null;
            result.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL03"] : null;
            result.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (Int16?)dataRow["D_Delai"] : null;
            result.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (Int16?)dataRow["D_OuvCompte"] : null;
            result.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (Int16?)dataRow["D_Budget"] : null;
            result.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (Int16?)dataRow["D_SuppEc"] : null;
            result.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (Int16?)dataRow["D_RegTaxe"] : null;
            result.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (Int16?)dataRow["D_Ventil"] : null;
            result.D_Edi = dataRow["D_Edi"] != DBNull.Value ? (Int16?)dataRow["D_Edi"] : null;
            // Another numbered group of five Int16 columns, each on its own line. The suffixes run
            // parallel to the exercise date pairs, but nothing in this method links an Archivage
            // value to a date.
            result.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (Int16?)dataRow["D_Archivage01"] : null;
            result.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (Int16?)dataRow["D_Archivage02"] : null;
            result.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (Int16?)dataRow["D_Archivage03"] : null;
            result.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (Int16?)dataRow["D_Archivage04"] : null;
            result.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (Int16?)dataRow["D_Archivage05"] : null;
            result.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (Int16?)dataRow["D_RBSupp"] : null;
            result.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (Int16?)dataRow["D_MajImport"] : null;
            result.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (Int16?)dataRow["D_SaisCab"] : null;
            result.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (Int16?)dataRow["D_TypeValid"] : null;
            result.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (Int16?)dataRow["D_ImpressZero"] : null;
            // N_DeviseCompte and N_DeviseEquival carry the N_ prefix rather than D_, but they are
            // read the same way, as nullable shorts.
            result.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (Int16?)dataRow["N_DeviseCompte"] : null;
            result.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (Int16?)dataRow["N_DeviseEquival"] : null;
            result.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (Int16?)dataRow["D_ANSais"] : null;
            // The JO_, CG_ and JA_ prefixed columns in this method are all strings and get the
            // same DBNull-to-null treatment as the D_ strings.
            result.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
            result.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
            result.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
            result.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
            result.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (Int16?)dataRow["D_TVAEncReg"] : null;
            result.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (Int16?)dataRow["D_TVAEncAffect"] : null;
            result.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (Int16?)dataRow["D_DeviseEq"] : null;
            result.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (Int16?)dataRow["D_AnAffect"] : null;
            result.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (Int16?)dataRow["D_ReglPiece"] : null;
            result.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (Int16?)dataRow["D_ExtNeg"] : null;
            result.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (Int16?)dataRow["D_RapproDevise"] : null;
            result.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (Int16?)dataRow["D_ImportEqJo"] : null;
            result.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (Int16?)dataRow["D_ImportEqAn"] : null;
            result.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
            result.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
            result.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (Int16?)dataRow["N_Analytique"] : null;
            result.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
            result.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null;
            result.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
            result.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null;
            result.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null;
            result.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
            result.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
            result.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null;
            result.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (Int16?)dataRow["D_AppelTiers"] : null;
            result.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (Int16?)dataRow["D_AppelSection"] : null;
            result.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (Int16?)dataRow["D_ProtPiece"] : null;
            result.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (Int16?)dataRow["D_NumCont"] : null;
            result.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : null;
            result.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (Int16?)dataRow["D_CompteGTotal"] : null;
            result.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (Int16?)dataRow["D_RapproRecherche"] : null;
            // Decimal columns are cast to decimal?; the decimal columns here are D_RapproEcart,
            // D_RappelSoldeMin, D_PenalTaux, D_SeuilTVA, D_Capital and D_ForfaitImpayes. A
            // DataTable column typed Double for any of them would throw at the cast, because a
            // boxed double does not unbox to decimal.
            result.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null;
            result.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
            result.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (Int16?)dataRow["D_RapproContrepartie"] : null;
            result.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (Int16?)dataRow["D_ComSens"] : null;
            result.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (Int16?)dataRow["D_ComType"] : null;
            result.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (Int16?)dataRow["D_ComMoyen"] : null;
            result.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (Int16?)dataRow["D_ComSoft"] : null;
            result.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
            // Read as DateTime? like the other dates. GetSqlParameter sends this field as
            // SmallDateTime, so a value written through it with seconds comes back here already
            // rounded to a whole minute.
            result.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : null;
            // D_ComGUID is the only Guid column. A uniqueidentifier cell arrives as a boxed Guid
            // and unboxes to Guid?. A column holding the GUID as text would throw here, because
            // the cast does not parse strings.
            result.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : null;
            result.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (Int16?)dataRow["D_RapproTypeEcart"] : null;
            result.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (Int16?)dataRow["D_RapproReport"] : null;
            result.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
            // The PI_No columns are cast to int?, not Int16?, so their DataTable column must be
            // Int32. Reading one as Int16? would throw even for a small value such as 5, because
            // unboxing requires the exact boxed type.
            result.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : null;
            result.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
            result.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : null;
            result.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (Int16?)dataRow["D_GestionIFRS"] : null;
            result.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (Int16?)dataRow["D_SaisieIFRS"] : null;
            result.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (Int16?)dataRow["N_AnalytiqueIFRS"] : null;
            result.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
            result.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
            result.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
            result.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
            result.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (Int16?)dataRow["D_ImportVentil"] : null;
            result.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null;
            result.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (Int16?)dataRow["D_PenalImputation"] : null;
            result.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
            result.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : null;
            result.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
            result.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : null;
            result.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (Int16?)dataRow["D_ImpressFactRef"] : null;
            result.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null;
            result.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (Int16?)dataRow["D_NotSaisieSommeil"] : null;
            result.D_NormeDGI = dataRow["D_NormeDGI"] != DBNull.Value ? (Int16?)dataRow["D_NormeDGI"] : null;
            result.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
            // D_ECNoCloture01 to 05 are int?, whereas the Archivage01 to 05 group is Int16?. The
            // two five-column groups need different casts even though their suffixes line up.
            result.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : null;
            result.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : null;
            result.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : null;
            result.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : null;
            result.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : null;
            result.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : null;
            result.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (Int16?)dataRow["D_MaterialPiece"] : null;
            result.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (Int16?)dataRow["D_BudgetAn"] : null;
            result.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : null;
            result.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
            result.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
            // The flag is lowered only here, after every column has been copied. It must stay the
            // last assignment: a new column's line placed below it would run with IsInitializing
            // already false.
            result.IsInitializing = false;
            // A new object is created on every call and nothing is cached, so two calls on the
            // same row return two separate instances.
            return result;
        }

        /// <summary>
        /// Builds a SqlParameter for one named field of item. The name is matched against 127 case
        /// labels, which follow the columns in the order GetObjectFromDataRow reads them. On a
        /// match, SqlDbType is set to the SQL type that matches the property's CLR type, and Value
        /// is set to the property, or to DBNull.Value when the property is null. An unknown name
        /// returns null instead of throwing, so a caller looping over a field list has to handle
        /// null. With an unknown name, item is never read.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // Created and named before the switch checks that the field exists. For an unknown
            // field, this object is built and then dropped when default returns null.
            SqlParameter SqlParameter = new SqlParameter();
            // The parameter name is '@' followed by fieldName as returned by
            // TextHelper.RemoveDiacritics. Only ParameterName goes through that helper; the switch
            // below still matches the raw fieldName. SQL text that uses these parameters has to
            // spell them the way this line builds them.
            SqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // A C# switch on a string compares ordinally and case-sensitively, so 'd_ville', or
            // 'D_Ville' with a trailing space, falls to default and returns null. Each case sets
            // SqlDbType first and Value second. Size, Precision and Scale are never set, so
            // SqlClient takes them from the value at execution time.
            switch (fieldName)
            {
                // String fields use VarChar with no Size set, so the length is taken from the
                // value; a 40-character string is sent as a 40-character varchar. A null property
                // is sent as DBNull.Value rather than null. A SqlParameter whose Value is null
                // counts as not supplied, not as SQL NULL, and the command would then complain of
                // a missing parameter.
                case "D_RaisonSoc":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // For string fields this null test is a reference check. In the value-type
                    // cases further down, the same test on a nullable reads HasValue false.
                    if (item.D_RaisonSoc == null)
                    {
                        // DBNull.Value is one shared static instance, so every null field in every
                        // parameter built here holds the same object.
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RaisonSoc;
                    }
                    // Every case ends with break after setting both SqlDbType and Value, so
                    // control always reaches the final return with a filled parameter.
                    break;

                case "D_Profession":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Profession == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Profession;
                    }
                    break;

                case "D_Adresse":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Adresse;
                    }
                    break;

                // Each call looks only at the one property it is asked for. For example, with
                // D_Complement null and D_Adresse set, asking for D_Complement gives a VarChar
                // parameter holding DBNull.Value, while asking for D_Adresse gives one holding its
                // text.
                case "D_Complement":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Complement == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Complement;
                    }
                    break;

                case "D_CodePostal":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_CodePostal;
                    }
                    break;

                case "D_Ville":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Ville == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Ville;
                    }
                    break;

                case "D_CodeRegion":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_CodeRegion;
                    }
                    break;

                case "D_Pays":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Pays == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Pays;
                    }
                    break;

                // A long comment gets a VarChar whose size comes from its length. With no Size cap
                // here, any length limit is applied by the column when the command runs, not by
                // this method.
                case "D_Commentaire":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Commentaire;
                    }
                    break;

                // Handled like every other string: no length or format check happens here, so
                // whatever text the DTO holds is what the parameter carries.
                case "D_Siret":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Siret == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Siret;
                    }
                    break;

                case "D_Ape":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Ape == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Ape;
                    }
                    break;

                case "D_Identifiant":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Identifiant;
                    }
                    break;

                // Date fields use SmallDateTime, which stores whole minutes and has a narrower
                // range than DateTime. Seconds are rounded, so 10:15:20 is stored as 10:15 and
                // 10:15:45 as 10:16. A value written this way and read back through
                // GetObjectFromDataRow can therefore differ from what was set. DateTime.MinValue
                // lies below the type's lower bound and makes the command fail when it executes,
                // not when this parameter is built.
                case "D_DebutExo01":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DebutExo01 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DebutExo01;
                    }
                    break;

                case "D_DebutExo02":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DebutExo02 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DebutExo02;
                    }
                    break;

                case "D_DebutExo03":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DebutExo03 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DebutExo03;
                    }
                    break;

                case "D_DebutExo04":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DebutExo04 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DebutExo04;
                    }
                    break;

                case "D_DebutExo05":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DebutExo05 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DebutExo05;
                    }
                    break;

                // The end dates take the same SmallDateTime path as the start dates, so both dates
                // of a pair lose their seconds alike. A start of 10:15:10 and an end of 10:15:11
                // are stored as the same minute.
                case "D_FinExo01":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_FinExo01 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FinExo01;
                    }
                    break;

                case "D_FinExo02":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_FinExo02 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FinExo02;
                    }
                    break;

                case "D_FinExo03":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_FinExo03 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FinExo03;
                    }
                    break;

                case "D_FinExo04":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_FinExo04 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FinExo04;
                    }
                    break;

                case "D_FinExo05":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_FinExo05 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FinExo05;
                    }
                    break;

                // Int16 fields use SmallInt, whose range of -32768 to 32767 is exactly that of
                // short, so no value the property can hold overflows the parameter. A short? that
                // has a value is boxed as a plain short when assigned to Value.
                case "D_LgCg":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_LgCg == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_LgCg;
                    }
                    break;

                // For example, D_LgAn = (short)13 gives SqlDbType SmallInt with a boxed 13 as the
                // value. D_LgAn = null gives the same SqlDbType with DBNull.Value, so the type is
                // set even for a null.
                case "D_LgAn":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_LgAn == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_LgAn;
                    }
                    break;

                // D_FormatQtes is a string among the SmallInt cases, so it takes VarChar. The
                // SqlDbType in each case follows the property's type, so copying a neighbouring
                // case for a new column would carry the wrong type with it.
                case "D_FormatQtes":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FormatQtes;
                    }
                    break;

                case "D_CodeTrait":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_CodeTrait;
                    }
                    break;

                case "D_ConfSupp":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ConfSupp;
                    }
                    break;

                // Every numbered field has its own case; there is no loop over a suffix. A request
                // for D_AnalyseGL04 therefore reaches default and returns null.
                case "D_AnalyseGL01":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AnalyseGL01;
                    }
                    break;

                case "D_AnalyseGL02":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AnalyseGL02;
                    }
                    break;

                case "D_AnalyseGL03":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AnalyseGL03;
                    }
                    break;

                case "D_Delai":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Delai == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Delai;
                    }
                    break;

                case "D_OuvCompte":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_OuvCompte;
                    }
                    break;

                case "D_Budget":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Budget == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Budget;
                    }
                    break;

                case "D_SuppEc":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_SuppEc == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_SuppEc;
                    }
                    break;

                case "D_RegTaxe":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RegTaxe;
                    }
                    break;

                case "D_Ventil":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Ventil == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Ventil;
                    }
                    break;

                case "D_Edi":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Edi == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Edi;
                    }
                    break;

                // With D_Archivage03 = 1, asking for that field gives a SmallInt parameter holding
                // (short)1; with the property null, it holds DBNull.Value.
                case "D_Archivage01":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Archivage01;
                    }
                    break;

                case "D_Archivage02":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Archivage02;
                    }
                    break;

                case "D_Archivage03":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Archivage03;
                    }
                    break;

                case "D_Archivage04":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Archivage04;
                    }
                    break;

                case "D_Archivage05":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Archivage05;
                    }
                    break;

                case "D_RBSupp":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RBSupp == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RBSupp;
                    }
                    break;

                case "D_MajImport":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_MajImport == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_MajImport;
                    }
                    break;

                case "D_SaisCab":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_SaisCab == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_SaisCab;
                    }
                    break;

                case "D_TypeValid":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_TypeValid == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_TypeValid;
                    }
                    break;

                case "D_ImpressZero":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ImpressZero;
                    }
                    break;

                // The full name, including the N_ prefix, is the key. 'D_DeviseCompte' would not
                // match this case and would return null.
                case "N_DeviseCompte":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.N_DeviseCompte;
                    }
                    break;

                case "N_DeviseEquival":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.N_DeviseEquival;
                    }
                    break;

                case "D_ANSais":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ANSais == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ANSais;
                    }
                    break;

                // The first of the JO_, CG_ and JA_ string fields. All of them are VarChar and get
                // the same null handling as the D_ strings.
                case "JO_NumAN":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumAN;
                    }
                    break;

                case "CG_NumANOuv":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumANOuv;
                    }
                    break;

                case "CG_NumANBenef":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumANBenef;
                    }
                    break;

                case "CG_NumANPerte":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumANPerte;
                    }
                    break;

                case "D_TVAEncReg":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_TVAEncReg;
                    }
                    break;

                case "D_TVAEncAffect":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_TVAEncAffect;
                    }
                    break;

                case "D_DeviseEq":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DeviseEq;
                    }
                    break;

                // D_AnAffect and D_ANSais differ in letter case inside the name. Because matching
                // is case-sensitive, 'D_ANAffect' would not reach this case.
                case "D_AnAffect":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AnAffect == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AnAffect;
                    }
                    break;

                case "D_ReglPiece":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ReglPiece;
                    }
                    break;

                case "D_ExtNeg":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ExtNeg;
                    }
                    break;

                case "D_RapproDevise":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproDevise;
                    }
                    break;

                case "D_ImportEqJo":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ImportEqJo;
                    }
                    break;

                case "D_ImportEqAn":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ImportEqAn;
                    }
                    break;

                // CG_NumImportDebit and CG_NumImportCredit are separate cases and nothing requires
                // both to be set. One can go out as text while the other goes out as DBNull.
                case "CG_NumImportDebit":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumImportDebit;
                    }
                    break;

                case "CG_NumImportCredit":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumImportCredit;
                    }
                    break;

                case "N_Analytique":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.N_Analytique;
                    }
                    break;

                case "D_NumDoss":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_NumDoss;
                    }
                    break;

                // The e-mail fields D_EMail, D_EMailExpert and D_EMailSoc are sent as plain
                // VarChar text, with no format check in this method.
                case "D_EMail":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_EMail == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_EMail;
                    }
                    break;

                case "D_EMailExpert":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_EMailExpert;
                    }
                    break;

                case "D_Expert":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Expert == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Expert;
                    }
                    break;

                case "D_Telephone":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Telephone;
                    }
                    break;

                case "D_Telecopie":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Telecopie;
                    }
                    break;

                case "D_EMailSoc":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_EMailSoc;
                    }
                    break;

                case "D_Site":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_Site == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Site;
                    }
                    break;

                case "D_AppelTiers":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AppelTiers;
                    }
                    break;

                case "D_AppelSection":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_AppelSection == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_AppelSection;
                    }
                    break;

                case "D_ProtPiece":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ProtPiece;
                    }
                    break;

                case "D_NumCont":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_NumCont == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_NumCont;
                    }
                    break;

                // D_DateClot is a single SmallDateTime field outside the numbered groups. It is
                // subject to the same minute rounding and range limit as the exercise dates.
                case "D_DateClot":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_DateClot == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_DateClot;
                    }
                    break;

                case "D_CompteGTotal":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_CompteGTotal;
                    }
                    break;

                case "D_RapproRecherche":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproRecherche;
                    }
                    break;

                // Decimal fields set no Precision or Scale, so both come from the value passed. A
                // C# decimal keeps trailing zeros, so 12.5m goes out with scale 1 and 12.50m with
                // scale 2.
                case "D_RapproEcart":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_RapproEcart == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproEcart;
                    }
                    break;

                case "CG_NumRappro":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.CG_NumRappro;
                    }
                    break;

                case "D_RapproContrepartie":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproContrepartie;
                    }
                    break;

                // The D_Com fields mix four SmallInt fields, one VarChar, one SmallDateTime and
                // one UniqueIdentifier. The SQL type is chosen case by case, never by name prefix.
                case "D_ComSens":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ComSens == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComSens;
                    }
                    break;

                case "D_ComType":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ComType == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComType;
                    }
                    break;

                case "D_ComMoyen":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComMoyen;
                    }
                    break;

                case "D_ComSoft":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ComSoft == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComSoft;
                    }
                    break;

                case "D_ComCodeExpert":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComCodeExpert;
                    }
                    break;

                case "D_ComDateSynchro":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_ComDateSynchro == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComDateSynchro;
                    }
                    break;

                // The only UniqueIdentifier case, paired with the Guid? cast in
                // GetObjectFromDataRow. A Guid? that has a value is boxed as a Guid; only a null
                // one becomes DBNull.Value.
                case "D_ComGUID":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ComGUID;
                    }
                    break;

                case "D_RapproTypeEcart":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproTypeEcart;
                    }
                    break;

                case "D_RapproReport":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_RapproReport == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RapproReport;
                    }
                    break;

                case "JO_NumRapproEscCl":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumRapproEscCl;
                    }
                    break;

                // The PI_No fields are 32-bit Int, not SmallInt, matching the int? cast on the
                // reading side. A value such as 40000, too large for a SmallInt, goes through here
                // unchanged.
                case "PI_NoRapproEscCl":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.PI_NoRapproEscCl == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.PI_NoRapproEscCl;
                    }
                    break;

                case "JO_NumRapproEscFr":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumRapproEscFr;
                    }
                    break;

                case "PI_NoRapproEscFr":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.PI_NoRapproEscFr;
                    }
                    break;

                case "D_GestionIFRS":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_GestionIFRS;
                    }
                    break;

                case "D_SaisieIFRS":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_SaisieIFRS;
                    }
                    break;

                case "N_AnalytiqueIFRS":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.N_AnalytiqueIFRS;
                    }
                    break;

                case "JA_NumAN":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JA_NumAN;
                    }
                    break;

                case "JO_NumANIFRS":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumANIFRS;
                    }
                    break;

                case "JA_NumANIFRS":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JA_NumANIFRS;
                    }
                    break;

                // A zero amount, 0m, is a value and is sent as 0. Only a null property becomes
                // DBNull.Value.
                case "D_RappelSoldeMin":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_RappelSoldeMin;
                    }
                    break;

                case "D_ImportVentil":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ImportVentil;
                    }
                    break;

                // The property's scale travels with the value. For example, 3.0m and 3m compare
                // equal in C# but reach SqlClient with different scales.
                case "D_PenalTaux":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_PenalTaux == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_PenalTaux;
                    }
                    break;

                case "D_PenalImputation":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_PenalImputation;
                    }
                    break;

                case "JO_NumPenal":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumPenal;
                    }
                    break;

                case "PI_NoPenal":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.PI_NoPenal == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.PI_NoPenal;
                    }
                    break;

                case "JO_NumImpayes":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.JO_NumImpayes;
                    }
                    break;

                case "PI_NoImpayes":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.PI_NoImpayes == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.PI_NoImpayes;
                    }
                    break;

                case "D_ImpressFactRef":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ImpressFactRef;
                    }
                    break;

                // No case checks sign or range, so a negative D_SeuilTVA such as -100m is sent as
                // it is.
                case "D_SeuilTVA":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_SeuilTVA;
                    }
                    break;

                case "D_NotSaisieSommeil":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_NotSaisieSommeil;
                    }
                    break;

                case "D_NormeDGI":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_NormeDGI == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_NormeDGI;
                    }
                    break;

                // D_ArchivePeriod and D_CloturePeriod are also SmallDateTime, so any seconds or
                // milliseconds in them are rounded to a minute on the way out.
                case "D_ArchivePeriod":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_ArchivePeriod == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ArchivePeriod;
                    }
                    break;

                // D_ECNoCloture01 to 05 are Int, while the Archivage group with the same suffixes
                // is SmallInt. Each SqlDbType follows its own property's type, here int?.
                case "D_ECNoCloture01":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ECNoCloture01;
                    }
                    break;

                case "D_ECNoCloture02":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ECNoCloture02;
                    }
                    break;

                case "D_ECNoCloture03":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ECNoCloture03;
                    }
                    break;

                case "D_ECNoCloture04":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ECNoCloture04;
                    }
                    break;

                case "D_ECNoCloture05":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ECNoCloture05;
                    }
                    break;

                case "D_CloturePeriod":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.D_CloturePeriod == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_CloturePeriod;
                    }
                    break;

                case "D_MaterialPiece":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_MaterialPiece;
                    }
                    break;

                // D_Budget and D_BudgetAn are separate keys. A name matches only the case spelled
                // exactly like it, never by prefix.
                case "D_BudgetAn":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_BudgetAn;
                    }
                    break;

                // Whether a large D_Capital fits the column's precision is only found out when the
                // command runs, since this case sets no precision of its own.
                case "D_Capital":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_Capital == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_Capital;
                    }
                    break;

                case "D_FormeJuridique":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_FormeJuridique;
                    }
                    break;

                // The last case. A column added to the DTO and to GetObjectFromDataRow also needs
                // a case above default here, or asking for it returns null.
                case "D_ForfaitImpayes":
                    SqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null)
                    {
                        SqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        SqlParameter.Value = item.D_ForfaitImpayes;
                    }
                    break;

                // Any name without a case ends here, including names that differ from a label only
                // in letter case. Returning null rather than throwing leaves it to the caller to
                // skip or reject the field.
                default:
                    return null;
            }

            // Only reached through a matching case, so a returned parameter has its name,
            // SqlDbType and Value set. Direction is left at its default, Input.
            return SqlParameter;
        }

    }
}
