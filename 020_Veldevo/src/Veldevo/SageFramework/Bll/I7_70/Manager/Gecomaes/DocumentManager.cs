using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    /// Gestionnaire des documents dans Sage 100 c V 7.0 8
    /// </summary>
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">Instance du gestionnaire Sage</param>
        public DocumentManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Récupérer une liste de documents
        /// Utilisez <see cref="GetListDocumentAchat"/>, <see cref="GetListDocumentStock"/>, <see cref="GetListDocumentVente"/> et <see cref="GetListDocumentInterne"/> si vous souhaitez filtrer les documents par domaine.
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents</returns>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Récupérer le nombre de document
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <returns>Nombre de documents</returns>
        public int GetCountDocument(Criteria criteria = null)
        {
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }

        /// <summary>
        /// Récupérer une liste de documents achat
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents achat</returns>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // OfType keeps only the items of the requested subtype, so the result can hold fewer
            // items than rowsPerPage.
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat), orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Récupérer le nombre de document achat
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents achat</param>
        /// <returns>Nombre de documents achat</returns>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat));
        }

        /// <summary>
        /// Récupérer une liste de documents vente
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents vente</returns>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente), orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        /// <summary>
        /// Récupérer le nombre de document vente
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents vente</param>
        /// <returns>Nombre de documents vente</returns>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente));
        }

        /// <summary>
        /// Récupérer une liste de documents stock
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents stock</returns>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock), orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        /// <summary>
        /// Récupérer le nombre de document stock
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents stock</param>
        /// <returns>Nombre de documents stock</returns>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock));
        }

        /// <summary>
        /// Récupérer une liste de documents interne
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents interne</returns>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne), orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        /// <summary>
        /// Récupérer le nombre de document interne
        /// </summary>
        /// <param name="criteria">Criteres de recherche des documents interne</param>
        /// <returns>Nombre de documents interne</returns>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne));
        }

        /// <summary>
        /// Récupérer une liste de documents en cours d'un domaine donné
        /// </summary>
        /// <param name="domaine">Domaine recherché</param>
        /// <param name="orders">Liste de tris</param>
        /// <param name="pageNumber">Numéro de page. Commence à 1.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste d'entêtes de documents</returns>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Both sales and purchase posted-invoice types are excluded, so "en cours" means every
            // document of the domain except posted invoices.
            var critFactureComptaVente = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeVente);
            var critFactureComptaAchat = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critFactureComptaVente, critFactureComptaAchat);
            // The domain filter is ANDed onto the invoice exclusions.
            criteria = GetCriteriaByDomaineDocument(criteria, domaine);
            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Récupérer un document
        /// </summary>
        /// <param name="typeDocument">Type du document recherché</param>
        /// <param name="numeroDocument">Numéro du document recherché</param>
        /// <returns>Un document si il existe null sinon</returns>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critTypeDoc, critNumDoc);
            IList<Document> docList = GetList(criteria);

            // If several headers match the type and number, only the first one returned is used.
            // When none match, the result is null.
            if (docList.Count > 0)
            {
                return docList.First();
            }
            return null;
        }

        /// <summary>
        /// Récupérer une liste de lignes d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Liste de lignes d'un document</returns>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critTypeDoc, critNumDoc);
            return GetNewDocumentLigneHelper().GetList(criteria);
        }

        /// <summary>
        /// Récupérer la liste de lignes correspondant à un critère sans le nombre de lignes récupérées
        /// </summary>
        /// <param name="criteria">Critères de recherche</param>
        /// <param name="orders">Liste d'ordre utilisé en complément du tri par défaut</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de lignes à récupérer</param>
        /// <returns>Liste de lignes sauf totaux résultant des filtres fournis</returns>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // 1000 is passed as the limit to the pagination adjustment, and pageNumber and
            // rowsPerPage may be modified by it before the query.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, 1000);
            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Récupérer une liste de lignes d'un document à partir d'une date
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="date">Date du document</param>
        /// <returns>Liste de lignes d'un document à partir d'une date</returns>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria critTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critTypeDoc, critNumDoc, critDate);
            return GetNewDocumentLigneHelper().GetList(criteria);
        }

        /// <summary>
        /// Récupérer le nombre de lignes d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Nombre de lignes d'un document</returns>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critWhere = new CriteriaLogical(LogicalOperator.And, critTypeDoc, critNumDoc);
            return GetNewDocumentLigneHelper().GetCount(critWhere);
        }

        /// <summary>
        /// Récupérer une ligne d'un document
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à récupérer</param>
        /// <returns>Ligne d'un document</returns>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        /// <summary>
        /// Récupérer la liste des libellés de type de documents possibles dans Sage 100 c V 7.0 8
        /// </summary>
        /// <returns></returns>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            var documentHelper = GetNewDocumentHelper();
            // Base type labels come first, then internal type labels.
            var listTypeDocLibelle = new List<DocumentTypeLibelle>(documentHelper.GetDocumentTypeLibelleBase());
            listTypeDocLibelle.AddRange(documentHelper.GetDocumentTypeInterneLibelle());
            return listTypeDocLibelle;
        }

        /// <summary>
        /// Récupérer le libellé d'un type de document
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <returns>Libellé du type de document fourni</returns>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            var documentHelper = GetNewDocumentHelper();
            // Sales, purchase and stock types are looked up in the base labels, and internal types
            // in the internal labels. DemandeAchat throws, and any other value returns null.
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // FirstOrDefault returns null if the label list has no entry for the type.
                    return documentHelper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    return documentHelper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                case TypeDocument.DemandeAchat:
                    throw new ArgumentException("Le type de document Demande d'achat n'existe pas dans la version I7 de Sage !");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Récupérer le une instance de <see cref="DocumentTypeLibelle"/> pour un document interne à partir de son libellé
        /// </summary>
        /// <param name="libelle">Libellé du document interne</param>
        /// <returns>Instance de <see cref="DocumentTypeLibelle"/> pour un document interne</returns>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // The comparison is case-insensitive through ToUpper, which uses the current culture.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Récupérer une liste de <see cref="DocumentInterneInfo"/>
        /// </summary>
        /// <returns>Liste de <see cref="DocumentInterneInfo"/></returns>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Récupérer une instance de <see cref="DocumentInterneInfo"/> à partir du type d'un document interne
        /// </summary>
        /// <param name="typeDocument">Type du document interne</param>
        /// <returns><see cref="DocumentInterneInfo"/> suivant le type de document</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // Only the seven internal document types are accepted, and any other type throws
            // before the lookup.
            if (!new List<TypeDocument>()
                { TypeDocument.DocumentInterne1,
                  TypeDocument.DocumentInterne2,
                  TypeDocument.DocumentInterne3,
                  TypeDocument.DocumentInterne4,
                  TypeDocument.DocumentInterne5,
                  TypeDocument.DocumentInterne6,
                  TypeDocument.SaisieDuRealise }.Any(o => o == typeDocument))
            {
                var libelleDocumentType = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", libelleDocumentType));
            }
            return GetNewDocumentHelper().GetListDocumentInterneInfo().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
        }

        /// <summary>
        /// Récupérer une instance de <see cref="DocumentInterneInfo"/> à partir du type de document interne fourni
        /// </summary>
        /// <param name="intitule">intitule du document interne</param>
        /// <returns><see cref="DocumentInterneInfo"/> suivant le type de document</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // The comparison is case-insensitive through ToUpperInvariant, so it does not depend
            // on the current culture.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().Where(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant()).FirstOrDefault();
        }

        /// <summary>
        /// Insérer une entête de document
        /// </summary>
        /// <param name="document">Entete de document à insérer</param>
        /// <param name="guidCreateur">Guid du créateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <returns>Numéro du document créé</returns>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <summary>
        /// Insérer une entête de document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="date">Date du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="numeroTiers">Numéro du tiers</param>
        /// <param name="guidCreateur">Guid du créateur pour la sécurité des actions</param>
        /// <returns>Numéro du document créé</returns>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // GetDocumentByType throws for types outside the four domains, so no header is created
            // for them.
            Document document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked);
        }

        /// <summary>
        /// Insérer une entête de document avec les lignes associés
        /// </summary>
        /// <param name="document">Entete du document à insérer</param>
        /// <param name="ligneList">Liste de lignes du document à insérer</param>
        /// <param name="guidCreateur">Guid du créateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <param name="parametreNomenclatureList">Liste de nomenclatures de paramétrage</param>
        /// <returns>Numéro du document créé</returns>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            if (document == null) throw new ArgumentNullException();
            if (ligneList == null) throw new ArgumentNullException();
            // An empty line list is allowed and produces a header with no lines. When lines are
            // present, they must all share one type, and that type must equal the document's type.
            if (ligneList.Count != 0)
            {
                var listTypeDoc = ligneList.Select(o => o.TypeDocument).Distinct();
                if (listTypeDoc.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                var typeDoc = listTypeDoc.FirstOrDefault();
                if (typeDoc != document.TypeDocument)
                {
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]",
                        nameof(LigneDocument.TypeDocument), typeDoc, nameof(Document.TypeDocument), document.TypeDocument));
                }
            }
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            string numDocument = string.Empty;
            // The header and its lines are written in one transaction, so a failing line also
            // removes the header.
            ExecuteInTransaction(delegate ()
            {
                var documentLigneHelper = GetNewDocumentLigneHelper();
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Every line takes the number actually stored for the header, overriding whatever
                // number the caller set on it.
                foreach (var ligne in ligneList)
                {
                    ligne.NumeroDocument = numDocument;
                }

                // The helper created at line 437 is passed in so that all lines use it.
                // checkDocIsInUse is false here because the header was just created in the same
                // transaction.
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });
            return numDocument;
        }

        /// <summary>
        /// Mise à jour d'un champ sur un document
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="champs">Champ du document à modifier</param>
        /// <param name="value">Valeur du champ du document à modifier</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // DemandeAchat is rejected before any update is attempted.
            if (typeDocument == TypeDocument.DemandeAchat)
            {
                throw new Exception("Le type de document 'Demande d'achat' n'existe pas dans la version " + VersionSageString + " de Sage !");
            }
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Mettre à jour des informations libres d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="infoLibreList">Informations libres à mettre à jour</param>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // A blank number is rejected before the helper is called.
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("Aucun numéro de document fourni !");
            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// Remplacer les lignes d'un document en supprimant celles intialement contenu dans le document par les lignes fourni en paramètre
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="ligneDocumentList">Liste de lignes de document à remplacer</param>
        /// <param name="guidCreateur">Guid de l'utilisateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus internes de Sage</param>
        /// <param name="parametreNomenclatureList">Liste de paramètre descripteur de nomenclature</param>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            List<LigneDocument> lignesNotNull = new List<LigneDocument>();
            if (ligneDocumentList != null)
            {
                // Null entries are dropped rather than rejected, and the remaining lines must all
                // belong to typeDocument and numeroDocument.
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));
                if (lignesNotNull.Count > 0)
                {
                    // The tuples compare by value, so Distinct leaves a single entry when every
                    // line targets the same document.
                    var distinctCriteria = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();
                    if (distinctCriteria.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }
                    var distinctCriteriaFirst = distinctCriteria.FirstOrDefault();
                    if (distinctCriteriaFirst.Item1 != typeDocument)
                    {
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]",
                            distinctCriteriaFirst.Item1, typeDocument));
                    }
                    if (distinctCriteriaFirst.Item2 != numeroDocument)
                    {
                        throw new ArgumentException(string.Format("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '{0}' - Numéro de document du document '{1}']", distinctCriteriaFirst.Item2, numeroDocument));
                    }
                }
            }
            // Deletion and insertion share one transaction, so a failed insert restores the old
            // lines. An empty or null list leaves the document with no lines.
            ExecuteInTransaction(delegate ()
            {
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Insérer des lignes
        /// </summary>
        /// <param name="ligneList">Liste de lignes à insérer</param>
        /// <param name="guidCreateur">Guid du créateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <param name="parametreNomenclatureList">Liste de nomenclatures de paramétrage</param>
        /// <param name="idCallToken">Identifiant du token utilisé pour vérifier la synchronité de l'insertion</param>
        /// <param name="checkDocIsInUse">Indiquer au code de vérifier si le document est en cours d'utilisation</param>
        /// <returns>Liste des identifiants des lignes qui ont été insérées. L'ordre est identique à ligneList fournit en paramètre.</returns>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // Passing null makes InsertLignesPrivate create its own line helper.
            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);

            // Ids are read after insertion and keep the order of ligneList. A line whose row could
            // not be read back gives 0.
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Insérer une ligne
        /// </summary>
        /// <param name="ligneDocument">Ligne de document à insérer</param>
        /// <param name="guidCreateur">Guid du créateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <param name="details">Détails de nomenclatures de paramétrage a associé à la ligne de document</param>
        /// <param name="idCallToken">Identifiant du token utilisé pour vérifier la synchronité de l'insertion</param>
        /// <param name="checkDocIsInUse">Indiquer au code de vérifier si le document est en cours d'utilisation</param>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            ParametreNomenclature parametreNomenclature = null;
            // Nomenclature details are used only for article lines. For other line kinds, details
            // are ignored.
            if (details != null && details.Count > 0)
            {
                var ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    parametreNomenclature = new ParametreNomenclature();
                    parametreNomenclature.ReferenceArticle = ligneArticle.RefArticle;
                    parametreNomenclature.IdGamme1 = ligneArticle.IdGamme1;
                    parametreNomenclature.IdGamme2 = ligneArticle.IdGamme2;
                    parametreNomenclature.Details = details;
                }
            }

            // When there are no details, an empty list is passed rather than null.
            List<ParametreNomenclature> parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parametreNomenclature != null)
            {
                parametreNomenclatureList.Add(parametreNomenclature);
            }

            // The line is wrapped in a one-item list so it follows the same batch path, including
            // the total recalculation.
            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        /// <summary>
        /// Supprimer un document
        /// Ne fonctionne que de des devis de vente et d'achat
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only TypeDocument.DevisVente and TypeDocument.DemandeAchat pass this guard.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }
            var helper = GetNewDocumentHelper();
            // The existence and in-use check runs before the transaction and throws if the
            // document is missing or open.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            // Deletion order is payment rows, then lines, then header, all within one transaction.
            ExecuteInTransaction(delegate ()
            {
                var repoRegl = GetNewF_DOCREGLRepository();
                var listF_DOCREGL = repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<SqlParameter> { new SqlParameter("@DO_TYPE", (short)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) });
                listF_DOCREGL.ForEach(o => repoRegl.Delete(o));

                var listLigne = GetListLigneDocument(typeDocument, numeroDocument);
                var listId = listLigne.Select(o => o.Id).ToList();
                DeleteLigneDocumentList(listId, guidUtilisateur);
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Supprimer des lignes de document
        /// Ne fonctionne que de des devis de vente et d'achat
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            var listLigne = GetListLigneDocument(typeDocument, numeroDocument);
            var listId = listLigne.Select(o => o.Id).ToList();
            DeleteLigneDocumentList(listId, guidUtilisateur);
        }

        /// <summary>
        /// Supprimer une ligne de document
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à supprimer</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int>() { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Supprimer des lignes de document
        /// </summary>
        /// <param name="idLigneList">Liste des identifiants des lignes à supprimer</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// Mettre à jour des informations libres d'une ligne de document
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne à mettre à jour</param>
        /// <param name="infoLibreList">Informations libres à mettre à jour</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Only positive line ids are accepted.
            if (idLigne <= 0) throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        /// <summary>
        /// Appliquer des frais de ports à un document en reprenant la formule en arbre de Sage (reprise à l'identique de Sage).
        /// Le montant pris en compte est celui défini dans la fiche de paramétrage d'un mode d'expédition.
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="montantFraisPort">Montant des frais de port à appliquer</param>
        /// <param name="typePrixFraisPort">Type de prix des frais de port à appliquer ou null si l'on veut rechercher 
        /// le type de prix associé au montant le plus proche dans la fiche de paramétrage du mode d'expédition</param>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            // The number is checked before the transaction, and all shipping-cost work inside the
            // helper commits or rolls back as one unit.
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("Le numéro de document est requis !");
            var helper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(delegate ()
            {
                // The document helper is passed in so the line helper can work on the header
                // within the same transaction.
                helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        /// <summary>
        /// Appliquer des frais de ports à un document en reprenant la formule en arbre de Sage (reprise à l'identique de Sage).
        /// Le montant utilisé est celui dans la fiche du mode d'expédition du document fourni en paramètre.
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("Le numéro de document est requis !");
            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(delegate ()
            {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        /// <summary>
        /// Appliquer un mode d'expédition à un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="idModeExpedition">Identifiant du mode d'expédition à appliquer</param>
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("$Le numéro de document est requis !");
            var documentLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(delegate ()
            {
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);
            });
        }

        /// <summary>
        /// Appliquer un modèle de réglement à un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="idModeleReglement">Identifiant du modèle de réglement à appliquer</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur pour de la sécurité des actions</param>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("$Le numéro de document est requis !");
            var helper = GetNewDocumentHelper();
            // The payment model's existence is checked before the document is loaded, so an
            // unknown id fails without touching the document.
            if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new ArgumentException(string.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement));
            }
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            // The document's payment conditions are validated before anything is written.
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;
            ExecuteInTransaction(delegate ()
            {
                // Only the F_DOCREGL rows with DR_TypeRegl = 2 are removed before the new schedule
                // is inserted.
                DeleteF_DOCREGLEcheancier(docTmp);
                var listRegl = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                var repoRegl = GetNewF_DOCREGLRepository();
                listRegl.ForEach(o => repoRegl.Insert(o));
            });
        }

        /// <summary>
        /// Définir les conditions de reglements d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="listConditionReglement">Liste de conditions de réglement</param>
        /// <returns>Liste de conditions de réglement</returns>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("$Le numéro de document est requis !");
            var helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Nettoyer la liste des conditions de reglement en retirant toutes les valeurs nulles
            var conditionNotNull = listConditionReglement.Where(o => o != null).ToList();
            if (conditionNotNull.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(conditionNotNull);
            }
            helper.CheckValiditeConditionReglement(docTmp);
            // The conditions are checked against the document before the transaction, so an
            // invalid set writes nothing.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);
            var repository = GetNewF_DOCREGLRepository();
            ExecuteInTransaction(delegate ()
            {
                DeleteF_DOCREGLEcheancier(docTmp);
                listConditionReglement.ForEach(conditionReglement => { repository.Insert(helper.Map(docTmp, conditionReglement)); });
            });
            // The result is read back from F_DOCREGL after the commit, not taken from the input
            // list.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Réupérer les conditions de réglement fixés par le gestionnaire
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Liste de conditions de réglement</returns>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument)) throw new ArgumentException("$Le numéro de document est requis !");
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Récupère les remises d'un document suivant le domaine
        /// </summary>
        /// <param name="document">Document auquel on veut associer les remises</param>
        /// <param name="ligne">Ligne du document à laquelle on veut associer les remises</param>
        /// <returns>Liste de remise</returns>
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            if (document == null) throw new ArgumentException(nameof(document));
            if (ligne == null) throw new ArgumentException(nameof(ligne));
            var remiseHelper = new RemiseDocumentHelper(Manager);
            // Any domain other than Achat, including stock and internal, uses the sales discounts.
            // A line that is not a LigneArticle is passed as null.
            if (document.Domaine == DomaineDocument.Achat)
            {
                return remiseHelper.GetRemisesAchat(document, ligne as LigneArticle);
            }

            return remiseHelper.GetRemisesVente(document, ligne as LigneArticle);
        }

        /// <summary>
        /// Récupérer la liste des motifs de pertes de devis
        /// </summary>
        /// <returns>Liste de motifs de pertes de devis</returns>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        /// <summary>
        /// Récupérer une raison de perte de devis
        /// </summary>
        /// <param name="idMotifPerteDevis">Identifiant du motif de perte de devis</param>
        /// <returns>RaisonPerteDevis</returns>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        // ************************* Méthodes privées ************************* //


        /// <summary>
        /// Récupérer un critère en fonction d'un domaine de document et d'un critère fourni
        /// </summary>
        /// <param name="criteria">Critère de recherche</param>
        /// <param name="domaineDocument">Domaine de document</param>
        /// <returns>Critère de recherche</returns>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria result = null;
            // The domain filter is always added. A null criteria yields the domain filter alone,
            // and any other criteria is ANDed with it.
            var domaineCriteria = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                result = domaineCriteria;
            }
            else
            {
                result = new CriteriaLogical(LogicalOperator.And, criteria, domaineCriteria);
            }
            return result;
        }

        /// <summary>
        /// Récupérer un document par son type
        /// </summary>
        /// <param name="type">Type du document</param>
        /// <returns>Instance d'un document</returns>
        private Document GetDocumentByType(TypeDocument type)
        {
            // The type decides which subclass is created, and that subclass sets the document's
            // domain for the filters and checks used elsewhere.
            Document document = null;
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
                    document = new DocumentVente(type);
                    break;
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    document = new DocumentAchat(type);
                    break;
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock(type);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne(type);
                    break;
                default:
                    // Any type not listed in the four domain groups lands here, including
                    // DemandeAchat.
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString));
            }
            return document;
        }

        /// <summary>
        /// Insérer une entête de document
        /// </summary>
        /// <param name="document">Entete du document à insérer</param>
        /// <param name="guidCreateurChecked">Guid du créateur pour la sécurité des actions</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <returns>Numéro du document créé</returns>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            if (document == null) throw new ArgumentNullException();
            // Only TypeDocument.FactureComptabiliseeVente is refused at this point.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }
            var docHelper = GetNewDocumentHelper();

            // The duplicate check runs only when a number is supplied. An empty number skips it.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                Document docExist = docHelper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);
                if (docExist != null)
                {
                    throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", docExist.TypeDocument, docExist.NumeroDocument));
                }
            }

            // The document is validated before the transaction opens, so a rejected document
            // writes nothing.
            docHelper.CheckInfosDocument(document);
            ExecuteInTransaction(delegate ()
            {
                // The piece number is read from the mapped DTO, so it is taken from
                // docDto.DO_Piece rather than from the caller's document.
                F_DOCENTETE docDto = docHelper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);
                var docRepo = GetNewF_DOCENTETERepository();
                docRepo.Insert(docDto);
                // The header is read back with the in-use check, and that stored state is what the
                // payment schedule below is built from.
                var docTmp = docHelper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, docDto.DO_Piece);

                // Payment rows are created only for sales and purchase documents. Stock and
                // internal documents get none.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    var listRegl = docHelper.CreateListReglementDocument(docTmp, guidCreateurChecked);
                    var repoRegl = GetNewF_DOCREGLRepository();
                    listRegl.ForEach(o => repoRegl.Insert(o));
                }
                // The caller's document object is updated with the stored number, and that number
                // is what the method returns.
                document.NumeroDocument = docDto.DO_Piece;
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });
            return document.NumeroDocument;
        }

        /// <summary>
        /// Insérer des lignes normale
        /// </summary>
        /// <param name="ligneList">Liste de lignes à insérer</param>
        /// <param name="documentLigneHelper">Utilitaire pour la gestion des lignes de documents</param>
        /// <param name="guidCreateurChecked">Guid vérifié du créateur pour la sécurité des actions</param>
        /// <param name="parametreNomenclatureList">Liste de nomenclatures de paramétrage</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <param name="checkDocIsInUse">Vérifier si le document est en cours d'utilisation</param>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            if (ligneList == null) throw new ArgumentException("Aucune liste de lignes de document fournie !");
            ligneList.ForEach(o =>
            {
                if (o != null)
                {
                    // Ids are reset before inserting so that the values InsertLignes returns come
                    // only from this insertion. Null entries are skipped here and rejected inside
                    // the transaction below.
                    o.Id = 0;
                }
            });

            if (documentLigneHelper == null)
            {
                documentLigneHelper = GetNewDocumentLigneHelper();
            }

            if (checkDocIsInUse)
            {
                var documentHelper = GetNewDocumentHelper();
                foreach (var typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // The nomenclature list is checked and converted before the transaction opens, so an
            // invalid list fails before anything is written.
            var parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, "parametreNomenclatureList");

            // This set collects each distinct (type, number) pair that received an article line.
            // Tuple equality is by value, so a document appears once however many lines it gets.
            var documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();
            ExecuteInTransaction(delegate ()
            {
                foreach (var ligneDoc in ligneList)
                {
                    // A null entry aborts the whole batch. Because this runs inside the
                    // transaction, any lines already inserted in this loop are rolled back with
                    // it.
                    if (ligneDoc == null)
                    {
                        throw new ArgumentNullException();
                    }
                    // Entries that are not an article, text or total line are passed over without
                    // error.
                    if (ligneDoc is LigneArticle)
                    {
                        var ligneArticle = ligneDoc as LigneArticle;
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                    }
                    else if (ligneDoc is LigneTexte)
                    {
                        var ligneTexte = ligneDoc as LigneTexte;
                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligneDoc is LigneTotal)
                    {
                        var ligneTotal = ligneDoc as LigneTotal;
                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // Document totals are recalculated once per document, after all of its lines are
                // in. Only article lines trigger this; text and total lines do not.
                foreach (var tuple in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(tuple.Item1, tuple.Item2);
                }
            });
        }

        /// <summary>
        /// Insérer une ligne article
        /// </summary>
        /// <param name="ligneArticle">Ligne article fourni</param>
        /// <param name="documentLigneHelper">Utilitaire pour la gestion des lignes de documents</param>
        /// <param name="useSageProcess">Utiliser les processus sage</param>
        /// <param name="guidCreateurChecked">Guid vérifié du créateur pour la sécurité des actions</param>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> listF_DOCLIGNEData = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);

            var repository = GetNewF_DOCLIGNERepository();

            // MapInsert can return several rows for one article line, so the Id assigned to the
            // line is the DL_No of the last row that was read back.
            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> tuple in listF_DOCLIGNEData)
            {

                var ligneDto = tuple.Item1;
                var indiceMvt = tuple.Item2;
                var additionalData = tuple.Item3;

                // The row is written first and then read back by its cbMarq so the
                // database-assigned DL_No can be copied onto the caller's line. Without this
                // re-read, ligneArticle.Id would keep the 0 set in InsertLignesPrivate.
                repository.Insert(ligneDto);
                // Attribuer l'identifiant de la ligne de document à la ligne de document fourni
                ligneDto = repository.GetByWhere("cbMarq = @cbMarq",
                    new List<SqlParameter>()
                    {
                        new SqlParameter("@cbMarq", ligneDto.cbMarq)
                    }).FirstOrDefault();
                // If the re-read finds no row, the line's Id stays 0 and the caller gets 0 for it
                // in the list returned by InsertLignes.
                if (ligneDto != null)
                {
                    ligneArticle.Id = (int)ligneDto.DL_No.GetValueOrDefault();
                }
                // Location and stock handling run on the re-read row, one call per mapped row,
                // after that row exists in the table. Each call receives the movement index that
                // MapInsert paired with the row.
                documentLigneHelper.GestionEmplacement(ligneDto, ligneArticle.TypeDocument, indiceMvt, guidCreateurChecked);
                documentLigneHelper.GestionStock(ligneDto, additionalData, ligneDto.DL_Qte.Value, indiceMvt,guidCreateurChecked);
                // The article's purchase price is updated only for supplier receipt notes and
                // purchase notes. No other document type touches it.
                if (ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat || ligneArticle.TypeDocument == TypeDocument.FactureAchat)
                {
                    var prixAchatHelper = new Veldevo.SageFramework.Bll.I7_70.Helper.PrixAchatHelper(Manager);
                    var article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    var articleGamme = article as ArticleGamme;
                    // A gamme article updates the price for its own IdGamme1/IdGamme2 pair. Any
                    // other article passes 0 and 0 as the gamme ids.
                    if (articleGamme != null)
                    {
                        prixAchatHelper.UpdatePrixAchat(articleGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        prixAchatHelper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }              
            }
        }

        /// <summary>
        /// Insérer une ligne texte
        /// </summary>
        /// <param name="ligneTexte">Ligne texte fourni</param>
        /// <param name="documentLigneHelper">Utilitaire pour la gestion des lignes de documents</param>
        /// <param name="guidCreateurChecked">Guid vérifié du créateur pour la sécurité des actions</param>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);
            var ligneDto = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            var repository = GetNewF_DOCLIGNERepository();
            repository.Insert(ligneDto);
            var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, ligneDto.cbMarq);
            ligneDto = repository.GetByCriteria(criteria).FirstOrDefault();
            if (ligneDto != null)
            {
                ligneTexte.Id = (int)ligneDto.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Insérer une ligne total
        /// </summary>
        /// <param name="ligneTotal">Ligne total fourni</param>
        /// <param name="documentLigneHelper">Utilitaire pour la gestion des lignes de documents</param>
        /// <param name="guidCreateurChecked">Guid vérifié du créateur pour la sécurité des actions</param>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);
            var ligneDto = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            var repository = GetNewF_DOCLIGNERepository();
            repository.Insert(ligneDto);
            var criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, ligneDto.cbMarq);
            ligneDto = repository.GetByCriteria(criteria).FirstOrDefault();
            if (ligneDto != null)
            {
                ligneTotal.Id = (int)ligneDto.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Vérifier le guidUtilisateur en paramètre, si il est null, on récupère le guid de l'utilisateur de sage 
        /// avec le UtilisateurManager. Si ça ne fonctionne pas on lève une exception.
        /// </summary>
        /// <param name="guidCreateur">Guid du créateur</param>
        /// <returns>Guid de l'utilisateur vérifié</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // A null guid is resolved by the checker for the GescomMaes application. The value
            // returned here is what gets written as the creator.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Récupérer les conditions de réglement d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Liste de conditions de réglements pour un document</returns>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            var repository = GetNewF_DOCREGLRepository();
            var helper = GetNewDocumentHelper();
            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            // Rows are selected by document type, cast to short, and by piece number, then each
            // row is mapped to a condition.
            repository.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE", new List<SqlParameter>() { new SqlParameter("DO_TYPE", (short)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
                .ForEach(l => data.Add(helper.Map(l)));
            return data;
        }

        /// <summary>
        /// Supprimer l'échéancier d'un document
        /// </summary>
        /// <param name="document">Document</param>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            GenericRepository querier = new GenericRepository(Context);
            // Only payment rows with DR_TypeRegl = 2 are deleted, and any other payment rows of
            // the document are kept. The table name is prefixed with the context's schema prefix.
            querier.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2", new List<SqlParameter>()
            {
                new SqlParameter("@DO_Piece", document.NumeroDocument),
                new SqlParameter("DO_Type",(short)document.TypeDocument)
            });
        }

        /// <summary>
        /// Récupérer une instance de F_DOCLIGNERepository
        /// </summary>
        /// <returns>Instance de F_DOCLIGNERepository</returns>
        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            // Each call creates a new repository on the shared Context, so every repository takes
            // part in the same transaction.
            return new F_DOCLIGNERepository(Context);
        }

        /// <summary>
        /// Récupérer une instance de F_DOCENTETERepository
        /// </summary>
        /// <returns>Instance de F_DOCENTETERepository</returns>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// Récupérer une instance de F_DOCREGLRepository
        /// </summary>
        /// <returns>Instance de F_DOCREGLRepository</returns>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Récupérer une instance de DocumentHelper
        /// </summary>
        /// <returns>DocumentHelper</returns>
        private DocumentHelper GetNewDocumentHelper()
        {
            // A new helper is built on every call. Helpers are not cached between operations.
            return new DocumentHelper(Manager);
        }


        /// <summary>
        /// Récupérer une instance de DocumentLigneHelper
        /// </summary>
        /// <returns>DocumentLigneHelper</returns>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }

        /// <summary>
        /// Récupérer une instance de <see cref="MotifPerteDevisHelper"/>
        /// </summary>
        /// <returns><see cref="MotifPerteDevisHelper"/></returns>
        private MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            return new MotifPerteDevisHelper(Manager);
        }

        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
           // All the requested header field updates are delegated together in a single call.
           GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }
    }
}
