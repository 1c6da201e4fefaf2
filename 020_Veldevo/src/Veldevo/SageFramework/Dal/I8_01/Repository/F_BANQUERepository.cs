/*
 * Converts between rows of the F_BANQUE table and F_BANQUE objects, for a repository built on
 * SageRepositoryV1<F_BANQUE>. Reading goes through GetObjectFromDataRow, which pulls every column
 * from a DataRow by name and turns DBNull into null. Writing goes the other way, one column per
 * call, through GetSqlParameter, which turns null into DBNull and tags the value with a SqlDbType.
 * Both methods use the same column names in the same order and the same CLR types, so a column's
 * name, type or nullability has to change in both, and in F_BANQUE, at once.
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
    /// Repository for the F_BANQUE table that overrides three members of
    /// SageRepositoryV1&lt;F_BANQUE&gt;: the table name, the DataRow-to-object mapping and the
    /// per-field SqlParameter factory. It is internal, so only code in the same assembly can create
    /// it. The class declares no fields. Everything it returns is computed from its arguments on
    /// each call, so one instance can serve any number of rows and items one after another.
    /// </summary>
    internal class F_BANQUERepository : SageRepositoryV1<F_BANQUE>
    {
        /// <summary>
        /// Takes the ISageContext and passes it unchanged to the base constructor. Nothing else is
        /// stored or checked here, and no null check on the context happens at this level.
        /// </summary>
        public F_BANQUERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the literal table name on every call. Renaming the table means editing this
        /// string, and renaming a column means editing both the DataRow lookups in
        /// GetObjectFromDataRow and the case labels in GetSqlParameter, because none of these
        /// strings is derived from the others.
        /// </summary>
        public override string GetTableName() => "F_BANQUE";

        /// <summary>
        /// Builds one F_BANQUE from one DataRow. Every column is looked up by name, so column order
        /// in the row does not matter, but the row must contain all of them: a missing column makes
        /// the DataRow indexer throw ArgumentException, even for a column whose value would be
        /// null. A DataTable filled by a query that selects only some of the columns cannot be
        /// passed here. The query has to return the full column set read below.
        /// </summary>
        public override F_BANQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each nullable column is read with the same two steps: a reference comparison with
            // the DBNull.Value singleton, giving null when equal, and otherwise an unboxing cast
            // to the exact type. Unboxing needs the stored type to match, so a boxed short read
            // with (short?) works, but an int stored in a column read as (short?) throws
            // InvalidCastException instead of converting. BQ_No is cast to a plain int, so a
            // DBNull there throws. Object initializers assign in written order, so IsInitializing
            // is already true when every other property is set.
            var item = new F_BANQUE
            {
                IsInitializing = true,
                BQ_No = (int) dataRow["BQ_No"],
                BQ_Intitule = dataRow["BQ_Intitule"] == DBNull.Value ? null : (string) dataRow["BQ_Intitule"],
                BQ_Adresse = dataRow["BQ_Adresse"] == DBNull.Value ? null : (string) dataRow["BQ_Adresse"],
                BQ_Complement = dataRow["BQ_Complement"] == DBNull.Value ? null : (string) dataRow["BQ_Complement"],
                BQ_CodePostal = dataRow["BQ_CodePostal"] == DBNull.Value ? null : (string) dataRow["BQ_CodePostal"],
                BQ_Ville = dataRow["BQ_Ville"] == DBNull.Value ? null : (string) dataRow["BQ_Ville"],
                BQ_CodeRegion = dataRow["BQ_CodeRegion"] == DBNull.Value ? null : (string) dataRow["BQ_CodeRegion"],
                BQ_Pays = dataRow["BQ_Pays"] == DBNull.Value ? null : (string) dataRow["BQ_Pays"],
                BQ_Contact = dataRow["BQ_Contact"] == DBNull.Value ? null : (string) dataRow["BQ_Contact"],
                BQ_Abrege = dataRow["BQ_Abrege"] == DBNull.Value ? null : (string) dataRow["BQ_Abrege"],
                BQ_ModeRemise = dataRow["BQ_ModeRemise"] == DBNull.Value ? null : (short?) dataRow["BQ_ModeRemise"],
                BQ_BordRemise = dataRow["BQ_BordRemise"] == DBNull.Value ? null : (short?) dataRow["BQ_BordRemise"],
                BQ_DaillyDateConv = dataRow["BQ_DaillyDateConv"] == DBNull.Value ? null : (DateTime?) dataRow["BQ_DaillyDateConv"],
                BQ_DaillyNatJur = dataRow["BQ_DaillyNatJur"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyNatJur"],
                BQ_DaillyAdresse = dataRow["BQ_DaillyAdresse"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyAdresse"],
                BQ_DaillyComplement = dataRow["BQ_DaillyComplement"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyComplement"],
                BQ_DaillyCodePostal = dataRow["BQ_DaillyCodePostal"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyCodePostal"],
                BQ_DaillyVille = dataRow["BQ_DaillyVille"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyVille"],
                BQ_DaillyRCS = dataRow["BQ_DaillyRCS"] == DBNull.Value ? null : (string) dataRow["BQ_DaillyRCS"],
                BQ_BIC = dataRow["BQ_BIC"] == DBNull.Value ? null : (string) dataRow["BQ_BIC"],
                BQ_CodeIdent = dataRow["BQ_CodeIdent"] == DBNull.Value ? null : (string) dataRow["BQ_CodeIdent"],
                BQ_Achat = dataRow["BQ_Achat"] == DBNull.Value ? null : (short?) dataRow["BQ_Achat"],
                BQ_Remise = dataRow["BQ_Remise"] == DBNull.Value ? null : (short?) dataRow["BQ_Remise"],
                BQ_DOAdresse = dataRow["BQ_DOAdresse"] == DBNull.Value ? null : (short?) dataRow["BQ_DOAdresse"],
                BQ_DOVille = dataRow["BQ_DOVille"] == DBNull.Value ? null : (short?) dataRow["BQ_DOVille"],
                BQ_DOCodePostal = dataRow["BQ_DOCodePostal"] == DBNull.Value ? null : (short?) dataRow["BQ_DOCodePostal"],
                BQ_DOSiret = dataRow["BQ_DOSiret"] == DBNull.Value ? null : (short?) dataRow["BQ_DOSiret"],
                BQ_DOCodeIdent = dataRow["BQ_DOCodeIdent"] == DBNull.Value ? null : (short?) dataRow["BQ_DOCodeIdent"],
                BQ_DOAgenceVille = dataRow["BQ_DOAgenceVille"] == DBNull.Value ? null : (short?) dataRow["BQ_DOAgenceVille"],
                BQ_DOAgenceCP = dataRow["BQ_DOAgenceCP"] == DBNull.Value ? null : (short?) dataRow["BQ_DOAgenceCP"],
                BQ_DOTypeIdent = dataRow["BQ_DOTypeIdent"] == DBNull.Value ? null : (short?) dataRow["BQ_DOTypeIdent"],
                BQ_DOCle = dataRow["BQ_DOCle"] == DBNull.Value ? null : (short?) dataRow["BQ_DOCle"],
                BQ_VTAdresse = dataRow["BQ_VTAdresse"] == DBNull.Value ? null : (short?) dataRow["BQ_VTAdresse"],
                BQ_VTVille = dataRow["BQ_VTVille"] == DBNull.Value ? null : (short?) dataRow["BQ_VTVille"],
                BQ_VTCodePostal = dataRow["BQ_VTCodePostal"] == DBNull.Value ? null : (short?) dataRow["BQ_VTCodePostal"],
                BQ_VTSiret = dataRow["BQ_VTSiret"] == DBNull.Value ? null : (short?) dataRow["BQ_VTSiret"],
                BQ_VTPays = dataRow["BQ_VTPays"] == DBNull.Value ? null : (short?) dataRow["BQ_VTPays"],
                BQ_VTContrat = dataRow["BQ_VTContrat"] == DBNull.Value ? null : (short?) dataRow["BQ_VTContrat"],
                BQ_VTDateAchat = dataRow["BQ_VTDateAchat"] == DBNull.Value ? null : (short?) dataRow["BQ_VTDateAchat"],
                BQ_VTTauxChange = dataRow["BQ_VTTauxChange"] == DBNull.Value ? null : (short?) dataRow["BQ_VTTauxChange"],
                BQ_VTInstruction = dataRow["BQ_VTInstruction"] == DBNull.Value ? null : (short?) dataRow["BQ_VTInstruction"],
                BQ_BBIntitule = dataRow["BQ_BBIntitule"] == DBNull.Value ? null : (short?) dataRow["BQ_BBIntitule"],
                BQ_BBBIC = dataRow["BQ_BBBIC"] == DBNull.Value ? null : (short?) dataRow["BQ_BBBIC"],
                BQ_BBAdresse = dataRow["BQ_BBAdresse"] == DBNull.Value ? null : (short?) dataRow["BQ_BBAdresse"],
                BQ_BBVille = dataRow["BQ_BBVille"] == DBNull.Value ? null : (short?) dataRow["BQ_BBVille"],
                BQ_BBCodePostal = dataRow["BQ_BBCodePostal"] == DBNull.Value ? null : (short?) dataRow["BQ_BBCodePostal"],
                BQ_BBCompte = dataRow["BQ_BBCompte"] == DBNull.Value ? null : (short?) dataRow["BQ_BBCompte"],
                BQ_BIIntitule = dataRow["BQ_BIIntitule"] == DBNull.Value ? null : (short?) dataRow["BQ_BIIntitule"],
                BQ_BIBIC = dataRow["BQ_BIBIC"] == DBNull.Value ? null : (short?) dataRow["BQ_BIBIC"],
                BQ_BIAdresse = dataRow["BQ_BIAdresse"] == DBNull.Value ? null : (short?) dataRow["BQ_BIAdresse"],
                BQ_BIVille = dataRow["BQ_BIVille"] == DBNull.Value ? null : (short?) dataRow["BQ_BIVille"],
                BQ_BICodePostal = dataRow["BQ_BICodePostal"] == DBNull.Value ? null : (short?) dataRow["BQ_BICodePostal"],
                BQ_BIPays = dataRow["BQ_BIPays"] == DBNull.Value ? null : (short?) dataRow["BQ_BIPays"],
                BQ_Telephone = dataRow["BQ_Telephone"] == DBNull.Value ? null : (string) dataRow["BQ_Telephone"],
                BQ_Telecopie = dataRow["BQ_Telecopie"] == DBNull.Value ? null : (string) dataRow["BQ_Telecopie"],
                BQ_EMail = dataRow["BQ_EMail"] == DBNull.Value ? null : (string) dataRow["BQ_EMail"],
                BQ_Site = dataRow["BQ_Site"] == DBNull.Value ? null : (string) dataRow["BQ_Site"],
                BQ_CondDecouvertCD_TypePlafond = dataRow["BQ_CondDecouvertCD_TypePlafond"] == DBNull.Value ? null : (short?) dataRow["BQ_CondDecouvertCD_TypePlafond"],
                BQ_CondDecouvertCD_BaseCalcul = dataRow["BQ_CondDecouvertCD_BaseCalcul"] == DBNull.Value ? null : (short?) dataRow["BQ_CondDecouvertCD_BaseCalcul"],
                BQ_CondDecouvertTR_No = dataRow["BQ_CondDecouvertTR_No"] == DBNull.Value ? null : (int?) dataRow["BQ_CondDecouvertTR_No"],
                BQ_CondDecouvertCD_ValeurTaux = dataRow["BQ_CondDecouvertCD_ValeurTaux"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondDecouvertCD_ValeurTaux"],
                BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"],
                BQ_CondDecouvertCD_Plafond01CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"],
                BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"],
                BQ_CondDecouvertCD_Plafond02CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"],
                BQ_CondInteretCI_Type = dataRow["BQ_CondInteretCI_Type"] == DBNull.Value ? null : (short?) dataRow["BQ_CondInteretCI_Type"],
                BQ_CondInteretTR_No = dataRow["BQ_CondInteretTR_No"] == DBNull.Value ? null : (int?) dataRow["BQ_CondInteretTR_No"],
                BQ_CondInteretCI_Taux = dataRow["BQ_CondInteretCI_Taux"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondInteretCI_Taux"],
                BQ_CondInteretCI_Assiette = dataRow["BQ_CondInteretCI_Assiette"] == DBNull.Value ? null : (short?) dataRow["BQ_CondInteretCI_Assiette"],
                BQ_CondInteretCI_Limite = dataRow["BQ_CondInteretCI_Limite"] == DBNull.Value ? null : (short?) dataRow["BQ_CondInteretCI_Limite"],
                BQ_CondInteretCI_BaseCalcul = dataRow["BQ_CondInteretCI_BaseCalcul"] == DBNull.Value ? null : (short?) dataRow["BQ_CondInteretCI_BaseCalcul"],
                BQ_CondCommissionCC_Type = dataRow["BQ_CondCommissionCC_Type"] == DBNull.Value ? null : (short?) dataRow["BQ_CondCommissionCC_Type"],
                BQ_CondCommissionCC_Limite = dataRow["BQ_CondCommissionCC_Limite"] == DBNull.Value ? null : (int?) dataRow["BQ_CondCommissionCC_Limite"],
                BQ_CondCommissionCC_Taux = dataRow["BQ_CondCommissionCC_Taux"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondCommissionCC_Taux"],
                BQ_CondFraisCF_Commission = dataRow["BQ_CondFraisCF_Commission"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_Commission"],
                BQ_CondFraisCF_Compte = dataRow["BQ_CondFraisCF_Compte"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_Compte"],
                BQ_CondFraisCF_Periodicite = dataRow["BQ_CondFraisCF_Periodicite"] == DBNull.Value ? null : (short?) dataRow["BQ_CondFraisCF_Periodicite"],
                BQ_CondFraisCF_SeuilExoneration = dataRow["BQ_CondFraisCF_SeuilExoneration"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_SeuilExoneration"],
                BQ_CondFraisCF_TypeExoneration = dataRow["BQ_CondFraisCF_TypeExoneration"] == DBNull.Value ? null : (short?) dataRow["BQ_CondFraisCF_TypeExoneration"],
                BQ_CondFraisCF_SeuilCrediteur = dataRow["BQ_CondFraisCF_SeuilCrediteur"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_SeuilCrediteur"],
                BQ_CondFraisCF_ModePerception = dataRow["BQ_CondFraisCF_ModePerception"] == DBNull.Value ? null : (short?) dataRow["BQ_CondFraisCF_ModePerception"],
                BQ_CondFraisCF_MontantVariableHT = dataRow["BQ_CondFraisCF_MontantVariableHT"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_MontantVariableHT"],
                BQ_CondFraisCF_MinimumPercu = dataRow["BQ_CondFraisCF_MinimumPercu"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_MinimumPercu"],
                BQ_CondFraisCF_MaximumPercu = dataRow["BQ_CondFraisCF_MaximumPercu"] == DBNull.Value ? null : (decimal?) dataRow["BQ_CondFraisCF_MaximumPercu"],
                BQ_CondFraisCF_AssujetTVACommission = dataRow["BQ_CondFraisCF_AssujetTVACommission"] == DBNull.Value ? null : (short?) dataRow["BQ_CondFraisCF_AssujetTVACommission"],
                BQ_CondFraisCF_AssujetTVAFrais = dataRow["BQ_CondFraisCF_AssujetTVAFrais"] == DBNull.Value ? null : (short?) dataRow["BQ_CondFraisCF_AssujetTVAFrais"],
                BQ_TransEMailEnvoi = dataRow["BQ_TransEMailEnvoi"] == DBNull.Value ? null : (string) dataRow["BQ_TransEMailEnvoi"],
                BQ_TransSite = dataRow["BQ_TransSite"] == DBNull.Value ? null : (string) dataRow["BQ_TransSite"],
                BQ_FormatVir = dataRow["BQ_FormatVir"] == DBNull.Value ? null : (short?) dataRow["BQ_FormatVir"],
                BQ_FormatVirInter = dataRow["BQ_FormatVirInter"] == DBNull.Value ? null : (short?) dataRow["BQ_FormatVirInter"],
                BQ_DelaiHeure01DH_JourTeletrans = dataRow["BQ_DelaiHeure01DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure01DH_JourTeletrans"],
                BQ_DelaiHeure01DH_JourFichier = dataRow["BQ_DelaiHeure01DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure01DH_JourFichier"],
                BQ_DelaiHeure01DH_HeureTeletrans = dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure01DH_HeureTeletrans"],
                BQ_DelaiHeure01DH_HeureFichier = dataRow["BQ_DelaiHeure01DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure01DH_HeureFichier"],
                BQ_DelaiHeure02DH_JourTeletrans = dataRow["BQ_DelaiHeure02DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure02DH_JourTeletrans"],
                BQ_DelaiHeure02DH_JourFichier = dataRow["BQ_DelaiHeure02DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure02DH_JourFichier"],
                BQ_DelaiHeure02DH_HeureTeletrans = dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure02DH_HeureTeletrans"],
                BQ_DelaiHeure02DH_HeureFichier = dataRow["BQ_DelaiHeure02DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure02DH_HeureFichier"],
                BQ_DelaiHeure03DH_JourTeletrans = dataRow["BQ_DelaiHeure03DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure03DH_JourTeletrans"],
                BQ_DelaiHeure03DH_JourFichier = dataRow["BQ_DelaiHeure03DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure03DH_JourFichier"],
                BQ_DelaiHeure03DH_HeureTeletrans = dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure03DH_HeureTeletrans"],
                BQ_DelaiHeure03DH_HeureFichier = dataRow["BQ_DelaiHeure03DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure03DH_HeureFichier"],
                BQ_DelaiHeure04DH_JourTeletrans = dataRow["BQ_DelaiHeure04DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure04DH_JourTeletrans"],
                BQ_DelaiHeure04DH_JourFichier = dataRow["BQ_DelaiHeure04DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure04DH_JourFichier"],
                BQ_DelaiHeure04DH_HeureTeletrans = dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure04DH_HeureTeletrans"],
                BQ_DelaiHeure04DH_HeureFichier = dataRow["BQ_DelaiHeure04DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure04DH_HeureFichier"],
                BQ_DelaiHeure05DH_JourTeletrans = dataRow["BQ_DelaiHeure05DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure05DH_JourTeletrans"],
                BQ_DelaiHeure05DH_JourFichier = dataRow["BQ_DelaiHeure05DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure05DH_JourFichier"],
                BQ_DelaiHeure05DH_HeureTeletrans = dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure05DH_HeureTeletrans"],
                BQ_DelaiHeure05DH_HeureFichier = dataRow["BQ_DelaiHeure05DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure05DH_HeureFichier"],
                BQ_DelaiHeure06DH_JourTeletrans = dataRow["BQ_DelaiHeure06DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure06DH_JourTeletrans"],
                BQ_DelaiHeure06DH_JourFichier = dataRow["BQ_DelaiHeure06DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure06DH_JourFichier"],
                BQ_DelaiHeure06DH_HeureTeletrans = dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure06DH_HeureTeletrans"],
                BQ_DelaiHeure06DH_HeureFichier = dataRow["BQ_DelaiHeure06DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure06DH_HeureFichier"],
                BQ_DelaiHeure07DH_JourTeletrans = dataRow["BQ_DelaiHeure07DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure07DH_JourTeletrans"],
                BQ_DelaiHeure07DH_JourFichier = dataRow["BQ_DelaiHeure07DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure07DH_JourFichier"],
                BQ_DelaiHeure07DH_HeureTeletrans = dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure07DH_HeureTeletrans"],
                BQ_DelaiHeure07DH_HeureFichier = dataRow["BQ_DelaiHeure07DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure07DH_HeureFichier"],
                BQ_DelaiHeure08DH_JourTeletrans = dataRow["BQ_DelaiHeure08DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure08DH_JourTeletrans"],
                BQ_DelaiHeure08DH_JourFichier = dataRow["BQ_DelaiHeure08DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure08DH_JourFichier"],
                BQ_DelaiHeure08DH_HeureTeletrans = dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure08DH_HeureTeletrans"],
                BQ_DelaiHeure08DH_HeureFichier = dataRow["BQ_DelaiHeure08DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure08DH_HeureFichier"],
                BQ_DelaiHeure09DH_JourTeletrans = dataRow["BQ_DelaiHeure09DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure09DH_JourTeletrans"],
                BQ_DelaiHeure09DH_JourFichier = dataRow["BQ_DelaiHeure09DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure09DH_JourFichier"],
                BQ_DelaiHeure09DH_HeureTeletrans = dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure09DH_HeureTeletrans"],
                BQ_DelaiHeure09DH_HeureFichier = dataRow["BQ_DelaiHeure09DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure09DH_HeureFichier"],
                BQ_DelaiHeure10DH_JourTeletrans = dataRow["BQ_DelaiHeure10DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure10DH_JourTeletrans"],
                BQ_DelaiHeure10DH_JourFichier = dataRow["BQ_DelaiHeure10DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure10DH_JourFichier"],
                BQ_DelaiHeure10DH_HeureTeletrans = dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure10DH_HeureTeletrans"],
                BQ_DelaiHeure10DH_HeureFichier = dataRow["BQ_DelaiHeure10DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure10DH_HeureFichier"],
                BQ_DelaiHeure11DH_JourTeletrans = dataRow["BQ_DelaiHeure11DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure11DH_JourTeletrans"],
                BQ_DelaiHeure11DH_JourFichier = dataRow["BQ_DelaiHeure11DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure11DH_JourFichier"],
                BQ_DelaiHeure11DH_HeureTeletrans = dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure11DH_HeureTeletrans"],
                BQ_DelaiHeure11DH_HeureFichier = dataRow["BQ_DelaiHeure11DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure11DH_HeureFichier"],
                BQ_DelaiHeure12DH_JourTeletrans = dataRow["BQ_DelaiHeure12DH_JourTeletrans"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure12DH_JourTeletrans"],
                BQ_DelaiHeure12DH_JourFichier = dataRow["BQ_DelaiHeure12DH_JourFichier"] == DBNull.Value ? null : (short?) dataRow["BQ_DelaiHeure12DH_JourFichier"],
                BQ_DelaiHeure12DH_HeureTeletrans = dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure12DH_HeureTeletrans"],
                BQ_DelaiHeure12DH_HeureFichier = dataRow["BQ_DelaiHeure12DH_HeureFichier"] == DBNull.Value ? null : (string) dataRow["BQ_DelaiHeure12DH_HeureFichier"],
                BQ_VTCodeService = dataRow["BQ_VTCodeService"] == DBNull.Value ? null : (string) dataRow["BQ_VTCodeService"],
                BQ_FormatPrel = dataRow["BQ_FormatPrel"] == DBNull.Value ? null : (short?) dataRow["BQ_FormatPrel"],
                BQ_FormatPrelVersion = dataRow["BQ_FormatPrelVersion"] == DBNull.Value ? null : (short?) dataRow["BQ_FormatPrelVersion"],
                BQ_FormatVirVersion = dataRow["BQ_FormatVirVersion"] == DBNull.Value ? null : (short?) dataRow["BQ_FormatVirVersion"],
                CG_NumFraisOPCVM = dataRow["CG_NumFraisOPCVM"] == DBNull.Value ? null : (string) dataRow["CG_NumFraisOPCVM"],
                CG_NumTVAOPCVM = dataRow["CG_NumTVAOPCVM"] == DBNull.Value ? null : (string) dataRow["CG_NumTVAOPCVM"],
                CG_NumMoinsValueOPCVM = dataRow["CG_NumMoinsValueOPCVM"] == DBNull.Value ? null : (string) dataRow["CG_NumMoinsValueOPCVM"],
                CG_NumPlusValueOPCVM = dataRow["CG_NumPlusValueOPCVM"] == DBNull.Value ? null : (string) dataRow["CG_NumPlusValueOPCVM"],
                BQ_VTImputation = dataRow["BQ_VTImputation"] == DBNull.Value ? null : (short?) dataRow["BQ_VTImputation"],
                BQ_ModeleParam = dataRow["BQ_ModeleParam"] == DBNull.Value ? null : (string) dataRow["BQ_ModeleParam"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string) dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?) dataRow["cbModification"]
            };
            // Clears the flag only after all assignments have run. IsInitializing therefore stays
            // true for the whole load and is false before the caller sees the object. If any cast
            // above throws, this line is never reached, and the half-filled item is lost with the
            // exception because nothing outside this method holds a reference to it.
            item.IsInitializing = false;
            // Returns a new instance on every call and keeps no reference to it. Two calls with
            // the same row give two distinct objects that hold the same values.
            return item;
        }

        /// <summary>
        /// Makes the SqlParameter for one column of item, chosen by fieldName. A C# switch on
        /// string compares ordinally and case-sensitively, so "BQ_No" gives an Int parameter, while
        /// "bq_no" or "BQ_No " falls to the default branch and returns null. Only the requested
        /// property is read. Every case other than default dereferences item, so item must not be
        /// null when a known field name is passed.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUE item)
        {
            // The parameter is created before the switch, so an unknown field name also allocates
            // one, which the default branch drops by returning null. Size, Precision and Scale are
            // never set anywhere in this method. SqlClient therefore works them out from whatever
            // object ends up in Value.
            var param = new SqlParameter();
            // The parameter name is an at sign followed by fieldName after
            // TextHelper.RemoveDiacritics, while the switch below tests the untransformed
            // fieldName. Parameters bind by name, so SQL text that uses this parameter must spell
            // its placeholder in exactly the form produced here, not necessarily the raw field
            // name.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // The cases follow the column order and CLR types used in GetObjectFromDataRow: int
            // maps to Int, short to SmallInt, decimal to Decimal, DateTime to SmallDateTime, and
            // string to VarChar or Char. Adding a column means adding both a case here and an
            // assignment there with matching types. Otherwise the column can be read but never
            // written, or written but never read.
            switch (fieldName)
            {
                // BQ_No is the only property handled here that is not nullable, so this case has
                // no DBNull branch. A value is always sent, including 0 on an object whose BQ_No
                // was never assigned.
                case "BQ_No":
                    {
                        param.SqlDbType = SqlDbType.Int;
                        // Assigning the int boxes it. SqlDbType.Int covers the full int range, so
                        // no BQ_No value can overflow the parameter type.
                        param.Value = item.BQ_No;
                        break;
                    }
                // First of the string cases. Each one sends DBNull.Value when the property is
                // null, because a Value of C# null makes SqlClient treat the parameter as not
                // supplied rather than as SQL NULL. An empty string is not null, so it is sent as
                // an empty string and comes back through GetObjectFromDataRow as an empty string,
                // not as null.
                case "BQ_Intitule":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        // Worked example: with BQ_Intitule = null, Value becomes DBNull.Value and
                        // the column is written as NULL. With BQ_Intitule = "", Value is "", so
                        // the column holds an empty string. The two cases stay distinct after a
                        // round trip through the table.
                        if (item.BQ_Intitule == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Intitule; }
                        break;
                    }
                case "BQ_Adresse":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Adresse == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Adresse; }
                        break;
                    }
                case "BQ_Complement":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Complement == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Complement; }
                        break;
                    }
                case "BQ_CodePostal":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_CodePostal == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CodePostal; }
                        break;
                    }
                case "BQ_Ville":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Ville == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Ville; }
                        break;
                    }
                case "BQ_CodeRegion":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_CodeRegion == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CodeRegion; }
                        break;
                    }
                case "BQ_Pays":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Pays == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Pays; }
                        break;
                    }
                case "BQ_Contact":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Contact == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Contact; }
                        break;
                    }
                case "BQ_Abrege":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Abrege == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Abrege; }
                        break;
                    }
                // First of the nullable short cases. The test is HasValue instead of a null
                // comparison, and when a value is present the whole short? is assigned. Boxing a
                // nullable that holds a value stores the plain short, so Value never holds a
                // Nullable wrapper. SmallInt covers exactly the short range, -32768 to 32767, so
                // any value the property can hold fits.
                case "BQ_ModeRemise":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        // Example: BQ_ModeRemise = 2 gives Value as a boxed short 2, and
                        // BQ_ModeRemise = null gives DBNull.Value. Zero is a real value, not a
                        // missing one, and is sent as 0, so only null produces a NULL column.
                        if (!item.BQ_ModeRemise.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_ModeRemise; }
                        break;
                    }
                case "BQ_BordRemise":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BordRemise.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BordRemise; }
                        break;
                    }
                // Only two properties use SmallDateTime, this one and cbModification. Both are
                // DateTime? in GetObjectFromDataRow and go through the same HasValue test as the
                // short cases.
                case "BQ_DaillyDateConv":
                    {
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        // SQL Server smalldatetime covers a much narrower date range than DateTime
                        // and keeps only whole minutes, rounding seconds: 10:15:29 is stored as
                        // 10:15 and 10:15:30 as 10:16. A DateTime outside that range, such as
                        // default(DateTime), is rejected when the command runs. Leaving the
                        // property null sends NULL instead.
                        if (!item.BQ_DaillyDateConv.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyDateConv; }
                        break;
                    }
                case "BQ_DaillyNatJur":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyNatJur == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyNatJur; }
                        break;
                    }
                case "BQ_DaillyAdresse":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyAdresse == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyAdresse; }
                        break;
                    }
                case "BQ_DaillyComplement":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyComplement == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyComplement; }
                        break;
                    }
                case "BQ_DaillyCodePostal":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyCodePostal == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyCodePostal; }
                        break;
                    }
                case "BQ_DaillyVille":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyVille == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyVille; }
                        break;
                    }
                case "BQ_DaillyRCS":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_DaillyRCS == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DaillyRCS; }
                        break;
                    }
                // BQ_BIC is a string sent as VarChar, unlike BQ_BBBIC and BQ_BIBIC further down,
                // which are short? and sent as SmallInt. The three names look alike but carry
                // different types, so a value from one cannot be assigned to the others without a
                // conversion.
                case "BQ_BIC":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_BIC == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIC; }
                        break;
                    }
                case "BQ_CodeIdent":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_CodeIdent == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CodeIdent; }
                        break;
                    }
                // BQ_Achat and BQ_Remise are short? values read with (short?) in
                // GetObjectFromDataRow, so they take the SmallInt branch with the HasValue test. A
                // null property writes NULL, and GetObjectFromDataRow turns that back into null.
                case "BQ_Achat":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_Achat.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Achat; }
                        break;
                    }
                case "BQ_Remise":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_Remise.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Remise; }
                        break;
                    }
                // Start of the nine BQ_DO properties, BQ_DOAdresse through BQ_DOCle. Every one is
                // short? and sent as SmallInt, matching the (short?) casts used when reading, even
                // where the name matches a string column elsewhere, such as BQ_Adresse or
                // BQ_Ville. Text cannot be stored in any of them.
                case "BQ_DOAdresse":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOAdresse.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOAdresse; }
                        break;
                    }
                case "BQ_DOVille":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOVille.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOVille; }
                        break;
                    }
                case "BQ_DOCodePostal":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOCodePostal.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOCodePostal; }
                        break;
                    }
                case "BQ_DOSiret":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOSiret.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOSiret; }
                        break;
                    }
                case "BQ_DOCodeIdent":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOCodeIdent.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOCodeIdent; }
                        break;
                    }
                case "BQ_DOAgenceVille":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOAgenceVille.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOAgenceVille; }
                        break;
                    }
                case "BQ_DOAgenceCP":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOAgenceCP.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOAgenceCP; }
                        break;
                    }
                case "BQ_DOTypeIdent":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOTypeIdent.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOTypeIdent; }
                        break;
                    }
                case "BQ_DOCle":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DOCle.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DOCle; }
                        break;
                    }
                // The nine properties from BQ_VTAdresse to BQ_VTInstruction are all short? and
                // sent as SmallInt. Two other VT-prefixed properties, BQ_VTCodeService (VarChar)
                // and BQ_VTImputation (SmallInt), sit much later in the switch because they follow
                // their place in GetObjectFromDataRow.
                case "BQ_VTAdresse":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTAdresse.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTAdresse; }
                        break;
                    }
                case "BQ_VTVille":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTVille.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTVille; }
                        break;
                    }
                case "BQ_VTCodePostal":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTCodePostal.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTCodePostal; }
                        break;
                    }
                case "BQ_VTSiret":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTSiret.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTSiret; }
                        break;
                    }
                case "BQ_VTPays":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTPays.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTPays; }
                        break;
                    }
                case "BQ_VTContrat":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTContrat.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTContrat; }
                        break;
                    }
                // BQ_VTDateAchat holds a short?, not a date. It is read with (short?) and written
                // as SmallInt, so it takes numbers only and does not go through the SmallDateTime
                // range or rounding rules.
                case "BQ_VTDateAchat":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTDateAchat.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTDateAchat; }
                        break;
                    }
                case "BQ_VTTauxChange":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTTauxChange.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTTauxChange; }
                        break;
                    }
                case "BQ_VTInstruction":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTInstruction.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTInstruction; }
                        break;
                    }
                // Six BQ_BB properties, BQ_BBIntitule to BQ_BBCompte, each short? and sent as
                // SmallInt with the same HasValue test. BQ_BBCompte here is numeric, unlike the
                // string CG_Num fields near the end of the switch.
                case "BQ_BBIntitule":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBIntitule.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBIntitule; }
                        break;
                    }
                case "BQ_BBBIC":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBBIC.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBBIC; }
                        break;
                    }
                case "BQ_BBAdresse":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBAdresse.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBAdresse; }
                        break;
                    }
                case "BQ_BBVille":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBVille.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBVille; }
                        break;
                    }
                case "BQ_BBCodePostal":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBCodePostal.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBCodePostal; }
                        break;
                    }
                case "BQ_BBCompte":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BBCompte.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BBCompte; }
                        break;
                    }
                // Six BQ_BI properties, BQ_BIIntitule to BQ_BIPays, follow the same short? and
                // SmallInt pattern as the BB group. Each is tested and written on its own, so any
                // mix of null and non-null values is sent as it is.
                case "BQ_BIIntitule":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BIIntitule.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIIntitule; }
                        break;
                    }
                case "BQ_BIBIC":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BIBIC.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIBIC; }
                        break;
                    }
                case "BQ_BIAdresse":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BIAdresse.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIAdresse; }
                        break;
                    }
                case "BQ_BIVille":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BIVille.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIVille; }
                        break;
                    }
                case "BQ_BICodePostal":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BICodePostal.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BICodePostal; }
                        break;
                    }
                case "BQ_BIPays":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_BIPays.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_BIPays; }
                        break;
                    }
                // Back to strings: BQ_Telephone, BQ_Telecopie, BQ_EMail and BQ_Site are all
                // VarChar with the null-to-DBNull rule. No format check is made on them here, so
                // any text, including an empty string, passes through unchanged.
                case "BQ_Telephone":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Telephone == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Telephone; }
                        break;
                    }
                case "BQ_Telecopie":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Telecopie == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Telecopie; }
                        break;
                    }
                case "BQ_EMail":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_EMail == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_EMail; }
                        break;
                    }
                case "BQ_Site":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_Site == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_Site; }
                        break;
                    }
                // The eight BQ_CondDecouvert properties mix three types: TypePlafond and
                // BaseCalcul are short? (SmallInt), TR_No is int? (Int), and ValeurTaux plus the
                // two Plafond slots' ValeurPlafond and Marge are decimal? (Decimal). The SqlDbType
                // has to be chosen per field, not per group.
                case "BQ_CondDecouvertCD_TypePlafond":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondDecouvertCD_TypePlafond.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_TypePlafond; }
                        break;
                    }
                case "BQ_CondDecouvertCD_BaseCalcul":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondDecouvertCD_BaseCalcul.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_BaseCalcul; }
                        break;
                    }
                // One of the three nullable Int cases, with BQ_CondInteretTR_No and
                // BQ_CondCommissionCC_Limite. These are int? in GetObjectFromDataRow, so the
                // column must arrive there as a boxed int or the (int?) cast throws. Here any int
                // value fits the Int parameter.
                case "BQ_CondDecouvertTR_No":
                    {
                        param.SqlDbType = SqlDbType.Int;
                        if (!item.BQ_CondDecouvertTR_No.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertTR_No; }
                        break;
                    }
                // First Decimal case. With Precision and Scale left unset, SqlClient takes them
                // from the decimal that is assigned, so 12.50m goes out with scale 2 and 12.5m
                // with scale 1. The server then converts the value to the column's declared
                // precision and scale.
                case "BQ_CondDecouvertCD_ValeurTaux":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondDecouvertCD_ValeurTaux.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_ValeurTaux; }
                        break;
                    }
                // Plafond01 and Plafond02 each have a ValeurPlafond and a Marge, all decimal?. The
                // two slots are independent: each of the four fields gets its own NULL test, so
                // one slot can be empty while the other holds values.
                case "BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond; }
                        break;
                    }
                case "BQ_CondDecouvertCD_Plafond01CD_Marge":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondDecouvertCD_Plafond01CD_Marge.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_Plafond01CD_Marge; }
                        break;
                    }
                case "BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond; }
                        break;
                    }
                case "BQ_CondDecouvertCD_Plafond02CD_Marge":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondDecouvertCD_Plafond02CD_Marge.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondDecouvertCD_Plafond02CD_Marge; }
                        break;
                    }
                // Six BQ_CondInteret properties: Type, Assiette, Limite and BaseCalcul are short?
                // (SmallInt), TR_No is int? (Int), and Taux is decimal? (Decimal). Each keeps the
                // type it is read with in GetObjectFromDataRow.
                case "BQ_CondInteretCI_Type":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondInteretCI_Type.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretCI_Type; }
                        break;
                    }
                case "BQ_CondInteretTR_No":
                    {
                        param.SqlDbType = SqlDbType.Int;
                        if (!item.BQ_CondInteretTR_No.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretTR_No; }
                        break;
                    }
                case "BQ_CondInteretCI_Taux":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondInteretCI_Taux.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretCI_Taux; }
                        break;
                    }
                case "BQ_CondInteretCI_Assiette":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondInteretCI_Assiette.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretCI_Assiette; }
                        break;
                    }
                // BQ_CondInteretCI_Limite is short? and SmallInt, whereas
                // BQ_CondCommissionCC_Limite below is int? and Int. The similar names do not share
                // a type, so a value such as 40000 fits only the latter.
                case "BQ_CondInteretCI_Limite":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondInteretCI_Limite.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretCI_Limite; }
                        break;
                    }
                case "BQ_CondInteretCI_BaseCalcul":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondInteretCI_BaseCalcul.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondInteretCI_BaseCalcul; }
                        break;
                    }
                case "BQ_CondCommissionCC_Type":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondCommissionCC_Type.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondCommissionCC_Type; }
                        break;
                    }
                // Int case for BQ_CondCommissionCC_Limite. A value like 40000 is accepted here and
                // read back with (int?), while the same number could not even be held by the
                // short? BQ_CondInteretCI_Limite property.
                case "BQ_CondCommissionCC_Limite":
                    {
                        param.SqlDbType = SqlDbType.Int;
                        if (!item.BQ_CondCommissionCC_Limite.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondCommissionCC_Limite; }
                        break;
                    }
                case "BQ_CondCommissionCC_Taux":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondCommissionCC_Taux.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondCommissionCC_Taux; }
                        break;
                    }
                // Start of the twelve BQ_CondFrais properties. Seven are decimal? sent as Decimal
                // (Commission, Compte, SeuilExoneration, SeuilCrediteur, MontantVariableHT,
                // MinimumPercu, MaximumPercu), and five are short? sent as SmallInt (Periodicite,
                // TypeExoneration, ModePerception and the two AssujetTVA fields).
                case "BQ_CondFraisCF_Commission":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_Commission.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_Commission; }
                        break;
                    }
                // BQ_CondFraisCF_Compte is decimal? sent as Decimal, not a string like the CG_Num
                // fields near the end. It goes through the same HasValue test as the other
                // decimals.
                case "BQ_CondFraisCF_Compte":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_Compte.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_Compte; }
                        break;
                    }
                case "BQ_CondFraisCF_Periodicite":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondFraisCF_Periodicite.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_Periodicite; }
                        break;
                    }
                case "BQ_CondFraisCF_SeuilExoneration":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_SeuilExoneration.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_SeuilExoneration; }
                        break;
                    }
                case "BQ_CondFraisCF_TypeExoneration":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondFraisCF_TypeExoneration.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_TypeExoneration; }
                        break;
                    }
                case "BQ_CondFraisCF_SeuilCrediteur":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_SeuilCrediteur.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_SeuilCrediteur; }
                        break;
                    }
                case "BQ_CondFraisCF_ModePerception":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondFraisCF_ModePerception.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_ModePerception; }
                        break;
                    }
                case "BQ_CondFraisCF_MontantVariableHT":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_MontantVariableHT.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_MontantVariableHT; }
                        break;
                    }
                case "BQ_CondFraisCF_MinimumPercu":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_MinimumPercu.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_MinimumPercu; }
                        break;
                    }
                // MinimumPercu and MaximumPercu are written independently. No comparison between
                // them is made here, so whatever pair the item holds is sent as it is, and either
                // one can be NULL on its own.
                case "BQ_CondFraisCF_MaximumPercu":
                    {
                        param.SqlDbType = SqlDbType.Decimal;
                        if (!item.BQ_CondFraisCF_MaximumPercu.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_MaximumPercu; }
                        break;
                    }
                // The two AssujetTVA fields are short? values sent as SmallInt. Zero and null stay
                // distinct: 0 is written as 0 and only null becomes NULL.
                case "BQ_CondFraisCF_AssujetTVACommission":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondFraisCF_AssujetTVACommission.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_AssujetTVACommission; }
                        break;
                    }
                case "BQ_CondFraisCF_AssujetTVAFrais":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_CondFraisCF_AssujetTVAFrais.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_CondFraisCF_AssujetTVAFrais; }
                        break;
                    }
                // BQ_TransEMailEnvoi and BQ_TransSite are strings sent as VarChar under the same
                // null-to-DBNull rule as the other text fields. No format check is made on them.
                case "BQ_TransEMailEnvoi":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_TransEMailEnvoi == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_TransEMailEnvoi; }
                        break;
                    }
                case "BQ_TransSite":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_TransSite == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_TransSite; }
                        break;
                    }
                // BQ_FormatVir and BQ_FormatVirInter are short? values sent as SmallInt. Their
                // companion BQ_FormatVirVersion comes much later, after the DelaiHeure slots,
                // matching its place in GetObjectFromDataRow.
                case "BQ_FormatVir":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_FormatVir.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_FormatVir; }
                        break;
                    }
                case "BQ_FormatVirInter":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_FormatVirInter.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_FormatVirInter; }
                        break;
                    }
                // Start of twelve numbered slots, BQ_DelaiHeure01 to BQ_DelaiHeure12, each with
                // the same four fields in the same order: JourTeletrans and JourFichier as short?
                // sent as SmallInt, then HeureTeletrans and HeureFichier as strings sent as Char.
                // That makes 48 cases. A new slot or field has to follow the same pattern here and
                // in GetObjectFromDataRow.
                case "BQ_DelaiHeure01DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure01DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure01DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure01DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure01DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure01DH_JourFichier; }
                        break;
                    }
                // Char marks a fixed-length string parameter, and no Size is set, so the length
                // comes from the value. If the target column is a fixed-width char, SQL Server
                // pads shorter strings with trailing spaces, and the padded text is what
                // GetObjectFromDataRow reads back.
                case "BQ_DelaiHeure01DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure01DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure01DH_HeureTeletrans; }
                        break;
                    }
                // Same Char rule as HeureTeletrans. The two strings are independent, so one can be
                // NULL while the other is set, and a null property is sent as DBNull, not as an
                // empty or blank string.
                case "BQ_DelaiHeure01DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure01DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure01DH_HeureFichier; }
                        break;
                    }
                // Slot 02 repeats slot 01's four cases, changing only the number in the field
                // name, and so do slots 03 to 12. Changing the SqlDbType of a field in one slot
                // leaves the other eleven slots on the old type unless each is edited too.
                case "BQ_DelaiHeure02DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure02DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure02DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure02DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure02DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure02DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure02DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure02DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure02DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure02DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure02DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure02DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure03DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure03DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure03DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure03DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure03DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure03DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure03DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure03DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure03DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure03DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure03DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure03DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure04DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure04DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure04DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure04DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure04DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure04DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure04DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure04DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure04DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure04DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure04DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure04DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure05DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure05DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure05DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure05DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure05DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure05DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure05DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure05DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure05DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure05DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure05DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure05DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure06DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure06DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure06DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure06DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure06DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure06DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure06DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure06DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure06DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure06DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure06DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure06DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure07DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure07DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure07DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure07DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure07DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure07DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure07DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure07DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure07DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure07DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure07DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure07DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure08DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure08DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure08DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure08DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure08DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure08DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure08DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure08DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure08DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure08DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure08DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure08DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure09DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure09DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure09DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure09DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure09DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure09DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure09DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure09DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure09DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure09DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure09DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure09DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure10DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure10DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure10DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure10DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure10DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure10DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure10DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure10DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure10DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure10DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure10DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure10DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure11DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure11DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure11DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure11DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure11DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure11DH_JourFichier; }
                        break;
                    }
                case "BQ_DelaiHeure11DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure11DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure11DH_HeureTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure11DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure11DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure11DH_HeureFichier; }
                        break;
                    }
                case "BQ_DelaiHeure12DH_JourTeletrans":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure12DH_JourTeletrans.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure12DH_JourTeletrans; }
                        break;
                    }
                case "BQ_DelaiHeure12DH_JourFichier":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_DelaiHeure12DH_JourFichier.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure12DH_JourFichier; }
                        break;
                    }
                // Last DelaiHeure slot. Its HeureTeletrans field is a Char string that is sent as
                // NULL when the property is null, like the same field in slots 01 to 11.
                case "BQ_DelaiHeure12DH_HeureTeletrans":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure12DH_HeureTeletrans == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure12DH_HeureTeletrans; }
                        break;
                    }
                // Final case of the 48 DelaiHeure cases. The switch goes back to single fields
                // after it, in the same order as GetObjectFromDataRow.
                case "BQ_DelaiHeure12DH_HeureFichier":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.BQ_DelaiHeure12DH_HeureFichier == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_DelaiHeure12DH_HeureFichier; }
                        break;
                    }
                // BQ_VTCodeService is the only VT-prefixed property that is a string. It is sent
                // as VarChar, while the other VT fields are short? and SmallInt.
                case "BQ_VTCodeService":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_VTCodeService == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTCodeService; }
                        break;
                    }
                // BQ_FormatPrel, BQ_FormatPrelVersion and BQ_FormatVirVersion are all short?
                // values sent as SmallInt. Each is tested separately, so a version can be set
                // while its format is null, or the other way round.
                case "BQ_FormatPrel":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_FormatPrel.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_FormatPrel; }
                        break;
                    }
                case "BQ_FormatPrelVersion":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_FormatPrelVersion.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_FormatPrelVersion; }
                        break;
                    }
                case "BQ_FormatVirVersion":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_FormatVirVersion.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_FormatVirVersion; }
                        break;
                    }
                // Four CG_Num properties, from CG_NumFraisOPCVM to CG_NumPlusValueOPCVM. They
                // carry a CG_ prefix but are columns of this same table, read in
                // GetObjectFromDataRow, and are strings sent as VarChar under the null-to-DBNull
                // rule.
                case "CG_NumFraisOPCVM":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_NumFraisOPCVM == null) { param.Value = DBNull.Value; } else { param.Value = item.CG_NumFraisOPCVM; }
                        break;
                    }
                case "CG_NumTVAOPCVM":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_NumTVAOPCVM == null) { param.Value = DBNull.Value; } else { param.Value = item.CG_NumTVAOPCVM; }
                        break;
                    }
                case "CG_NumMoinsValueOPCVM":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_NumMoinsValueOPCVM == null) { param.Value = DBNull.Value; } else { param.Value = item.CG_NumMoinsValueOPCVM; }
                        break;
                    }
                case "CG_NumPlusValueOPCVM":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_NumPlusValueOPCVM == null) { param.Value = DBNull.Value; } else { param.Value = item.CG_NumPlusValueOPCVM; }
                        break;
                    }
                // BQ_VTImputation is short? sent as SmallInt. It sits here, apart from the other
                // VT fields, because the switch follows the order of GetObjectFromDataRow.
                case "BQ_VTImputation":
                    {
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (!item.BQ_VTImputation.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.BQ_VTImputation; }
                        break;
                    }
                // BQ_ModeleParam is a string sent as VarChar. A null property becomes NULL and an
                // empty string stays an empty string.
                case "BQ_ModeleParam":
                    {
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.BQ_ModeleParam == null) { param.Value = DBNull.Value; } else { param.Value = item.BQ_ModeleParam; }
                        break;
                    }
                // cbCreateur is a string but is sent as Char, like the DelaiHeure hour fields. If
                // its column is fixed-width, values shorter than the width come back padded with
                // trailing spaces.
                case "cbCreateur":
                    {
                        param.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null) { param.Value = DBNull.Value; } else { param.Value = item.cbCreateur; }
                        break;
                    }
                // cbModification is the second SmallDateTime case. It follows the same minute
                // rounding and range limits as BQ_DaillyDateConv, and null is sent as NULL.
                case "cbModification":
                    {
                        param.SqlDbType = SqlDbType.SmallDateTime;
                        if (!item.cbModification.HasValue) { param.Value = DBNull.Value; } else { param.Value = item.cbModification; }
                        break;
                    }
                // Any fieldName not matched above, including a different letter case or extra
                // whitespace, ends here. The method returns null instead of throwing, so the
                // caller must check for null before adding the result to a command.
                default:
                    {
                        return null;
                    }
            }
            // Reached by every matched case through break, with the name, SqlDbType and Value all
            // set. Only the default branch returns null.
            return param;
        }
    }
}
