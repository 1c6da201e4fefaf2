using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Les méthodes disponibles de gestion des Documents de la base
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public interface IDocumentService
    {
        /// <summary>
        /// Retourne la liste de tous les documents
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne la liste des documents</returns>
        [OperationContract]
        List<Document> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste de tous les documents
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne la liste des documents</returns>
        [OperationContract]
        List<Document> GetListV2(string data);

        /// <summary>
        /// Retourne le nombre de document correspondant au critère donné.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>Retourne le nombre de document correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocument(Criteria criteria = null);

        /// <summary>
        /// Retourne le nombre de document correspondant au critère donné.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de document correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentV2(string data);

        /// <summary>
        /// Retourne la liste des documents par TypeDocument
        /// </summary>  
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Documents/{typeDocument}?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Document> DocumentsType(string typeDocument, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents d'achats
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents d'achats
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentAchat> GetListDocumentAchatV2(string data);

        /// <summary>
        /// Retourne le nombre de document d'achat correspondant au critère donné.
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <returns>Retourne le nombre de document d'achat correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentAchat(Criteria criteria = null);

        /// <summary>
        /// Retourne le nombre de document d'achat correspondant au critère donné.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de document d'achat correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentAchatV2(string data);

        /// <summary>
        /// Retourne la liste des documents de ventes
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents de ventes
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentVente> GetListDocumentVenteV2(string data);

        /// <summary>
        /// Retourne le nombre de document de ventes correspondant au critère donné.
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <returns>Retourne le nombre de document de ventes correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentVente(Criteria criteria = null);
        /// <summary>
        /// Retourne le nombre de document de ventes correspondant au critère donné.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de document de ventes correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentVenteV2(string data);


        /// <summary>
        /// Retourne la liste des documents de stocks
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null,
                                                 int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents de stocks
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentStock> GetListDocumentStockV2(string data);

        /// <summary>
        /// Retourne le nombre de document de stocks correspondant au critère donné.
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <returns>Retourne le nombre de document de stocks correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentStock(Criteria criteria = null);

        /// <summary>
        /// Retourne le nombre de document de stocks correspondant au critère donné.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de document de stocks correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentStockV2(string data);


        /// <summary>
        /// Retourne la liste des documents internes
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null,
                                                     int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents internes
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<DocumentInterne> GetListDocumentInterneV2(string data);

        /// <summary>
        /// Retourne le nombre de document internes correspondant au critère donné.
        /// </summary>
        /// <param name="criteria">Correspond à l'équivalent d'un where dans la requête</param>
        /// <returns>Retourne le nombre de document internes correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentInterne(Criteria criteria = null);
        /// <summary>
        /// Retourne le nombre de document internes correspondant au critère donné.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de document internes correspondant au critère donné.</returns>
        [OperationContract]
        int GetCountDocumentInterneV2(string data);



        /// <summary>
        /// Retourne la liste des documents par domaine Type
        /// </summary>
        /// <param name="domaine">Domaine documents</param>
        /// <param name="orders">Correspond à l'équivalent d'un order by dans la requête</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents par domaine Type
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        List<Document> GetListDocumentEnCoursByDomaineV2(string data);
             
        /// <summary>
        /// Retourne la liste des documents par domaine Type
        /// </summary>
        /// <param name="domaine">Domaine documents</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentsDomaine/{domaine}?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Document> DocumentsDomaine(string domaine, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des documents en cours par domaine
        /// </summary>
        /// <param name="domaine">Domaine documents</param>
        /// <param name="pageNumber">Numéro de la page éronée</param>
        /// <param name="rowsPerPage">Nombre de résultat par page</param>
        /// <returns>Retourne une liste d'objets Documents recherchés</returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentsEncoursDomaine/{domaine}?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Document> DocumentsEnCoursDomaine(string domaine, int pageNumber = 0, int rowsPerPage = 0);




        /// <summary>
        /// Retourne le document correspondant au type et numéro envoyés en paramètre.
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Retourne le point dépôt correspondant au type et le numéro que l'on a envoyé en paramètre. Sinon, on retourne null.</returns>
        [OperationContract]
        Document GetDocument(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Retourne le document correspondant au type et numéro envoyés en paramètre.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le point dépôt correspondant au type et le numéro que l'on a envoyé en paramètre. Sinon, on retourne null.</returns>
        [OperationContract]
        Document GetDocumentV2(string data);

        /// <summary>
        /// Retourne le document correspondant au type et numéro envoyés en paramètre.
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Retourne le point dépôt correspondant au type et le numéro que l'on a envoyé en paramètre. Sinon, on retourne null.</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Documents/{typeDocument}/{numeroDocument}")]
        Document Documents(string typeDocument, string numeroDocument);

        /// <summary>
        /// Retourne la liste des lignes d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Retourne une liste de lignes d'un document</returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Retourne la liste des lignes d'un document
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne une liste de lignes d'un document</returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocumentV2(string data);


        /// <summary>
        /// Retourne la liste des lignes d'un document en fonction du criteria
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria, List<Order> orders = null,
                                                           int pageNumber = 0, int rowsPerPage = 0);


        /// <summary>
        /// Retourne la liste des lignes d'un document en fonction du criteria
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocumentByCriteriaV2(string data);

        /// <summary>
        /// Retourne la liste FacturationElectroniqueInfo
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
        List<FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteria(Criteria criteria = null, List<Order> orders = null,
                                                                                   int pageNumber = 0, int rowsPerPage = 0);


        /// <summary>
        /// Retourne la liste FacturationElectroniqueInfo
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        List<FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteriaV2(string data);

        /// <summary>
        /// Retourne la liste des lignes d'un document exister a partir d'une date
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="date">date a partir d'on veux charger les lignes</param>
        /// <returns></returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date);

        /// <summary>
        /// Retourne la liste des lignes d'un document exister a partir d'une date
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        List<LigneDocument> GetListLigneDocumentByDateV2(string data);

        /// <summary>
        /// Retourne la liste des lignes d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Retourne une liste de lignes d'un document</returns>
        [OperationContract]
        [WebGet(UriTemplate = "LignesDocument/{typeDocument}/{numeroDocument}")]
        List<LigneDocument> LignesDocument(string typeDocument, string numeroDocument);


        /// <summary>
        /// Retourne le nombre de lignes du document spécifié
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Retourne le nombre de lignes du document spécifié</returns>
        [OperationContract]
        int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Retourne le nombre de lignes du document spécifié
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le nombre de lignes du document spécifié</returns>
        [OperationContract]
        int GetCountLigneDocumentV2(string data);

        /// <summary>
        /// Retourne le nombre de lignes du document spécifié
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Retourne le nombre de lignes du document spécifié</returns>
        [OperationContract]
        [WebGet(UriTemplate = "CountLignesDocument/{typeDocument}/{numeroDocument}")]
        int CountLignesDocument(string typeDocument, string numeroDocument);



        /// <summary>
        /// Retourne le detail d'une ligne de document avec l'ID
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne </param>
        /// <returns>Retourne le detail d'une ligne de document</returns>
        [OperationContract]
        LigneDocument GetLigneDocument(int idLigne);

        /// <summary>
        /// Retourne le detail d'une ligne de document avec l'ID
        /// </summary>
        /// <param name="id">Identifiant de la ligne </param>
        /// <returns>Retourne le detail d'une ligne de document</returns>
        [OperationContract]
        [WebGet(UriTemplate = "LignesDocument/{id}")]
        LigneDocument LignesDocumentById(string id);
        /// <summary>
        /// Retourne la liste des types documents
        /// </summary>
        /// <returns>Retourne la liste des types documents</returns>
        [OperationContract]
        List<DocumentTypeLibelle> GetListTypeDocumentLibelle();

        /// <summary>
        /// Retourne la liste des types documents
        /// </summary>
        /// <returns>Retourne la liste des types documents</returns>
        [OperationContract]
        [WebGet(UriTemplate = "TypesDocumentLibelle")]
        List<DocumentTypeLibelle> TypesDocumentLibelleList();

        /// <summary>
        /// Retourne un DocumentTypeLibelle par son TypeDocument
        /// </summary>
        /// <param name="typeDocument">TypeDocument du document</param>
        /// <returns>Retourne un DocumentTypeLibelle par son TypeDocument</returns>
        [OperationContract]
        DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument);

        [OperationContract]
        [WebGet(UriTemplate = "TypesDocumentLibelleType/{typeDocument}")]
        DocumentTypeLibelle TypesDocumentLibelleType(string typeDocument);

        /// <summary>
        /// Retourne un DocumentTypeLibelle par son intitule
        /// </summary>
        /// <param name="libelle">Libelle du type de document</param>
        /// <returns>Retourne un DocumentTypeLibelle par son intitule</returns>
        [OperationContract]
        DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle);

        /// <summary>
        /// Retourne un DocumentTypeLibelle par son intitule
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne un DocumentTypeLibelle par son intitule</returns>
        [OperationContract]
        DocumentTypeLibelle GetTypeDocumentInterneByLibelleV2(string data);

        /// <summary>
        /// Retourne un DocumentTypeLibelle par son intitule
        /// </summary>
        /// <param name="libelle">Libelle du type de document</param>
        /// <returns>Retourne un DocumentTypeLibelle par son intitule</returns>
        [OperationContract]
        [WebGet(UriTemplate = "TypesDocumentLibelle/{libelle}")]
        DocumentTypeLibelle TypesDocumentLibelle(string libelle);


        /// <summary>
        /// Insert un Document devis, commande, BL, Acompte, facture ??? dans la base Sage
        /// </summary>
        /// <param name="document">Document crée </param>
        /// <param name="useSageProcess">Utiliser les traitements standards de Sage (Stock/NomenClature)</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <returns>Retourne le numéro du document généré dans Sage</returns>
        [OperationContract]
        string InsertDocument(Document document, bool useSageProcess = true, Guid? guidCreateur = null);

        /// <summary>
        /// Insert un Document devis, commande, BL, Acompte, facture ??? dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le numéro du document généré dans Sage</returns>
        [OperationContract]
        string InsertDocumentV2(string data);


        /// <summary>
        /// Créée un entête de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="typeDocument">Type du Document creer</param>
        /// <param name="date">date du document</param>
        /// <param name="numeroDocument">Numéro du document créée</param>
        /// <param name="numeroTiers">Code du tiers</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <returns>Retourne le numéro du document génere dans Sage</returns>
        [OperationContract]
        string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur = null);

        /// <summary>
        /// Créée un entête de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le numéro du document génere dans Sage</returns>
        [OperationContract]
        string InsertEnteteV2(string data);


        /// <summary>
        /// Insert un Document et ses lignes devis, commande, BL, Acompte, facture ??? dans la base Sage
        /// </summary>
        /// <param name="document">Document devis </param>
        /// <param name="ligneList">Liste des lignes du document</param>
        /// <param name="useSageProcess">Utiliser les traitements standards de Sage (Stock/NomenClature)</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <param name="parametreNomenclatureList">Liste des conditions à appliquer pour la gestion des lignes de nomenclature (Sage X3 uniquement)</param>
        /// <returns>Retourne le numéro du document génere dans Sage</returns>
        [OperationContract]
        string InsertDocumentEtLignes(Document document, List<LigneDocument> ligneList, bool useSageProcess = true, Guid? guidCreateur = null,
                                      List<ParametreNomenclature> parametreNomenclatureList = null);

        /// <summary>
        /// Insert un Document et ses lignes devis, commande, BL, Acompte, facture ??? dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne le numéro du document génere dans Sage</returns>
        [OperationContract]
        string InsertDocumentEtLignesV2(string data);

        /// <summary>
        /// Insere une ligne de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="ligneDocument">Ligne à insérer</param>
        /// <param name="useSageProcess">Utiliser les traitements standards de Sage (Stock/NomenClature)</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <param name="detailParametreNomenclatureList">Liste des conditions à appliquer pour la gestion des lignes de nomenclature (Sage X3 uniquement)</param>
        /// <returns>Retourne l'objet LigneDocument generée dans Sage</returns>
        [OperationContract]
        LigneDocument InsertLigne(LigneDocument ligneDocument, bool useSageProcess = true, Guid? guidCreateur = null,
                                           List<DetailParametreNomenclature> detailParametreNomenclatureList = null);

        /// <summary>
        /// Insere une ligne de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne l'objet LigneDocument generée dans Sage</returns>
        [OperationContract]
        LigneDocument InsertLigneV2(string data);

        /// <summary>
        /// Insere une liste de lignes de Document Vente/Achat/Stock/Interne dans la base Sage
        /// A l'échec de l'insertion, toutes les lignes précèdemment insérées doivent être supprimées
        /// </summary>
        /// <param name="ligneList">liste de Ligne à insérer</param> 
        /// <param name="useSageProcess">Utiliser les traitements standards de Sage (Stock/NomenClature)</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <param name="parametreNomenclatureList">Liste des conditions à appliquer pour la gestion des lignes de nomenclature (Sage X3 uniquement)</param>
        /// <returns>Retourne la liste d'objet LigneDocument generée dans Sage</returns>
        [OperationContract]
        List<LigneDocument> InsertLigneDocumentList(List<LigneDocument> ligneList, bool useSageProcess = true,
                                                                 Guid? guidCreateur = null,
                                                                 List<ParametreNomenclature> parametreNomenclatureList = null);

        /// <summary>
        /// Insere une liste de lignes de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne la liste d'objet LigneDocument generée dans Sage</returns>
        [OperationContract]
        List<LigneDocument> InsertLigneDocumentListV2(string data);

        /// <summary>
        /// Supprime un Document dans Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="typeDocument">TypeDocument du document à effacer</param>
        /// <param name="numeroDocument">Numéro du document à effacer</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteDevis")]
        bool DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur = null);

        /// <summary>
        /// Supprime une ligne de Document dans Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à supprimer</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteLigneDocument")]
        bool DeleteLigneDocument(int idLigne, Guid? guidUtilisateur = null);

        /// <summary>
        /// Supprime les lignes de documents choisis dans la liste de lignes en paramètre
        /// </summary>
        /// <param name="idLigneList"></param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteLigneDocumentList")]
        bool DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur = null);

        /// <summary>
        /// Supprime toutes les lignes du document dans Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="typeDocument">TypeDocument des lignes de document à effacer</param>
        /// <param name="numeroDocument">Numéro du document à effacer  lignes</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteLignesDocument")]
        bool DeleteLignesDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur = null);

        /// <summary>
        /// Supprime toutes les lignes du document dans Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteLignesDocumentV2")]
        bool DeleteLignesDocumentV2(string data);

        /// <summary>
        /// Supprime toutes les lignes du document dans Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="typeDocument">TypeDocument des lignes de document à effacer</param>
        /// <param name="numeroDocument">Numéro du document à effacer  lignes</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteAllLignesDocument/{typeDocument}/{numeroDocument}/{*guidUtilisateur}")]
        bool DeleteAllLignesDocument(string typeDocument, string numeroDocument, string guidUtilisateur = null);

        /// <summary>
        /// Remplacer des lignes d'un document
        /// </summary>
        /// <param name="typeDocument">Discriminant du document d'origine</param>
        /// <param name="numeroDocument">Numéro document</param>
        /// <param name="ligneDocumentList">Nouvelle liste des lignes du document</param>
        /// <param name="useSageProcess">Utiliser les traitements standards de Sage (Stock/NomenClature)</param>
        /// <param name="guidCreateur">GUID du gestionnaire de données qui a crée le document (Sage X3 uniquement)</param>
        /// <param name="parametreNomenclatureList">Liste des conditions à appliquer pour la gestion des lignes de nomenclature (Sage X3 uniquement)</param>
        /// <returns>Retourne la liste d'objet LigneDocument generée dans Sage après remplacement des lignes précédentes</returns>
        [OperationContract]
        List<LigneDocument> ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument,
                              List<LigneDocument> ligneDocumentList,
                              bool useSageProcess = true, Guid? guidCreateur = null,
                              List<ParametreNomenclature> parametreNomenclatureList = null);

        /// <summary>
        /// Remplacer des lignes d'un document
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne la liste d'objet LigneDocument generée dans Sage après remplacement des lignes précédentes</returns>
        [OperationContract]
        List<LigneDocument> ReplaceDocumentLinesV2(string data);

        /// <summary>
        /// Ajout des reglements pour un document
        /// </summary>
        /// <param name="reglementList"></param>
        /// <param name="typeDocument"></param>
        /// <param name="numDocument"></param>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        [OperationContract]
        IList<Reglement> InsertReglements(string numDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur = null);

        /// <summary>
        /// Ajout des reglements pour un document
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        IList<Reglement> InsertReglementsV2(string data);

        /// <summary>
        /// Obtenir les reglements d'un document
        /// </summary>
        /// <param name="numeroDocument"></param>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        [OperationContract]
        List<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument);

        /// <summary>
        /// Obtenir les reglements d'un document
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        List<Reglement> GetReglementsDocumentV2(string data);

        /// <summary>
        /// Obtenir les reglements d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document à récupéré</param>
        /// <param name="numeroDocument">Numéro du document à effacer  lignes</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "ReglementsDocument/{typeDocument}/{numeroDocument}")]
        List<Reglement> ReglementsDocument(string numeroDocument, string typeDocument);

        /// <summary>
        /// Modifier le champ InfoLibre d'un document dans la base Sage
        /// </summary>
        /// <param name="typeDocument">TypeDocument du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="infosLibresList">Information libre à ajouter/modifier</param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        bool UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infosLibresList);

        /// <summary>
        /// Modifier le champ InfoLibre d'un document dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        bool UpdateInfosLibresV2(string data);

        /// <summary>
        /// Modification des champs d'un document dans la base Sage
        /// </summary>
        /// <param name="typeDocument">TypeDocument du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="champs">Champs document à mettre à jour</param>
        /// <param name="value">Valeur</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        [ServiceKnownType(typeof(StatutMotifDevis))]
        bool UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur = null);
        /// <summary>
        /// Modification des champs d'un document dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        bool UpdateChampsDocumentV2(string data);


        /// <summary>
        /// Modifie les champs d'une ligne de Document dans la base Sage
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à modifier</param>
        /// <param name="champs">Champs a modifier</param>
        /// <param name="guidUtilisateur">Guid reçu lors du login afin d'identifier les informations de connexion</param>
        /// <returns>Retourne l'objet LigneDocument généré dans Sage</returns>
        [OperationContract]
        bool UpdateLigneDocument(int idLigne, List<UpdateLigneData> champs, Guid? guidUtilisateur = null);
        /// <summary>
        /// Modifie les champs d'une ligne de Document dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne l'objet LigneDocument généré dans Sage</returns>
        [OperationContract]
        bool UpdateLigneDocumentV2(string data);

        /// <summary>
        /// Modifier le champ InfoLibre d'une ligne de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à modifier</param>
        /// <param name="infoLibresList">Information libre à ajouter/modifier</param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        bool UpdateInfosLibresLigne(int idLigne, List<InfoLibre> infoLibresList);

        /// <summary>
        /// Modifier le champ InfoLibre d'une ligne de Document Vente/Achat/Stock/Interne dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Retourne l'objet Document généré dans Sage</returns>
        [OperationContract]
        bool UpdateInfosLibresLigneV2(string data);

        /// <summary>
        /// Retourner liste DocumentInterneInfo
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentsInterneInfo")]
        List<DocumentInterneInfo> GetListDocumentInterneInfo();

        /// <summary>
        /// Retourores l'objet DocumentInterneInfo
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        [OperationContract]
        DocumentInterneInfo GetDocumentInterneInfoByType(TypeDocument typeDocument);

        /// <summary>
        /// Retourores l'objet DocumentInterneInfo
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentsInterneInfoByType/{typeDocument}")]
        DocumentInterneInfo DocumentsInterneInfoByType(string typeDocument);

        /// <summary>
        /// Retourores l'objet DocumentInterneInfo par intitulé
        /// </summary>
        /// <param name="intitule"></param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "DocumentsInterneInfo/{intitule}")]
        DocumentInterneInfo GetDocumentInterneInfo(string intitule);

        [OperationContract]
        [WebGet(UriTemplate = "MotifPerteDevisList")]
        IList<MotifPerteDevis> GetMotifPerteDevisList();

        /// <summary>
        /// Appliquer le frais de port - à partir des montants de port enregistrés dans le dossier Sage
        /// </summary>
        /// <param name="typeDocument">Type de Document</param>
        /// <param name="numeroDocument">Numero du Document</param>
        /// <param name="montantPort">Montant du port</param>
        /// <param name="typePrix">Type de prix HT ou TTC</param>
        [OperationContract]
        void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantPort,
            TypePrix? typePrix);

        /// <summary>
        /// Appliquer le frais de port - à partir des montants de port enregistrés dans le dossier Sage
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        void AppliquerFraisPortV2(string data);

        /// <summary>
        /// Appliquer le reglement Défaut
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        [OperationContract]
        void AppliquerExpeditionDefaut(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Appliquer le reglement Défaut
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        void AppliquerExpeditionDefautV2(string data);

        /// <summary>
        /// Appliquer le mode d'expedition
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="idModeExpedition"></param>
        [OperationContract]
        void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument,
            short idModeExpedition);

        /// <summary>
        /// Appliquer le mode d'expedition
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        void AppliquerModeExpeditionV2(string data);

        /// <summary>
        /// Apply le modele de reglement
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="idModeleReglement"></param>
        /// <param name="guidUtilisateur"></param>
        [OperationContract]
        void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement,
                                      Guid? guidUtilisateur);

        /// <summary>
        /// Apply le modele de reglement
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        void AppliquerModeleReglementV2(string data);

        /// <summary>
        /// Definier condition regelement
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="listConditionReglement"></param>
        /// <returns></returns>
        [OperationContract]
        IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument,
                                                                    string numeroDocument,
                                                                    List<ConditionReglementDocument>
                                                                        listConditionReglement);

        /// <summary>
        /// Definier condition regelement
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        IList<ConditionReglementDocument> DefinirConditionReglementV2(string data);

        /// <summary>
        /// Get les conditions de reglement du document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        [OperationContract]
        IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument,
                                                                                 string numeroDocument);

        /// <summary>
        /// Get les conditions de reglement du document
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        IList<ConditionReglementDocument> GetConditionReglementDocumentsV2(string data);

        /// <summary>
        /// Retourne la liste des montants des remises articles pour la marge 
        /// </summary>
        /// <param name="ligne"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        [OperationContract]
        IList<RemiseArticle> GetRemiseDocuments(Document document, LigneArticle ligne);

        /// <summary>
        /// Modifier plusieur champ d'un document dans la base Sage
        /// </summary>
        /// <param name="updateInfoEnteteData">Informations pour la modification de l'entête du document</param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        bool UpdateListChampsDocument(ListUpdateEnteteDoc updateInfoEnteteData);

        /// <summary>
        /// Modifier plusieur champ d'un document dans la base Sage
        /// </summary>
        /// <param name="data"></param>
        /// <returns>True si l'exécution de la méthode s'est bien déroulée</returns>
        [OperationContract]
        bool UpdateListChampsDocumentV2(string data);

        /// <summary>
        /// Transforme un document vente avec création du règlement à la livraison
        /// </summary>
        /// <param name="transformationDocumentInfos">Informations requises pour la transformation d'un document de vente</param>
        /// <returns>numéro du nouveau document</returns>
        [OperationContract]
        string TransformeDocument(TransformationDocumentInfos transformationDocumentInfos);

        /// <summary>
        /// Transforme un document vente avec création du règlement à la livraison
        /// </summary>
        /// <param name="data"></param>
        /// <returns>numéro du nouveau document</returns>
        [OperationContract]
        string TransformeDocumentV2(string data);
    }
}
