/*
 * Maps between rows of the P_DOSSIER table and P_DOSSIER objects for the SageRepositoryV1 base
 * class. GetTableName supplies the table name. GetObjectFromDataRow reads every column of a
 * DataRow by name into a matching nullable property and turns DBNull into null. GetSqlParameter
 * works the other way for one property at a time: it picks the property by name and builds a typed
 * SqlParameter, turning null back into DBNull. The read casts and the SqlDbType chosen for each
 * field line up column by column: string with VarChar, short? with SmallInt, int? with Int,
 * decimal? with Decimal, DateTime? with DateTime and Guid? with UniqueIdentifier. The class adds
 * no fields of its own, and the constructor hands its context straight to the base class.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;
using static System.DBNull;

#endregion

namespace Veldevo.SageFramework.Dal._100C_V3.Repository;

/// <summary>
/// Internal, so only code in the same assembly can create it. Apart from the three overrides
/// declared here, every behaviour of this repository comes from SageRepositoryV1&lt;P_DOSSIER&gt;.
/// Adding a column means adding it in two places: a read line in GetObjectFromDataRow and a case in
/// GetSqlParameter, each keeping the same CLR type and SQL type.
/// </summary>
internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
{
    /// <summary>
    /// Passes the context on unchanged. Nothing in this class checks it for null, so a null context
    /// behaves however the base constructor makes it behave.
    /// </summary>
    public P_DOSSIERRepository(ISageContext context) : base(context)
    {
    }

    /// <summary>
    /// Fixed per repository and takes no input, so every call gives the same text.
    /// </summary>
    public override string GetTableName()
    {
        // This is a literal string, not derived from the type, so renaming the P_DOSSIER class or
        // the table leaves the other side untouched. The two must be kept matching by hand.
        return "P_DOSSIER";
    }

    /// <summary>
    /// Builds a new P_DOSSIER from one row, copying each column by name. Any column that holds
    /// DBNull becomes a null property. For example, D_Ville stored as NULL gives D_Ville == null,
    /// and D_LgCg stored as 3 gives (short?)3. Text columns use the "!= Value" form and value-type
    /// columns use "== Value". Both forms test reference equality with the single DBNull.Value
    /// instance and produce the same null-or-value result. The row must contain every listed
    /// column. A missing column name makes the DataRow indexer throw ArgumentException, and the
    /// method then returns nothing.
    /// </summary>
    public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
    {
        // An object initializer assigns properties in the order written, so IsInitializing becomes
        // true before any column is copied. Each cast must match the stored type exactly. Unboxing
        // a boxed int with (short?) throws InvalidCastException, for instance, and so would a
        // non-string in a (string) cast. The casts therefore fix the column types: SmallInt for
        // short?, Int for int?, decimal for decimal?, datetime for DateTime? and uniqueidentifier
        // for Guid?. These are the same pairings GetSqlParameter uses when writing.
        var item = new P_DOSSIER
        {
            IsInitializing = true,
            D_RaisonSoc = dataRow["D_RaisonSoc"] != Value ? (string)dataRow["D_RaisonSoc"] : null,
            D_Profession = dataRow["D_Profession"] != Value ? (string)dataRow["D_Profession"] : null,
            D_Adresse = dataRow["D_Adresse"] != Value ? (string)dataRow["D_Adresse"] : null,
            D_Complement = dataRow["D_Complement"] != Value ? (string)dataRow["D_Complement"] : null,
            D_CodePostal = dataRow["D_CodePostal"] != Value ? (string)dataRow["D_CodePostal"] : null,
            D_Ville = dataRow["D_Ville"] != Value ? (string)dataRow["D_Ville"] : null,
            D_CodeRegion = dataRow["D_CodeRegion"] != Value ? (string)dataRow["D_CodeRegion"] : null,
            D_Pays = dataRow["D_Pays"] != Value ? (string)dataRow["D_Pays"] : null,
            D_Commentaire = dataRow["D_Commentaire"] != Value ? (string)dataRow["D_Commentaire"] : null,
            D_Siret = dataRow["D_Siret"] != Value ? (string)dataRow["D_Siret"] : null,
            D_Ape = dataRow["D_Ape"] != Value ? (string)dataRow["D_Ape"] : null,
            D_Identifiant = dataRow["D_Identifiant"] != Value ? (string)dataRow["D_Identifiant"] : null,
            D_DebutExo01 = dataRow["D_DebutExo01"] == Value ? null : (DateTime?)dataRow["D_DebutExo01"],
            D_DebutExo02 = dataRow["D_DebutExo02"] == Value ? null : (DateTime?)dataRow["D_DebutExo02"],
            D_DebutExo03 = dataRow["D_DebutExo03"] == Value ? null : (DateTime?)dataRow["D_DebutExo03"],
            D_DebutExo04 = dataRow["D_DebutExo04"] == Value ? null : (DateTime?)dataRow["D_DebutExo04"],
            D_DebutExo05 = dataRow["D_DebutExo05"] == Value ? null : (DateTime?)dataRow["D_DebutExo05"],
            D_FinExo01 = dataRow["D_FinExo01"] == Value ? null : (DateTime?)dataRow["D_FinExo01"],
            D_FinExo02 = dataRow["D_FinExo02"] == Value ? null : (DateTime?)dataRow["D_FinExo02"],
            D_FinExo03 = dataRow["D_FinExo03"] == Value ? null : (DateTime?)dataRow["D_FinExo03"],
            D_FinExo04 = dataRow["D_FinExo04"] == Value ? null : (DateTime?)dataRow["D_FinExo04"],
            D_FinExo05 = dataRow["D_FinExo05"] == Value ? null : (DateTime?)dataRow["D_FinExo05"],
            D_LgCg = dataRow["D_LgCg"] == Value ? null : (short?)dataRow["D_LgCg"],
            D_LgAn = dataRow["D_LgAn"] == Value ? null : (short?)dataRow["D_LgAn"],
            D_FormatQtes = dataRow["D_FormatQtes"] != Value ? (string)dataRow["D_FormatQtes"] : null,
            D_CodeTrait = dataRow["D_CodeTrait"] == Value ? null : (short?)dataRow["D_CodeTrait"],
            D_ConfSupp = dataRow["D_ConfSupp"] == Value ? null : (short?)dataRow["D_ConfSupp"],
            D_AnalyseGL01 = dataRow["D_AnalyseGL01"] == Value ? null : (short?)dataRow["D_AnalyseGL01"],
            D_AnalyseGL02 = dataRow["D_AnalyseGL02"] == Value ? null : (short?)dataRow["D_AnalyseGL02"],
            D_AnalyseGL03 = dataRow["D_AnalyseGL03"] == Value ? null : (short?)dataRow["D_AnalyseGL03"],
            D_Delai = dataRow["D_Delai"] == Value ? null : (short?)dataRow["D_Delai"],
            D_OuvCompte = dataRow["D_OuvCompte"] == Value ? null : (short?)dataRow["D_OuvCompte"],
            D_Budget = dataRow["D_Budget"] == Value ? null : (short?)dataRow["D_Budget"],
            D_SuppEc = dataRow["D_SuppEc"] == Value ? null : (short?)dataRow["D_SuppEc"],
            D_RegTaxe = dataRow["D_RegTaxe"] == Value ? null : (short?)dataRow["D_RegTaxe"],
            D_Ventil = dataRow["D_Ventil"] == Value ? null : (short?)dataRow["D_Ventil"],
            D_Edi = dataRow["D_Edi"] == Value ? null : (short?)dataRow["D_Edi"],
            D_Archivage01 = dataRow["D_Archivage01"] == Value ? null : (short?)dataRow["D_Archivage01"],
            D_Archivage02 = dataRow["D_Archivage02"] == Value ? null : (short?)dataRow["D_Archivage02"],
            D_Archivage03 = dataRow["D_Archivage03"] == Value ? null : (short?)dataRow["D_Archivage03"],
            D_Archivage04 = dataRow["D_Archivage04"] == Value ? null : (short?)dataRow["D_Archivage04"],
            D_Archivage05 = dataRow["D_Archivage05"] == Value ? null : (short?)dataRow["D_Archivage05"],
            D_RBSupp = dataRow["D_RBSupp"] == Value ? null : (short?)dataRow["D_RBSupp"],
            D_MajImport = dataRow["D_MajImport"] == Value ? null : (short?)dataRow["D_MajImport"],
            D_SaisCab = dataRow["D_SaisCab"] == Value ? null : (short?)dataRow["D_SaisCab"],
            D_TypeValid = dataRow["D_TypeValid"] == Value ? null : (short?)dataRow["D_TypeValid"],
            D_ImpressZero = dataRow["D_ImpressZero"] == Value ? null : (short?)dataRow["D_ImpressZero"],
            N_DeviseCompte = dataRow["N_DeviseCompte"] == Value ? null : (short?)dataRow["N_DeviseCompte"],
            N_DeviseEquival = dataRow["N_DeviseEquival"] == Value ? null : (short?)dataRow["N_DeviseEquival"],
            D_ANSais = dataRow["D_ANSais"] == Value ? null : (short?)dataRow["D_ANSais"],
            JO_NumAN = dataRow["JO_NumAN"] != Value ? (string)dataRow["JO_NumAN"] : null,
            CG_NumANOuv = dataRow["CG_NumANOuv"] != Value ? (string)dataRow["CG_NumANOuv"] : null,
            CG_NumANBenef = dataRow["CG_NumANBenef"] != Value ? (string)dataRow["CG_NumANBenef"] : null,
            CG_NumANPerte = dataRow["CG_NumANPerte"] != Value ? (string)dataRow["CG_NumANPerte"] : null,
            D_TVAEncReg = dataRow["D_TVAEncReg"] == Value ? null : (short?)dataRow["D_TVAEncReg"],
            D_TVAEncAffect = dataRow["D_TVAEncAffect"] == Value ? null : (short?)dataRow["D_TVAEncAffect"],
            D_DeviseEq = dataRow["D_DeviseEq"] == Value ? null : (short?)dataRow["D_DeviseEq"],
            D_AnAffect = dataRow["D_AnAffect"] == Value ? null : (short?)dataRow["D_AnAffect"],
            D_ReglPiece = dataRow["D_ReglPiece"] == Value ? null : (short?)dataRow["D_ReglPiece"],
            D_ExtNeg = dataRow["D_ExtNeg"] == Value ? null : (short?)dataRow["D_ExtNeg"],
            D_RapproDevise = dataRow["D_RapproDevise"] == Value ? null : (short?)dataRow["D_RapproDevise"],
            D_ImportEqJo = dataRow["D_ImportEqJo"] == Value ? null : (short?)dataRow["D_ImportEqJo"],
            D_ImportEqAn = dataRow["D_ImportEqAn"] == Value ? null : (short?)dataRow["D_ImportEqAn"],
            CG_NumImportDebit = dataRow["CG_NumImportDebit"] != Value ? (string)dataRow["CG_NumImportDebit"] : null,
            CG_NumImportCredit = dataRow["CG_NumImportCredit"] != Value ? (string)dataRow["CG_NumImportCredit"] : null,
            N_Analytique = dataRow["N_Analytique"] == Value ? null : (short?)dataRow["N_Analytique"],
            D_NumDoss = dataRow["D_NumDoss"] != Value ? (string)dataRow["D_NumDoss"] : null,
            D_EMail = dataRow["D_EMail"] != Value ? (string)dataRow["D_EMail"] : null,
            D_EMailExpert = dataRow["D_EMailExpert"] != Value ? (string)dataRow["D_EMailExpert"] : null,
            D_Expert = dataRow["D_Expert"] != Value ? (string)dataRow["D_Expert"] : null,
            D_Telephone = dataRow["D_Telephone"] != Value ? (string)dataRow["D_Telephone"] : null,
            D_Telecopie = dataRow["D_Telecopie"] != Value ? (string)dataRow["D_Telecopie"] : null,
            D_EMailSoc = dataRow["D_EMailSoc"] != Value ? (string)dataRow["D_EMailSoc"] : null,
            D_Site = dataRow["D_Site"] != Value ? (string)dataRow["D_Site"] : null,
            D_AppelTiers = dataRow["D_AppelTiers"] == Value ? null : (short?)dataRow["D_AppelTiers"],
            D_AppelSection = dataRow["D_AppelSection"] == Value ? null : (short?)dataRow["D_AppelSection"],
            D_ProtPiece = dataRow["D_ProtPiece"] == Value ? null : (short?)dataRow["D_ProtPiece"],
            D_NumCont = dataRow["D_NumCont"] == Value ? null : (short?)dataRow["D_NumCont"],
            D_DateClot = dataRow["D_DateClot"] == Value ? null : (DateTime?)dataRow["D_DateClot"],
            D_CompteGTotal = dataRow["D_CompteGTotal"] == Value ? null : (short?)dataRow["D_CompteGTotal"],
            D_RapproRecherche = dataRow["D_RapproRecherche"] == Value ? null : (short?)dataRow["D_RapproRecherche"],
            D_RapproEcart = dataRow["D_RapproEcart"] == Value ? null : (decimal?)dataRow["D_RapproEcart"],
            CG_NumRappro = dataRow["CG_NumRappro"] != Value ? (string)dataRow["CG_NumRappro"] : null,
            D_RapproContrepartie =
                dataRow["D_RapproContrepartie"] == Value ? null : (short?)dataRow["D_RapproContrepartie"],
            D_ComSens = dataRow["D_ComSens"] == Value ? null : (short?)dataRow["D_ComSens"],
            D_ComType = dataRow["D_ComType"] == Value ? null : (short?)dataRow["D_ComType"],
            D_ComMoyen = dataRow["D_ComMoyen"] == Value ? null : (short?)dataRow["D_ComMoyen"],
            D_ComSoft = dataRow["D_ComSoft"] == Value ? null : (short?)dataRow["D_ComSoft"],
            D_ComCodeExpert = dataRow["D_ComCodeExpert"] != Value ? (string)dataRow["D_ComCodeExpert"] : null,
            D_ComDateSynchro = dataRow["D_ComDateSynchro"] == Value ? null : (DateTime?)dataRow["D_ComDateSynchro"],
            D_ComGUID = dataRow["D_ComGUID"] == Value ? null : (Guid?)dataRow["D_ComGUID"],
            D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] == Value ? null : (short?)dataRow["D_RapproTypeEcart"],
            D_RapproReport = dataRow["D_RapproReport"] == Value ? null : (short?)dataRow["D_RapproReport"],
            JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != Value ? (string)dataRow["JO_NumRapproEscCl"] : null,
            PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] == Value ? null : (int?)dataRow["PI_NoRapproEscCl"],
            JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != Value ? (string)dataRow["JO_NumRapproEscFr"] : null,
            PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] == Value ? null : (int?)dataRow["PI_NoRapproEscFr"],
            D_GestionIFRS = dataRow["D_GestionIFRS"] == Value ? null : (short?)dataRow["D_GestionIFRS"],
            D_SaisieIFRS = dataRow["D_SaisieIFRS"] == Value ? null : (short?)dataRow["D_SaisieIFRS"],
            N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == Value ? null : (short?)dataRow["N_AnalytiqueIFRS"],
            JA_NumAN = dataRow["JA_NumAN"] != Value ? (string)dataRow["JA_NumAN"] : null,
            JO_NumANIFRS = dataRow["JO_NumANIFRS"] != Value ? (string)dataRow["JO_NumANIFRS"] : null,
            JA_NumANIFRS = dataRow["JA_NumANIFRS"] != Value ? (string)dataRow["JA_NumANIFRS"] : null,
            D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] == Value ? null : (decimal?)dataRow["D_RappelSoldeMin"],
            D_ImportVentil = dataRow["D_ImportVentil"] == Value ? null : (short?)dataRow["D_ImportVentil"],
            D_PenalTaux = dataRow["D_PenalTaux"] == Value ? null : (decimal?)dataRow["D_PenalTaux"],
            D_PenalImputation = dataRow["D_PenalImputation"] == Value ? null : (short?)dataRow["D_PenalImputation"],
            JO_NumPenal = dataRow["JO_NumPenal"] != Value ? (string)dataRow["JO_NumPenal"] : null,
            PI_NoPenal = dataRow["PI_NoPenal"] == Value ? null : (int?)dataRow["PI_NoPenal"],
            JO_NumImpayes = dataRow["JO_NumImpayes"] != Value ? (string)dataRow["JO_NumImpayes"] : null,
            PI_NoImpayes = dataRow["PI_NoImpayes"] == Value ? null : (int?)dataRow["PI_NoImpayes"],
            D_ImpressFactRef = dataRow["D_ImpressFactRef"] == Value ? null : (short?)dataRow["D_ImpressFactRef"],
            D_SeuilTVA = dataRow["D_SeuilTVA"] == Value ? null : (decimal?)dataRow["D_SeuilTVA"],
            D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] == Value ? null : (short?)dataRow["D_NotSaisieSommeil"],
            D_ArchivePeriod = dataRow["D_ArchivePeriod"] == Value ? null : (DateTime?)dataRow["D_ArchivePeriod"],
            D_ECNoCloture01 = dataRow["D_ECNoCloture01"] == Value ? null : (int?)dataRow["D_ECNoCloture01"],
            D_ECNoCloture02 = dataRow["D_ECNoCloture02"] == Value ? null : (int?)dataRow["D_ECNoCloture02"],
            D_ECNoCloture03 = dataRow["D_ECNoCloture03"] == Value ? null : (int?)dataRow["D_ECNoCloture03"],
            D_ECNoCloture04 = dataRow["D_ECNoCloture04"] == Value ? null : (int?)dataRow["D_ECNoCloture04"],
            D_ECNoCloture05 = dataRow["D_ECNoCloture05"] == Value ? null : (int?)dataRow["D_ECNoCloture05"],
            D_CloturePeriod = dataRow["D_CloturePeriod"] == Value ? null : (DateTime?)dataRow["D_CloturePeriod"],
            D_MaterialPiece = dataRow["D_MaterialPiece"] == Value ? null : (short?)dataRow["D_MaterialPiece"],
            D_BudgetAn = dataRow["D_BudgetAn"] == Value ? null : (short?)dataRow["D_BudgetAn"],
            D_Capital = dataRow["D_Capital"] == Value ? null : (decimal?)dataRow["D_Capital"],
            D_FormeJuridique = dataRow["D_FormeJuridique"] != Value ? (string)dataRow["D_FormeJuridique"] : null,
            D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] == Value ? null : (decimal?)dataRow["D_ForfaitImpayes"],
            D_CodeOctave = dataRow["D_CodeOctave"] != Value ? (string)dataRow["D_CodeOctave"] : null,
            D_FinexKap = dataRow["D_FinexKap"] == Value ? null : (short?)dataRow["D_FinexKap"],
            JO_NumFinexKap = dataRow["JO_NumFinexKap"] != Value ? (string)dataRow["JO_NumFinexKap"] : null,
            PI_NoFinexKap = dataRow["PI_NoFinexKap"] == Value ? null : (int?)dataRow["PI_NoFinexKap"],
            D_Facebook = dataRow["D_Facebook"] != Value ? (string)dataRow["D_Facebook"] : null,
            D_LinkedIn = dataRow["D_LinkedIn"] != Value ? (string)dataRow["D_LinkedIn"] : null,
            D_UpdateDevise = dataRow["D_UpdateDevise"] == Value ? null : (short?)dataRow["D_UpdateDevise"],
            D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] == Value ? null : (short?)dataRow["D_UpdateDeviseSaisie"]
        };
        // Cleared only after the whole initializer has run, so every object this method returns
        // has IsInitializing false. If any cast or column lookup above throws, execution never
        // reaches this line and no half-filled object escapes.
        item.IsInitializing = false;
        // Each call creates a fresh object, so objects built from different rows share no state.
        return item;
    }

    /// <summary>
    /// Builds one parameter for the property named by fieldName. The switch compares strings
    /// exactly, so the name must match a P_DOSSIER property in spelling and letter case; "d_ville"
    /// or "D_VILLE" falls to default. Any unlisted name gives null instead of throwing,
    /// IsInitializing included, so a caller building a command must check the result. Each call
    /// reads only the one property it is asked for; the other properties of item are not touched.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
    {
        // The name is set before the switch, so every matched case reuses it. It is "@" followed
        // by fieldName passed through RemoveDiacritics; for fieldName "D_Ville" that is
        // "@D_Ville". When no case matches, this object is simply dropped, because default returns
        // null.
        var parameter = new SqlParameter
        {
            ParameterName = $"@{fieldName.RemoveDiacritics()}"
        };
        // Case labels use nameof, so each label is the property name itself: renaming a DTO
        // property without updating this case stops the build rather than silently sending
        // nothing. Every case has the same shape. It sets SqlDbType, then sends DBNull.Value when
        // the property is null and the boxed property value otherwise. DBNull is needed because
        // ADO.NET treats a parameter whose Value is null as not supplied, not as SQL NULL.
        switch (fieldName)
        {
            case nameof(P_DOSSIER.D_RaisonSoc):
                // Size is not set, so the parameter length follows the string passed. Example:
                // D_RaisonSoc = "ABC" is sent as a three-character VarChar, and D_RaisonSoc = null
                // is sent as NULL.
                parameter.SqlDbType = SqlDbType.VarChar;
                // Only null is tested, so an empty string or a string of spaces is sent as that
                // string, not as NULL, and reads back as the same string.
                if (item.D_RaisonSoc is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RaisonSoc;
                // Each case ends with break because C# does not allow control to fall from one
                // non-empty case into the next.
                break;
            case nameof(P_DOSSIER.D_Profession):
                // Mirrors the (string) read of D_Profession. A value written here and read back
                // comes back as the same string, and NULL comes back as null.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Profession is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Profession;
                break;
            case nameof(P_DOSSIER.D_Adresse):
                // Text is passed without trimming or other changes, so leading and trailing spaces
                // in D_Adresse reach the database as they are.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Adresse is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Adresse;
                break;
            case nameof(P_DOSSIER.D_Complement):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Complement is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Complement;
                break;
            case nameof(P_DOSSIER.D_CodePostal):
                // Kept as VarChar rather than a number, so leading zeros survive: a D_CodePostal
                // of "01000" is sent as those five characters.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_CodePostal is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CodePostal;
                break;
            case nameof(P_DOSSIER.D_Ville):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Ville is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Ville;
                break;
            case nameof(P_DOSSIER.D_CodeRegion):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_CodeRegion is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CodeRegion;
                break;
            case nameof(P_DOSSIER.D_Pays):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Pays is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Pays;
                break;
            case nameof(P_DOSSIER.D_Commentaire):
                // No length check is made here; a D_Commentaire longer than the column is sent
                // whole, and any truncation or error comes from the database when the command
                // runs.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Commentaire is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Commentaire;
                break;
            case nameof(P_DOSSIER.D_Siret):
                // D_Siret stays a string, so no digit check, padding or formatting happens on the
                // way to the database; what the property holds is what is sent.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Siret is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Siret;
                break;
            case nameof(P_DOSSIER.D_Ape):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Ape is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Ape;
                break;
            case nameof(P_DOSSIER.D_Identifiant):
                // Same VarChar pattern as the other text fields. Nothing here ties D_Identifiant
                // to any other field, so it can be written alone.
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Identifiant is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Identifiant;
                break;
            // First DateTime field. The start dates D_DebutExo01 to 05 and the end dates
            // D_FinExo01 to 05 each have their own case, matching one read line each in
            // GetObjectFromDataRow.
            case nameof(P_DOSSIER.D_DebutExo01):
                // SqlDbType.DateTime is the SQL datetime type, whose range starts on 1 January
                // 1753. An unset DateTime (year 1) is therefore rejected when the command runs.
                // Values are also rounded to the datetime type's precision of about 3
                // milliseconds.
                parameter.SqlDbType = SqlDbType.DateTime;
                // A non-null DateTime? is boxed as a plain DateTime when stored in Value, so the
                // parameter never holds a Nullable wrapper.
                if (item.D_DebutExo01 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DebutExo01;
                break;
            case nameof(P_DOSSIER.D_DebutExo02):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_DebutExo02 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DebutExo02;
                break;
            case nameof(P_DOSSIER.D_DebutExo03):
                // Each exercise start date is written on its own; nothing here keeps D_DebutExo03
                // in step with D_DebutExo02 or D_DebutExo04.
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_DebutExo03 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DebutExo03;
                break;
            case nameof(P_DOSSIER.D_DebutExo04):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_DebutExo04 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DebutExo04;
                break;
            case nameof(P_DOSSIER.D_DebutExo05):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_DebutExo05 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DebutExo05;
                break;
            // End dates are sent independently of start dates. No check is made that D_FinExo01
            // falls after D_DebutExo01, so any order the caller sets is passed on.
            case nameof(P_DOSSIER.D_FinExo01):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_FinExo01 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinExo01;
                break;
            case nameof(P_DOSSIER.D_FinExo02):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_FinExo02 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinExo02;
                break;
            case nameof(P_DOSSIER.D_FinExo03):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_FinExo03 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinExo03;
                break;
            case nameof(P_DOSSIER.D_FinExo04):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_FinExo04 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinExo04;
                break;
            case nameof(P_DOSSIER.D_FinExo05):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_FinExo05 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinExo05;
                break;
            // First SmallInt field. short? maps to SmallInt, the same width as the (short?) read
            // cast, so any value from -32768 to 32767 round-trips unchanged.
            case nameof(P_DOSSIER.D_LgCg):
                parameter.SqlDbType = SqlDbType.SmallInt;
                // Example: D_LgCg = 13 puts a boxed short 13 in Value; D_LgCg = null puts
                // DBNull.Value, which the reader turns back into null.
                if (item.D_LgCg is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_LgCg;
                break;
            case nameof(P_DOSSIER.D_LgAn):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_LgAn is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_LgAn;
                break;
            // A text field placed among the SmallInt ones. The SQL type comes from the case
            // itself, not from its position, so moving cases around changes nothing.
            case nameof(P_DOSSIER.D_FormatQtes):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_FormatQtes is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FormatQtes;
                break;
            case nameof(P_DOSSIER.D_CodeTrait):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_CodeTrait is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CodeTrait;
                break;
            case nameof(P_DOSSIER.D_ConfSupp):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ConfSupp is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ConfSupp;
                break;
            // D_AnalyseGL01, 02 and 03 are three separate SmallInt columns. Each has its own case
            // here and its own line in the reader, and none is derived from another.
            case nameof(P_DOSSIER.D_AnalyseGL01):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AnalyseGL01 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AnalyseGL01;
                break;
            case nameof(P_DOSSIER.D_AnalyseGL02):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AnalyseGL02 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AnalyseGL02;
                break;
            case nameof(P_DOSSIER.D_AnalyseGL03):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AnalyseGL03 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AnalyseGL03;
                break;
            case nameof(P_DOSSIER.D_Delai):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Delai is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Delai;
                break;
            case nameof(P_DOSSIER.D_OuvCompte):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_OuvCompte is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_OuvCompte;
                break;
            // D_Budget and the later D_BudgetAn are distinct properties with distinct cases;
            // setting one sends nothing for the other.
            case nameof(P_DOSSIER.D_Budget):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Budget is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Budget;
                break;
            case nameof(P_DOSSIER.D_SuppEc):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_SuppEc is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_SuppEc;
                break;
            case nameof(P_DOSSIER.D_RegTaxe):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RegTaxe is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RegTaxe;
                break;
            case nameof(P_DOSSIER.D_Ventil):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Ventil is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Ventil;
                break;
            case nameof(P_DOSSIER.D_Edi):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Edi is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Edi;
                break;
            // The five numbered D_Archivage fields follow the exercise-date numbering but are
            // SmallInt, not dates. Each is sent only when its own name is requested.
            case nameof(P_DOSSIER.D_Archivage01):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Archivage01 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Archivage01;
                break;
            case nameof(P_DOSSIER.D_Archivage02):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Archivage02 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Archivage02;
                break;
            case nameof(P_DOSSIER.D_Archivage03):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Archivage03 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Archivage03;
                break;
            case nameof(P_DOSSIER.D_Archivage04):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Archivage04 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Archivage04;
                break;
            case nameof(P_DOSSIER.D_Archivage05):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_Archivage05 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Archivage05;
                break;
            // The value is copied as is. Nothing limits D_RBSupp to particular codes, so any short
            // the property holds is sent.
            case nameof(P_DOSSIER.D_RBSupp):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RBSupp is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RBSupp;
                break;
            case nameof(P_DOSSIER.D_MajImport):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_MajImport is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_MajImport;
                break;
            case nameof(P_DOSSIER.D_SaisCab):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_SaisCab is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_SaisCab;
                break;
            case nameof(P_DOSSIER.D_TypeValid):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_TypeValid is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_TypeValid;
                break;
            case nameof(P_DOSSIER.D_ImpressZero):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ImpressZero is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ImpressZero;
                break;
            // Properties with an N_ prefix get exactly the same SmallInt treatment as the D_ ones;
            // the prefix does not affect anything in this method.
            case nameof(P_DOSSIER.N_DeviseCompte):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.N_DeviseCompte is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.N_DeviseCompte;
                break;
            case nameof(P_DOSSIER.N_DeviseEquival):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.N_DeviseEquival is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.N_DeviseEquival;
                break;
            // D_ANSais keeps the same SmallInt pattern. A value of 0 is not null, so it is sent as
            // 0, not NULL.
            case nameof(P_DOSSIER.D_ANSais):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ANSais is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ANSais;
                break;
            // JO_, CG_ and JA_ fields hold text and are sent as VarChar like the D_ text fields.
            // Their read lines use the matching (string) cast.
            case nameof(P_DOSSIER.JO_NumAN):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumAN is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumAN;
                break;
            // The three CG_NumAN fields are independent strings, so setting one of them sends
            // nothing for the other two.
            case nameof(P_DOSSIER.CG_NumANOuv):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumANOuv is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumANOuv;
                break;
            case nameof(P_DOSSIER.CG_NumANBenef):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumANBenef is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumANBenef;
                break;
            case nameof(P_DOSSIER.CG_NumANPerte):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumANPerte is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumANPerte;
                break;
            // The D_TVAEnc fields are SmallInt like most flags here; a negative short such as -1
            // is sent as -1, since no range check is made.
            case nameof(P_DOSSIER.D_TVAEncReg):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_TVAEncReg is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_TVAEncReg;
                break;
            case nameof(P_DOSSIER.D_TVAEncAffect):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_TVAEncAffect is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_TVAEncAffect;
                break;
            case nameof(P_DOSSIER.D_DeviseEq):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_DeviseEq is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DeviseEq;
                break;
            case nameof(P_DOSSIER.D_AnAffect):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AnAffect is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AnAffect;
                break;
            case nameof(P_DOSSIER.D_ReglPiece):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ReglPiece is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ReglPiece;
                break;
            case nameof(P_DOSSIER.D_ExtNeg):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ExtNeg is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ExtNeg;
                break;
            // The SmallInt pattern again; the name D_RapproDevise does not change the type or the
            // null handling.
            case nameof(P_DOSSIER.D_RapproDevise):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RapproDevise is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproDevise;
                break;
            case nameof(P_DOSSIER.D_ImportEqJo):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ImportEqJo is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ImportEqJo;
                break;
            case nameof(P_DOSSIER.D_ImportEqAn):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ImportEqAn is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ImportEqAn;
                break;
            // CG_NumImportDebit and CG_NumImportCredit are separate string cases. Neither is
            // checked against the other, so both may hold the same text.
            case nameof(P_DOSSIER.CG_NumImportDebit):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumImportDebit is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumImportDebit;
                break;
            case nameof(P_DOSSIER.CG_NumImportCredit):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumImportCredit is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumImportCredit;
                break;
            // Same SmallInt handling as N_AnalytiqueIFRS further down; the two are unrelated cases
            // that share only their pattern.
            case nameof(P_DOSSIER.N_Analytique):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.N_Analytique is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.N_Analytique;
                break;
            // D_NumDoss is sent as a string, not a number, so "007" keeps its zeros and text that
            // is not a number is allowed.
            case nameof(P_DOSSIER.D_NumDoss):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_NumDoss is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_NumDoss;
                break;
            // No format check; any string, including one without an @ sign, is sent as given.
            case nameof(P_DOSSIER.D_EMail):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_EMail is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_EMail;
                break;
            case nameof(P_DOSSIER.D_EMailExpert):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_EMailExpert is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_EMailExpert;
                break;
            case nameof(P_DOSSIER.D_Expert):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Expert is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Expert;
                break;
            // Phone and fax numbers are strings, so spaces, a leading plus sign and leading zeros
            // are sent unchanged.
            case nameof(P_DOSSIER.D_Telephone):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Telephone is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Telephone;
                break;
            case nameof(P_DOSSIER.D_Telecopie):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Telecopie is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Telecopie;
                break;
            case nameof(P_DOSSIER.D_EMailSoc):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_EMailSoc is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_EMailSoc;
                break;
            // D_Site is plain VarChar like the other contact fields; nothing here checks its form.
            case nameof(P_DOSSIER.D_Site):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Site is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Site;
                break;
            case nameof(P_DOSSIER.D_AppelTiers):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AppelTiers is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AppelTiers;
                break;
            case nameof(P_DOSSIER.D_AppelSection):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_AppelSection is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_AppelSection;
                break;
            case nameof(P_DOSSIER.D_ProtPiece):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ProtPiece is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ProtPiece;
                break;
            // The SmallInt pattern; D_NumCont is a short on both the read and the write side.
            case nameof(P_DOSSIER.D_NumCont):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_NumCont is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_NumCont;
                break;
            // A DateTime case away from the exercise dates. The same 1753 lower limit of the SQL
            // datetime type applies to D_DateClot.
            case nameof(P_DOSSIER.D_DateClot):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_DateClot is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_DateClot;
                break;
            case nameof(P_DOSSIER.D_CompteGTotal):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_CompteGTotal is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CompteGTotal;
                break;
            case nameof(P_DOSSIER.D_RapproRecherche):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RapproRecherche is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproRecherche;
                break;
            // First Decimal field. Precision and Scale are not set on the parameter here. The
            // reader unboxes this column with (decimal?), so the column must come back as decimal
            // for reading to work.
            case nameof(P_DOSSIER.D_RapproEcart):
                parameter.SqlDbType = SqlDbType.Decimal;
                // Example: D_RapproEcart = 0m is not null and is sent as zero; only a null
                // property becomes NULL.
                if (item.D_RapproEcart is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproEcart;
                break;
            // A text field among the reconciliation settings; it uses the VarChar pattern like
            // every other string property.
            case nameof(P_DOSSIER.CG_NumRappro):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.CG_NumRappro is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.CG_NumRappro;
                break;
            // The read line for this field spans two lines but works like the rest, and this case
            // follows the usual SmallInt shape.
            case nameof(P_DOSSIER.D_RapproContrepartie):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RapproContrepartie is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproContrepartie;
                break;
            // The four D_Com SmallInt fields that follow are independent cases; none reads or sets
            // another.
            case nameof(P_DOSSIER.D_ComSens):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ComSens is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComSens;
                break;
            case nameof(P_DOSSIER.D_ComType):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ComType is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComType;
                break;
            case nameof(P_DOSSIER.D_ComMoyen):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ComMoyen is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComMoyen;
                break;
            case nameof(P_DOSSIER.D_ComSoft):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ComSoft is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComSoft;
                break;
            // D_ComCodeExpert is a string case inside the D_Com group, so it is sent as VarChar
            // rather than SmallInt.
            case nameof(P_DOSSIER.D_ComCodeExpert):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_ComCodeExpert is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComCodeExpert;
                break;
            // A DateTime case like the others, with the same SQL datetime range and rounding.
            case nameof(P_DOSSIER.D_ComDateSynchro):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_ComDateSynchro is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComDateSynchro;
                break;
            // The only UniqueIdentifier field. A non-null Guid? is boxed as a plain Guid; only a
            // null property becomes NULL.
            case nameof(P_DOSSIER.D_ComGUID):
                parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                if (item.D_ComGUID is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ComGUID;
                break;
            // D_RapproTypeEcart is a SmallInt case, unlike D_RapproEcart above, which is Decimal;
            // the two names differ in type, not only in spelling.
            case nameof(P_DOSSIER.D_RapproTypeEcart):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RapproTypeEcart is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproTypeEcart;
                break;
            case nameof(P_DOSSIER.D_RapproReport):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_RapproReport is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RapproReport;
                break;
            // JO_NumRapproEscCl and PI_NoRapproEscCl are separate cases, so a caller wanting both
            // must ask for each name; nothing here sends them together.
            case nameof(P_DOSSIER.JO_NumRapproEscCl):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumRapproEscCl is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumRapproEscCl;
                break;
            // First Int field. int? maps to Int, matching the (int?) read cast, so values such as
            // 100000 that would overflow SmallInt are sent unchanged.
            case nameof(P_DOSSIER.PI_NoRapproEscCl):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PI_NoRapproEscCl is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.PI_NoRapproEscCl;
                break;
            // The Fr pair mirrors the Cl pair above: a VarChar field here and an Int field in the
            // next case.
            case nameof(P_DOSSIER.JO_NumRapproEscFr):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumRapproEscFr is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumRapproEscFr;
                break;
            // Example: PI_NoRapproEscFr = 42 gives a boxed int 42 in Value; null gives
            // DBNull.Value.
            case nameof(P_DOSSIER.PI_NoRapproEscFr):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PI_NoRapproEscFr is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.PI_NoRapproEscFr;
                break;
            // The IFRS settings below use the same SmallInt pattern; being IFRS fields changes
            // nothing in how they are sent.
            case nameof(P_DOSSIER.D_GestionIFRS):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_GestionIFRS is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_GestionIFRS;
                break;
            case nameof(P_DOSSIER.D_SaisieIFRS):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_SaisieIFRS is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_SaisieIFRS;
                break;
            case nameof(P_DOSSIER.N_AnalytiqueIFRS):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.N_AnalytiqueIFRS is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.N_AnalytiqueIFRS;
                break;
            // JA_NumAN and the two IFRS journal codes that follow are three separate VarChar
            // cases.
            case nameof(P_DOSSIER.JA_NumAN):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JA_NumAN is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JA_NumAN;
                break;
            case nameof(P_DOSSIER.JO_NumANIFRS):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumANIFRS is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumANIFRS;
                break;
            case nameof(P_DOSSIER.JA_NumANIFRS):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JA_NumANIFRS is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JA_NumANIFRS;
                break;
            // Decimal like D_RapproEcart, with no Precision or Scale set here; the reader expects
            // a decimal column.
            case nameof(P_DOSSIER.D_RappelSoldeMin):
                parameter.SqlDbType = SqlDbType.Decimal;
                if (item.D_RappelSoldeMin is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_RappelSoldeMin;
                break;
            case nameof(P_DOSSIER.D_ImportVentil):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ImportVentil is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ImportVentil;
                break;
            // D_PenalTaux is sent as the decimal the property holds; no scaling or rounding
            // happens in this method.
            case nameof(P_DOSSIER.D_PenalTaux):
                parameter.SqlDbType = SqlDbType.Decimal;
                if (item.D_PenalTaux is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_PenalTaux;
                break;
            case nameof(P_DOSSIER.D_PenalImputation):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_PenalImputation is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_PenalImputation;
                break;
            // The penalty journal code (VarChar) and PI_NoPenal (Int) are sent by separate calls.
            case nameof(P_DOSSIER.JO_NumPenal):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumPenal is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumPenal;
                break;
            case nameof(P_DOSSIER.PI_NoPenal):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PI_NoPenal is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.PI_NoPenal;
                break;
            // The same JO_/PI_ pairing as for penalties: a VarChar case here and an Int case next.
            case nameof(P_DOSSIER.JO_NumImpayes):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumImpayes is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumImpayes;
                break;
            // An Int case; a null PI_NoImpayes becomes NULL and any other int is sent as is.
            case nameof(P_DOSSIER.PI_NoImpayes):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PI_NoImpayes is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.PI_NoImpayes;
                break;
            case nameof(P_DOSSIER.D_ImpressFactRef):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_ImpressFactRef is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ImpressFactRef;
                break;
            // Decimal like the other amounts. D_SeuilTVA = 0m is sent as zero, not NULL.
            case nameof(P_DOSSIER.D_SeuilTVA):
                parameter.SqlDbType = SqlDbType.Decimal;
                if (item.D_SeuilTVA is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_SeuilTVA;
                break;
            case nameof(P_DOSSIER.D_NotSaisieSommeil):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_NotSaisieSommeil is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_NotSaisieSommeil;
                break;
            // D_ArchivePeriod is a DateTime case with the same datetime range as the other dates.
            case nameof(P_DOSSIER.D_ArchivePeriod):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_ArchivePeriod is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ArchivePeriod;
                break;
            // The five D_ECNoCloture fields are Int, not SmallInt, matching their (int?) read
            // casts. This sets them apart from the numbered D_Archivage fields.
            case nameof(P_DOSSIER.D_ECNoCloture01):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.D_ECNoCloture01 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ECNoCloture01;
                break;
            case nameof(P_DOSSIER.D_ECNoCloture02):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.D_ECNoCloture02 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ECNoCloture02;
                break;
            case nameof(P_DOSSIER.D_ECNoCloture03):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.D_ECNoCloture03 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ECNoCloture03;
                break;
            case nameof(P_DOSSIER.D_ECNoCloture04):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.D_ECNoCloture04 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ECNoCloture04;
                break;
            case nameof(P_DOSSIER.D_ECNoCloture05):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.D_ECNoCloture05 is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ECNoCloture05;
                break;
            // D_CloturePeriod is a DateTime case; it is sent without reference to D_ArchivePeriod
            // or the closure numbers above.
            case nameof(P_DOSSIER.D_CloturePeriod):
                parameter.SqlDbType = SqlDbType.DateTime;
                if (item.D_CloturePeriod is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CloturePeriod;
                break;
            // The SmallInt pattern for D_MaterialPiece; null becomes NULL and any short is sent.
            case nameof(P_DOSSIER.D_MaterialPiece):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_MaterialPiece is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_MaterialPiece;
                break;
            case nameof(P_DOSSIER.D_BudgetAn):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_BudgetAn is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_BudgetAn;
                break;
            // Decimal. Example: D_Capital = 150000.00m is sent as that decimal, and null as NULL.
            case nameof(P_DOSSIER.D_Capital):
                parameter.SqlDbType = SqlDbType.Decimal;
                if (item.D_Capital is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Capital;
                break;
            // A text field; VarChar with no Size set, like every other string case.
            case nameof(P_DOSSIER.D_FormeJuridique):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_FormeJuridique is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FormeJuridique;
                break;
            // D_ForfaitImpayes is a Decimal case with the same null handling as the other amounts.
            case nameof(P_DOSSIER.D_ForfaitImpayes):
                parameter.SqlDbType = SqlDbType.Decimal;
                if (item.D_ForfaitImpayes is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_ForfaitImpayes;
                break;
            // A VarChar case with nothing special about it; the string is sent as stored in the
            // property.
            case nameof(P_DOSSIER.D_CodeOctave):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_CodeOctave is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_CodeOctave;
                break;
            // The three FinexKap fields use three different types: SmallInt here, VarChar for
            // JO_NumFinexKap and Int for PI_NoFinexKap.
            case nameof(P_DOSSIER.D_FinexKap):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_FinexKap is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_FinexKap;
                break;
            case nameof(P_DOSSIER.JO_NumFinexKap):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.JO_NumFinexKap is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.JO_NumFinexKap;
                break;
            // An Int case; the (int?) read cast on this column keeps the round trip exact.
            case nameof(P_DOSSIER.PI_NoFinexKap):
                parameter.SqlDbType = SqlDbType.Int;
                if (item.PI_NoFinexKap is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.PI_NoFinexKap;
                break;
            // D_Facebook and D_LinkedIn are plain strings; no link format is checked.
            case nameof(P_DOSSIER.D_Facebook):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_Facebook is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_Facebook;
                break;
            case nameof(P_DOSSIER.D_LinkedIn):
                parameter.SqlDbType = SqlDbType.VarChar;
                if (item.D_LinkedIn is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_LinkedIn;
                break;
            // The last two cases are SmallInt. A new field added after them needs its own case
            // before default, or its name will return null.
            case nameof(P_DOSSIER.D_UpdateDevise):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_UpdateDevise is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_UpdateDevise;
                break;
            case nameof(P_DOSSIER.D_UpdateDeviseSaisie):
                parameter.SqlDbType = SqlDbType.SmallInt;
                if (item.D_UpdateDeviseSaisie is null)
                    parameter.Value = Value;
                else
                    parameter.Value = item.D_UpdateDeviseSaisie;
                // Last case. Any field name not matched above reaches default instead.
                break;
            // Covers every name with no case, including IsInitializing and names that differ only
            // in letter case. It returns null rather than throwing, so callers must not pass the
            // result to a command unchecked.
            default:
                return null;
        }

        // Reached only through a matching case, so every returned parameter has a name, a
        // SqlDbType and a non-null Value: either the property value or DBNull.Value.
        return parameter;
    }
}
