namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les écritures.
/// </summary>
public interface IEcritureManager
{
    // Public methods

    /// <summary>
    /// Retourne l'écriture associée à l'identifiant spécifié.
    /// </summary>
    /// <param name="id">Identifiant de l'écriture.</param>
    /// <param name="includeEcrituresAnalytiques">Indicateur d'inclusion des écritures analytiquess</param>
    /// <returns>L'écriture; <c>null</c> si aucune écriture trouvée.</returns>
    Ecriture GetEcriture(int id, bool includeEcrituresAnalytiques = false);

    /// <summary>
    /// Retourne une liste d'écritures.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="includeEcrituresAnalytiques">Indicateur d'inclusion des écritures analytiquess</param>
    /// <returns>Une liste d'écritures.</returns>
    IList<Ecriture> GetListEcritures(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false);

    /// <summary>
    /// Retourne une liste d'écritures par journal.
    /// </summary>
    /// <param name="codeJournal">Le code du journal pour filtrer.</param>
    /// <param name="periode">L'exercice des écritures; <c>null</c> si aucun filtre sur l'exercice.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="includeEcrituresAnalytiques">Indicateur d'inclusion des écritures analytiquess</param>
    /// <returns>Une liste d'écritures pour un journal donnée; <c>null</c> si aucune écriture trouvée.</returns>
    IList<Ecriture> GetEcrituresByJournal(string codeJournal, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false);

    /// <summary>
    /// Retourne une liste d'écritures par compte général.
    /// </summary>
    /// <param name="compteGeneral">Le compte général pour filtrer.</param>
    /// <param name="periode">L'exercice des écritures; <c>null</c> si aucun filtre sur l'exercice.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="includeEcrituresAnalytiques">Indicateur d'inclusion des écritures analytiquess</param>
    /// <returns>Une liste d'écritures pour un compte général donné; <c>null</c> si aucune écriture trouvée.</returns>
    IList<Ecriture> GetEcrituresByCompteGeneral(string compteGeneral, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, bool includeEcrituresAnalytiques = false);

    /// <summary>
    /// Retourne une liste d'écritures par compte tiers.
    /// </summary>
    /// <param name="numeroTiers">Le numéro du compte tiers pour filtrer.</param>
    /// <param name="periode">L'exercice des écritures; <c>null</c> si aucun filtre sur l'exercice.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste d'écritures pour un tiers donné; <c>null</c> si aucune écriture trouvée.</returns>
    IList<Ecriture> GetEcrituresByTiers(string numeroTiers, Periode periode = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Obtenir la pièce pour un journal donné. La pièce est toujours dans la même séquence que la date. Soit un nombre supérieur à la date la plus élevée pour le journal spécifié. Si aucune pièce existante pour la date spécifié, le résultat sera nul.
    /// </summary>
    /// <param name="codeJournal">Le journal.</param>
    /// <param name="date">La date.</param>
    /// <returns>La pièce suivante</returns>
    string GetLastPiece(string codeJournal, DateTime date);

    /// <summary>
    /// Ajoute une liste d'écriture spécifiées.
    /// </summary>
    /// <param name="list">Liste des écritures à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création des écritures; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="parametresInsertEcritures">Paramètres avancés</param>
    /// <returns>La liste des écritures ajoutées.</returns>
    IEnumerable<Ecriture> InsertEcritures(List<Ecriture> list, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null);

    /// <summary>
    /// Ajoute une liste de pièces spécifiées.
    /// </summary>
    /// <param name="list">Liste des pièces à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création des pièces; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="parametresInsertEcritures">Paramètres avancés</param>
    /// <returns>La liste des pièces ajoutées.</returns>
    IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> list, Guid? guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null);

    /// <summary>
    /// Ajoute une pièce comptable spécifiées.
    /// </summary>
    /// <param name="ecriture">Ecriture à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création de la pièce; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour appliquer le métier spécifique à cette méthode; <c>false</c> pour ajouter directement la pièce sans autres vérifications.</param>
    /// <returns>La pièce comptable crée.</returns>
    IList<Ecriture> InsertPiece(Ecriture ecriture, Guid? guidCreateur, bool useSageProcess = true);

    /// <summary>
    /// Lettrer une liste d'écritures spécifiées.
    /// </summary>
    /// <param name="list">Liste des écritures à lettrer.</param>
    void LettrerEcritures(List<Ecriture> list);

    /// <summary>
    /// Met à jour les info-libres de l'identifiant d'écriture spécifié.
    /// </summary>
    /// <param name="idEcriture">Identifiant de l'écriture.</param>
    /// <param name="infoLibreList">Liste des infos-libre de la pièce avec leurs valeurs.</param>
    void UpdateInfosLibres(int idEcriture, List<InfoLibre> infoLibreList);

    /// <summary>
    /// Retourne la liste des éléments éligible à l'opération de lettrage
    /// </summary>
    /// <param name="getElementsLettrageRequest">Critère définissant les éléménts à filtrer</param>
    ElementsLettrageResult GetElementsLettrageParEcriture(ElementsLettrageRequest getElementsLettrageRequest);

    /// <summary>
    /// Retourne la liste des écritures analytiques spécifiées
    /// </summary>
    /// <param name="idEcritureCollection">Liste des id d'écritures à vérifier</param>
    /// <returns>Retourne des écritures analytiques regroupées par idEcriture</returns>
    IReadOnlyDictionary<int, IEnumerable<EcritureAnalytique>> GetAnalytiques(IEnumerable<int> idEcritureCollection);

    /// <summary>
    /// Retourne la liste des écritures analytiques d'une écriture
    /// </summary>
    /// <param name="idEcriture">. ID de l'écriture</param>
    /// <returns>La liste des écritures analytiques d'une écriture</returns>
    IList<EcritureAnalytique> GetListAnalytique(int idEcriture);

    /// <summary>
    /// Retourne la liste des écritures analytiques d'une écriture et un plan analytique
    /// </summary>
    /// <param name="idEcriture">ID de l'écriture</param>
    /// <param name="idPlanAnalytique">ID du plan analytique.</param>
    /// <returns>La liste des écritures analytiques d'une écriture et un plan analytique</returns>
    IList<EcritureAnalytique> GetListAnalytique(int idEcriture, int idPlanAnalytique);

    /// <summary>
    /// Retourne la liste de toutes les écritures analytiques avec un section donnée et un plan analytique.
    /// </summary>
    /// <param name="idPlanAnalytique">L'ID du plan analytique</param>
    /// <param name="section">La section</param>
    /// <returns>La liste des écritures analytiques selon le plan analytique et la section</returns>
    IList<EcritureAnalytique> GetListAnalytique(int idPlanAnalytique, string section);

    /// <summary>
    /// Retourne une liste d'écritures analytiques.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste d'écritures analytiques.</returns>
    List<EcritureAnalytique> GetListAnalytique(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Ajoute une liste d'écritures analytique spécifiées.
    /// </summary>
    /// <param name="list">Liste des écritures analytiques à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création des écritures analytiques; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void InsertAnalytiques(List<EcritureAnalytique> list, Guid? guidCreateur);
    
    /// <summary>
    /// Supprime toutes les écriture analytiques d'une écriture.
    /// </summary>
    void DeleteAnalytique(int idEcriture);

    /// <summary>
    /// Supprime toutes les écriture analytiques d'une écriture pour un plan analytique donné.
    /// </summary>
    void DeleteAnalytique(int idEcriture, int idPlanAnalytique);

    /// <summary>
    /// Retourne le nombre d'écritures comptables filtrer sur le critère.
    /// </summary>
    /// <param name="criteria">Critère define</param>
    /// <returns>Le nombre d'écritures comptables</returns>
    int GetCountEcritures(Criteria criteria);

    /// <summary>
    /// Met à jour les écritures respectant le critère en argument avec le mode de réglement spécifié
    /// </summary>
    /// <param name="criteria">Critère define</param>
    /// <param name="idReglement">l'id du mode de reglement à mettre à jour</param>
    /// <returns><see cref="UpdateModeReglementResult"/></returns>
    UpdateModeReglementResult UpdateModeReglement(Criteria criteria, short idReglement);
}
