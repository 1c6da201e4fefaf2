/*
 * Converts rows of the F_BANQUE table into F_BANQUE objects, and turns single properties of such
 * an object back into SQL parameters. GetObjectFromDataRow reads one DataRow, casts each named
 * column to its property type and turns DBNull into null. GetSqlParameter takes one column name
 * and an item and returns a typed SqlParameter, with DBNull.Value standing for a null property.
 * The class keeps no state of its own, because its context goes straight to
 * SageRepositoryV1<F_BANQUE>. Column names are spelled out separately in the initializer and in
 * the switch labels, so a field round-trips only where both the spelling and the type agree.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Représente les méthodes d'accès aux données de la table F_BANQUE
    /// </summary>
    internal class F_BANQUERepository : SageRepositoryV1<F_BANQUE>
    {
        /// <summary>
        /// The context is not stored by this class. It is handed to the
        /// SageRepositoryV1&lt;F_BANQUE&gt; constructor, and nothing else in the file touches it,
        /// so the two mapping methods below work only on the DataRow or item they are given.
        /// </summary>
        public F_BANQUERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Retourne le nom de la table en base
        /// </summary>
        public override string GetTableName() { return "F_BANQUE"; }

        /// <summary>
        /// Retourne un élément à partir d'une DataRow
        /// </summary>
        /// <param name="dataRow">DataRow contenant les données</param>
        /// <returns></returns>
        public override F_BANQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true before any column property is set. Each column is looked up by name,
            // and the DataRow indexer throws ArgumentException when the row's table has no such
            // column, so the query feeding this method must select every listed column. The casts
            // unbox and need the exact stored type: a smallint column arrives as Int16 and
            // (Int16?) succeeds, but the same column delivered as int throws InvalidCastException.
            // BQ_No is cast with no DBNull test, so a NULL there throws, while every other column
            // turns DBNull into null.
            var banque = new F_BANQUE
            {
                IsInitializing = true,
                BQ_No = (Int32)dataRow["BQ_No"],
				BQ_Intitule = dataRow["BQ_Intitule"] != DBNull.Value ? (String)dataRow["BQ_Intitule"] : null,
				BQ_Adresse = dataRow["BQ_Adresse"] != DBNull.Value ? (String)dataRow["BQ_Adresse"] : null,
				BQ_Complement = dataRow["BQ_Complement"] != DBNull.Value ? (String)dataRow["BQ_Complement"] : null,
				BQ_CodePostal = dataRow["BQ_CodePostal"] != DBNull.Value ? (String)dataRow["BQ_CodePostal"] : null,
				BQ_Ville = dataRow["BQ_Ville"] != DBNull.Value ? (String)dataRow["BQ_Ville"] : null,
				BQ_CodeRegion = dataRow["BQ_CodeRegion"] != DBNull.Value ? (String)dataRow["BQ_CodeRegion"] : null,
				BQ_Pays = dataRow["BQ_Pays"] != DBNull.Value ? (String)dataRow["BQ_Pays"] : null,
				BQ_Contact = dataRow["BQ_Contact"] != DBNull.Value ? (String)dataRow["BQ_Contact"] : null,
				BQ_Abrege = dataRow["BQ_Abrege"] != DBNull.Value ? (String)dataRow["BQ_Abrege"] : null,
				BQ_ModeRemise = dataRow["BQ_ModeRemise"] != DBNull.Value ? (Int16?)dataRow["BQ_ModeRemise"] : null,
				BQ_BordRemise = dataRow["BQ_BordRemise"] != DBNull.Value ? (Int16?)dataRow["BQ_BordRemise"] : null,
				BQ_DaillyDateConv = dataRow["BQ_DaillyDateConv"] != DBNull.Value ? (DateTime?)dataRow["BQ_DaillyDateConv"] : null,
				BQ_DaillyNatJur = dataRow["BQ_DaillyNatJur"] != DBNull.Value ? (String)dataRow["BQ_DaillyNatJur"] : null,
				BQ_DaillyAdresse = dataRow["BQ_DaillyAdresse"] != DBNull.Value ? (String)dataRow["BQ_DaillyAdresse"] : null,
				BQ_DaillyComplement = dataRow["BQ_DaillyComplement"] != DBNull.Value ? (String)dataRow["BQ_DaillyComplement"] : null,
				BQ_DaillyCodePostal = dataRow["BQ_DaillyCodePostal"] != DBNull.Value ? (String)dataRow["BQ_DaillyCodePostal"] : null,
				BQ_DaillyVille = dataRow["BQ_DaillyVille"] != DBNull.Value ? (String)dataRow["BQ_DaillyVille"] : null,
				BQ_DaillyRCS = dataRow["BQ_DaillyRCS"] != DBNull.Value ? (String)dataRow["BQ_DaillyRCS"] : null,
				BQ_BIC = dataRow["BQ_BIC"] != DBNull.Value ? (String)dataRow["BQ_BIC"] : null,
				BQ_CodeIdent = dataRow["BQ_CodeIdent"] != DBNull.Value ? (String)dataRow["BQ_CodeIdent"] : null,
				BQ_Achat = dataRow["BQ_Achat"] != DBNull.Value ? (Int16?)dataRow["BQ_Achat"] : null,
				BQ_Remise = dataRow["BQ_Remise"] != DBNull.Value ? (Int16?)dataRow["BQ_Remise"] : null,
				BQ_DOAdresse = dataRow["BQ_DOAdresse"] != DBNull.Value ? (Int16?)dataRow["BQ_DOAdresse"] : null,
				BQ_DOVille = dataRow["BQ_DOVille"] != DBNull.Value ? (Int16?)dataRow["BQ_DOVille"] : null,
				BQ_DOCodePostal = dataRow["BQ_DOCodePostal"] != DBNull.Value ? (Int16?)dataRow["BQ_DOCodePostal"] : null,
				BQ_DOSiret = dataRow["BQ_DOSiret"] != DBNull.Value ? (Int16?)dataRow["BQ_DOSiret"] : null,
				BQ_DOCodeIdent = dataRow["BQ_DOCodeIdent"] != DBNull.Value ? (Int16?)dataRow["BQ_DOCodeIdent"] : null,
				BQ_DOAgenceVille = dataRow["BQ_DOAgenceVille"] != DBNull.Value ? (Int16?)dataRow["BQ_DOAgenceVille"] : null,
				BQ_DOAgenceCP = dataRow["BQ_DOAgenceCP"] != DBNull.Value ? (Int16?)dataRow["BQ_DOAgenceCP"] : null,
				BQ_DOTypeIdent = dataRow["BQ_DOTypeIdent"] != DBNull.Value ? (Int16?)dataRow["BQ_DOTypeIdent"] : null,
				BQ_DOCle = dataRow["BQ_DOCle"] != DBNull.Value ? (Int16?)dataRow["BQ_DOCle"] : null,
				BQ_VTAdresse = dataRow["BQ_VTAdresse"] != DBNull.Value ? (Int16?)dataRow["BQ_VTAdresse"] : null,
				BQ_VTVille = dataRow["BQ_VTVille"] != DBNull.Value ? (Int16?)dataRow["BQ_VTVille"] : null,
				BQ_VTCodePostal = dataRow["BQ_VTCodePostal"] != DBNull.Value ? (Int16?)dataRow["BQ_VTCodePostal"] : null,
				BQ_VTSiret = dataRow["BQ_VTSiret"] != DBNull.Value ? (Int16?)dataRow["BQ_VTSiret"] : null,
				BQ_VTPays = dataRow["BQ_VTPays"] != DBNull.Value ? (Int16?)dataRow["BQ_VTPays"] : null,
				BQ_VTContrat = dataRow["BQ_VTContrat"] != DBNull.Value ? (Int16?)dataRow["BQ_VTContrat"] : null,
				BQ_VTDateAchat = dataRow["BQ_VTDateAchat"] != DBNull.Value ? (Int16?)dataRow["BQ_VTDateAchat"] : null,
				BQ_VTTauxChange = dataRow["BQ_VTTauxChange"] != DBNull.Value ? (Int16?)dataRow["BQ_VTTauxChange"] : null,
				BQ_VTInstruction = dataRow["BQ_VTInstruction"] != DBNull.Value ? (Int16?)dataRow["BQ_VTInstruction"] : null,
				BQ_BBIntitule = dataRow["BQ_BBIntitule"] != DBNull.Value ? (Int16?)dataRow["BQ_BBIntitule"] : null,
				BQ_BBBIC = dataRow["BQ_BBBIC"] != DBNull.Value ? (Int16?)dataRow["BQ_BBBIC"] : null,
				BQ_BBAdresse = dataRow["BQ_BBAdresse"] != DBNull.Value ? (Int16?)dataRow["BQ_BBAdresse"] : null,
				BQ_BBVille = dataRow["BQ_BBVille"] != DBNull.Value ? (Int16?)dataRow["BQ_BBVille"] : null,
				BQ_BBCodePostal = dataRow["BQ_BBCodePostal"] != DBNull.Value ? (Int16?)dataRow["BQ_BBCodePostal"] : null,
				BQ_BBCompte = dataRow["BQ_BBCompte"] != DBNull.Value ? (Int16?)dataRow["BQ_BBCompte"] : null,
				BQ_BIIntitule = dataRow["BQ_BIIntitule"] != DBNull.Value ? (Int16?)dataRow["BQ_BIIntitule"] : null,
				BQ_BIBIC = dataRow["BQ_BIBIC"] != DBNull.Value ? (Int16?)dataRow["BQ_BIBIC"] : null,
				BQ_BIAdresse = dataRow["BQ_BIAdresse"] != DBNull.Value ? (Int16?)dataRow["BQ_BIAdresse"] : null,
				BQ_BIVille = dataRow["BQ_BIVille"] != DBNull.Value ? (Int16?)dataRow["BQ_BIVille"] : null,
				BQ_BICodePostal = dataRow["BQ_BICodePostal"] != DBNull.Value ? (Int16?)dataRow["BQ_BICodePostal"] : null,
				BQ_BIPays = dataRow["BQ_BIPays"] != DBNull.Value ? (Int16?)dataRow["BQ_BIPays"] : null,
				BQ_Telephone = dataRow["BQ_Telephone"] != DBNull.Value ? (String)dataRow["BQ_Telephone"] : null,
				BQ_Telecopie = dataRow["BQ_Telecopie"] != DBNull.Value ? (String)dataRow["BQ_Telecopie"] : null,
				BQ_EMail = dataRow["BQ_EMail"] != DBNull.Value ? (String)dataRow["BQ_EMail"] : null,
				BQ_Site = dataRow["BQ_Site"] != DBNull.Value ? (String)dataRow["BQ_Site"] : null,
				BQ_CondDecouvertCD_TypePlafond = dataRow["BQ_CondDecouvertCD_TypePlafond"] != DBNull.Value ? (Int16?)dataRow["BQ_CondDecouvertCD_TypePlafond"] : null,
				BQ_CondDecouvertCD_BaseCalcul = dataRow["BQ_CondDecouvertCD_BaseCalcul"] != DBNull.Value ? (Int16?)dataRow["BQ_CondDecouvertCD_BaseCalcul"] : null,
				BQ_CondDecouvertTR_No = dataRow["BQ_CondDecouvertTR_No"] != DBNull.Value ? (Int32?)dataRow["BQ_CondDecouvertTR_No"] : null,
				BQ_CondDecouvertCD_ValeurTaux = dataRow["BQ_CondDecouvertCD_ValeurTaux"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondDecouvertCD_ValeurTaux"] : null,
				BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] : null,
				BQ_CondDecouvertCD_Plafond01CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] : null,
				BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] : null,
				BQ_CondDecouvertCD_Plafond02CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] : null,
				BQ_CondInteretCI_Type = dataRow["BQ_CondInteretCI_Type"] != DBNull.Value ? (Int16?)dataRow["BQ_CondInteretCI_Type"] : null,
				BQ_CondInteretTR_No = dataRow["BQ_CondInteretTR_No"] != DBNull.Value ? (Int32?)dataRow["BQ_CondInteretTR_No"] : null,
				BQ_CondInteretCI_Taux = dataRow["BQ_CondInteretCI_Taux"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondInteretCI_Taux"] : null,
				BQ_CondInteretCI_Assiette = dataRow["BQ_CondInteretCI_Assiette"] != DBNull.Value ? (Int16?)dataRow["BQ_CondInteretCI_Assiette"] : null,
				BQ_CondInteretCI_Limite = dataRow["BQ_CondInteretCI_Limite"] != DBNull.Value ? (Int16?)dataRow["BQ_CondInteretCI_Limite"] : null,
				BQ_CondInteretCI_BaseCalcul = dataRow["BQ_CondInteretCI_BaseCalcul"] != DBNull.Value ? (Int16?)dataRow["BQ_CondInteretCI_BaseCalcul"] : null,
				BQ_CondCommissionCC_Type = dataRow["BQ_CondCommissionCC_Type"] != DBNull.Value ? (Int16?)dataRow["BQ_CondCommissionCC_Type"] : null,
				BQ_CondCommissionCC_Limite = dataRow["BQ_CondCommissionCC_Limite"] != DBNull.Value ? (Int32?)dataRow["BQ_CondCommissionCC_Limite"] : null,
				BQ_CondCommissionCC_Taux = dataRow["BQ_CondCommissionCC_Taux"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondCommissionCC_Taux"] : null,
				BQ_CondFraisCF_Commission = dataRow["BQ_CondFraisCF_Commission"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_Commission"] : null,
				BQ_CondFraisCF_Compte = dataRow["BQ_CondFraisCF_Compte"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_Compte"] : null,
				BQ_CondFraisCF_Periodicite = dataRow["BQ_CondFraisCF_Periodicite"] != DBNull.Value ? (Int16?)dataRow["BQ_CondFraisCF_Periodicite"] : null,
				BQ_CondFraisCF_SeuilExoneration = dataRow["BQ_CondFraisCF_SeuilExoneration"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_SeuilExoneration"] : null,
				BQ_CondFraisCF_TypeExoneration = dataRow["BQ_CondFraisCF_TypeExoneration"] != DBNull.Value ? (Int16?)dataRow["BQ_CondFraisCF_TypeExoneration"] : null,
				BQ_CondFraisCF_SeuilCrediteur = dataRow["BQ_CondFraisCF_SeuilCrediteur"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_SeuilCrediteur"] : null,
				BQ_CondFraisCF_ModePerception = dataRow["BQ_CondFraisCF_ModePerception"] != DBNull.Value ? (Int16?)dataRow["BQ_CondFraisCF_ModePerception"] : null,
				BQ_CondFraisCF_MontantVariableHT = dataRow["BQ_CondFraisCF_MontantVariableHT"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_MontantVariableHT"] : null,
				BQ_CondFraisCF_MinimumPercu = dataRow["BQ_CondFraisCF_MinimumPercu"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_MinimumPercu"] : null,
				BQ_CondFraisCF_MaximumPercu = dataRow["BQ_CondFraisCF_MaximumPercu"] != DBNull.Value ? (Decimal?)dataRow["BQ_CondFraisCF_MaximumPercu"] : null,
				BQ_CondFraisCF_AssujetTVACommission = dataRow["BQ_CondFraisCF_AssujetTVACommission"] != DBNull.Value ? (Int16?)dataRow["BQ_CondFraisCF_AssujetTVACommission"] : null,
				BQ_CondFraisCF_AssujetTVAFrais = dataRow["BQ_CondFraisCF_AssujetTVAFrais"] != DBNull.Value ? (Int16?)dataRow["BQ_CondFraisCF_AssujetTVAFrais"] : null,
				BQ_TransEMailEnvoi = dataRow["BQ_TransEMailEnvoi"] != DBNull.Value ? (String)dataRow["BQ_TransEMailEnvoi"] : null,
				BQ_TransSite = dataRow["BQ_TransSite"] != DBNull.Value ? (String)dataRow["BQ_TransSite"] : null,
				BQ_FormatVir = dataRow["BQ_FormatVir"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatVir"] : null,
				BQ_FormatVirInter = dataRow["BQ_FormatVirInter"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatVirInter"] : null,
				BQ_DelaiHeure01DH_JourTeletrans = dataRow["BQ_DelaiHeure01DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure01DH_JourTeletrans"] : null,
				BQ_DelaiHeure01DH_JourFichier = dataRow["BQ_DelaiHeure01DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure01DH_JourFichier"] : null,
				BQ_DelaiHeure01DH_HeureTeletrans = dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] : null,
				BQ_DelaiHeure01DH_HeureFichier = dataRow["BQ_DelaiHeure01DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure01DH_HeureFichier"] : null,
				BQ_DelaiHeure02DH_JourTeletrans = dataRow["BQ_DelaiHeure02DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure02DH_JourTeletrans"] : null,
				BQ_DelaiHeure02DH_JourFichier = dataRow["BQ_DelaiHeure02DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure02DH_JourFichier"] : null,
				BQ_DelaiHeure02DH_HeureTeletrans = dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] : null,
				BQ_DelaiHeure02DH_HeureFichier = dataRow["BQ_DelaiHeure02DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure02DH_HeureFichier"] : null,
				BQ_DelaiHeure03DH_JourTeletrans = dataRow["BQ_DelaiHeure03DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure03DH_JourTeletrans"] : null,
				BQ_DelaiHeure03DH_JourFichier = dataRow["BQ_DelaiHeure03DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure03DH_JourFichier"] : null,
				BQ_DelaiHeure03DH_HeureTeletrans = dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] : null,
				BQ_DelaiHeure03DH_HeureFichier = dataRow["BQ_DelaiHeure03DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure03DH_HeureFichier"] : null,
				BQ_DelaiHeure04DH_JourTeletrans = dataRow["BQ_DelaiHeure04DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure04DH_JourTeletrans"] : null,
				BQ_DelaiHeure04DH_JourFichier = dataRow["BQ_DelaiHeure04DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure04DH_JourFichier"] : null,
				BQ_DelaiHeure04DH_HeureTeletrans = dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] : null,
				BQ_DelaiHeure04DH_HeureFichier = dataRow["BQ_DelaiHeure04DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure04DH_HeureFichier"] : null,
				BQ_DelaiHeure05DH_JourTeletrans = dataRow["BQ_DelaiHeure05DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure05DH_JourTeletrans"] : null,
				BQ_DelaiHeure05DH_JourFichier = dataRow["BQ_DelaiHeure05DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure05DH_JourFichier"] : null,
				BQ_DelaiHeure05DH_HeureTeletrans = dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] : null,
				BQ_DelaiHeure05DH_HeureFichier = dataRow["BQ_DelaiHeure05DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure05DH_HeureFichier"] : null,
				BQ_DelaiHeure06DH_JourTeletrans = dataRow["BQ_DelaiHeure06DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure06DH_JourTeletrans"] : null,
				BQ_DelaiHeure06DH_JourFichier = dataRow["BQ_DelaiHeure06DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure06DH_JourFichier"] : null,
				BQ_DelaiHeure06DH_HeureTeletrans = dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] : null,
				BQ_DelaiHeure06DH_HeureFichier = dataRow["BQ_DelaiHeure06DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure06DH_HeureFichier"] : null,
				BQ_DelaiHeure07DH_JourTeletrans = dataRow["BQ_DelaiHeure07DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure07DH_JourTeletrans"] : null,
				BQ_DelaiHeure07DH_JourFichier = dataRow["BQ_DelaiHeure07DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure07DH_JourFichier"] : null,
				BQ_DelaiHeure07DH_HeureTeletrans = dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] : null,
				BQ_DelaiHeure07DH_HeureFichier = dataRow["BQ_DelaiHeure07DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure07DH_HeureFichier"] : null,
				BQ_DelaiHeure08DH_JourTeletrans = dataRow["BQ_DelaiHeure08DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure08DH_JourTeletrans"] : null,
				BQ_DelaiHeure08DH_JourFichier = dataRow["BQ_DelaiHeure08DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure08DH_JourFichier"] : null,
				BQ_DelaiHeure08DH_HeureTeletrans = dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] : null,
				BQ_DelaiHeure08DH_HeureFichier = dataRow["BQ_DelaiHeure08DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure08DH_HeureFichier"] : null,
				BQ_DelaiHeure09DH_JourTeletrans = dataRow["BQ_DelaiHeure09DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure09DH_JourTeletrans"] : null,
				BQ_DelaiHeure09DH_JourFichier = dataRow["BQ_DelaiHeure09DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure09DH_JourFichier"] : null,
				BQ_DelaiHeure09DH_HeureTeletrans = dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] : null,
				BQ_DelaiHeure09DH_HeureFichier = dataRow["BQ_DelaiHeure09DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure09DH_HeureFichier"] : null,
				BQ_DelaiHeure10DH_JourTeletrans = dataRow["BQ_DelaiHeure10DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure10DH_JourTeletrans"] : null,
				BQ_DelaiHeure10DH_JourFichier = dataRow["BQ_DelaiHeure10DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure10DH_JourFichier"] : null,
				BQ_DelaiHeure10DH_HeureTeletrans = dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] : null,
				BQ_DelaiHeure10DH_HeureFichier = dataRow["BQ_DelaiHeure10DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure10DH_HeureFichier"] : null,
				BQ_DelaiHeure11DH_JourTeletrans = dataRow["BQ_DelaiHeure11DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure11DH_JourTeletrans"] : null,
				BQ_DelaiHeure11DH_JourFichier = dataRow["BQ_DelaiHeure11DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure11DH_JourFichier"] : null,
				BQ_DelaiHeure11DH_HeureTeletrans = dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] : null,
				BQ_DelaiHeure11DH_HeureFichier = dataRow["BQ_DelaiHeure11DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure11DH_HeureFichier"] : null,
				BQ_DelaiHeure12DH_JourTeletrans = dataRow["BQ_DelaiHeure12DH_JourTeletrans"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure12DH_JourTeletrans"] : null,
				BQ_DelaiHeure12DH_JourFichier = dataRow["BQ_DelaiHeure12DH_JourFichier"] != DBNull.Value ? (Int16?)dataRow["BQ_DelaiHeure12DH_JourFichier"] : null,
				BQ_DelaiHeure12DH_HeureTeletrans = dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] : null,
				BQ_DelaiHeure12DH_HeureFichier = dataRow["BQ_DelaiHeure12DH_HeureFichier"] != DBNull.Value ? (String)dataRow["BQ_DelaiHeure12DH_HeureFichier"] : null,
				BQ_VTCodeService = dataRow["BQ_VTCodeService"] != DBNull.Value ? (String)dataRow["BQ_VTCodeService"] : null,
				BQ_FormatPrel = dataRow["BQ_FormatPrel"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatPrel"] : null,
				BQ_FormatPrelVersion = dataRow["BQ_FormatPrelVersion"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatPrelVersion"] : null,
				BQ_FormatVirVersion = dataRow["BQ_FormatVirVersion"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatVirVersion"] : null,
				CG_NumFraisOPCVM = dataRow["CG_NumFraisOPCVM"] != DBNull.Value ? (String)dataRow["CG_NumFraisOPCVM"] : null,
				CG_NumTVAOPCVM = dataRow["CG_NumTVAOPCVM"] != DBNull.Value ? (String)dataRow["CG_NumTVAOPCVM"] : null,
				CG_NumMoinsValueOPCVM = dataRow["CG_NumMoinsValueOPCVM"] != DBNull.Value ? (String)dataRow["CG_NumMoinsValueOPCVM"] : null,
				CG_NumPlusValueOPCVM = dataRow["CG_NumPlusValueOPCVM"] != DBNull.Value ? (String)dataRow["CG_NumPlusValueOPCVM"] : null,
				BQ_VTImputation = dataRow["BQ_VTImputation"] != DBNull.Value ? (Int16?)dataRow["BQ_VTImputation"] : null,
				BQ_ModeleParam = dataRow["BQ_ModeleParam"] != DBNull.Value ? (String)dataRow["BQ_ModeleParam"] : null,
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
				cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
				cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
				BQ_FormatExtr = dataRow["BQ_FormatExtr"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatExtr"] : null,
				BQ_FormatExtrVersion = dataRow["BQ_FormatExtrVersion"] != DBNull.Value ? (Int16?)dataRow["BQ_FormatExtrVersion"] : null,
            };
            // IsInitializing is cleared only after every property has been assigned, so the
            // returned object is no longer flagged. If any cast above throws, control never
            // reaches this line and the half-filled object is simply dropped, so callers never
            // receive one with the flag still set.
            banque.IsInitializing = false;
            // Each call builds a new instance. Two calls on the same DataRow give two separate
            // objects with equal values, because nothing is cached here. A row whose RowState is
            // Deleted cannot be read through the plain indexer, so such rows must be filtered out
            // before they reach this method.
            return banque;
        }

        /// <summary>
        /// Retourne un paramètre de requète SQL pour un champ donné, à partir de la valeur dans un élément donné
        /// </summary>
        /// <param name="fieldName">Nom du champ</param>
        /// <param name="item">Élément contenant la valeur</param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUE  item)
        {
            // A new SqlParameter is created on every call, even when fieldName matches no case and
            // null is returned in the end. This matters because SqlClient refuses to add one
            // SqlParameter object to two parameter collections, and with a new object each time a
            // caller can build several commands from the same item.
            var parameter = new SqlParameter();
            // The name is "@" followed by fieldName after TextHelper.RemoveDiacritics, and SQL
            // text built elsewhere must use that same transformed name for the value to bind. The
            // name is computed before the switch, so the helper runs for every call, including
            // names that end up in the default branch.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is an exact, case-sensitive comparison with each label, so "bq_no", or a
            // valid name with surrounding spaces, falls through to default and yields null. Every
            // case sets SqlDbType itself instead of letting SqlClient infer it from the value. It
            // does so even when the value becomes DBNull.Value, which carries no type of its own.
            switch (fieldName)
            {
                // Unlike every other case, BQ_No gets no null branch, and its property value is
                // assigned as is. This matches the reader, which casts BQ_No straight to Int32 and
                // so treats the column as never NULL. Keeping both sides free of a null path is
                // what lets a written row come back through that cast.
                case "BQ_No":
                    // SqlDbType.Int is 32-bit, the same width as the Int32 cast in
                    // GetObjectFromDataRow. Any BQ_No from -2147483648 to 2147483647 therefore
                    // goes out and comes back unchanged, whereas a SmallInt declaration would fail
                    // for values above 32767.
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.BQ_No;
                    break;
                // String columns follow one pattern: SqlDbType.VarChar, with DBNull.Value for a
                // null reference. No Size is set, so SqlClient sizes the parameter from the length
                // of each string. Nothing here compares that length with the width of the table
                // column, so an overlong value is passed on as is.
                case "BQ_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // SqlClient treats a parameter whose Value is a C# null as not supplied, not
                    // as SQL NULL. That is why a null string is replaced by DBNull.Value, which is
                    // the value that actually writes or matches NULL.
                    if (item.BQ_Intitule == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // An empty string is not null, so it takes this branch and is sent as a
				        // zero-length VarChar. Reading it back yields an empty string rather than
				        // null, because the reader maps only DBNull to null.
				        parameter.Value = item.BQ_Intitule;
				    }
				    // Each case ends with break, so control reaches the shared return after the
				    // switch. Only the default branch leaves early, which is what keeps a matched
				    // name from ever returning null.
				    break;
                case "BQ_Adresse":
                    // The type is VarChar, not NVarChar, so the text is sent as non-Unicode.
                    // Characters outside the code page of the column's collation can be replaced
                    // during conversion, and a value read back can then differ from the one
                    // written.
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Adresse == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Adresse;
				    }
				    break;
                // Strings are written exactly as the property holds them, with no trimming or
                // normalising. Leading or trailing spaces in BQ_Complement therefore reach the
                // column, and they are part of what a later read returns.
                case "BQ_Complement":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Complement == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Complement;
				    }
				    break;
                // BQ_CodePostal is handled as text, so a value such as "0123" keeps its leading
                // zero on the way out. The reader casts the column back to String, so it returns
                // the same characters.
                case "BQ_CodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_CodePostal == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CodePostal;
				    }
				    break;
                case "BQ_Ville":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Ville == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Ville;
				    }
				    break;
                case "BQ_CodeRegion":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_CodeRegion == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CodeRegion;
				    }
				    break;
                case "BQ_Pays":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Pays == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Pays;
				    }
				    break;
                case "BQ_Contact":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Contact == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Contact;
				    }
				    break;
                case "BQ_Abrege":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Abrege == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Abrege;
				    }
				    break;
                // Nullable Int16 columns use SmallInt and test HasValue instead of comparing with
                // null; for Nullable<T> the two tests are equivalent. When a value is present,
                // assigning it to Value boxes the underlying Int16 and not a Nullable wrapper, so
                // the parameter holds a plain boxed short.
                case "BQ_ModeRemise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // HasValue is false when the reader met DBNull in this column, or when the
                    // property was cleared since. Either way the column is written as NULL, so a
                    // NULL read and written back stays NULL.
                    if (item.BQ_ModeRemise.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // Example: BQ_ModeRemise = 2 gives Value = (short)2 with
				        // SqlDbType.SmallInt. On the way back the reader's (Int16?) cast accepts
				        // the boxed Int16 that a smallint column returns, so the value comes back
				        // as 2.
				        parameter.Value = item.BQ_ModeRemise;
				    }
				    break;
                // BQ_BordRemise follows the same SmallInt pattern as BQ_ModeRemise. The reader
                // casts it to Int16? too, so a value written here and then read back keeps both
                // its number and its null state.
                case "BQ_BordRemise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BordRemise.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BordRemise;
				    }
				    break;
                // Date columns use SqlDbType.DateTime, whose range and precision are narrower than
                // those of .NET DateTime. A value below that range, such as DateTime.MinValue,
                // makes the command fail when it runs. The time part is rounded to steps of about
                // 3 milliseconds, so a value read back can differ slightly in its milliseconds.
                case "BQ_DaillyDateConv":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.BQ_DaillyDateConv.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // Only the clock value is sent and DateTime.Kind is lost. A UTC value and
				        // a local value with the same digits therefore store the same thing, and
				        // the reader returns an Unspecified kind for both.
				        parameter.Value = item.BQ_DaillyDateConv;
				    }
				    break;
                // The Dailly columns mix types: BQ_DaillyDateConv above is a DateTime, while this
                // column and the following ones through BQ_DaillyRCS are VarChar strings. Each
                // case takes its type from the matching cast in GetObjectFromDataRow, not from the
                // shared prefix.
                case "BQ_DaillyNatJur":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyNatJur == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyNatJur;
				    }
				    break;
                case "BQ_DaillyAdresse":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyAdresse == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyAdresse;
				    }
				    break;
                case "BQ_DaillyComplement":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyComplement == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyComplement;
				    }
				    break;
                case "BQ_DaillyCodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyCodePostal == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyCodePostal;
				    }
				    break;
                case "BQ_DaillyVille":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyVille == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyVille;
				    }
				    break;
                case "BQ_DaillyRCS":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_DaillyRCS == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DaillyRCS;
				    }
				    break;
                // BQ_BIC is a VarChar string, whereas BQ_BBBIC and BQ_BIBIC further down are
                // SmallInt. Names that share a part do not share a type here, so the type for a
                // new case must come from the reader cast of that same column.
                case "BQ_BIC":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_BIC == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIC;
				    }
				    break;
                case "BQ_CodeIdent":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_CodeIdent == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CodeIdent;
				    }
				    break;
                // BQ_Achat and BQ_Remise use nullable Int16 like BQ_ModeRemise. SqlDbType is fixed
                // before the null test, so even a NULL write still declares the parameter as
                // smallint to the server.
                case "BQ_Achat":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_Achat.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Achat;
				    }
				    break;
                case "BQ_Remise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_Remise.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Remise;
				    }
				    break;
                // From BQ_DOAdresse through BQ_BIPays every case is a nullable Int16 sent as
                // SmallInt with the same HasValue test. Each case names the column once in its
                // label and the property twice, and all three must agree. A case copied for a new
                // column needs all three changed, or it reads or writes the wrong property.
                case "BQ_DOAdresse":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOAdresse.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // SmallInt covers -32768 to 32767, exactly the range of Int16. Any value
				        // the property can hold therefore fits the parameter, and the server
				        // receives the same number that the reader returns.
				        parameter.Value = item.BQ_DOAdresse;
				    }
				    break;
                case "BQ_DOVille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOVille.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOVille;
				    }
				    break;
                case "BQ_DOCodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOCodePostal.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOCodePostal;
				    }
				    break;
                case "BQ_DOSiret":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOSiret.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOSiret;
				    }
				    break;
                case "BQ_DOCodeIdent":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOCodeIdent.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOCodeIdent;
				    }
				    break;
                case "BQ_DOAgenceVille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceVille.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOAgenceVille;
				    }
				    break;
                case "BQ_DOAgenceCP":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceCP.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOAgenceCP;
				    }
				    break;
                case "BQ_DOTypeIdent":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOTypeIdent.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOTypeIdent;
				    }
				    break;
                case "BQ_DOCle":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DOCle.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DOCle;
				    }
				    break;
                case "BQ_VTAdresse":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTAdresse.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTAdresse;
				    }
				    break;
                case "BQ_VTVille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTVille.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTVille;
				    }
				    break;
                case "BQ_VTCodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTCodePostal.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTCodePostal;
				    }
				    break;
                case "BQ_VTSiret":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTSiret.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTSiret;
				    }
				    break;
                case "BQ_VTPays":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTPays.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTPays;
				    }
				    break;
                case "BQ_VTContrat":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTContrat.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTContrat;
				    }
				    break;
                // The reader also casts BQ_VTDateAchat to Int16?, so it is sent as SmallInt like
                // the columns around it. Both directions must keep the same type, because the
                // reader's cast fails if the column arrives as any other type.
                case "BQ_VTDateAchat":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTDateAchat.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTDateAchat;
				    }
				    break;
                case "BQ_VTTauxChange":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTTauxChange.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTTauxChange;
				    }
				    break;
                case "BQ_VTInstruction":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTInstruction.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTInstruction;
				    }
				    break;
                // The BB and BI columns are SmallInt in both directions, including those whose
                // names echo string columns such as BQ_Intitule or BQ_Adresse. Assigning a
                // string-typed SqlDbType to them would no longer match the Int16 the property
                // holds.
                case "BQ_BBIntitule":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBIntitule.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBIntitule;
				    }
				    break;
                case "BQ_BBBIC":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBBIC.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBBIC;
				    }
				    break;
                case "BQ_BBAdresse":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBAdresse.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBAdresse;
				    }
				    break;
                case "BQ_BBVille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBVille.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBVille;
				    }
				    break;
                case "BQ_BBCodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBCodePostal.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBCodePostal;
				    }
				    break;
                case "BQ_BBCompte":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BBCompte.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BBCompte;
				    }
				    break;
                // BQ_BIIntitule is a SmallInt flag column, unlike BQ_Intitule near the top, which
                // is a VarChar string. The labels differ only by two letters, so a typo in either
                // label silently moves the value to the other case or to default.
                case "BQ_BIIntitule":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BIIntitule.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIIntitule;
				    }
				    break;
                case "BQ_BIBIC":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BIBIC.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIBIC;
				    }
				    break;
                case "BQ_BIAdresse":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BIAdresse.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIAdresse;
				    }
				    break;
                case "BQ_BIVille":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BIVille.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIVille;
				    }
				    break;
                case "BQ_BICodePostal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BICodePostal.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BICodePostal;
				    }
				    break;
                case "BQ_BIPays":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_BIPays.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_BIPays;
				    }
				    break;
                // BQ_Telephone through BQ_Site go back to VarChar. These four are the only string
                // cases between the long SmallInt run and the CondDecouvert columns, and they use
                // the same null-to-DBNull rule as the strings at the top.
                case "BQ_Telephone":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Telephone == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Telephone;
				    }
				    break;
                case "BQ_Telecopie":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Telecopie == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Telecopie;
				    }
				    break;
                // BQ_EMail is sent as plain VarChar with no format check at this level. Any
                // string, even one that is not an address, is written as given, and null still
                // becomes NULL.
                case "BQ_EMail":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_EMail == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_EMail;
				    }
				    break;
                case "BQ_Site":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_Site == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_Site;
				    }
				    break;
                // The CondDecouvert columns mix three types: SmallInt for TypePlafond and
                // BaseCalcul, Int for TR_No, and Decimal for ValeurTaux and the two Plafond pairs.
                // Each matches the reader's cast for that column, so the types cannot be unified
                // by prefix.
                case "BQ_CondDecouvertCD_TypePlafond":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_TypePlafond.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_TypePlafond;
				    }
				    break;
                case "BQ_CondDecouvertCD_BaseCalcul":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_BaseCalcul.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_BaseCalcul;
				    }
				    break;
                // BQ_CondDecouvertTR_No is read with an (Int32?) cast, so it uses SqlDbType.Int. A
                // number above 32767 would not fit a SmallInt declaration, which is why this case
                // keeps the wider type.
                case "BQ_CondDecouvertTR_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.BQ_CondDecouvertTR_No.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertTR_No;
				    }
				    break;
                // Decimal parameters leave Precision and Scale unset, so SqlClient derives them
                // from each value. For example 12.5m goes out with scale 1 and 12.500m with scale
                // 3, and the server converts either one to the column's own precision and scale,
                // rounding any extra decimals.
                case "BQ_CondDecouvertCD_ValeurTaux":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_ValeurTaux.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // A value with more integer digits than the column's precision allows is
				        // not rejected here. The server raises an arithmetic overflow when it
				        // converts the value, so such an error shows up at execution time, not
				        // when the parameter is built.
				        parameter.Value = item.BQ_CondDecouvertCD_ValeurTaux;
				    }
				    break;
                // Plafond01 and Plafond02 each write a ValeurPlafond and a Marge, all as Decimal.
                // The two-digit number is part of each label and property name, so the pairs are
                // separate cases and not an indexed list.
                case "BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond;
				    }
				    break;
                case "BQ_CondDecouvertCD_Plafond01CD_Marge":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_Marge.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_Plafond01CD_Marge;
				    }
				    break;
                case "BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond;
				    }
				    break;
                case "BQ_CondDecouvertCD_Plafond02CD_Marge":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_Marge.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondDecouvertCD_Plafond02CD_Marge;
				    }
				    break;
                // CondInteret mixes SmallInt (Type, Assiette, Limite, BaseCalcul), Int (TR_No) and
                // Decimal (Taux). Each case mirrors its cast in the reader, so moving a column to
                // another group of cases changes the SQL type it is sent as.
                case "BQ_CondInteretCI_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Type.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretCI_Type;
				    }
				    break;
                // BQ_CondInteretTR_No, like BQ_CondDecouvertTR_No, is a 32-bit nullable integer.
                // Both TR_No columns use SqlDbType.Int, matching their (Int32?) casts in the
                // reader.
                case "BQ_CondInteretTR_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.BQ_CondInteretTR_No.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretTR_No;
				    }
				    break;
                case "BQ_CondInteretCI_Taux":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondInteretCI_Taux.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretCI_Taux;
				    }
				    break;
                case "BQ_CondInteretCI_Assiette":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Assiette.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretCI_Assiette;
				    }
				    break;
                case "BQ_CondInteretCI_Limite":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Limite.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretCI_Limite;
				    }
				    break;
                case "BQ_CondInteretCI_BaseCalcul":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_BaseCalcul.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondInteretCI_BaseCalcul;
				    }
				    break;
                case "BQ_CondCommissionCC_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondCommissionCC_Type.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondCommissionCC_Type;
				    }
				    break;
                // BQ_CondCommissionCC_Limite is an Int, while BQ_CondInteretCI_Limite above is a
                // SmallInt; they match the reader's (Int32?) and (Int16?) casts. Similar names do
                // not imply the same type here.
                case "BQ_CondCommissionCC_Limite":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.BQ_CondCommissionCC_Limite.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondCommissionCC_Limite;
				    }
				    break;
                case "BQ_CondCommissionCC_Taux":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondCommissionCC_Taux.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondCommissionCC_Taux;
				    }
				    break;
                // The CondFrais columns are Decimal for amounts and thresholds (Commission,
                // Compte, the two Seuil columns, MontantVariableHT, MinimumPercu, MaximumPercu)
                // and SmallInt for the rest. Nothing here relates the minimum to the maximum, so
                // each value is written on its own.
                case "BQ_CondFraisCF_Commission":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Commission.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_Commission;
				    }
				    break;
                case "BQ_CondFraisCF_Compte":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Compte.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_Compte;
				    }
				    break;
                case "BQ_CondFraisCF_Periodicite":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_Periodicite.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_Periodicite;
				    }
				    break;
                case "BQ_CondFraisCF_SeuilExoneration":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilExoneration.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_SeuilExoneration;
				    }
				    break;
                case "BQ_CondFraisCF_TypeExoneration":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_TypeExoneration.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_TypeExoneration;
				    }
				    break;
                case "BQ_CondFraisCF_SeuilCrediteur":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilCrediteur.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_SeuilCrediteur;
				    }
				    break;
                case "BQ_CondFraisCF_ModePerception":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_ModePerception.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_ModePerception;
				    }
				    break;
                case "BQ_CondFraisCF_MontantVariableHT":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MontantVariableHT.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_MontantVariableHT;
				    }
				    break;
                case "BQ_CondFraisCF_MinimumPercu":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MinimumPercu.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_MinimumPercu;
				    }
				    break;
                case "BQ_CondFraisCF_MaximumPercu":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MaximumPercu.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_MaximumPercu;
				    }
				    break;
                // The two AssujetTVA columns are nullable SmallInt. Any Int16 is accepted, not
                // just particular codes, because this method only transfers the value and does no
                // range check.
                case "BQ_CondFraisCF_AssujetTVACommission":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVACommission.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_AssujetTVACommission;
				    }
				    break;
                case "BQ_CondFraisCF_AssujetTVAFrais":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVAFrais.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_CondFraisCF_AssujetTVAFrais;
				    }
				    break;
                // BQ_TransEMailEnvoi and BQ_TransSite are VarChar strings with the usual
                // null-to-DBNull rule. Their text is sent exactly as stored on the item.
                case "BQ_TransEMailEnvoi":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_TransEMailEnvoi == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_TransEMailEnvoi;
				    }
				    break;
                case "BQ_TransSite":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_TransSite == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_TransSite;
				    }
				    break;
                // BQ_FormatVir and BQ_FormatVirInter are nullable SmallInt. BQ_FormatVirVersion,
                // which the reader also treats as Int16?, has its case further down, after
                // BQ_FormatPrelVersion.
                case "BQ_FormatVir":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatVir.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatVir;
				    }
				    break;
                case "BQ_FormatVirInter":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatVirInter.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatVirInter;
				    }
				    break;
                // Twelve numbered groups, 01 to 12, each write the same four columns:
                // JourTeletrans and JourFichier as nullable SmallInt, and HeureTeletrans and
                // HeureFichier as Char strings. The group number is part of every label and
                // property name, so there is no loop. A change to one group's layout must be
                // repeated in each of the twelve, on both the read and the write side.
                case "BQ_DelaiHeure01DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure01DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure01DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure01DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure01DH_HeureTeletrans":
                    // SqlDbType.Char is fixed-length and non-Unicode, and with no Size set the
                    // length comes from the string. A char column returns its value padded with
                    // trailing spaces to the column width, so a shorter string written here comes
                    // back in a longer form.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        // A padded value read back can be written again unchanged. SQL Server
				        // ignores trailing spaces when it compares char and varchar values, so a
				        // WHERE clause on this parameter still matches the stored row whether or
				        // not the padding is present.
				        parameter.Value = item.BQ_DelaiHeure01DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure01DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure01DH_HeureFichier;
				    }
				    break;
                // Group 02 repeats group 01 with the number changed in both the labels and the
                // property names. The same holds for every later group up to 12, so a mismatch in
                // only one of those places sends that group's value to default or to the wrong
                // property.
                case "BQ_DelaiHeure02DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure02DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure02DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure02DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure02DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure02DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure02DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure02DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure03DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure03DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure03DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure03DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure03DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure03DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure03DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure03DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure04DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure04DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure04DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure04DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure04DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure04DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure04DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure04DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure05DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure05DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure05DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure05DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure05DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure05DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure05DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure05DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure06DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure06DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure06DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure06DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure06DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure06DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure06DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure06DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure07DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure07DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure07DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure07DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure07DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure07DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure07DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure07DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure08DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure08DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure08DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure08DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure08DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure08DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure08DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure08DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure09DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure09DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure09DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure09DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure09DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure09DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure09DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure09DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure10DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure10DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure10DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure10DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure10DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure10DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure10DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure10DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure11DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure11DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure11DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure11DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure11DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure11DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure11DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure11DH_HeureFichier;
				    }
				    break;
                case "BQ_DelaiHeure12DH_JourTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourTeletrans.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure12DH_JourTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure12DH_JourFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourFichier.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure12DH_JourFichier;
				    }
				    break;
                case "BQ_DelaiHeure12DH_HeureTeletrans":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureTeletrans == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure12DH_HeureTeletrans;
				    }
				    break;
                case "BQ_DelaiHeure12DH_HeureFichier":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureFichier == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_DelaiHeure12DH_HeureFichier;
				    }
				    break;
                // BQ_VTCodeService is VarChar, not Char, even though it sits just after the Char
                // Heure columns. Its values are therefore not padded by the column, and what is
                // read back matches what was written.
                case "BQ_VTCodeService":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_VTCodeService == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTCodeService;
				    }
				    break;
                // BQ_FormatPrel and BQ_FormatPrelVersion are a pair of nullable SmallInt columns.
                // They are written independently, so one of them can be NULL while the other holds
                // a value.
                case "BQ_FormatPrel":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatPrel.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatPrel;
				    }
				    break;
                case "BQ_FormatPrelVersion":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatPrelVersion.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatPrelVersion;
				    }
				    break;
                // The order of cases does not affect matching, because a string switch compares
                // fieldName with each label by value. A new case can therefore go anywhere inside
                // the switch, as long as its label is unique, which the compiler enforces.
                case "BQ_FormatVirVersion":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatVirVersion.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatVirVersion;
				    }
				    break;
                // The CG_ columns are strings written as VarChar, just like the BQ_ strings. The
                // switch has no prefix logic, so each of these names needs its own exact label.
                case "CG_NumFraisOPCVM":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumFraisOPCVM == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.CG_NumFraisOPCVM;
				    }
				    break;
                case "CG_NumTVAOPCVM":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumTVAOPCVM == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.CG_NumTVAOPCVM;
				    }
				    break;
                case "CG_NumMoinsValueOPCVM":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumMoinsValueOPCVM == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.CG_NumMoinsValueOPCVM;
				    }
				    break;
                case "CG_NumPlusValueOPCVM":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CG_NumPlusValueOPCVM == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.CG_NumPlusValueOPCVM;
				    }
				    break;
                // BQ_VTImputation is a nullable SmallInt, placed apart from the other VT columns
                // in the SmallInt run. Its handling is the same, and only its position in the
                // switch differs.
                case "BQ_VTImputation":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_VTImputation.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_VTImputation;
				    }
				    break;
                // BQ_ModeleParam is a VarChar string. A null becomes NULL and any other string,
                // empty ones included, is sent as is.
                case "BQ_ModeleParam":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.BQ_ModeleParam == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_ModeleParam;
				    }
				    break;
                // cbCreateur is sent as Char, the only Char column outside the DelaiHeure groups,
                // so its stored value is padded like theirs. The reader casts it back to String,
                // so those trailing spaces reach the property.
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.cbCreateur;
				    }
				    break;
                // cbModification and cbCreation use SqlDbType.DateTime, with the same range and
                // rounding limits as BQ_DaillyDateConv. A missing value is written as NULL, and
                // the reader turns it back into a null DateTime?.
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbModification.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.cbModification;
				    }
				    break;
                case "cbCreation":
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbCreation.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.cbCreation;
				    }
				    break;
                // cbCreationUser is a nullable Guid sent as UniqueIdentifier, matching the
                // reader's (Guid?) cast. Whenever HasValue is true the Guid is sent as itself,
                // whatever its value, and only a missing value becomes NULL.
                case "cbCreationUser":
                    parameter.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.cbCreationUser;
				    }
				    break;
                // BQ_FormatExtr and BQ_FormatExtrVersion close the switch as nullable SmallInt.
                // Like the FormatPrel pair, each one is written on its own, with no check that
                // they are set together.
                case "BQ_FormatExtr":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatExtr.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatExtr;
				    }
				    break;
                // This is the last matched label. Anything after it falls to default, so a column
                // added to GetObjectFromDataRow without a case here can be read but never turned
                // into a parameter.
                case "BQ_FormatExtrVersion":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.BQ_FormatExtrVersion.HasValue == false) {
				        parameter.Value = DBNull.Value;
    			    }
				    else {
				        parameter.Value = item.BQ_FormatExtrVersion;
				    }
				    break;

                // Any name not matched above ends here, and the SqlParameter built before the
                // switch is dropped. A caller therefore gets null rather than a parameter with an
                // empty value, and must handle that null itself.
                default:
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has
            // ParameterName, SqlDbType and Value set. Direction keeps SqlParameter's default of
            // Input.
            return parameter;
        }

        #region Code Custom

        #endregion
    }
}
