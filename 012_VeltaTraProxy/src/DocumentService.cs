using ModelData = VeltaTra.Model.DataContract;
using System;
using System.ServiceModel;
using ServiceContract = VeltaTra.ServiceContracts.ServiceContract;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace VeltaTra.Proxy
{
    /// <summary>
    /// Proxy that implements the same contract as the remote document service, so callers can swap
    /// it for the contract interface. Every member forwards its arguments unchanged and returns the
    /// remote result as is; no validation, caching or retry happens here, and faults raised by the
    /// channel reach the caller directly.
    /// </summary>
    public class DocumentService : ServiceContract.IDocumentService
    {
        #region private

        /// <summary>
        /// Set once by whichever constructor runs and never replaced, so an instance stays bound to
        /// one address and one set of credentials for its lifetime. To target another endpoint or
        /// identity, create a new proxy.
        /// </summary>
        private ServiceContract.IDocumentService channel;

        #endregion private

        #region constructor

        public DocumentService()
        {
            // No address is given, so ClientHelper decides which endpoint and settings this
            // channel uses.
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IDocumentService>();
        }

        public DocumentService(string adresse)
        {
            // Passes an empty token, so this overload behaves like the token overload called with
            // an empty string.
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IDocumentService>(adresse, "");
        }

        public DocumentService(string adresse, string token)
        {
            // The token goes to ClientHelper with the address; this proxy does not read or check
            // it.
            channel = ClientHelper.Instance.Createchannel<ServiceContract.IDocumentService>(adresse, token);
        }

        public DocumentService(string adresse, Helpers.SenderIdCredentials credentials)
        {
            // Sender identity without a token goes through a separate factory method on
            // ClientHelper, not through the token overload.
            channel = ClientHelper.Instance.CreatechannelWithSenderId<ServiceContract.IDocumentService>(adresse, credentials);
        }

        public DocumentService(string adresse, string token, Helpers.SenderIdCredentials credentials)
        {
            // Token and sender identity together use a third factory method; passing both is not
            // the same as calling either single-credential constructor.
            channel = ClientHelper.Instance.CreatechannelWithTokenAndSenderId<ServiceContract.IDocumentService>(adresse, token, credentials);
        }

        #endregion constructor

        #region Methods

        /// <summary>
        /// Récupère le document du type et du code indiqué en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <returns></returns>
        public ModelData.Document GetDocument(ModelData.TypeDocument typeDocument, string numeroDocument)
        {
            // The pair of document type and number identifies the document; the proxy does not
            // check the number for null or empty before sending it.
            return channel.GetDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Every V2 member takes a single string and passes it on untouched; its format is whatever
        /// the remote V2 operation expects, and this proxy neither builds nor parses it.
        /// </summary>
        public ModelData.Document GetDocumentV2(string data)
        {
            return channel.GetDocumentV2(data);
        }

        /// <summary>
        /// Récupère la ligne correspondant à la ligne type document et du n° de documentLigne indiqué en paramètre.
        /// </summary>
        /// <param name="idLigne">idLigne</param>
        /// <returns></returns>
        public ModelData.LigneDocument GetLigneDocument(int idLigne)
        {
            return channel.GetLigneDocument(idLigne);
        }

        /// <summary>
        /// Récupère la liste des documents en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.Document> GetList(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // All four arguments are optional here and are sent exactly as given, including the
            // null criteria, null orders and zero page values; how the service treats null
            // criteria or zero page values is decided remotely.
            return channel.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.Document> GetListV2(string data)
        {
            return channel.GetListV2(data);
        }

        /// <summary>
        /// Compte la liste des documents en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocument(ModelData.Criteria criteria = null)
        {
            // Counts use the same criteria type as the matching list call, so passing the same
            // criteria to both lets a caller size the pages of GetList.
            return channel.GetCountDocument(criteria);
        }

        public int GetCountDocumentV2(string data)
        {
            return channel.GetCountDocumentV2(data);
        }

        /// <summary>
        /// Récupère la liste des documents d'achat en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.DocumentAchat> GetListDocumentAchat(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListDocumentAchat(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.DocumentAchat> GetListDocumentAchatV2(string data)
        {
            return channel.GetListDocumentAchatV2(data);
        }

        /// <summary>
        /// Compte la liste des documents d'achat en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocumentAchat(ModelData.Criteria criteria = null)
        {
            return channel.GetCountDocumentAchat(criteria);
        }

        public int GetCountDocumentAchatV2(string data)
        {
            return channel.GetCountDocumentAchatV2(data);
        }

        /// <summary>
        /// Récupère les documents d'un type sous forme de liste en fonction du <paramref name="domaine"/>.
        /// </summary>
        /// <param name="domaine">Vente or Achat.</param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.Document> GetListDocumentEnCoursByDomaine(ModelData.DomaineDocument domaine, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same paging arguments as GetList, but filtered by domain instead of criteria.
            return channel.GetListDocumentEnCoursByDomaine(domaine, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.Document> GetListDocumentEnCoursByDomaineV2(string data)
        {
            return channel.GetListDocumentEnCoursByDomaineV2(data);
        }

        /// <summary>
        /// Récupère la liste des documents internes en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.DocumentInterne> GetListDocumentInterne(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListDocumentInterne(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.DocumentInterne> GetListDocumentInterneV2(string data)
        {
            return channel.GetListDocumentInterneV2(data);
        }

        /// <summary>
        /// Compte la liste des documents internes en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocumentInterne(ModelData.Criteria criteria = null)
        {
            return channel.GetCountDocumentInterne(criteria);
        }

        public int GetCountDocumentInterneV2(string data)
        {
            return channel.GetCountDocumentInterneV2(data);
        }

        /// <summary>
        /// Récupère la liste des documents de stock en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.DocumentStock> GetListDocumentStock(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListDocumentStock(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.DocumentStock> GetListDocumentStockV2(string data)
        {
            return channel.GetListDocumentStockV2(data);
        }

        /// <summary>
        /// Compte la liste des documents de stock en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocumentStock(ModelData.Criteria criteria = null)
        {
            return channel.GetCountDocumentStock(criteria);
        }

        public int GetCountDocumentStockV2(string data)
        {
            return channel.GetCountDocumentStockV2(data);
        }

        /// <summary>
        /// Récupère la liste des documents de vente en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.DocumentVente> GetListDocumentVente(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListDocumentVente(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.DocumentVente> GetListDocumentVenteV2(string data)
        {
            return channel.GetListDocumentVenteV2(data);
        }

        /// <summary>
        /// Compte la liste des documents de vente en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocumentVente(ModelData.Criteria criteria = null)
        {
            return channel.GetCountDocumentVente(criteria);
        }

        public int GetCountDocumentVenteV2(string data)
        {
            return channel.GetCountDocumentVenteV2(data);
        }

        /// <summary>
        /// Récupère la liste des lignes correspondant au document du type et du n° de document indiqué en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <returns></returns>
        public List<ModelData.LigneDocument> GetListLigneDocument(ModelData.TypeDocument typeDocument, string numeroDocument)
        {
            // Returns every line of one document; for filtering or paging across documents use
            // GetListLigneDocumentByCriteria.
            return channel.GetListLigneDocument(typeDocument, numeroDocument);
        }

        public List<ModelData.LigneDocument> GetListLigneDocumentV2(string data)
        {
            return channel.GetListLigneDocumentV2(data);
        }

        /// <summary>
        /// Récupère la liste des lignes de documents en fonction de certains critères.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.LigneDocument> GetListLigneDocumentByCriteria(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetListLigneDocumentByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.LigneDocument> GetListLigneDocumentByCriteriaV2(string data)
        {
            return channel.GetListLigneDocumentByCriteriaV2(data);
        }

        /// <summary>
        /// Récupère la liste des informations des factures électroniques qui respectent les critères données en paramètre.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteria(ModelData.Criteria criteria = null, List<ModelData.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.GetFacturationElectroniqueInfoByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        public List<ModelData.FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteriaV2(string data)
        {
            return channel.GetFacturationElectroniqueInfoByCriteriaV2(data);
        }

        /// <summary>
        /// Récupère la liste des lignes du document à une date donnée.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="date">Date de référence.</param>
        /// <returns></returns>
        public List<ModelData.LigneDocument> GetListLigneDocumentByDate(ModelData.TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            // The date is sent as given, with whatever DateTimeKind it carries; any time zone
            // handling is left to the remote service.
            return channel.GetListLigneDocumentByDate(typeDocument, numeroDocument, date);
        }

        public List<ModelData.LigneDocument> GetListLigneDocumentByDateV2(string data)
        {
            return channel.GetListLigneDocumentByDateV2(data);
        }

        public int GetCountLigneDocument(ModelData.TypeDocument typeDocument, string numeroDocument)
        {
            return channel.GetCountLigneDocument(typeDocument, numeroDocument);
        }

        public int GetCountLigneDocumentV2(string data)
        {
            return channel.GetCountLigneDocumentV2(data);
        }

        /// <summary>
        /// Récupère la liste de tous les types de documents avec leur intitulé.
        /// </summary>
        /// <returns></returns>
        public List<ModelData.DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            return channel.GetListTypeDocumentLibelle();
        }

        public List<ModelData.Reglement> GetReglementsDocument(string numeroDocument, ModelData.TypeDocument typeDocument)
        {
            // The parameter order here is number then type, the reverse of most members of this
            // class; swapping them by mistake still compiles only if the values happen to match
            // the types, so check call sites.
            return channel.GetReglementsDocument(numeroDocument, typeDocument);
        }

        public List<ModelData.Reglement> GetReglementsDocumentV2(string data)
        {
            return channel.GetReglementsDocumentV2(data);
        }

        /// <summary>
        /// Renvoie le type du document interne à partir de son intitulé.
        /// </summary>
        /// <param name="libelle"></param>
        /// <returns></returns>
        public ModelData.DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            return channel.GetTypeDocumentInterneByLibelle(libelle);
        }

        public ModelData.DocumentTypeLibelle GetTypeDocumentInterneByLibelleV2(string data)
        {
            return channel.GetTypeDocumentInterneByLibelleV2(data);
        }

        /// <summary>
        /// Retourne le libellé d'un type de document.
        /// </summary>
        /// <returns></returns>
        public ModelData.DocumentTypeLibelle GetTypeDocumentLibelle(ModelData.TypeDocument typeDocument)
        {
            return channel.GetTypeDocumentLibelle(typeDocument);
        }

        public string InsertDocument(ModelData.Document document, bool useSageProcess = true, Guid? guidCreateur = null)
        {
            // useSageProcess defaults to true and guidCreateur to null; a caller who omits them
            // gets those values sent to the service, not an omitted field.
            return channel.InsertDocument(document, useSageProcess, guidCreateur);
        }

        public string InsertDocumentV2(string data)
        {
            return channel.InsertDocumentV2(data);
        }

        public string InsertDocumentEtLignes(ModelData.Document document, List<ModelData.LigneDocument> ligneList, bool useSageProcess = true, Guid? guidCreateur = null, List<ModelData.ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Header and lines travel in one call, unlike InsertEntete followed by
            // InsertLigneDocumentList, which takes two round trips.
            return channel.InsertDocumentEtLignes(document, ligneList, useSageProcess, guidCreateur, parametreNomenclatureList);
        }

        public string InsertDocumentEtLignesV2(string data)
        {
            return channel.InsertDocumentEtLignesV2(data);
        }

        /// <summary>
        /// Insère une entête de document du type et du code document indiqué, sans les lignes.
        /// On peut spécifier également GUID ou un IdCreateur GUID.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="date">date</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="numeroTiers">numeroTiers</param>
        /// <param name="guidCreateur">guidCreateur</param>
        /// <returns></returns>
        public string InsertEntete(ModelData.TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur = null)
        {
            // Creates only the header; lines must be added afterwards with InsertLigne or
            // InsertLigneDocumentList.
            return channel.InsertEntete(typeDocument, date, numeroDocument, numeroTiers, guidCreateur);
        }

        public string InsertEnteteV2(string data)
        {
            return channel.InsertEnteteV2(data);
        }

        /// <summary>
        /// Insère une ligne de document article à insérer.
        /// </summary>
        /// <param name="ligneDocument">Ligne du document à insérer.</param>
        /// <param name="guidCreateur">GUID sous forme de string</param>
        /// <param name="useSageProcess"></param>
        /// <param name="detailParametreNomenclatureList"></param>
        /// <returns></returns>
        public ModelData.LigneDocument InsertLigne(ModelData.LigneDocument ligneDocument, bool useSageProcess = true, Guid? guidCreateur = null, List<ModelData.DetailParametreNomenclature> detailParametreNomenclatureList = null)
        {
            // Returns the line as the service sends it back, which can differ from the argument,
            // so callers should use the returned object instead of the one they passed in.
            return channel.InsertLigne(ligneDocument, useSageProcess, guidCreateur, detailParametreNomenclatureList);
        }

        public ModelData.LigneDocument InsertLigneV2(string data)
        {
            return channel.InsertLigneV2(data);
        }

        /// <summary>
        /// Insère une liste de lignes d'articles ou de commentaires dans un document.
        /// </summary>
        /// <param name="ligneList">Liste des lignes à insérer.</param>
        /// <param name="useSageProcess"></param>
        /// <param name="guidCreateur">GUID sous forme de string</param>
        /// <param name="parametreNomenclatureList"></param>
        /// <returns></returns>
        public List<ModelData.LigneDocument> InsertLigneDocumentList(List<ModelData.LigneDocument> ligneList, bool useSageProcess = true, Guid? guidCreateur = null, List<ModelData.ParametreNomenclature> parametreNomenclatureList = null)
        {
            return channel.InsertLigneDocumentList(ligneList, useSageProcess, guidCreateur, parametreNomenclatureList);
        }

        public List<ModelData.LigneDocument> InsertLigneDocumentListV2(string data)
        {
            return channel.InsertLigneDocumentListV2(data);
        }

        /// <summary>
        /// Supprime l'entête et toutes les lignes du document indiqué en paramètre.
        /// On peut aussi indiquer un GUID utilisateur.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="guidUtilisateur">guidUtilisateur</param>
        /// <returns></returns>
        public bool DeleteDocument(ModelData.TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // guidUtilisateur has no default here, unlike DeleteLignesDocument, so callers must
            // pass it explicitly even when it is null.
            return channel.DeleteDocument(typeDocument, numeroDocument, guidUtilisateur);
        }

        /// <summary>
        /// Supprime toutes les lignes du document du type et du code indiqué en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="guidUtilisateur">guidUtilisateur</param>
        /// <returns></returns>
        public bool DeleteAllLignesDocument(string typeDocument, string numeroDocument, string guidUtilisateur)
        {
            // This older overload takes the type and the user GUID as strings, while
            // DeleteLignesDocument takes the enum and a Guid; both are forwarded without
            // conversion.
            return channel.DeleteAllLignesDocument(typeDocument, numeroDocument, guidUtilisateur);
        }

        /// <summary>
        /// Supprime toutes les lignes du document du type et du code indiqué en paramètre.
        /// On peut aussi indiquer un GUID utilisateur.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="guidUtilisateur">guidUtilisateur</param>
        /// <returns>
        /// Vrai si la suppression s'est bien déroulée, faux dans le cas contraire.
        /// </returns>
        public bool DeleteLignesDocument(ModelData.TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur = null)
        {
            return channel.DeleteLignesDocument(typeDocument, numeroDocument, guidUtilisateur);
        }

        public bool DeleteLignesDocumentV2(string data)
        {
            return channel.DeleteLignesDocumentV2(data);
        }

        public bool DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur = null)
        {
            // Deletes several lines in one call, identified by their ids instead of a document
            // type and number.
            return channel.DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// Supprimer une ligne de document.
        /// </summary>
        /// <param name="idLigne">idLigne</param>
        /// <param name="guidUtilisateur">guidUtilisateur</param>
        /// <returns>
        /// Vrai si la suppression s'est bien déroulée, faux dans le cas contraire.
        /// </returns>
        public bool DeleteLigneDocument(int idLigne, Guid? guidUtilisateur = null)
        {
            return channel.DeleteLigneDocument(idLigne, guidUtilisateur);
        }

        /// <summary>
        /// Remplace les anciennes lignes d'un document donné par le type et le numéro de document, par de nouvelles lignes,
        /// ou une nouvelle liste se trouvant sous forme de objet de ligne de document.
        /// Si une erreur durant l'insertion des nouvelles lignes, on réinsert les anciennes lignes sinon le met en status d'erreur.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="ligneDocumentList">Liste des nouvelles lignes à insérer.</param>
        /// <param name="guidCreateur">GUID sous forme de string</param>
        /// <param name="useSageProcess"></param>
        /// <param name="parametreNomenclatureList"></param>
        /// <returns>
        /// La liste des lignes insérées, avec pour la dernière la ligne de totaux du document.
        /// </returns>
        public List<ModelData.LigneDocument> ReplaceDocumentLines(ModelData.TypeDocument typeDocument, string numeroDocument, List<ModelData.LigneDocument> ligneDocumentList, bool useSageProcess, Guid? guidCreateur = null, List<ModelData.ParametreNomenclature> parametreNomenclatureList = null)
        {
            // useSageProcess has no default here, unlike the insert members; replacing old lines
            // with new ones, and any rollback described above, happens entirely on the service
            // side.
            return channel.ReplaceDocumentLines(typeDocument, numeroDocument, ligneDocumentList, useSageProcess, guidCreateur, parametreNomenclatureList);
        }

        public List<ModelData.LigneDocument> ReplaceDocumentLinesV2(string data)
        {
            return channel.ReplaceDocumentLinesV2(data);
        }

        public IList<ModelData.Reglement> InsertReglements(string numDocument, ModelData.TypeDocument typeDocument, IList<ModelData.Reglement> reglementList, Guid? guidCreateur = null)
        {
            // Number comes before type here as well, matching GetReglementsDocument rather than
            // the other document members.
            return channel.InsertReglements(numDocument, typeDocument, reglementList, guidCreateur);
        }

        public IList<ModelData.Reglement> InsertReglementsV2(string data)
        {
            return channel.InsertReglementsV2(data);
        }

        /// <summary>
        /// Renvoie la liste de tous les documents du type correspondant avec prise en compte des
        /// paramètres de filtrage éventuels.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.Document> DocumentsType(string typeDocument, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The members from here to DocumentsEnCoursDomaine take types and domains as strings
            // instead of enums and exist alongside the enum-based calls; both forms are forwarded
            // unchanged.
            return channel.DocumentsType(typeDocument, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Renvoie le document correspondant à la catégorie et au numéro passé en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <returns></returns>
        public ModelData.Document Documents(string typeDocument, string numeroDocument)
        {
            return channel.Documents(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Renvoie la liste des lignes correspondantes à la catégorie et au numéro de document passé en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <returns></returns>
        public List<ModelData.LigneDocument> LignesDocument(string typeDocument, string numeroDocument)
        {
            return channel.LignesDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Compte le nombre de ligne de articles correspondant au document
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <returns></returns>
        public int CountLignesDocument(string typeDocument, string numeroDocument)
        {
            return channel.CountLignesDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Renvoie la ligne correspondant à l'id passé en paramètre.
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        public ModelData.LigneDocument LignesDocumentById(string id)
        {
            // The id is a string here, while GetLigneDocument takes an int for the same kind of
            // lookup.
            return channel.LignesDocumentById(id);
        }

        /// <summary>
        /// Renvoie la liste des types de document avec leur libellé.
        /// </summary>
        /// <returns></returns>
        public List<ModelData.DocumentTypeLibelle> TypesDocumentLibelleList()
        {
            return channel.TypesDocumentLibelleList();
        }

        /// <summary>
        /// Renvoie le libellé du type de document passé en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <returns></returns>
        public ModelData.DocumentTypeLibelle TypesDocumentLibelleType(string typeDocument)
        {
            return channel.TypesDocumentLibelleType(typeDocument);
        }

        /// <summary>
        /// Renvoie le type et le libellé du document passé en paramètre.
        /// </summary>
        /// <param name="libelle"></param>
        /// <returns></returns>
        public ModelData.DocumentTypeLibelle TypesDocumentLibelle(string libelle)
        {
            return channel.TypesDocumentLibelle(libelle);
        }

        /// <summary>
        /// Renvoie la liste des règlements du document passé en paramètre.
        /// </summary>
        /// <param name="numeroDocument"></param>
        /// <param name="typeDocument"></param>
        /// <returns></returns>
        public List<ModelData.Reglement> ReglementsDocument(string numeroDocument, string typeDocument)
        {
            return channel.ReglementsDocument(numeroDocument, typeDocument);
        }

        /// <summary>
        /// Renvoie l'ensemble des documents vente/achat qui dépendent du domaine correspondant avec prise en
        /// compte des paramètres de filtrage éventuels.
        /// </summary>
        /// <param name="domaine"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.Document> DocumentsDomaine(string domaine, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.DocumentsDomaine(domaine, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Renvoie l'ensemble des documents vente/achat en cours qui dépendent du domaine correspondant avec
        /// prise en compte des paramètres de filtrage éventuels.
        /// </summary>
        /// <param name="domaine"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public List<ModelData.Document> DocumentsEnCoursDomaine(string domaine, int pageNumber = 0, int rowsPerPage = 0)
        {
            return channel.DocumentsEnCoursDomaine(domaine, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Modifie les info libres d'une ligne de document sous forme de liste, en écrasant les précexistantes.
        /// </summary>
        /// <param name="idLigne">idLigne</param>
        /// <param name="infoLibresList">infoLibresList</param>
        /// <returns></returns>
        public bool UpdateInfosLibresLigne(int idLigne, List<ModelData.InfoLibre> infoLibresList)
        {
            // The list is sent as given; the summary above says it overwrites existing values, so
            // a partial list can drop values that are not in it.
            return channel.UpdateInfosLibresLigne(idLigne, infoLibresList);
        }

        public bool UpdateInfosLibresLigneV2(string data)
        {
            return channel.UpdateInfosLibresLigneV2(data);
        }

        /// <summary>
        /// Cette fonction insère ou modifie les infos bliqes d'un document.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="infosLibresList">infosLibresList</param>
        /// <returns></returns>
        public bool UpdateInfosLibres(ModelData.TypeDocument typeDocument, string numeroDocument, List<ModelData.InfoLibre> infosLibresList)
        {
            return channel.UpdateInfosLibres(typeDocument, numeroDocument, infosLibresList);
        }

        public bool UpdateInfosLibresV2(string data)
        {
            return channel.UpdateInfosLibresV2(data);
        }

        /// <summary>
        /// Cette fonction renvoie la liste des informations sur les types des documents internes.
        /// </summary>
        public List<ModelData.DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return channel.GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Cette fonction renvoie les informations sur le type de document interne passée en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <returns></returns>
        public ModelData.DocumentInterneInfo GetDocumentInterneInfoByType(ModelData.TypeDocument typeDocument)
        {
            return channel.GetDocumentInterneInfoByType(typeDocument);
        }

        /// <summary>
        /// Cette fonction renvoie les informations sur le type de document interne passée en paramètre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <returns></returns>
        public ModelData.DocumentInterneInfo DocumentsInterneInfoByType(string typeDocument)
        {
            return channel.DocumentsInterneInfoByType(typeDocument);
        }

        /// <summary>
        /// Renvoie le type et les caractéristiques du document interne contenant l'intitulé passé en paramètre.
        /// </summary>
        /// <param name="intitule"></param>
        /// <returns></returns>
        public ModelData.DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            return channel.GetDocumentInterneInfo(intitule);
        }

        /// <summary>
        /// Mettre à jour un des champs de l'entête du document. La valeur sera mis sous forme de anonymous type.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="champs">champs de document à modifier.</param>
        /// <param name="value">Valeur du champs.</param>
        /// <param name="guidUtilisateur"></param>
        /// <returns></returns>
        public bool UpdateChampsDocument(ModelData.TypeDocument typeDocument, string numeroDocument, ModelData.ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur = null)
        {
            // value is typed object, so it must be a type that the channel's serializer accepts
            // for the chosen field; the proxy does not check it.
            return channel.UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        public bool UpdateChampsDocumentV2(string data)
        {
            return channel.UpdateChampsDocumentV2(data);
        }

        /// <summary>
        /// Modifier une ligne de document à partir de son identifiant. La value se fait sous forme d'un anonymous type.
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne de document à mettre à jour.</param>
        /// <param name="champs">Le Libellé du champs de la ligne à modifier.</param>
        /// <param name="guidUtilisateur">GUID utilisateur.</param>
        /// <returns></returns>
        public bool UpdateLigneDocument(int idLigne, List<ModelData.UpdateLigneData> champs, Guid? guidUtilisateur = null)
        {
            // Several fields of one line can be changed in one call, through the list of
            // UpdateLigneData.
            return channel.UpdateLigneDocument(idLigne, champs, guidUtilisateur);
        }

        public bool UpdateLigneDocumentV2(string data)
        {
            return channel.UpdateLigneDocumentV2(data);
        }

        public bool UpdateListChampsDocument(ModelData.ListUpdateEnteteDoc updateInfoEnteteData)
        {
            // Batch form of UpdateChampsDocument: the fields to change and their values travel in
            // one ListUpdateEnteteDoc.
            return channel.UpdateListChampsDocument(updateInfoEnteteData);
        }

        public bool UpdateListChampsDocumentV2(string data)
        {
            return channel.UpdateListChampsDocumentV2(data);
        }

        /// <summary>
        /// Renvoie la liste des motifs de perte d'un devis.
        /// </summary>
        /// <returns></returns>
        public IList<ModelData.MotifPerteDevis> GetMotifPerteDevisList()
        {
            return channel.GetMotifPerteDevisList();
        }

        /// <summary>
        /// Appliquer des frais de ports sur un document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="montantPort"></param>
        /// <param name="typePrix"></param>
        public void AppliquerFraisPort(ModelData.TypeDocument typeDocument, string numeroDocument, decimal montantPort, ModelData.TypePrix? typePrix)
        {
            // One-way from the caller's view: returns nothing, so failures show up only as faults
            // raised by the channel. A null typePrix is forwarded as null.
            channel.AppliquerFraisPort(typeDocument, numeroDocument, montantPort, typePrix);
        }

        public void AppliquerFraisPortV2(string data)
        {
            channel.AppliquerFraisPortV2(data);
        }

        /// <summary>
        /// Applique l'expedition par défaut sur le type document et le numero document passé en parametre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        public void AppliquerExpeditionDefaut(ModelData.TypeDocument typeDocument, string numeroDocument)
        {
            channel.AppliquerExpeditionDefaut(typeDocument, numeroDocument);
        }

        public void AppliquerExpeditionDefautV2(string data)
        {
            channel.AppliquerExpeditionDefautV2(data);
        }

        /// <summary>
        /// Modifier le mode d'expedition.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        /// <param name="idModeExpedition">idModeExpedition</param>
        public void AppliquerModeExpedition(ModelData.TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            // idModeExpedition is a short, matching the indice type of
            // ModeExpeditionService.GetByIndice.
            channel.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition);
        }

        public void AppliquerModeExpeditionV2(string data)
        {
            channel.AppliquerModeExpeditionV2(data);
        }

        /// <summary>
        /// Applique un modèle du règlement sur le type document et le numero document passé en parametre.
        /// </summary>
        /// <param name="typeDocument">typeDocument</param>
        /// <param name="numeroDocument">numeroDocument</param>
        public void AppliquerModeleReglement(ModelData.TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            // Both the model id and guidUtilisateur are required arguments here; guidUtilisateur
            // has no default.
            channel.AppliquerModeleReglement(typeDocument, numeroDocument, idModeleReglement, guidUtilisateur);
        }

        public void AppliquerModeleReglementV2(string data)
        {
            channel.AppliquerModeleReglementV2(data);
        }

        /// <summary>
        /// Permet de définir une condition de règlement sur un document.
        /// Si le document à déjà un condition de règlement on écrase les précédents.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="listConditionReglement"></param>
        /// <returns></returns>
        public IList<ModelData.ConditionReglementDocument> DefinirConditionReglement(ModelData.TypeDocument typeDocument, string numeroDocument, List<ModelData.ConditionReglementDocument> listConditionReglement)
        {
            // The returned list reflects what the service stored, which can differ from the list
            // that was sent.
            return channel.DefinirConditionReglement(typeDocument, numeroDocument, listConditionReglement);
        }

        public IList<ModelData.ConditionReglementDocument> DefinirConditionReglementV2(string data)
        {
            return channel.DefinirConditionReglementV2(data);
        }

        /// <summary>
        /// Récupère la liste des conditions de Règlement d'un document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public IList<ModelData.ConditionReglementDocument> GetConditionReglementDocuments(ModelData.TypeDocument typeDocument, string numeroDocument)
        {
            return channel.GetConditionReglementDocuments(typeDocument, numeroDocument);
        }

        public IList<ModelData.ConditionReglementDocument> GetConditionReglementDocumentsV2(string data)
        {
            return channel.GetConditionReglementDocumentsV2(data);
        }

        public IList<ModelData.RemiseArticle> GetRemiseDocuments(ModelData.Document document, ModelData.LigneArticle ligne)
        {
            // Takes a whole document and line rather than identifiers.
            return channel.GetRemiseDocuments(document, ligne);
        }

        /// <summary>
        /// Cette methode permet de transformer un document d'un type donné vers un autre type si les conditions sont réunies.
        /// </summary>
        /// <param name="transformationDocumentInfos">paramètre de la transformation du document.</param>
        /// <returns>le numéro du document de transformation si tout c'est bien passé ou une erreur le cas contraire.</returns>
        public string TransformeDocument(ModelData.TransformationDocumentInfos transformationDocumentInfos)
        {
            // The summary above says a failure comes back as an error, not as an empty number, so
            // callers should expect a fault.
            return channel.TransformeDocument(transformationDocumentInfos);
        }

        public string TransformeDocumentV2(string data)
        {
            return channel.TransformeDocumentV2(data);
        }

        #endregion Methods
    }
}
