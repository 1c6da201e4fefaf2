namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les documents.
/// </summary>
public interface IDocumentManager
{
    // Public methods

    /// <summary>
    /// Retourne une liste de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de documents.</returns>
    IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de documents.</returns>
    int GetCountDocument(Criteria criteria = null);

    /// <summary>
    /// Retourne une liste des documents achats.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de documents achats.</returns>
    IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de documents.</returns>
    int GetCountDocumentAchat(Criteria criteria = null);

    /// <summary>
    /// Retourne une liste des documents ventes.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de documents ventes.</returns>
    IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de documents.</returns>
    int GetCountDocumentVente(Criteria criteria = null);

    /// <summary>
    /// Retourne une liste des documents stocks.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de documents stocks.</returns>
    IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de documents.</returns>
    int GetCountDocumentStock(Criteria criteria = null);

    /// <summary>
    /// Retourne une liste des documents internes.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de documents.</returns>
    IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre de documents.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de documents.</returns>
    int GetCountDocumentInterne(Criteria criteria = null);

    /// <summary>
    /// Retourne une liste des documents en cours par domaine
    /// </summary>
    /// <param name="domaine">Domaine des documents à récupérer</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste des documents en cours du domaine.</returns>
    IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne la liste des types de documents internes.
    /// </summary>
    /// <returns>La liste des documents internes.</returns>
    IList<DocumentInterneInfo> GetListDocumentInterneInfo();

    /// <summary>
    /// Retourne le document interne par le type de document
    /// </summary>
    /// <param name="typeDocument">Type de document</param>
    /// <returns>le document interne</returns>
    DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument);

    /// <summary>
    /// Retourne le document interne par le nom du document
    /// </summary>
    /// <param name="intitule">le nom du type de documents</param>
    /// <returns>le document interne</returns>
    DocumentInterneInfo GetDocumentInterneInfo(string intitule);

    /// <summary>
    /// Retourne le document de type et numéro spécifiées.
    /// </summary>
    /// <param name="typeDocument">Type du document à retourner.</param>
    /// <param name="numeroDocument">Numéro de document du document à retourner.</param>
    /// <returns>Le document associé au type et numéro de document spécifiées; <c>null</c> si ces valeurs ne sont associées à aucun document.</returns>
    Document GetDocument(TypeDocument typeDocument, string numeroDocument);

    /// <summary>
    /// Retourne les lignes de document selon les critères passées en paramètre
    /// </summary>
    /// <param name="typeDocument">Type de document des lignes à retourner.</param>
    /// <param name="numeroDocument">Numéro de document des lignes à retourner.</param>
    /// <returns>Liste des lignes qui correspond au document en paramètre</returns>
    IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument);

    /// <summary>
    /// Retourne les lignes de document selon les critères passées en paramètre
    /// </summary>
    /// <param name="criteria">Critères à filtrer.</param>
    /// <param name="orders">Ordre de retour des données.</param>
    /// <param name="pageNumber">Numéro de la page.</param>
    /// <param name="rowsPerPage">Nombre de rangée retournées.</param>
    /// <returns>Liste des lignes qui correspond aux critères en paramètre</returns>
    IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne les lignes de document selon les critères passées en paramètre
    /// </summary>
    /// <param name="typeDocument">Type de document des lignes à retourner.</param>
    /// <param name="numeroDocument">Numéro de document des lignes à retourner.</param>
    /// <param name="date">Date de livraison des lignes à retourner</param>
    /// <returns>Liste des lignes qui correspond au document en paramètre</returns>
    IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date);

    /// <summary>
    /// Retourne le nombre de lignes de document selon les critères passées en paramètre
    /// </summary>
    /// <param name="typeDocument">Type de document des lignes à retourner.</param>
    /// <param name="numeroDocument">Numéro de document des lignes à retourner.</param>
    /// <returns>nombre de lignes qui correspond au document en paramètre</returns>
    int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument);

    /// <summary>
    /// Retourne la ligne de document à l'id spécifié.
    /// </summary>
    /// <param name="idLigne">L'id de la ligne à trouver</param>
    LigneDocument GetLigneDocument(int idLigne);

    /// <summary>
    /// Retourne la liste des libéllés des types de document.
    /// </summary>
    /// <returns>La liste du libéllé des documents.</returns>
    IList<DocumentTypeLibelle> GetListTypeDocumentLibelle();

    /// <summary>
    /// Retourne le libéllé du type de document par son identifiant
    /// </summary>
    /// <param name="typeDocument">Type de document</param>
    /// <returns>le libéllé du type de document</returns>
    DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument);

    /// <summary>
    /// Retourne le libéllé du type de document interne par son libellé
    /// </summary>
    /// <param name="libelle">Libellé du type de document</param>
    /// <returns>le libéllé du type de document</returns>
    DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle);

    /// <summary>
    /// Ajoute l'entête de document spécifié.
    /// </summary>
    /// <param name="document">Document à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true);

    /// <summary>
    /// Ajoute l'entête de document spécifié et les lignes de documents données.
    /// </summary>
    /// <param name="document">Document à ajouter.</param>
    /// <param name="ligneList">lignes de document à ajouter</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    /// <param name="parametreNomenclatureList">liste des parametres pour les nomenclatures des lignes à ajouter</param>
    string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null);

    /// <summary>
    /// Ajoute l'entête de document spécifié.
    /// </summary>
    /// <param name="typeDocument">type document</param>
    /// <param name="date">date du document</param>
    /// <param name="numeroDocument">numero de document</param>
    /// <param name="numeroTiers">numero de tiers document</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <returns>Le numéro du document inséré</returns>
    string InsertEntete(TypeDocument typeDocument,
        DateTime date,
        string numeroDocument,
        string numeroTiers,
        Guid? guidCreateur);

    /// <summary>
    /// Ajoute la ligne de document spécifié.
    /// </summary>
    /// <param name="ligneDocument">Ligne à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création de la ligne; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    /// <param name="details">Détails de nomenclatures à ajouter.</param>
    /// <param name="idCallToken">Guid servant à référencer un appel de méthode.</param>
    /// <param name="checkDocIsInUse">Bool permettant de contrôler si le document est utilisé</param>
    void InsertLigne(LigneDocument ligneDocument,
        Guid? guidCreateur,
        bool useSageProcess = true,
        List<DetailParametreNomenclature> details = null,
        Guid? idCallToken = null,
        bool checkDocIsInUse = true);

    /// <summary>
    /// Ajoute les lignes de document spécifié.
    /// </summary>
    /// <param name="ligneList">Les lignes à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création des lignes; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    /// <param name="parametreNomenclatureList">liste des parametres pour les nomenclatures des lignes à ajouter</param>
    /// <param name="idCallToken">Guid servant à référencer un appel de méthode.</param>
    /// <param name="checkDocIsInUse">Bool permettant de contrôler si le document est utilisé</param>
    /// <returns>Liste des id des lignes d'articles insérées</returns>
    List<int> InsertLignes(List<LigneDocument> ligneList,
        Guid? guidCreateur,
        bool useSageProcess = true,
        List<ParametreNomenclature> parametreNomenclatureList = null,
        Guid? idCallToken = null,
        bool checkDocIsInUse = true);

    /// <summary>
    /// Supprime le document de type et numéro spécifiées.
    /// </summary>
    /// <param name="typeDocument">Type du document à supprimer.</param>
    /// <param name="numeroDocument">Numéro de document du document à supprimer.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime la ligne de document de l'id spécifié.
    /// </summary>
    /// <param name="idLigne">Id de la ligne à supprimer.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void DeleteLigne(int idLigne, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime les lignes de document spécifiées
    /// </summary>
    /// <param name="idLigneList">Ids des lignes à supprimer.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime les lignes du document de type et numéro spécifiées
    /// </summary>
    /// <param name="typeDocument">Type du document dont supprimer les lignes.</param>
    /// <param name="numeroDocument">Numéro du document dont supprimer les lignes.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur);

    /// <summary>
    /// Remplace les lignes du document à l'identité spécifiée.
    /// </summary>
    /// <param name="typeDocument">Type du document dont modifier les lignes.</param>
    /// <param name="numeroDocument">Numéro du document dont modifier les lignes.</param>
    /// <param name="ligneDocumentList">Lignes du document à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création des lignes; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    /// <param name="parametreNomenclatureList">liste des parametres pour les nomenclatures des lignes à ajouter</param>
    void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null);

    /// <summary>
    /// Met à jour le document de type et numéro spécifiées.
    /// </summary>
    /// <param name="typeDocument">Type du document à mettre à jour.</param>
    /// <param name="numeroDocument">Numéro de document du document à mettre à jour.</param>
    /// <param name="champs">Info document a mettre a jour.</param>
    /// <param name="value">Valeur info document a mettre a jour.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la modification du document; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur);

    /// <summary>
    /// Met à jour le document de type et numéro spécifiées.
    /// </summary>
    /// <param name="listUpdateEnteteDoc">Liste de valeurs documents a mettre a jour.</param>
    void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc);

    /// <summary>
    /// Met à jour les info-libres du document de type et numéro spécifiées.
    /// </summary>
    /// <param name="typeDocument">Type du document dont mettre à jour les info-libre.</param>
    /// <param name="numeroDocument">Numéro de document du document dont mettre à jour les info-libre.</param>
    /// <param name="infosLibresList">Liste des infos-libre du document avec leurs valeurs.</param>
    void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infosLibresList);

    /// <summary>
    /// Met à jour les info-libres de la ligne document de l'identifiant spécifié.
    /// </summary>
    /// <param name="idLigne">L'identifiant de la ligne de document à mettre à jour</param>
    /// <param name="infoLibresList">Liste des infos-libre du document avec leurs valeurs.</param>
    void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibresList);

    /// <summary>
    /// Retourne la liste des motifs de perte du devis.
    /// </summary>
    /// <returns>Liste des motifs de perte de devis.</returns>
    List<MotifPerteDevis> GetListMotifPerteDevis();

    /// <summary>
    /// Retourne le motifs de perte de devis de l'identifiant spécifié.
    /// </summary>
    /// <param name="idMotifPerteDevis">L'identifiant du motif de perte de devis.</param>
    /// <returns>Le motif de perte de devis.</returns>
    MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis);

    /// <summary>
    /// Appliquer les frais de port pour un document
    /// </summary>
    /// <param name="typeDocument">Le type du document </param>
    /// <param name="numeroDocument">Le numéro du document</param>
    /// <param name="montantFraisPort">Le montant du frais de port</param>
    /// <param name="typePrixFraisPort">Le type de prix du frais de port</param>
    void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort);

    /// <summary>
    /// Appliquer les frais de port par défaut pour un document
    /// </summary>
    /// <param name="typeDocument">Le type du document </param>
    /// <param name="numeroDocument">Le numéro du document</param>
    void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument);

    /// <summary>
    /// Appliquer la mode d'expedition pour un document
    /// </summary>
    /// <param name="typeDocument">Le type du document </param>
    /// <param name="numeroDocument">Le numéro du document</param>
    /// <param name="idModeExpedition">ID du mode d'expedition</param>
    void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition);

    /// <summary>
    /// Appliquer le mode de réglement du document
    /// </summary>
    /// <param name="typeDocument">Le type du document </param>
    /// <param name="numeroDocument">Le numéro du document</param>
    /// <param name="idModeleReglement">ID du mode de reglment</param>
    /// <param name="guidUtilisateur">GUID de l'utilisateur si connecté</param>
    void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur);

    /// <summary>
    /// Fixer les condition de réglements d'un document
    /// </summary>
    IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement);

    /// <summary>
    /// retourner les conditions de règlement d'un document
    /// </summary>
    IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument);

    /// <summary>
    /// Returns the list of article discounts for the given document line. It takes both the
    /// document and the line, and returns an IList of RemiseArticle.
    /// </summary>
    IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne);
}
