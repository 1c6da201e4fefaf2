using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DTO = Veldevo.SageFramework.Dal._100C_V10.Dto;
using DTO_SAGE_7_70_COMPTA = Veldevo.SageFramework.Dal._100C_V8.Dto;
using RepoDTO = Veldevo.SageFramework.Dal._100C_V10.Repository;
using RepoDTO_SAGE_7_70_COMPTA = Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Helper;
using DataModel = Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;

namespace Veldevo.SageFramework.Bll._100C_V10.Manager.Gecomaes
{
    using Helper = Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes;
    /// <summary>
    /// A partir de SAGE 100 c/c++ V9.0/V10.0
    /// </summary>
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        #region Constructeurs

        /// <summary>
        /// Constructeur du manager
        /// </summary>
        /// <param name="manager"></param>
        public DocumentManager(ISageManager manager) : base(manager) { }

        #endregion

        #region Recherche de documents

        /// <summary>
        /// Obtenir la liste des documents.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents.</returns>
        public IList<Document> GetList(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Obtenir le nombre de documents.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <returns>Nombre de documents.</returns>
        public int GetCountDocument(Criteria criteria = null)
        {
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }

        /// <summary>
        /// Obtenir la liste des documents d'achat.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents achat.</returns>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The domain filter already restricts rows. OfType then drops any item not of the
            // expected subclass rather than throwing.
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat), orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de documents d'achat.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <returns>Nombre de documents d'achat.</returns>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat));
        }

        /// <summary>
        /// Obtenir la liste des documents de vente.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents de vente.</returns>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente), orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de documents de vente.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <returns>Nombre de documents de vente.</returns>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente));
        }

        /// <summary>
        /// Obtenir la liste des documents stock.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents stock.</returns>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock), orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de documents stock.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <returns>Nombre de documents stock.</returns>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock));
        }

        /// <summary>
        /// Obtenir la liste des documents internes.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents internes.</returns>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne), orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de documents internes.
        /// </summary>
        /// <param name="criteria">Un objet critère (peut être null). C'est la condition (where) qui sera utilisée pour filtrer les données. Les champs valides qui peuvent être utilisés dans ce filtre sont ceux disponibles dans la classe <see cref="Document"/>'.</param>
        /// <returns>Nombre de documents internes.</returns>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne));
        }

        /// <summary>
        /// Obtenir la liste des documents en cours (hors factures comptabilisées) pour un domaine donné.
        /// </summary>
        /// <param name="domaine">Domaine de documents. Vente, achat, stock ou interne.</param>
        /// <param name="orders">Un objet tri qui sera utilisé pour trier les données retournées.</param>
        /// <param name="pageNumber">C'est le numéro de la page que l'on veut consulter.</param>
        /// <param name="rowsPerPage">C'est le nombre de résultats par page. Il est possible de spécifier une valeur à 0 pour avoir tous les résultats. </param>
        /// <returns>Liste des documents en cours du domaine complet.</returns>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            string propertyName = nameof(Document.TypeDocument);
            // Both NotEqual conditions are combined with And, so posted sales invoices and posted
            // purchase invoices are both excluded.
            Criteria cFactureVente = new CriteriaComparison(propertyName, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeVente);
            Criteria cFactureAchat = new CriteriaComparison(propertyName, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);
            Criteria tmpCriteria = new CriteriaLogical(LogicalOperator.And, cFactureVente, cFactureAchat);

            // The domain condition is added on top, with And, to the invoice exclusions.
            tmpCriteria = GetCriteriaByDomaineDocument(tmpCriteria, domaine);

            return GetList(tmpCriteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// <para>Permet de récupérer un document grâce à son numéro et son type.</para>
        /// <para>Si aucun document ne correspond au type et au numéro fournis, alors <see langword="null"/> sera retourné.</para>
        /// </summary>
        /// <param name="typeDocument">Le type du document à récupérer</param>
        /// <param name="numeroDocument">Le numéro du document à récupérer</param>
        /// <returns>Le document ou <see langword="null"/></returns>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria tmpCriteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);
            // Lookup by type and number. If several match, only the first returned is kept.
            IList<Document> result = GetList(tmpCriteria);
            if (result.Count > 0)
            {
                return result.First();
            }
            return null;
        }

        /// <summary>
        /// <para>Permet de récupérer toutes les lignes d'un document grâce au numéro du document et au type du document.</para>
        /// <para>Ne sont pas retournées les lignes de type texte ou les lignes de type Commentaire.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document dont il faut récupérer les lignes.</param>
        /// <param name="numeroDocument">Le numéro du document dont il faut récupérer les lignes.</param>
        /// <returns>Les lignes trouvées.</returns>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria tmpCriteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);
            return GetNewDocumentLigneHelper().GetList(tmpCriteria);
        }

        /// <summary>
        /// <para>Permet de récupérer les lignes d'un document en fonction d'un critère de recherche spécifique.</para>
        /// <para>Attention: Il faut vérifier si les lignes contiennent les informations souhaitées, notamment à cause du fait qu'elles peuvent ne pas être totalement chargées dans les enfants de type Ligne Document (ex: Pour un Ligne Document Article, les champs suivants ne sont pas chargés : TypeDocument, NumeroDocument, RefArticle, Designation).</para>
        /// </summary>
        /// <param name="criteria">Vous pouvez saisir un objet de critère de recherche pour filtrer les données ou utilisez <see langword="null"/> si vous voulez récupérer tous les enregistrements.</param>
        /// <param name="orders">Vous pouvez saisir un ou plusieurs ordre de tri pour trier les données ou utilisez <see langword="null"/> si vous ne souhaitez pas les trier.</param>
        /// <param name="pageNumber">Le numéro de la page que vous souhaitez récupérer. Si vous saisissez <see langword="0"/>, les données ne seront pas paginées.</param>
        /// <param name="rowsPerPage">Le nombre de données que vous souhaitez par page. Si vous saisissez <see langword="0"/> les données ne seront pas paginées.</param>
        /// <returns>Une liste de ligne de document.</returns>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Paging values are passed by ref with 1000 as the limit, so rowsPerPage and
            // pageNumber may differ from what the caller passed.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, 1000);
            
            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// <para>Permet de récupérer toutes les lignes d'un document grâce au numéro du document, au type du document et à la date des lignes.</para>
        /// <para>Ne sont pas retournées les lignes de type texte ou les lignes de type Commentaire.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document dont il faut récupérer les lignes.</param>
        /// <param name="numeroDocument">Le numéro du document dont il faut récupérer les lignes.</param>
        /// <param name="date">Date des lignes concernées.</param>
        /// <returns>Les lignes trouvées.</returns>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria cDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            Criteria tmpCriteria = new CriteriaLogical(LogicalOperator.And, cType, cNum, cDate);
            return GetNewDocumentLigneHelper().GetList(tmpCriteria);
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne d'un document grâce au numéro du document et au type du document
        /// document
        /// </summary>
        /// <param name="typeDocument">Le type de document dont il faut récupérer le nombre de lignes</param>
        /// <param name="numeroDocument">Le numéro du document dont il faut récupérer le nombre de lignes</param>
        /// <returns>Le nombre de lignes</returns>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria tmpCriteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);
            return GetNewDocumentLigneHelper().GetCount(tmpCriteria);
        }

        /// <summary>
        /// Permet de récupérer une ligne de document grâce à sa clef primaire
        /// </summary>
        /// <param name="idLigne">La clef primaire de la ligne</param>
        /// <returns>La ligne du document ou <see langword="null"/></returns>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        #endregion

        #region Utilitaires pour les types de documents

        /// <summary>
        /// Permet de récupérer la liste de tous les types de documents avec les libellés.
        /// </summary>
        /// <returns>La liste de tous les types de document.</returns>
        public IList<DataModel.DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            Helper.DocumentHelper helper = GetNewDocumentHelper();
            // Base labels come first, then internal document labels.
            List<DataModel.DocumentTypeLibelle> resultList = new List<DataModel.DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            resultList.AddRange(helper.GetDocumentTypeInterneLibelle());
            return resultList;
        }

        /// <summary>
        /// Permet de récupérer le type de document à partir de son type.
        /// </summary>
        /// <param name="typeDocument">Le type de document que l'on veut connaître.</param>
        /// <returns>Le type de document.</returns>
        public DataModel.DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            
            Helper.DocumentHelper helper = GetNewDocumentHelper();
            
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // FirstOrDefault returns null when the type is absent from the base label
                    // list.
                    return helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    // Internal types are read from their own list, separate from the base labels.
                    return helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                // Types not listed in either group return null rather than throwing.
                default: return null;
            }
        }

        /// <summary>
        /// Permet de récupérer un type de document interne par son libellé.
        /// </summary>
        /// <param name="libelle">Le libellé du document</param>
        /// <returns>Le type de document interne</returns>
        public DataModel.DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // The comparison ignores case through ToUpper on both sides.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }
        #endregion

        #region Utilitaires pour les documents internes

        /// <summary>
        /// Permet de récupérer la liste de tous les documents internes disponibles.
        /// </summary>
        /// <returns>La liste de tous les documents internes.</returns>
        public IList<DataModel.DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Permet de récupérer les informations sur un document interne à partir de son type.
        /// </summary>
        /// <param name="typeDocument">Le type de document interne que l'on veut connaître.</param>
        /// <returns>Les informations de document interne.</returns>
        public DataModel.DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // Only the seven internal types are accepted. Any other type throws before the list is
            // read.
            if (!new List<TypeDocument>() { TypeDocument.DocumentInterne1, TypeDocument.DocumentInterne2, TypeDocument.DocumentInterne3, TypeDocument.DocumentInterne4, TypeDocument.DocumentInterne5, TypeDocument.DocumentInterne6, TypeDocument.SaisieDuRealise }.Any(o => o == typeDocument))
            {
                string typeDocumentTxt = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", typeDocumentTxt));
            }
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        /// <summary>
        /// Permet de récupérer les informations sur un document interne à partir de son intitulé.
        /// </summary>
        /// <param name="intitule">L'intitulé du document interne que l'on veut connaître.</param>
        /// <returns>Les informations de document interne.</returns>
        public DataModel.DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // The match ignores case using invariant upper-casing. Null is returned when no label
            // matches.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        #endregion

        #region Création de document

        /// <summary>
        /// <para>Permet de créer un entete de document de manière plus ou moins simplifiée (en fonction du type de documen indiqué.</para>
        /// <para>Pour plus de détails, veuillez vous référer à l'object <see cref="Document.InsertEntete(Double)"/>.</para>
        /// </summary>
        /// <param name="document">Le document à insérer.</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        /// <param name="useSageProcess">Indique s'il faut calcule les totaux, arrondir les montants et initialiser les comptes Tiers du document (<see langword="true"/> pour oui, <see langword="false"/> pour non).</param>
        /// <returns>Le numéro de l'entête.</returns>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <summary>
        /// Permet de créer un entête de document de manière simplifiée à partir du type de document, la date du document, le numéro de document externe et le numéro du tiers (ou du dépôt destinataire en cas de transfert de stock).
        /// </summary>
        /// <param name="typeDocument">Le type de document</param>
        /// <param name="date">La date du document.</param>
        /// <param name="numeroDocument">Le numéro du document externe.</param>
        /// <param name="numeroTiers">Le numéro du tiers (Optionnel mais utile en cas de transfert de stock!)</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        /// <returns>Le numéro du document créé par Sage</returns>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // The concrete class follows the type. Unsupported types throw inside
            // GetDocumentByType before any field is set.
            Document doc = GetDocumentByType(typeDocument);
            doc.Date = date;
            doc.NumeroDocument = numeroDocument;
            doc.NumeroTiers = numeroTiers;
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(doc, guidCreateurChecked);
        }

        /// <summary>
        /// Permet d'insérer l'entête d'un document et ses lignes dans Sage en même temps.
        /// </summary>
        /// <param name="document">Le document à insérer.</param>
        /// <param name="ligneList">La liste des lignes du document.</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        /// <param name="useSageProcess">Indique s'il faut calcule les totaux, arrondir les montants et initialiser les comptes Tiers du document (<see langword="true"/> pour oui, <see langword="false"/> pour non).</param>
        /// <param name="parametreNomenclatureList">Paramètres nomenclature.</param>
        /// <returns>Le numéro de pièce du document créé.</returns>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Both arguments are required. An empty line list is allowed and inserts only the
            // header.
            if (document == null) { throw new ArgumentNullException(); }
            if (ligneList == null) { throw new ArgumentNullException(); }

            // #2029 Vérification de l'homogénéité des types de document dans les lignes
            if (ligneList.Count > 0)
            {
                // Only TypeDocument is compared here. An empty list skips the check and inserts a
                // header with no lines.
                IEnumerable<TypeDocument> ligneTypeDocumentList = ligneList.Select(o => o.TypeDocument).Distinct();

                if (ligneTypeDocumentList.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                TypeDocument ligneTypeDocument = ligneTypeDocumentList.FirstOrDefault();
                // With a single distinct type, FirstOrDefault is that type. It must equal the
                // header's type, or nothing is written.
                if (ligneTypeDocument != document.TypeDocument)
                {
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {0} du document : {2}]", nameof(LigneDocument.TypeDocument), ligneTypeDocument, document.TypeDocument));
                }
            }

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            string numDocument = string.Empty;

            // The header and its lines are written inside one ExecuteInTransaction call. A failure
            // while inserting lines is therefore not committed separately from the header.
            ExecuteInTransaction(() => 
            {
                Helper.DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();

                // Inserer l'entete (mais pour l'insérer il faut idéalement avoir joué le process tiers pour les montants)
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Mettre le numéro de piece de l'entete sur les lignes
                foreach (var item in ligneList)
                {
                    // Whatever number the lines carried is overwritten with the piece number
                    // generated for the header. Lines do not need to know the number in advance.
                    item.NumeroDocument = numDocument;
                }

                // Inserer les lignes dans Sage
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }

        #endregion

        #region Mise à jour de document

        /// <summary>
        /// Permet de mettre à jour un champ (propriété) de l'entête d'un document.
        /// </summary>
        /// <param name="typeDocument">Type du document à modifier.</param>
        /// <param name="numeroDocument">Le numéro du document à modifier.</param>
        /// <param name="champs">Le champ à modifier.</param>
        /// <param name="value">La nouvelle valeur du champ.</param>
        /// <param name="guidUtilisateur">Le guid de l'utilisateur qui modifie le document (par <see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Permet de mettre à jour plusieurs champs (propriétés) dans l'entête d'un document.
        /// </summary>
        /// <param name="listUpdateEnteteDoc">ListUpdateEnteteDocs.</param>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }

        /// <summary>
        /// Permet de modifier les informations libres d'un document.
        /// </summary>
        /// <param name="typeDocument">Le type du document à modifier.</param>
        /// <param name="numeroDocument">Le numéro du document à modifier.</param>
        /// <param name="infoLibreList">La liste des informations libres du document à modifier.</param>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // Blank numbers are refused here, before the helper is called.
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }
            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// <para>Modifie le contenu des lignes d'un document. Supprime les lignes existants et remplace par le contenu des lignes passées.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document à modifier</param>
        /// <param name="numeroDocument">Le numéro de document à modifier</param>
        /// <param name="ligneDocumentList">Les lignes de document à ajouter (si <see langword="null"/>, alors toutes les lignes du document seront supprimées)</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="useSageProcess">Indique s'il faut calcule les totaux, arrondir les montants et initialiser les comptes Tiers du document (<see langword="true"/> pour oui, <see langword="false"/> pour non)</param>
        /// <param name="parametreNomenclatureList">Paramètres nomenclature</param>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Null entries are dropped before any check. A null list leaves this empty, so the
            // document ends with no lines.
            List<LigneDocument> lignesNotNull = new List<LigneDocument>();

            // Vérification de l'homogénéité des numeroDocument et type de document dans les lignes et par rapport au paramètres de la méthode
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));
                if (lignesNotNull.Count > 0)
                {
                    // Tuple equality compares the items, so Distinct groups lines by (type,
                    // number). More than one pair means the lines target different documents.
                    IEnumerable<Tuple<TypeDocument, string>> ligne = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();
                    if (ligne.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }
                    Tuple<TypeDocument, string> ligneTypeDocument = ligne.FirstOrDefault();
                    if (ligneTypeDocument.Item1 != typeDocument)
                    {
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]", ligneTypeDocument.Item1, typeDocument));
                    }
                    if (ligneTypeDocument.Item2 != numeroDocument)
                    {
                        throw new ArgumentException("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '" + ligneTypeDocument.Item2 + "' - Numéro de document du document '" + numeroDocument + "']");
                    }
                }
            }

            // Deletion runs before insertion, in the same transaction. Reversing the order would
            // delete the lines that were just inserted.
            ExecuteInTransaction(() => { DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur); InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList); });
        }

        #endregion

        #region Insertion / Suppression / Modification de lignes

        /// <summary>
        /// <para>Permet d'insérer des lignes de document dans Sage.</para>
        /// </summary>
        /// <param name="ligneList">Les lignes de document à insérer.</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="useSageProcess">Indique s'il faut calcule les totaux, arrondir les montants et initialiser les comptes Tiers du document (<see langword="true"/> pour oui, <see langword="false"/> pour non)</param>
        /// <param name="parametreNomenclatureList">Paramètres nomenclature</param>
        /// <param name="idCallToken">Le GUID de si fonction appelante à bloqué le document avant d'appeler cette méthode (sinon <see langword="null"/>)</param>
        /// <param name="checkDocIsInUse">Vérifier si le document est en cours d'utilisation dans une autre application</param>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // Sans les Objets Métiers, exception sur les lignes de type dépot dépot
            if (!Manager.SageConfig.UseOM)
            {
                foreach (var ligne in ligneList)
                {
                    // Depot-to-depot lines are refused before anything is written when the Objets
                    // Métiers are disabled. Either the line class or its document type triggers
                    // the refusal.
                    if (ligne is LigneDepotDepot || ligne.TypeDocument == TypeDocument.VirementDeDepotDepotStock) { throw new Exception("Il n'est pas possible d'insérer des lignes dans un document de type 'VirementDeDepotDepotStock' sans avoir activé les Objets Métiers !"); }
                }
            }

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);

            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// <para>Permet d'insérer une ligne dans un document.</para>
        /// <para>Il n'y a pas de vérification sur le contenu de la ligne et la ligne remplacera une ligne précédemment créée avec la même référence article ou code de bibliothèque.</para> 
        /// </summary>
        /// <param name="ligneDocument">La ligne de document à insérer</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="useSageProcess">Indique s'il faut calcule les totaux, arrondir les montants et initialiser les comptes Tiers du document (<see langword="true"/> pour oui, <see langword="false"/> pour non)</param>
        /// <param name="details">Une ligne nomenclature peut être une ligne avec détails. Si on insert une ligne de ce type il faut les détails sinon il ne faut rien passé</param>
        /// <param name="idCallToken">Le GUID de si fonction appelante à bloqué le document avant d'appeler cette méthode (sinon <see langword="null"/>)</param>
        /// <param name="checkDocIsInUse">Vérifier si le document est en cours d'utilisation dans une autre application</param>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DataModel.DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            ParametreNomenclature parametre = null;
            // A ParametreNomenclature is built only when details are given and the line is a
            // LigneArticle. Otherwise an empty list is passed, and other line types ignore the
            // details.
            if (details != null && details.Count > 0)
            {
                LigneArticle ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    parametre = new ParametreNomenclature()
                    {
                        ReferenceArticle = ligneArticle.RefArticle,
                        IdGamme1 = ligneArticle.IdGamme1,
                        IdGamme2 = ligneArticle.IdGamme2,
                        Details = details
                    };
                }
            }
            List<ParametreNomenclature> parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parametre != null)
            {
                parametreNomenclatureList.Add(parametre);
            }

            // The single line goes through the same path as batch inserts, so Ids are reset and
            // totals are recalculated the same way.
            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        #endregion

        #region Suppression de document

        /// <summary>
        /// <para>Supprimer un document.</para>
        /// <para>Il est seulement possible de supprimer des devis client et fournisseur.</para>
        /// </summary>
        /// <param name="typeDocument">Type du document à supprimer (devis client et fournisseur seulement).</param>
        /// <param name="numeroDocument">Numéro du document à supprimer.</param>
        /// <param name="guidUtilisateur">GUID de l'utilisateur effectuant la suppression (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only sales and purchase quotes can be deleted. Every other type throws before the
            // document is even read.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }
            Helper.DocumentHelper helper = GetNewDocumentHelper();

            // On vérifie que le document existe et n'est pas utilisé par une autre personne
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            ExecuteInTransaction(() =>
            {
                // Traitement préalable des règlements
                RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                // Order matters: payment rows first, then lines, then the header last. This way
                // the header is never removed while rows still point to it.
                helper.GetListReglementsFromDocument(typeDocument, numeroDocument).ForEach(o => repoRegl.Delete(o));

                // Traitement préalable des lignes
                List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                DeleteLigneDocumentList(idLigneList, guidUtilisateur);

                // Suppression de l'entete
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        #endregion

        #region Suppression de lignes de document

        /// <summary>
        /// <para>Supprimer toutes les lignes d'un document.</para>
        /// </summary>
        /// <param name="typeDocument">Type du document à supprimer.</param>
        /// <param name="numeroDocument">Numéro du document à supprimer.</param>
        /// <param name="guidUtilisateur">GUID de l'utilisateur effectuant la suppression (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // On vérifie que le document existe et n'est pas utilisé par une autre personne
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Suppression des lignes
            List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// <para>Supprimer la ligne d'un document.</para>
        /// </summary>
        /// <param name="idLigne">ID de la ligne à supprimer</param>
        /// <param name="guidUtilisateur">GUID de l'utilisateur effectuant la suppression (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// <para>Supprimer des lignes d'un document.</para>
        /// </summary>
        /// <param name="idLigneList">Liste des lignes de document à supprimer sous la forme d'une liste de l'ID unique des lignes.</param>
        /// <param name="guidUtilisateur">GUID de l'utilisateur effectuant la suppression (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        #endregion

        #region Modification de ligne de document

        /// <summary>
        /// Permet de mettre à jour les informations libres d'une ligne de document.
        /// </summary>
        /// <param name="idLigne">L'identifiant de la ligne de document à modifier.</param>
        /// <param name="infoLibreList">La liste des informations libres à modifier.</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids of 0 or below are refused, since real line Ids come from DL_No.
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);

        }        

        #endregion

        #region Autres

        /// <summary>
        /// <para>Permet d'appliquer les frais de port à un document</para>
        /// <para>Les lignes (DL_Print, DL_NoColis, DL_NoLink, TA_Code) n'étant pas propre au frais de port seront soit : <see langword="false"/>, <see langword="null"/> ou <see langword="null"/> respectivement.</para>
        /// <para><see langword="Null"/> est le texte par défaut donc il n'est pas genré par AppliquerFraisPort.</para>
        /// <para>Le type de prix du frais de port peut être vide.</para>
        /// <para>Cette méthode ne peut pas s'appliquer à des documents internes.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document qui recevra les frais de port.</param>
        /// <param name="montantFraisPort">Le montant du frais de port.</param>
        /// <param name="typePrixFraisPort">Le type de prix du frais de port.</param>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            // Blank numbers are refused before any helper is created.
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("Le numéro de document est requis !"); }

            Helper.DocumentLigneHelper helper = GetNewDocumentLigneHelper();
            Helper.DocumentHelper documentHelper = GetNewDocumentHelper();

            // The shipping cost is applied through the line helper inside one transaction, with
            // the document helper passed along.
            ExecuteInTransaction(() => { helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper); });
        }

        /// <summary>
        /// <para>Permet d'appliquer les frais de port d'un mode d'expédition sur le document en cours.</para>
        /// <para>Ne fonctionnne que pour les documents de types devis, commandes, et bons de livraison.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document qui recevra les frais de port.</param>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("Le numéro de document est requis !"); }

            Helper.DocumentLigneHelper docLigneHelper = GetNewDocumentLigneHelper();
            Helper.DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => { docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper); });
        }

        /// <summary>
        /// <para>Permet d'appliquer un mode d’expédition sur le document en cours.</para>
        /// <para>Ne fonctionne pas pour les documents de types documents internes, OF et OT.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document qui recevra les frais de port.</param>
        /// <param name="idModeExpedition">Le numéro du mode d'expédition.</param>
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("$Le numéro de document est requis !"); }

            Helper.DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();
            Helper.DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => { documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper); });
        }

        /// <summary>
        /// <para>Permet d'appliquer un modèle de réglement sur un document.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document.</param>
        /// <param name="idModeleReglement">Le numéro du modèle de réglement.</param>
        /// <param name="guidUtilisateur">Le guid de l'utilisateur qui crée le document (<see langword="null"/> pour le prendre dans la configuration de Sage Framework).</param>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("$Le numéro de document est requis !"); }

            Helper.DocumentHelper helper = GetNewDocumentHelper();

            // An unknown model index throws before the document is read or locked.
            if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new ArgumentException(string.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement));
            }

            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Validity is checked before the transaction, so an invalid document leaves its
            // schedule untouched.
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                //On supprime la fiche de l'échéancier
                DeleteF_DOCREGLEcheancier(docTmp);

                //On crée la nouvelle fiche de l'échéancier
                List<DTO_SAGE_7_70_COMPTA.F_DOCREGL> listReg = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                listReg.ForEach(o => repoRegl.Insert(o));
            });
        }

        /// <summary>
        /// <para>Permet de spécifier des conditions de réglement par échéance sur un document. Enleve les conditions de réglement actuelles.</para>
        /// <para>Ne fonctionne pas pour les documents de types documents internes, OF et OT.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document.</param>
        /// <param name="listConditionReglement">Liste des conditions de réglement d'une échéance.</param>
        /// <returns>La liste des conditions de réglement appliquées.</returns>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("$Le numéro de document est requis !"); }

            Helper.DocumentHelper helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // The caller's list is only rebuilt when at least one non-null entry exists.
            var nonNullCondReg = listConditionReglement.Where(o => o != null).ToList();
            if (nonNullCondReg.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(nonNullCondReg);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            // Conditions are checked against the document before the old schedule is deleted.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            ExecuteInTransaction(() =>
            {
                DeleteF_DOCREGLEcheancier(docTmp);
                listConditionReglement.ForEach(conditionReglement => repository.Insert(helper.Map(docTmp, conditionReglement)));
            });

            // The result is read back from F_DOCREGL, not taken from the input list, so it
            // reflects what was actually stored.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// <para>Permet de récupérer les conditions de réglement d'un document.</para>
        /// <para>Ne fonctionne pas pour les documents de types documents internes, OF et OT.</para>
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document.</param>
        /// <returns>Liste des conditions de réglement d'une échéance.</returns>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) { throw new ArgumentException("$Le numéro de document est requis !"); }
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// <para>Permet de récupérer les remises d'un document.</para>
        /// </summary>
        /// <param name="document">Document de l'entête de la ligne.</param>
        /// <param name="ligne">Ligne du document.</param>
        /// <returns>Liste des remises.</returns>
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            if (document == null) { throw new ArgumentException(nameof(document)); }
            if (ligne == null) { throw new ArgumentException(nameof(ligne)); }

            var remiseDocumentHelper = new I7_70.Helper.Gecomaes.RemiseDocumentHelper(Manager);
            // Any domain other than Achat uses sales discounts. A line that is not a LigneArticle
            // is passed as null.
            if (document.Domaine == DomaineDocument.Achat)
            {
                return remiseDocumentHelper.GetRemisesAchat(document, ligne as LigneArticle);
            }
            return remiseDocumentHelper.GetRemisesVente(document, ligne as LigneArticle);
        }

        #region Helpers

        /// <summary>
        /// <para>Obtenir la liste des motifs de pertes de devis.</para>
        /// </summary>
        /// <returns>Liste des motifs de pertes de devis.</returns>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        /// <summary>
        /// <para>Obtenir un motif de perte de devis par son ID unique.</para>
        /// </summary>
        /// <param name="idMotifPerteDevis">ID unique du motif de perte de devis.</param>
        /// <returns>Le motif de perte de devis ou <see langword="null"/>.</returns>
        public MotifPerteDevis GetMotifPerteDevis(Int32 idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #endregion
        #endregion

        #region Fonctions privées

        /// <summary>
        /// Retourne les critères fournis avec l'ajout d'un critère supplémentaire correpondant au domaine du document.
        /// </summary>
        /// <param name="criteria">Critères existants</param>
        /// <param name="domaineDocument">Domaine document à filtrer</param>
        /// <returns>Liste des critères incluant le domaine du document.</returns>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria tmpResult = null;
            // The domain is always added with And. A null criteria becomes just the domain filter,
            // so results never leak across domains.
            Criteria cDomain = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                tmpResult = cDomain;
            }
            else
            {
                tmpResult = new CriteriaLogical(LogicalOperator.And, criteria, cDomain);
            }

            return tmpResult;
        }

        /// <summary>
        /// Retourne une instance de document du type voulu.
        /// </summary>
        /// <param name="type">Le type de document</param>
        /// <returns>Une instance de document</returns>
        private Document GetDocumentByType(TypeDocument type)
        {
            Document tmpResult = null;

            switch (type)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    tmpResult = new DocumentVente(type);
                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    tmpResult = new DocumentAchat(type);
                    break;
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    tmpResult = new DocumentStock(type);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    tmpResult = new DocumentInterne(type);
                    break;
                // Any type outside the four groups throws. This includes values added to the enum
                // later.
                default: throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString));
            }
            return tmpResult;
        }

        /// <summary>
        /// Insère un entête de document de manière privée.
        /// </summary>
        /// <param name="document">Le document</param>
        /// <param name="guidCreateurChecked">Le guid de l'utilisateur qui crée le document (Par <see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="useSageProcess">Appeler les process Sage</param>
        /// <returns>Le numéro de pièce du document</returns>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            // Vérifications
            if (document == null) { throw new ArgumentNullException(); }

            // #337 Une facture comptabilisée ne peut pas être insérée directement.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente) { throw new Exception("On ne peut pas insérer une facture comptabilisée !"); }

            Helper.DocumentHelper helper = GetNewDocumentHelper();
            // The duplicate check only runs when a number is supplied. An empty or null number is
            // left for MapEnteteInsert to assign.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                Document existingDocument = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);
                if (existingDocument != null) { throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", existingDocument.TypeDocument, existingDocument.NumeroDocument)); }
            }
            helper.CheckInfosDocument(document);

            // Insertion
            ExecuteInTransaction(() =>
            {
                DTO.F_DOCENTETE dto = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);

                GetNewF_DOCENTETERepository().Insert(dto);

                // Après avoir qu'inséré le document en base, il faut se recharger pour avoir les infos du document en retour
                // où les contrôles internes de Sage ont été activé (appel de process, etc...)
                Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, dto.DO_Piece);

                // Only sales and purchase documents get a payment schedule. Stock and internal
                // documents are inserted without F_DOCREGL rows.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    List<DTO_SAGE_7_70_COMPTA.F_DOCREGL> listReg = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);
                    RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                    listReg.ForEach(o => repoRegl.Insert(o));
                }

                // The caller's Document object is changed in place: NumeroDocument takes the piece
                // number actually stored. That value is what the method returns.
                document.NumeroDocument = dto.DO_Piece;
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });

            return document.NumeroDocument;
        }

        /// <summary>
        /// Insère les lignes de document de manière privée.
        /// </summary>
        /// <param name="ligneList">La liste des lignes à insérer</param>
        /// <param name="documentLigneHelper">Le helper ligne de document</param>
        /// <param name="guidCreateurChecked">Le guid de l'utilisateur qui crée le document (Par <see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="parametreNomenclatureList">Paramètres nomenclature</param>
        /// <param name="checkDocIsInUse">Vérifier si le document est en cours d'utilisation dans une autre application</param>
        /// <param name="useSageProcess">Appeler les process Sage</param>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, Helper.DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            // A null list is refused before any helper is built or transaction opened.
            if (ligneList == null) { throw new ArgumentException("Aucune liste de lignes de document fournie !"); }

            // Every Id is reset to 0 before insertion. Each line then gets the DL_No read back
            // after its insert, and keeps 0 if the reloaded row is not found or has no DL_No.
            // InsertLignes returns these Ids.
            ligneList.ForEach(o => { if (o != null) { o.Id = 0; } });

            if (documentLigneHelper == null)
            {
                documentLigneHelper = GetNewDocumentLigneHelper();
            }
            // Nomenclature parameters are validated and indexed once for the whole batch, not once
            // per line.
            ParametreNomenclatureDico parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, nameof(parametreNomenclatureList));

            // The set holds Tuple keys, which compare by value. Ten article lines of the same
            // document therefore produce a single total update.
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            //Traitement des lignes
            ExecuteInTransaction(() =>
            {
                foreach (var ligne in ligneList)
                {
                    // A null line throws inside the transaction, after earlier lines in the list
                    // have already been inserted in it.
                    if (ligne == null) { throw new ArgumentNullException(); }

                    if (ligne is LigneArticle)
                    {
                        LigneArticle tmpLigneArticle = ligne as LigneArticle;
                        InsertLigne(tmpLigneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(tmpLigneArticle.TypeDocument, tmpLigneArticle.NumeroDocument));
                    }
                    else if (ligne is LigneTexte)
                    {
                        LigneTexte tmpLigneTexte = ligne as LigneTexte;
                        // Text and total lines do not add their document to the total-update set.
                        InsertLigne(tmpLigneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligne is LigneTotal)
                    {
                        LigneTotal tmpLigneTotal = ligne as LigneTotal;
                        InsertLigne(tmpLigneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // #354 Ne faire l’appel qu’à la fin de l’insertion des lignes car sinon cet appel entraîne une erreur d’opération concurrente si une nomenclature est présente sur une ligne.
                foreach (var docToUpdate in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(docToUpdate.Item1, docToUpdate.Item2);
                }
            });
        }

        /// <summary>
        /// Insère la ligne article dans Sage.
        /// </summary>
        /// <param name="ligneArticle">La ligne de document</param>
        /// <param name="documentLigneHelper">Le helper ligne de document</param>
        /// <param name="useSageProcess">Appeler les process Sage</param>
        /// <param name="guidCreateurChecked">Le guid de l'utilisateur qui crée le document (Par <see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        /// <param name="parametreNomenclatureDico">Paramètres nomenclature</param>
        private void InsertLigne(LigneArticle ligneArticle, Helper.DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // Vérification des infos
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // Mapping DTO pour la ligne
            //NOTE : Particularité : A cause de la gestion des nomenclatures, on peut avoir plusieurs lignes pour un objet ligne Sage
            List<Tuple<DTO.F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>> docLigneDtoList = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);
            RepoDTO.F_DOCLIGNERepository docLigneRepo = GetNewF_DOCLIGNERepository();
            // With nomenclatures, one LigneArticle can map to several F_DOCLIGNE rows. The loop
            // inserts each one, so ligneArticle.Id ends up holding the DL_No of the last row
            // inserted.
            foreach (var tmpDoc in docLigneDtoList)
            {
                var docLigneDto = tmpDoc.Item1;
                var gamme2 = tmpDoc.Item2;
                var additionData = tmpDoc.Item3;

                // Insertion dans Sage
                docLigneRepo.Insert(docLigneDto);

                // Pour récupérer l'objet ligne inséré
                docLigneDto = docLigneRepo.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter>() { new SqlParameter("@cbMarq", docLigneDto.cbMarq) }, orders: null, pageNumber: 0, rowsPerPage: 0).FirstOrDefault();
                if (docLigneDto != null)
                {
                    ligneArticle.Id = (docLigneDto.DL_No.HasValue) ? docLigneDto.DL_No.Value : 0;
                }

                // #354 Recalculer le total du document est géré dans la méthode InsertLignes globale

                // Gestion emplacement sur les lignes
                documentLigneHelper.GestionEmplacement(docLigneDto, ligneArticle.TypeDocument, gamme2, guidCreateurChecked);

                // Gestion stock sur les lignes
                documentLigneHelper.GestionStock(docLigneDto, additionData, docLigneDto.DL_Qte.Value, gamme2, guidCreateurChecked);

                // #3095 En cas de facture ou de bon de livraison d'achat, on met à jour le prix d'achat sur l'article et gamme
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    var prixAchatHelper = new _100C_V5.Helper.Gecomaes.PrixAchatHelper(Manager);
                    DataModel.Article tmpArticle = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    // Articles with gammes update the price for the line's IdGamme1/IdGamme2 pair.
                    // Plain articles pass 0 for both gamme ids.
                    if (tmpArticle is ArticleGamme)
                    {
                        var tmp = tmpArticle as ArticleGamme;
                        prixAchatHelper.UpdatePrixAchat(tmp.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        prixAchatHelper.UpdatePrixAchat(tmpArticle.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }

        /// <summary>
        /// Insère la ligne texte dans Sage.
        /// </summary>
        /// <param name="ligneTexte">La ligne de document</param>
        /// <param name="documentLigneHelper">Le helper ligne de document</param>
        /// <param name="guidCreateurChecked">Le guid de l'utilisateur qui crée le document (Par <see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        private void InsertLigne(LigneTexte ligneTexte, Helper.DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // Vérification des infos
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            // Mapping DTO pour la ligne
            DTO.F_DOCLIGNE docLigneDto = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            RepoDTO.F_DOCLIGNERepository docLigneRepo = GetNewF_DOCLIGNERepository();
            // Insertion dans Sage
            docLigneRepo.Insert(docLigneDto);

            // Pour récupérer l'objet ligne inséré
            Criteria criteria = new CriteriaComparison(nameof(DTO.F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, docLigneDto.cbMarq);
            docLigneDto = docLigneRepo.GetByCriteria(criteria).FirstOrDefault();

            if (docLigneDto != null)
            {
                ligneTexte.Id = (docLigneDto.DL_No.HasValue) ? docLigneDto.DL_No.Value : 0;
            }
        }

        /// <summary>
        /// Insère la ligne total dans Sage.
        /// </summary>
        /// <param name="ligneTotal">La ligne de document</param>
        /// <param name="documentLigneHelper">Le helper ligne de document</param>
        /// <param name="guidCreateurChecked">Le guid de l'utilisateur qui crée le document (Par <see langword="null"/> pour le prendre dans la configuration de Sage Framework)</param>
        private void InsertLigne(LigneTotal ligneTotal, Helper.DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // Vérification des infos
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            // Mapping DTO pour la ligne
            DTO.F_DOCLIGNE docLigneDto = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            RepoDTO.F_DOCLIGNERepository docLigneRepo = GetNewF_DOCLIGNERepository();
            // Insertion dans Sage
            docLigneRepo.Insert(docLigneDto);

            // Pour récupérer l'objet ligne inséré
            Criteria criteria = new CriteriaComparison(nameof(DTO.F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, docLigneDto.cbMarq);
            docLigneDto = docLigneRepo.GetByCriteria(criteria).FirstOrDefault();

            if (docLigneDto != null)
            {
                ligneTotal.Id = (docLigneDto.DL_No.HasValue) ? docLigneDto.DL_No.Value : 0;
            }
        }

        /// <summary>
        /// Récuperer un guid de créateur valide à partir d'un éventuel guid potentiellement erronné
        /// </summary>
        /// <param name="guidCreateur">Un guid de créateur potentiellement erronné</param>
        /// <returns>Un guid de créateur valide</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // Vérification sur le guid
            var userGuidChecker = GlobalFactory.Checkers.GetNewGuidUserChecker();
            
            // #2933 On récupère le Guid dans la config Sage, si aucun code n'a été indiqué
            Guid? guidCreateurChecked = userGuidChecker.CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);

            return guidCreateurChecked;
        }

        /// <summary>
        /// Permet d'obtenir la liste des conditions de réglement d'un document
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <param name="numeroDocument">Le numéro du document.</param>
        /// <returns>Liste des conditions de réglement.</returns>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();
            Helper.DocumentHelper helper = GetNewDocumentHelper();
            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();

            // Payment rows are filtered on both type and piece number, because a number alone can
            // repeat across document types.
            repository.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE", new List<SqlParameter>()
            {
                new SqlParameter("DO_TYPE", (short)typeDocument),
                new SqlParameter("@DO_PIECE", numeroDocument)
            }).ForEach(l => data.Add(helper.Map(l)));

            return data;

        }

        /// <summary>
        /// <para>Supprime la fiche de l'échéancier d'un document</para>
        /// </summary>
        /// <param name="document">Document</param>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            // Only rows with DR_TypeRegl = 2 are deleted. Other payment rows of the document are
            // kept.
            new Dal.Common.GenericRepository(Context).ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2", new List<SqlParameter>()
            {
                new SqlParameter("@DO_Piece", document.NumeroDocument),
                new SqlParameter("DO_Type", (short)document.TypeDocument)
            });
        }

        /// <summary>
        /// Récupère une instance de DAL F_DOCLIGNERepository
        /// </summary>
        /// <returns></returns>
        private RepoDTO.F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new RepoDTO.F_DOCLIGNERepository(Context);
        }

        /// <summary>
        /// Récupère une instance de DAL F_DOCENTETERepository
        /// </summary>
        /// <returns></returns>
        private RepoDTO.F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new RepoDTO.F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// <para>Obtenir une instance DAL de F_REGL.</para>
        /// <para>Si la table ou le repository ne sont pas présentes dans la version de Sage 100 c/c++, alors il sera possible de passer par la version de comptabilité</para>
        /// </summary>
        /// <returns>Une instance DAL de F_REGL</returns>
        private RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new RepoDTO_SAGE_7_70_COMPTA.F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Permet d'obtenir le helper de document
        /// </summary>
        /// <returns>Helper document</returns>
        private Helper.DocumentHelper GetNewDocumentHelper()
        {
            // Each call builds a new helper bound to the current Manager, so no helper state is
            // shared between operations.
            return new Helper.DocumentHelper(Manager);
        }

        /// <summary>
        /// Permet d'obtenir le helper de ligne de document
        /// </summary>
        /// <returns>Helper ligne de document</returns>
        private Helper.DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new Helper.DocumentLigneHelper(Manager);
        }

        /// <summary>
        /// Permet d'obtenir le helper de motif de perte des devis.
        /// </summary>
        /// <returns>Helper des motifs de pertes de devis.</returns>
        private _100C_V5.Helper.Gecomaes.MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            return new _100C_V5.Helper.Gecomaes.MotifPerteDevisHelper(Manager);
        }

        #endregion
    }
}
