using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract {

    /// <summary>
    /// Services des objets Ecriture, EcritureAnalytique, GammeArticle, CombinaisonGammeArticle et Famille.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public interface IEcritureService {

        #region Ecriture

        /// <summary>
        /// Retourne une écriture à partir d'un Id.
        /// </summary>
        /// <param name="id">Id de l'écriture</param>
        /// <param name="includeEcrituresAnalytiques">TRUE si l'on souhaite obtenir les écritures analytique associées</param>
        /// <returns>Ecriture</returns>
        [OperationContract]
        Ecriture GetEcriture(int id, Boolean includeEcrituresAnalytiques = false);

        /// <summary>
        /// Retourne une écriture à partir d'un Id.
        /// </summary>
        /// <param name="id">Id de l'écriture</param> 
        /// <returns>Ecriture</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Ecritures/{id}")]
        Ecriture EcrituresById(string id);

        /// <summary>
        /// Retourne une écriture à partir d'un Id.
        /// </summary>
        /// <param name="id">Id de l'écriture</param> 
        /// <returns>Ecriture</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresWithAnalytiques/{id}")]
        Ecriture EcrituresWithAnalytiquesById(string id);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un critère et une pagination donnés.
        /// </summary>
        /// <param name="criteria">Critère de filtrage.</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <param name="includeEcrituresAnalytiques">TRUE si l'on souhaite obtenir les écritures analytique associées</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, Boolean includeEcrituresAnalytiques = false);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetListEcrituresV2(String data);

        /// <summary>
        /// Renvoi le nombre d'écriture selon les critères de filtre
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        [OperationContract]
        int GetCountEcritures(Criteria criteria = null);

        /// <summary>
        /// Renvoi le nombre d'écriture selon les critères de filtre
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        int GetCountEcrituresV2(String data);

        /// <summary>
        /// Retourne une liste d'écritures.
        /// </summary>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Ecritures")]
        List<Ecriture> Ecritures();

        /// <summary>
        /// Retourne une liste d'écritures.
        /// </summary>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresWithAnalytiques")]
        List<Ecriture> EcrituresWithAnalytiques();

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un journal, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="codeJournal">Code du journal.</param>
        /// <param name="periode">Periode</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <param name="includeEcrituresAnalytiques">TRUE si l'on souhaite obtenir les écritures analytique associées</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByJournal(String codeJournal, Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, Boolean includeEcrituresAnalytiques = false);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un journal, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByJournalV2(String data);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un journal.
        /// </summary>
        /// <param name="codeJournal">Code du journal.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresJournal/{codeJournal}")]
        List<Ecriture> EcrituresJournal(String codeJournal);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un journal.
        /// </summary>
        /// <param name="codeJournal">Code du journal.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresJournalWithAnalytiques/{codeJournal}")]
        List<Ecriture> EcrituresJournalWithAnalytiques(String codeJournal);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un compte général, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="compteGeneral">Numéro du compte général.</param>
        /// <param name="periode">periode.</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <param name="includeEcrituresAnalytiques">TRUE si l'on souhaite obtenir les écritures analytique associées</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByCompteGeneral(String compteGeneral, Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0, Boolean includeEcrituresAnalytiques = false);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un compte général, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByCompteGeneralV2(String data);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un compte général.
        /// </summary>
        /// <param name="compteGeneral">Numéro du compte général.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresCompte/{compteGeneral}")]
        List<Ecriture> EcrituresCompte(String compteGeneral);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un compte général.
        /// </summary>
        /// <param name="compteGeneral">Numéro du compte général.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresCompteWithAnalytiques/{compteGeneral}")]
        List<Ecriture> EcrituresCompteWithAnalytiques(String compteGeneral);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un tiers, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers.</param>
        /// <param name="periode">period</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByTiers(String numeroTiers, Periode periode = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un tiers, un critère de période et une pagination donnés.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        List<Ecriture> GetEcrituresByTiersV2(String data);

        /// <summary>
        /// Retourne une liste ordonnée d'écritures pour un tiers.
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers.</param>
        /// <returns>Liste d'écritures.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcrituresTiers/{numeroTiers}")]
        List<Ecriture> EcrituresTiers(String numeroTiers);

        /// <summary>
        /// Retourne la dernière pièce par journal et par date.
        /// </summary>
        /// <param name="codeJournal">Code du journal.</param>
        /// <param name="date">date.</param>
        /// <returns>Numéro de pièce</returns>
        [OperationContract]
        String GetLastPiece(String codeJournal, DateTime date);

        /// <summary>
        /// Retourne la dernière pièce par journal et par date.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Numéro de pièce</returns>
        [OperationContract]
        String GetLastPieceV2(String data);

        /// <summary>
        /// Retourne la dernière pièce par journal et par date.
        /// </summary>
        /// <param name="codeJournal">Code du journal.</param>
        /// <param name="date">date.</param>
        /// <returns>Numéro de pièce</returns>
        [OperationContract]
        [WebGet(UriTemplate = "LastPiece/{codeJournal}/{date}")]
        String LastPiece(String codeJournal, String date);

        /// <summary>
        /// Insère des écritures dans la base de gestion.
        /// </summary>
        /// <param name="list">Liste d'écritures.</param>
        /// <param name="parametresInsertEcritures">Paramètres de traitement des écritures</param>
        /// <param name="guidCreateur">guid utilisateur</param>
        /// <returns>Liste des écritures insérées</returns>
        [OperationContract]
        List<Ecriture> InsertEcritures(List<Ecriture> list, ParametresInsertEcritures parametresInsertEcritures = null, Guid? guidCreateur = null);

        /// <summary>
        /// Insère des écritures dans la base de gestion.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste des écritures insérées</returns>
        [OperationContract]
        List<Ecriture> InsertEcrituresV2(String data);

        /// <summary>
        /// Insère des pièces dans la base de gestion.
        /// </summary>
        /// <param name="piecelist">Liste de pièces (lignes d'écritures                          ).</param>
        /// <param name="parametresInsertEcritures">Paramètres de traitement des écritures</param>
        /// <param name="guidCreateur">guid utilisateur</param>
        /// <returns>Liste de pièces insérées</returns>
        [OperationContract]
        List<List<Ecriture>> InsertPieces(List<List<Ecriture>> piecelist, ParametresInsertEcritures parametresInsertEcritures = null, Guid? guidCreateur = null);

        /// <summary>
        /// Insère des pièces dans la base de gestion.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de pièces insérées</returns>
        [OperationContract]
        List<List<Ecriture>> InsertPiecesV2(String data);

        /// <summary>
        /// Insère une pièce dans la base de gestion.
        /// </summary>
        /// <param name="ecriture">Ecriture</param>
        /// <param name="useSageProcess">si le contenu doit être inséré sans contrôle (par défaut, la création est soumise aux règles métiers) </param>
        /// <param name="guidCreateur">guid utilisateur</param>
        /// <returns>Liste d'écritures insérées</returns>
        [OperationContract]
        [Obsolete]
        List<Ecriture> InsertPiece(Ecriture ecriture, Boolean useSageProcess = true, Guid? guidCreateur = default);

        /// <summary>
        /// Pointage (lettrage/délettrage)
        /// </summary>
        /// <param name="list">Liste d'écritures.</param>
        /// <returns>True en cas de succès, sinon une exception est retournée</returns>
        [OperationContract]
        Boolean LettrerEcritures(List<Ecriture> list);

        /// <summary>
        /// Pointage (lettrage/délettrage)
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>True en cas de succès, sinon une exception est retournée</returns>
        [OperationContract]
        Boolean LettrerEcrituresV2(String data);

        /// <summary>
        /// Retourne les elements de lettrage d'un compte auxiliaire
        /// </summary>
        /// <returns>Liste des élements</returns>
        [OperationContract]
        ElementsLettrageResult GetElementsLettrageParEcriture(ElementsLettrageRequest getElementsLettrageRequest);

        /// <summary>
        /// Retourne les elements de lettrage d'un compte auxiliaire
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste des élements</returns>
        [OperationContract]
        ElementsLettrageResult GetElementsLettrageParEcritureV2(String data);

        #endregion

        #region EcritureAnalytique

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à une écriture donnée
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytique(Int32 idEcriture);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à une écriture donnée
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcritureAnalytiques/{idEcriture}")]
        List<EcritureAnalytique> EcritureAnalytiques(String idEcriture);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à une écriture et un plan analytique donnés
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <param name="idPlanAnalytique"></param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytiqueByPlan(Int32 idEcriture, Int32 idPlanAnalytique);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à une écriture et un plan analytique donnés
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <param name="idPlanAnalytique"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcritureAnalytiquesPlan/{idEcriture}/{idPlanAnalytique}")]
        List<EcritureAnalytique> EcritureAnalytiquesPlan(String idEcriture, String idPlanAnalytique);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à un plan analytique et une section données
        /// </summary>
        /// <param name="idPlanAnalytique"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytiqueBySection(Int32 idPlanAnalytique, String section);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à un plan analytique et une section données
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytiqueBySectionV2(String data);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à un plan analytique et une section données
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytiqueByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à un plan analytique et une section données
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        List<EcritureAnalytique> GetListAnalytiqueByCriteriaV2(String data);

        /// <summary>
        /// Retourne la liste des écritures analytiques associées à un plan analytique et une section données
        /// </summary>
        /// <param name="idPlanAnalytique"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "EcritureAnalytiquesSection/{idPlanAnalytique}/{section}")]
        List<EcritureAnalytique> EcritureAnalytiquesSection(String idPlanAnalytique, String section);

        /// <summary>
        /// Insère de nouvelles écritures analytiques dans une base de gestion
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        [OperationContract]
        Boolean InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur = null);

        /// <summary>
        /// Insère de nouvelles écritures analytiques dans une base de gestion
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        Boolean InsertAnalytiquesV2(String data);

        /// <summary>
        /// Supprime l'ensemble des écritures analytiques liées à une écriture donnée
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteAnalytique")]
        Boolean DeleteAnalytique(Int32 idEcriture);

        /// <summary>
        /// Supprime l'ensemble des écritures analytiques liées à une écriture et à un plan analytique donnés
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <param name="idPlanAnalytique"></param>
        /// <returns></returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteAnalytiqueByPlan")]
        Boolean DeleteAnalytiqueByPlan(Int32 idEcriture, Int32 idPlanAnalytique);

        #endregion

        #region InfoLibre

        /// <summary>
        /// Mise à jour et ajout des informations libres
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <param name="infoLibreList"></param>
        /// <returns></returns>
        [OperationContract]
        Boolean UpdateInfosLibres(Int32 idEcriture, List<InfoLibre> infoLibreList);

        /// <summary>
        /// Mise à jour et ajout des informations libres
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        Boolean UpdateInfosLibresV2(String data);

        #endregion

        #region ModeReglement
        /// <summary>
        /// Mets à jour les écheances de règlements en fonction du mode de règlement donné
        /// </summary>
        /// <param name="dataMajModeReglement"></param>
        /// <returns></returns>
        [OperationContract]
        UpdateModeReglementResult UpdateModeReglement(DataMajModeReglement dataMajModeReglement);

        /// <summary>
        /// Mets à jour les écheances de règlements en fonction du mode de règlement donné
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        UpdateModeReglementResult UpdateModeReglementV2(String data);

        #endregion

        #region LienEcritureEcheance
        /// <summary>
        /// Retourne les liens écritures échéances
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
        List<LienEcritureEcheance> GetLiensEcritureEcheance(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        /// <summary>
        /// Retourne les liens écritures échéances
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns></returns>
        [OperationContract]
        List<LienEcritureEcheance> GetLiensEcritureEcheanceV2(String data);

        /// <summary>
        /// Retourne les liens écritures échéances d'une échéance donnée
        /// </summary>
        /// <param name="idEcheance"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "LiensEcheance/{idEcheance}")]
        List<LienEcritureEcheance> LiensEcheance(String idEcheance);

        /// <summary>
        /// Retourne les liens écritures échéances d'une échéance donnée
        /// </summary>
        /// <param name="idEcheance"></param>
        /// <returns></returns>
        [OperationContract]
        List<LienEcritureEcheance> GetLiensByEcheance(Int32 idEcheance);

        /// <summary>
        /// Retourne les liens écritures échéances d'une écriture donnée
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "LiensEcriture/{idEcriture}")]
        List<LienEcritureEcheance> LiensEcriture(String idEcriture);

        /// <summary>
        /// Retourne les liens écritures échéances d'une écriture donnée
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        [OperationContract]
        List<LienEcritureEcheance> GetLiensByEcriture(Int32 idEcriture);
        #endregion
    }
}
