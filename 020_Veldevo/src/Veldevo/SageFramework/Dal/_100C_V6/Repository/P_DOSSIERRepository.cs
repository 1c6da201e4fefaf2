/*
 * Converts between rows of the P_DOSSIER table and Dto.P_DOSSIER objects, in both directions.
 * Reading goes through GetObjectFromDataRow, which copies each column of a DataRow into a new DTO
 * and turns DBNull into null. IsInitializing is held true for the whole copy and cleared only
 * after it. Writing goes one field at a time through GetSqlParameter, which turns a field name
 * into a typed SqlParameter holding the matching DTO property or DBNull.Value. The two methods use
 * the same column names and CLR types, so a column read as short? is also sent as SmallInt, and a
 * change to a column has to be made in both places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
    /// Internal repository tied to Dto.P_DOSSIER through the generic base class. It overrides the
    /// table name, the row-to-object copy and the per-field parameter builder, and declares no
    /// fields, so an instance carries nothing of its own beyond the context handed to its base.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<Dto.P_DOSSIER>
    {
        /// <summary>
        /// Passes the context straight to the base constructor; nothing here inspects it, so a null
        /// context reaches the base unchanged.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Does not depend on the context or on any DTO instance, so every call returns the same
        /// text.
        /// </summary>
        public override string GetTableName()
        {
            // Returned verbatim, with no schema prefix, brackets or quoting added here; the
            // spelling is the same as the DTO type's own name.
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one DTO from one row by reading each column by name. The row's table has to
        /// contain every column named below: the DataRow string indexer throws ArgumentException
        /// for a column it lacks, so a query that returns only some columns fails here and no DTO
        /// is returned. Each cast is an unboxing, so the runtime type of the cell has to match
        /// exactly. A smallint cell yields a boxed short that unboxes to short?, but the same cast
        /// on a boxed int throws InvalidCastException.
        /// </summary>
        public override Dto.P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true when each property setter below runs, and it stays true for all of
            // them. Every column uses the same test: DBNull.Value becomes null, and anything else
            // is cast to the property's type. Traced: a D_LgCg cell holding smallint 8 gives
            // D_LgCg = 8, and a NULL cell gives null. An empty string in D_Ville stays an empty
            // string, because only DBNull is turned into null.
            var item = new Dto.P_DOSSIER
            {
                 IsInitializing = true

                , D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null,
                D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null,
                D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null,
                D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null,
                D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null,
                D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null,
                D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null,
                D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null,
                D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null,
                D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null,
                D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null,
                D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null,
                D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : null,
                D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : null,
                D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : null,
                D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : null,
                D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : null,
                D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : null,
                D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : null,
                D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : null,
                D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : null,
                D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : null,
                D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (short?)dataRow["D_LgCg"] : null,
                D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (short?)dataRow["D_LgAn"] : null,
                D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null,
                D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (short?)dataRow["D_CodeTrait"] : null,
                D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (short?)dataRow["D_ConfSupp"] : null,
                D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : null,
                D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : null,
                D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : null,
                D_Delai = dataRow["D_Delai"] != DBNull.Value ? (short?)dataRow["D_Delai"] : null,
                D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (short?)dataRow["D_OuvCompte"] : null,
                D_Budget = dataRow["D_Budget"] != DBNull.Value ? (short?)dataRow["D_Budget"] : null,
                D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (short?)dataRow["D_SuppEc"] : null,
                D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (short?)dataRow["D_RegTaxe"] : null,
                D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (short?)dataRow["D_Ventil"] : null,
                D_Edi = dataRow["D_Edi"] != DBNull.Value ? (short?)dataRow["D_Edi"] : null,
                D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (short?)dataRow["D_Archivage01"] : null,
                D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (short?)dataRow["D_Archivage02"] : null,
                D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (short?)dataRow["D_Archivage03"] : null,
                D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (short?)dataRow["D_Archivage04"] : null,
                D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (short?)dataRow["D_Archivage05"] : null,
                D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (short?)dataRow["D_RBSupp"] : null,
                D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (short?)dataRow["D_MajImport"] : null,
                D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (short?)dataRow["D_SaisCab"] : null,
                D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (short?)dataRow["D_TypeValid"] : null,
                D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (short?)dataRow["D_ImpressZero"] : null,
                N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : null,
                N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : null,
                D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (short?)dataRow["D_ANSais"] : null,
                JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null,
                CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null,
                CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null,
                CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null,
                D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : null,
                D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : null,
                D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (short?)dataRow["D_DeviseEq"] : null,
                D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (short?)dataRow["D_AnAffect"] : null,
                D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (short?)dataRow["D_ReglPiece"] : null,
                D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (short?)dataRow["D_ExtNeg"] : null,
                D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (short?)dataRow["D_RapproDevise"] : null,
                D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : null,
                D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : null,
                CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null,
                CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null,
                N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : null,
                D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null,
                D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null,
                D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null,
                D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null,
                D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null,
                D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null,
                D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null,
                D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null,
                D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (short?)dataRow["D_AppelTiers"] : null,
                D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (short?)dataRow["D_AppelSection"] : null,
                D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (short?)dataRow["D_ProtPiece"] : null,
                D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (short?)dataRow["D_NumCont"] : null,
                D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : null,
                D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : null,
                D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : null,
                D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null,
                CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null,
                D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : null,
                D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (short?)dataRow["D_ComSens"] : null,
                D_ComType = dataRow["D_ComType"] != DBNull.Value ? (short?)dataRow["D_ComType"] : null,
                D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (short?)dataRow["D_ComMoyen"] : null,
                D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (short?)dataRow["D_ComSoft"] : null,
                D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null,
                D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : null,
                D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : null,
                D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : null,
                D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (short?)dataRow["D_RapproReport"] : null,
                JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null,
                PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : null,
                JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null,
                PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : null,
                D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : null,
                D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : null,
                N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null,
                JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null,
                JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null,
                JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null,
                D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null,
                D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (short?)dataRow["D_ImportVentil"] : null,
                D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null,
                D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (short?)dataRow["D_PenalImputation"] : null,
                JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null,
                PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : null,
                JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null,
                PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : null,
                D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : null,
                D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null,
                D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : null,
                D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : null,
                D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : null,
                D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : null,
                D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : null,
                D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : null,
                D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : null,
                D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : null,
                D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : null,
                D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (short?)dataRow["D_BudgetAn"] : null,
                D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : null,
                D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null,
                D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null,
                D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : null,
                D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? (string)dataRow["D_Facebook"] : null,
                D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? (string)dataRow["D_LinkedIn"] : null,
                D_UpdateDevise = dataRow["D_UpdateDevise"] != DBNull.Value ? (short?)dataRow["D_UpdateDevise"] : null,
                D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != DBNull.Value ? (short?)dataRow["D_UpdateDeviseSaisie"] : null,
                D_Laf = dataRow["D_Laf"] != DBNull.Value ? (short?)dataRow["D_Laf"] : null,
                D_PasEcriture = dataRow["D_PasEcriture"] != DBNull.Value ? (decimal?)dataRow["D_PasEcriture"] : null,
                D_Logo = dataRow["D_Logo"] != DBNull.Value ? (Guid?)dataRow["D_Logo"] : null,
                D_InsereLogo = dataRow["D_InsereLogo"] != DBNull.Value ? (short?)dataRow["D_InsereLogo"] : null
            };
            // Cleared only after the whole initializer has finished, so the caller always receives
            // the object with the flag false. If any cast above throws, this line is never reached
            // and the partly built object is simply abandoned.
            item.IsInitializing = false;
            // A new instance is created on each call; no DTO is cached or shared between rows, so
            // changing the returned object never affects another row's object.
            return item;
        }

        /// <summary>
        /// Builds the SQL parameter for one DTO field chosen by name, using a fixed type for each
        /// field: strings as VarChar, DateTime as DateTime, short as SmallInt, int as Int, decimal
        /// as Decimal and Guid as UniqueIdentifier. It returns null for a name it does not list, so
        /// callers have to check the result before using it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_DOSSIER item)
        {
            // Created before the field name is checked, so for an unknown name this object is
            // built and then dropped when the default case returns null.
            var sqlParameter = new SqlParameter();
            // The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
            // for fieldName, while the switch below matches on the unchanged fieldName. SQL text
            // that binds this parameter refers to it by the cleaned name. For "D_LgCg" the name is
            // "@" plus the helper's result for "D_LgCg".
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // C# string switches use ordinal, case-sensitive equality, so "d_lgcg" or "D_LGCG"
            // falls through to the default case and yields null. A null fieldName matches no case
            // label.
            switch (fieldName)
            {
                // Every case has the same shape: set the SqlDbType fixed for that column, then
                // copy the property, replacing null with DBNull.Value. Item is dereferenced only
                // inside a matched case. A null item therefore throws NullReferenceException for a
                // known field name, but still returns null for an unknown one.
                case "D_RaisonSoc":
                    // VarChar is a non-Unicode type, so characters that the column's code page
                    // cannot represent are not stored as sent. No Size is set, so SqlParameter
                    // takes the size from the length of the string it is given.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A string is tested against null only. An empty string is not null and goes
                    // to the else branch, so it is sent as empty VarChar text rather than as NULL.
                    if (item.D_RaisonSoc == null)
                    {
                        // ADO.NET treats a parameter whose Value is null as not supplied, which
                        // fails a command that expects it. A missing value is therefore sent as
                        // DBNull.Value, which stores SQL NULL.
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string is passed exactly as held, with no trimming, length check or
                        // truncation in this method; whatever length it has is what the command
                        // sends.
                        sqlParameter.Value = item.D_RaisonSoc;
                    }
                    // Each break leaves the switch and reaches the single return at the end of the
                    // method, which hands back the parameter set up in this case.
                    break;
                // The SqlDbType line runs before the null test, so even when item.D_Profession is
                // null the parameter carries both SqlDbType.VarChar and DBNull.Value; the intended
                // type is known for a NULL too.
                case "D_Profession":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Profession;
                    }
                    break;
                // The address-style columns from here through D_Pays are each a case of their own.
                // A call asks for one name and gets one parameter, never a group, so a caller
                // writing all of them calls this method once per field.
                case "D_Adresse":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Adresse;
                    }
                    break;
                case "D_Complement":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Complement;
                    }
                    break;
                // Kept as a string both here and in the read cast, so a code that starts with 0
                // keeps that leading zero on the way to and from the server.
                case "D_CodePostal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodePostal;
                    }
                    break;
                case "D_Ville":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Ville;
                    }
                    break;
                case "D_CodeRegion":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeRegion;
                    }
                    break;
                case "D_Pays":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Pays;
                    }
                    break;
                // Handled like the other strings. Any length limit the column has is enforced by
                // the server when the command runs, not by this method.
                case "D_Commentaire":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Commentaire;
                    }
                    break;
                // Text like D_Ape and D_Identifiant after it; its content is passed without any
                // format or digit check here.
                case "D_Siret":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Siret;
                    }
                    break;
                case "D_Ape":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Ape;
                    }
                    break;
                case "D_Identifiant":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Identifiant;
                    }
                    break;
                // The five D_DebutExo cases and the five D_FinExo cases after them are
                // independent. Nothing here checks that a start comes before its matching end, or
                // that the numbered slots are in order.
                case "D_DebutExo01":
                    // SqlDbType.DateTime maps to the SQL Server datetime type, whose range begins
                    // many centuries after DateTime.MinValue and whose time part is rounded to
                    // about a three-hundredth of a second. A default(DateTime) value passes this
                    // method but is rejected when the command runs.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    // For a Nullable<DateTime>, comparing with null tests HasValue, so only an
                    // empty nullable takes the DBNull branch.
                    if (item.D_DebutExo01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Boxing a Nullable that has a value boxes the DateTime itself, so the
                        // parameter value is a plain DateTime. Its Kind is not sent, only the date
                        // and time.
                        sqlParameter.Value = item.D_DebutExo01;
                    }
                    break;
                case "D_DebutExo02":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DebutExo02;
                    }
                    break;
                case "D_DebutExo03":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DebutExo03;
                    }
                    break;
                case "D_DebutExo04":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DebutExo04;
                    }
                    break;
                // The start slots stop at 05, both here and in GetObjectFromDataRow; a name such
                // as D_DebutExo06 reaches the default case.
                case "D_DebutExo05":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DebutExo05;
                    }
                    break;
                // D_FinExo01 matches D_DebutExo01 only by name. Writing one does not put the other
                // into the command; each has to be requested separately.
                case "D_FinExo01":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FinExo01;
                    }
                    break;
                case "D_FinExo02":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FinExo02;
                    }
                    break;
                case "D_FinExo03":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FinExo03;
                    }
                    break;
                case "D_FinExo04":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FinExo04;
                    }
                    break;
                case "D_FinExo05":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FinExo05;
                    }
                    break;
                // First SmallInt field. SmallInt spans -32768 to 32767, exactly the range of
                // short, so any value the property can hold fits and this conversion cannot
                // overflow.
                case "D_LgCg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgCg == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Traced: D_LgCg = 8 boxes to short 8 and is sent as smallint 8. D_LgCg =
                        // 0 is a value, not null, so it is sent as 0 rather than NULL.
                        sqlParameter.Value = item.D_LgCg;
                    }
                    break;
                // Set independently of D_LgCg even though the names are alike: D_LgCg = 8 with
                // D_LgAn = null gives smallint 8 for one parameter and NULL for the other.
                case "D_LgAn":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgAn == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_LgAn;
                    }
                    break;
                // A string among short fields. It is VarChar here and cast to string when read,
                // and the two have to stay in step, since a boxed string cannot be unboxed to
                // short? or the other way round.
                case "D_FormatQtes":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FormatQtes;
                    }
                    break;
                // From here through D_ImpressZero every field is a short? sent as SmallInt. The
                // cases differ only in which property they read.
                case "D_CodeTrait":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeTrait;
                    }
                    break;
                case "D_ConfSupp":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ConfSupp;
                    }
                    break;
                // The three D_AnalyseGL cases are separate; each is written only when its own name
                // is passed, and their values are not compared or linked here.
                case "D_AnalyseGL01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AnalyseGL01;
                    }
                    break;
                case "D_AnalyseGL02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AnalyseGL02;
                    }
                    break;
                case "D_AnalyseGL03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AnalyseGL03;
                    }
                    break;
                // Traced: D_Delai = 30 gives a SmallInt parameter holding 30. A negative value
                // such as -1 also fits a short and is sent unchanged, because no range check is
                // made here.
                case "D_Delai":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Delai == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Delai;
                    }
                    break;
                // Because SqlDbType is set explicitly, the boxed short is sent as smallint. The
                // type is not inferred from the value, so it matches the column even when the
                // value is DBNull.
                case "D_OuvCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_OuvCompte;
                    }
                    break;
                // D_Budget and D_BudgetAn further down are separate SmallInt cases; the similar
                // names do not connect them in this method.
                case "D_Budget":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Budget == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Budget;
                    }
                    break;
                case "D_SuppEc":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SuppEc == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_SuppEc;
                    }
                    break;
                case "D_RegTaxe":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RegTaxe;
                    }
                    break;
                // D_Ventil and D_ImportVentil further down are both SmallInt but are separate
                // cases; neither value affects the other here.
                case "D_Ventil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Ventil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Ventil;
                    }
                    break;
                case "D_Edi":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Edi == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Edi;
                    }
                    break;
                // D_Archivage01 to D_Archivage05 are five separate SmallInt cases. The
                // D_ECNoCloture series further down is Int, so the two numbered series are typed
                // differently even though both run from 01 to 05.
                case "D_Archivage01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Archivage01;
                    }
                    break;
                case "D_Archivage02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Archivage02;
                    }
                    break;
                case "D_Archivage03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Archivage03;
                    }
                    break;
                case "D_Archivage04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Archivage04;
                    }
                    break;
                case "D_Archivage05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Archivage05;
                    }
                    break;
                case "D_RBSupp":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RBSupp == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RBSupp;
                    }
                    break;
                case "D_MajImport":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MajImport == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_MajImport;
                    }
                    break;
                case "D_SaisCab":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisCab == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_SaisCab;
                    }
                    break;
                case "D_TypeValid":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TypeValid == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_TypeValid;
                    }
                    break;
                case "D_ImpressZero":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ImpressZero;
                    }
                    break;
                // The N_ prefix changes nothing in the handling. N_DeviseCompte and
                // N_DeviseEquival are short? values sent as SmallInt, and the prefix stays in the
                // parameter name.
                case "N_DeviseCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_DeviseEquival;
                    }
                    break;
                case "D_ANSais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ANSais == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ANSais;
                    }
                    break;
                // The JO_ and CG_ prefixed fields are plain strings like the D_ ones. The prefix
                // is part of the column name, and the switch matches it literally.
                case "JO_NumAN":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumAN;
                    }
                    break;
                case "CG_NumANOuv":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumANOuv;
                    }
                    break;
                case "CG_NumANBenef":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumANBenef;
                    }
                    break;
                case "CG_NumANPerte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumANPerte;
                    }
                    break;
                // Back to SmallInt. D_TVAEncReg and D_TVAEncAffect are written independently, one
                // parameter per call.
                case "D_TVAEncReg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_TVAEncReg;
                    }
                    break;
                case "D_TVAEncAffect":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_TVAEncAffect;
                    }
                    break;
                case "D_DeviseEq":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DeviseEq;
                    }
                    break;
                case "D_AnAffect":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnAffect == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AnAffect;
                    }
                    break;
                case "D_ReglPiece":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ReglPiece;
                    }
                    break;
                case "D_ExtNeg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ExtNeg;
                    }
                    break;
                case "D_RapproDevise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RapproDevise;
                    }
                    break;
                // D_ImportEqJo and D_ImportEqAn are read as short? and written as SmallInt.
                // Renaming either here without changing the matching read line would leave the two
                // methods using different column names.
                case "D_ImportEqJo":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ImportEqJo;
                    }
                    break;
                case "D_ImportEqAn":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ImportEqAn;
                    }
                    break;
                // CG_NumImportDebit and CG_NumImportCredit are two separate VarChar fields.
                // Requesting one leaves the other out of the parameters built by the caller.
                case "CG_NumImportDebit":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumImportDebit;
                    }
                    break;
                case "CG_NumImportCredit":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumImportCredit;
                    }
                    break;
                // N_Analytique and N_AnalytiqueIFRS further down are separate SmallInt cases; the
                // second is not derived from the first here.
                case "N_Analytique":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Analytique;
                    }
                    break;
                // Text like the other identifiers, so a value with leading zeros keeps them on the
                // way to the server.
                case "D_NumDoss":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_NumDoss;
                    }
                    break;
                // The e-mail, telephone and site fields up to D_Site are all VarChar with no
                // format check here. Any string, including an empty one, is passed as it stands.
                case "D_EMail":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_EMail;
                    }
                    break;
                case "D_EMailExpert":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_EMailExpert;
                    }
                    break;
                case "D_Expert":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Expert;
                    }
                    break;
                case "D_Telephone":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Telephone;
                    }
                    break;
                case "D_Telecopie":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Telecopie;
                    }
                    break;
                case "D_EMailSoc":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_EMailSoc;
                    }
                    break;
                case "D_Site":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Site;
                    }
                    break;
                case "D_AppelTiers":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AppelTiers;
                    }
                    break;
                case "D_AppelSection":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelSection == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_AppelSection;
                    }
                    break;
                case "D_ProtPiece":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ProtPiece;
                    }
                    break;
                // A SmallInt despite the Num in its name, unlike D_NumDoss, which is VarChar; the
                // type follows the property, not the name.
                case "D_NumCont":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NumCont == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_NumCont;
                    }
                    break;
                // A single DateTime field outside the numbered slots. The same datetime range and
                // rounding rules apply to it.
                case "D_DateClot":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DateClot == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_DateClot;
                    }
                    break;
                case "D_CompteGTotal":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CompteGTotal;
                    }
                    break;
                // The D_Rappro fields are mixed: D_RapproDevise, D_RapproRecherche,
                // D_RapproContrepartie, D_RapproTypeEcart and D_RapproReport are SmallInt, while
                // D_RapproEcart just below is Decimal.
                case "D_RapproRecherche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RapproRecherche;
                    }
                    break;
                // First Decimal field. No Precision or Scale is set on the parameter, so only the
                // SqlDbType and the boxed decimal describe it; conversion to the column's own
                // decimal type happens on the server.
                case "D_RapproEcart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RapproEcart == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Traced: D_RapproEcart = 0.005m is boxed as that decimal and sent. A
                        // value of 0m is still a value and is sent as zero; only a null property
                        // becomes DBNull.Value.
                        sqlParameter.Value = item.D_RapproEcart;
                    }
                    break;
                // A VarChar case placed between Decimal and SmallInt cases; its type comes from
                // the string property, not from its neighbours.
                case "CG_NumRappro":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CG_NumRappro;
                    }
                    break;
                case "D_RapproContrepartie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RapproContrepartie;
                    }
                    break;
                // D_ComSens through D_ComSoft are four SmallInt cases. D_ComCodeExpert,
                // D_ComDateSynchro and D_ComGUID share the D_Com prefix but are VarChar, DateTime
                // and UniqueIdentifier, so the prefix says nothing about the type.
                case "D_ComSens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSens == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComSens;
                    }
                    break;
                case "D_ComType":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComType == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComType;
                    }
                    break;
                case "D_ComMoyen":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComMoyen;
                    }
                    break;
                case "D_ComSoft":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSoft == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComSoft;
                    }
                    break;
                case "D_ComCodeExpert":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComCodeExpert;
                    }
                    break;
                case "D_ComDateSynchro":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ComDateSynchro == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ComDateSynchro;
                    }
                    break;
                // First UniqueIdentifier field. On the read side the column is unboxed to Guid?,
                // so it has to hold uniqueidentifier values; here the Guid is passed as a value,
                // not as text.
                case "D_ComGUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // A Guid? that has a value boxes to a plain Guid, which SqlParameter sends
                        // as a uniqueidentifier with no string conversion.
                        sqlParameter.Value = item.D_ComGUID;
                    }
                    break;
                case "D_RapproTypeEcart":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RapproTypeEcart;
                    }
                    break;
                case "D_RapproReport":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproReport == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RapproReport;
                    }
                    break;
                case "JO_NumRapproEscCl":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumRapproEscCl;
                    }
                    break;
                // First Int field. PI_NoRapproEscCl is read with an int? cast, so it is sent as
                // Int rather than SmallInt; int and Int cover the same range, so any value fits.
                case "PI_NoRapproEscCl":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscCl == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PI_NoRapproEscCl;
                    }
                    break;
                // JO_NumRapproEscFr and PI_NoRapproEscFr repeat the VarChar-then-Int pair just
                // above, each as its own case.
                case "JO_NumRapproEscFr":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumRapproEscFr;
                    }
                    break;
                case "PI_NoRapproEscFr":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PI_NoRapproEscFr;
                    }
                    break;
                // Of the fields named with IFRS, D_GestionIFRS, D_SaisieIFRS and N_AnalytiqueIFRS
                // are SmallInt, while JA_NumAN, JO_NumANIFRS and JA_NumANIFRS after them are
                // VarChar.
                case "D_GestionIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_GestionIFRS;
                    }
                    break;
                case "D_SaisieIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_SaisieIFRS;
                    }
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_AnalytiqueIFRS;
                    }
                    break;
                case "JA_NumAN":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JA_NumAN;
                    }
                    break;
                case "JO_NumANIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumANIFRS;
                    }
                    break;
                case "JA_NumANIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JA_NumANIFRS;
                    }
                    break;
                // Decimal like D_RapproEcart. No sign or minimum check is made, so a negative
                // amount is sent unchanged.
                case "D_RappelSoldeMin":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_RappelSoldeMin;
                    }
                    break;
                case "D_ImportVentil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ImportVentil;
                    }
                    break;
                // Decimal with no range check: 0.1m and 10m both pass through unchanged, because
                // this method does not fix a scale for the number.
                case "D_PenalTaux":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PenalTaux == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_PenalTaux;
                    }
                    break;
                case "D_PenalImputation":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_PenalImputation;
                    }
                    break;
                // JO_NumPenal with PI_NoPenal, and JO_NumImpayes with PI_NoImpayes below, follow
                // the same VarChar-then-Int pairing as the PI_NoRapproEsc fields; each half is a
                // separate case.
                case "JO_NumPenal":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumPenal;
                    }
                    break;
                case "PI_NoPenal":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoPenal == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PI_NoPenal;
                    }
                    break;
                case "JO_NumImpayes":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.JO_NumImpayes;
                    }
                    break;
                case "PI_NoImpayes":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoImpayes == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.PI_NoImpayes;
                    }
                    break;
                case "D_ImpressFactRef":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ImpressFactRef;
                    }
                    break;
                // Decimal. A value of 0m is still sent as zero, so the column receives NULL only
                // from a null property.
                case "D_SeuilTVA":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_SeuilTVA;
                    }
                    break;
                case "D_NotSaisieSommeil":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_NotSaisieSommeil;
                    }
                    break;
                // Read back with a DateTime? cast, so the column has to be a date or time type
                // that ADO.NET returns as DateTime; here it is sent as DateTime.
                case "D_ArchivePeriod":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ArchivePeriod;
                    }
                    break;
                // D_ECNoCloture01 to 05 are Int on both sides (int? when read), unlike the
                // SmallInt D_Archivage series. A value such as 40000, above the smallint limit of
                // 32767, is valid here.
                case "D_ECNoCloture01":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ECNoCloture01;
                    }
                    break;
                case "D_ECNoCloture02":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ECNoCloture02;
                    }
                    break;
                case "D_ECNoCloture03":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ECNoCloture03;
                    }
                    break;
                case "D_ECNoCloture04":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ECNoCloture04;
                    }
                    break;
                case "D_ECNoCloture05":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ECNoCloture05;
                    }
                    break;
                // DateTime like D_ArchivePeriod. Each is its own case, so writing one period field
                // does not write the other.
                case "D_CloturePeriod":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (item.D_CloturePeriod == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CloturePeriod;
                    }
                    break;
                case "D_MaterialPiece":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_MaterialPiece;
                    }
                    break;
                case "D_BudgetAn":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_BudgetAn;
                    }
                    break;
                // Decimal. A large amount such as 1000000.00m fits a decimal easily; whether it
                // fits the column is decided by the server when the command runs, not here.
                case "D_Capital":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Capital == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Capital;
                    }
                    break;
                case "D_FormeJuridique":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_FormeJuridique;
                    }
                    break;
                case "D_ForfaitImpayes":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_ForfaitImpayes;
                    }
                    break;
                case "D_CodeOctave":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeOctave == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_CodeOctave;
                    }
                    break;
                case "D_Facebook":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Facebook == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Facebook;
                    }
                    break;
                case "D_LinkedIn":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LinkedIn == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_LinkedIn;
                    }
                    break;
                // D_UpdateDevise and D_UpdateDeviseSaisie are SmallInt, not Bit, so values other
                // than 0 and 1 are sent as they are.
                case "D_UpdateDevise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDevise == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_UpdateDevise;
                    }
                    break;
                case "D_UpdateDeviseSaisie":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDeviseSaisie == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_UpdateDeviseSaisie;
                    }
                    break;
                case "D_Laf":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Laf == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Laf;
                    }
                    break;
                // Decimal, unlike the SmallInt D_Laf before it. The property is read with a
                // decimal? cast, which throws if the column returns another numeric type such as
                // double.
                case "D_PasEcriture":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PasEcriture == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_PasEcriture;
                    }
                    break;
                // The property is a Guid?, so the parameter carries a uniqueidentifier value, not
                // binary data.
                case "D_Logo":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_Logo == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_Logo;
                    }
                    break;
                // Last listed field. Adding a column takes a new case here with the SqlDbType that
                // matches the read cast, a new line in the initializer of GetObjectFromDataRow and
                // the property on the DTO. Without the case, the new field gets null from this
                // method.
                case "D_InsereLogo":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_InsereLogo == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.D_InsereLogo;
                    }
                    break;
                // Reached for any name not listed above, including a listed name in different
                // letter case or with surrounding spaces.
                default:
                    // Returning here skips the final return, so a parameter that has a name but no
                    // type or value never leaves the method.
                    return null;
            }
            // Reached only through a break, and every case sets both SqlDbType and Value before
            // breaking, so the returned parameter always has both set.
            return sqlParameter;
        }
    }
}
