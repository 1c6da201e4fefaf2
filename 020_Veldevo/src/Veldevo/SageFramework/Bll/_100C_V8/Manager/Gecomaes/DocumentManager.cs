using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DocumentHelper = Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes.DocumentHelper;
using DocumentLigneHelper = Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes.DocumentLigneHelper;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V8.Repository.F_DOCREGLRepository;
using MotifPerteDevisHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.MotifPerteDevisHelper;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V8.Manager.Gecomaes
{
    /// <summary>
    /// Fonctionalités sur les documents géré par la classe F_DOCENTTE
    /// </summary>
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// DocumentManager
        /// </summary>
        /// <param name="manager">ISageManager</param>
        public DocumentManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Fonction qui permet de récupérer une liste de DocumentBase depuis une requête inscrite dans l'objet criteria associé à une pagination et un tris
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de Document répondant aux critères demandés</returns>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            return helper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne correspondant à une requête inscrite dans l'objet criteria
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <returns>Un nombre qui correspond au nombre de ligne trouvées</returns>
        public int GetCountDocument(Criteria criteria = null)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            return helper.GetCountDocument(criteria);
        }

        /// <summary>
        /// Fonction qui permet de récupérer une liste de DocumentAchat depuis une requête inscrite dans l'objet criteria associé à une pagination et un tris
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de DocumentAchat répondant aux critères demandés</returns>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Only documents of the requested runtime type are kept from the list. The page size
            // applies before this filtering.
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat), orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne achat correspondant à une requête inscrite dans l'objet criteria
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <returns>Un nombre qui correspond au nombre de ligne achat trouvées</returns>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat));
        }

        /// <summary>
        /// Fonction qui permet de récupérer une liste de DocumentVente depuis une requête inscrite dans l'objet criteria associé à une pagination et un tris
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de DocumentVente répondant aux critères demandés</returns>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente), orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne Vente correspondant à une requête inscrite dans l'objet criteria
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <returns>Un nombre qui correspond au nombre de ligne Vente trouvées</returns>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente));
        }

        /// <summary>
        /// Fonction qui permet de récupérer une liste de DocumentStock depuis une requête inscrite dans l'objet criteria associé à une pagination et un tris
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de DocumentStock répondant aux critères demandés</returns>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock), orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne Stock correspondant à une requête inscrite dans l'objet criteria
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <returns>Un nombre qui correspond au nombre de ligne Stock trouvées</returns>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock));
        }

        /// <summary>
        /// Fonction qui permet de récupérer une liste de DocumentInterne depuis une requête inscrite dans l'objet criteria associé à une pagination et un tris
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de DocumentInterne répondant aux critères demandés</returns>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne), orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne Interne correspondant à une requête inscrite dans l'objet criteria
        /// </summary>
        /// <param name="criteria">Criteria</param>
        /// <returns>Un nombre qui correspond au nombre de ligne Interne trouvées</returns>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne));
        }

        /// <summary>
        /// Permet de récupérer une liste de Document en cours correspondant à une requête inscrite dans un objet criteria associé a l'objet paramètre domaine de type DomaineDocument
        /// </summary>
        /// <param name="domaine">DomaineDocument</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de Document en cours répondant aux critères demandés</returns>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            string typeDocument = "TypeDocument";

            // Both accounted invoice types, sales and purchase, are excluded whatever the domain.
            // A document is kept only if its type differs from both.
            Criteria docTypeNonComptabiliseVente = new CriteriaComparison(typeDocument, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeVente);
            Criteria docTypeNonComptabiliseAchat = new CriteriaComparison(typeDocument, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { docTypeNonComptabiliseVente, docTypeNonComptabiliseAchat });
            // The domain condition is combined with the exclusions by AND.
            criteria = GetCriteriaByDomaineDocument(criteria, domaine);
            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Permet de récupérer un Document depuis un type de document et numéro de document
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Une liste de Document répondant aux critères demandés</returns>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTypeDocument, critNumeroDocument });
            IList<Document> documents = GetList(criteria);
            // If several documents match, the first one returned is used. If none matches, the
            // result is null.
            if (documents.Count > 0)
            {
                return documents.First();
            }

            return null;
        }

        /// <summary>
        /// Permet de récupérer une liste de ligne d'un document depuis un type de document et numéro de document
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Une liste de ligne de document</returns>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTypeDocument, critNumeroDocument });
            return GetNewDocumentLigneHelper().GetList(criteria);
        }

        /// <summary>
        /// Permet de récupérer les lignes de document a partir d'un critère
        /// </summary>
        /// <param name="criteria">criteria</param>
        /// <param name="orders">Tris de la liste</param>
        /// <param name="pageNumber">Numéro de la page à récupérer</param>
        /// <param name="rowsPerPage">Nombre de ligne dans une page</param>
        /// <returns>Une liste de ligne de document</returns>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            //Gestion de la pagination, si elle n'est pas active, nous allons recupérer 1000 lignes maximum
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber);
            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Permet de récupérer une liste de ligne d'un document depuis un type de document, numéro de document et date
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="date">Date du document</param>
        /// <returns>Une liste de ligne de document</returns>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTypeDocument, critNumeroDocument, critDate });
            return GetNewDocumentLigneHelper().GetList(criteria);
        }

        /// <summary>
        /// Permet de récupérer le nombre de ligne d'un document depuis un type de document et numéro de document
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Un nombre qui correspond au nombre de ligne du document</returns>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTypeDocument, critNumeroDocument });
            return GetNewDocumentLigneHelper().GetCount(criteria);
        }

        /// <summary>
        /// Permet de récupérer la ligne de document depuis son identifiant unique dans Sage
        /// </summary>
        /// <param name="idLigne">Id ligne document dans Sage</param>
        /// <returns>LigneDocument correspondante a l'id fourni</returns>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        /// <summary>
        /// Permet de récupérer la liste des types de document libellé
        /// </summary>
        /// <returns>Liste des types et libellés de documents</returns>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            DocumentHelper helper = GetNewDocumentHelper();
            List<DocumentTypeLibelle> listTotale = new List<DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            listTotale.AddRange(helper.GetDocumentTypeInterneLibelle());
            return listTotale;
        }

        /// <summary>
        /// Permet de récupérer le libellé d'un type de document
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <returns>Libellé du type de document</returns>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            DocumentHelper helper = GetNewDocumentHelper();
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
                    // Base types are looked up in the base label list. The result is null if the
                    // helper has no entry for the type.
                    return helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    // The seven internal types are looked up in the internal label list. Any other
                    // value returns null.
                    return helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Permet de récupérer un type et libellé de document interne avec un libellé
        /// </summary>
        /// <param name="libelle">Libellé de document interne souhaité</param>
        /// <returns>Type et libellé de document interne</returns>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // The comparison ignores case by upper-casing both sides. The first match wins.
            return helper.GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Permet de récupérer les informations relatives aux documents internes
        /// </summary>
        /// <returns>Une liste de DocumentInterneInfo</returns>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            DocumentHelper helper = GetNewDocumentHelper();
            return helper.GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Permet de récupérer les informations relatives à un type de document interne
        /// </summary>
        /// <param name="typeDocument">Type de document interne</param>
        /// <returns>Une liste de DocumentInterneInfo</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            var typeDocInternes = new List<TypeDocument>()
            {
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise,
            };

            // Only the seven internal types are accepted. Any other type throws before any query
            // runs.
            if (!typeDocInternes.Any(o => o == typeDocument))
            {
                string typeDoc = typeDocument.ToString();
                throw new ArgumentException($"Le type de document '{typeDoc}' n'est pas un type de document interne !");
            }

            DocumentHelper helper = GetNewDocumentHelper();
            return helper.GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        /// <summary>
        /// Permet de récupérer les informations relatives à un type de document interne à l'aide de son intitulé
        /// </summary>
        /// <param name="intitule">Intitulé du type de document interne</param>
        /// <returns>Une liste de DocumentInterneInfo</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // The comparison ignores case through invariant upper-casing. The result is null when
            // no label matches.
            return helper.GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        /// <summary>
        /// Permet d'insérer un entête de document depuis un object Document
        /// </summary>
        /// <param name="document">Entête à insérer</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document</param>
        /// <param name="useSageProcess">Boolean prenant true si on souhaite utiliser les process sage (ex : numéro unique) par defaut true</param>
        /// <returns>Type et numéro de document ajouté</returns>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <summary>
        /// Permet d'insérer un entête de document depuis un type de document, date, n° document et n° tiers
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="date">Date du document</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <param name="numeroTiers">Numéro du tiers associé au document</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document</param>
        /// <returns>Type et numéro de document ajouté</returns>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // The factory throws for an unsupported type before the user guid is checked.
            Document document = GetDocumentByType(typeDocument);

            //Hydrate l'objet avec les arguments
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked);
        }

        /// <summary>
        /// Permet d'insérer un document complet (entête et lignes) dans Sage
        /// </summary>
        /// <param name="document">Document à inserer</param>
        /// <param name="ligneList">Lignes document à ajouter</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document, peut etre null</param>
        /// <param name="useSageProcess">true si on souhaite utiliser les process sage (ex : numéro unique), par default true</param>
        /// <param name="parametreNomenclatureList">Liste des paramètres de nomenclatures</param>
        /// <exception cref="ArgumentNullException">Parametres obligatoires à l'appel de la fonction</exception>
        /// <returns>numéro du document inséré</returns>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            if (ligneList == null)
            {
                throw new ArgumentNullException();
            }

            // An empty line list is accepted and inserts the header alone. The type checks run
            // only when there is at least one line.
            if (ligneList.Count > 0)
            {
                var typesDocumentLigne = ligneList.Select(o => o.TypeDocument).Distinct();
                // All lines must share one type, and that type must equal the header's type. For
                // example, lines of type Facture attached to a CommandeClient header throw before
                // anything is written.
                if (typesDocumentLigne.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                TypeDocument typeDocumentLigne = typesDocumentLigne.FirstOrDefault();

                if (typeDocumentLigne != document.TypeDocument)
                {
                    throw new ArgumentException($"Les lignes de document n'ont pas le même type de document que le document ! [{nameof(LigneDocument.TypeDocument)} des lignes : {typeDocumentLigne} - {nameof(Document.TypeDocument)} du document : {document.TypeDocument}]");
                }
            }

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // The number is captured from inside the lambda. It stays empty only if the
            // transaction throws before the header insert returns.
            string numDocument = string.Empty;

            ExecuteInTransaction(() =>
            {
                DocumentLigneHelper ligneHelper = GetNewDocumentLigneHelper();

                // The header is inserted first so that its final number is known. That number can
                // differ from document.NumeroDocument when Sage numbering applies. Every line is
                // then stamped with it, whatever number the lines carried before.
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
                foreach (LigneDocument ligneDoc in ligneList)
                {
                    ligneDoc.NumeroDocument = numDocument;
                }

                // The in-use check is skipped because the header was created a moment ago in this
                // same transaction.
                InsertLignesPrivate(ligneList, ligneHelper, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse: false, useSageProcess: useSageProcess);
            });
            return numDocument;
        }

        /// <summary>
        /// Permet de mettre à jour un champ d'un document depuis un type de document, un numéro de document, le champ, la valeur et le guid de l'utilisateur
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <param name="champs">ChampsDocumentUpdate</param>
        /// <param name="value">Valeur du document</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur</param>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            helper.UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Permet de mettre à jour les champs d'un document depuis un type de document, un numéro de document, le champ, la valeur et le guid de l'utilisateur
        /// </summary>
        /// <param name="listUpdateEnteteDoc">Liste pour la modification des champs</param>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            helper.UpdateListChampsDocument(listUpdateEnteteDoc);
        }

        /// <summary>
        /// Permet de mettre à jour les infos libre d'un document depuis un type de document, un numéro de document et une liste d'information libre
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <param name="infoLibreList">Liste d'informations libres</param>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // A null, empty or blank number is refused before the helper is called.
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }

            DocumentHelper helper = GetNewDocumentHelper();
            helper.UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// Permet de remplacer toutes les lignes d'un document depuis un entête de document et une liste de lignes document
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <param name="ligneDocumentList">Liste des lignes à ajouter au document</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document</param>
        /// <param name="useSageProcess">Boolean prenant true si on souhaite utiliser les process sage (ex : numéro unique) par defaut true</param>
        /// <param name="parametreNomenclatureList">Liste des paramètres de nomenclatures</param>
        /// <exception cref="ArgumentException">Parametre obligatoire de la fonction</exception>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Null entries are dropped here. A null list becomes an empty list, which means every
            // existing line of the document is removed and none is added.
            List<LigneDocument> lignesNotNull = new List<LigneDocument>();
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Distinct compares the tuples by value. Lines are therefore grouped by the
                    // pair of type and number, and more than one distinct pair throws.
                    var typesDocumentLigne = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();
                    if (typesDocumentLigne.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }
                    Tuple<TypeDocument, string> typeDocLigneTuple = typesDocumentLigne.FirstOrDefault();

                    if (typeDocLigneTuple.Item1 != typeDocument)
                    {
                        throw new ArgumentException($"Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {typeDocLigneTuple.Item1} - Type document du document {typeDocument}]");
                    }

                    if (typeDocLigneTuple.Item2 != numeroDocument)
                    {
                        throw new ArgumentException("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '" + typeDocLigneTuple.Item2 + "' - Numéro de document du document '" + numeroDocument + "']");
                    }
                }
            }

            ExecuteInTransaction(() =>
            {
                // The old lines are deleted before the new ones are inserted, both in one
                // transaction. The delete step throws when the document is missing or in use, so
                // nothing is replaced in that case.
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                // InsertLignes runs its default in-use check again on the same document while the
                // old lines are being deleted.
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Permet d'insérer une ou plusieurs lignes dans un document
        /// </summary>
        /// <param name="ligneList">Lignes à ajouter au document</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document</param>
        /// <param name="useSageProcess">Boolean prenant true si on souhaite utiliser les process sage (ex : numéro unique) par defaut true</param>
        /// <param name="parametreNomenclatureList">Liste des paramètres de nomenclatures</param>
        /// <param name="idCallToken">Token du dossier</param>
        /// <param name="checkDocIsInUse">Vérifier la présence du document en cours d'utilisation</param>
        /// <exception cref="ArgumentException">Parametre obligatoire de la fonction</exception>
        /// <exception cref="Exception">Exception levé quand le mode OM n'est pas activé</exception>
        /// <returns>Liste d'identifiant de ligne de document</returns>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // Without Objets Métiers, depot-to-depot transfer lines are refused. Every line is
            // checked before any line is inserted, so one such line rejects the whole list.
            if (!Manager.SageConfig.UseOM)
            {
                foreach (LigneDocument ligneDocument in ligneList)
                {
                    if (ligneDocument is LigneDepotDepot || ligneDocument.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
                    {
                        throw new Exception("Il n'est pas possible d'insérer des lignes dans un document de type 'VirementDeDepotDepotStock' sans avoir activé les Objets Métiers !");
                    }
                }
            }
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
            // The ids come from the line objects after insertion. Each id is the DL_No read back
            // for that line, or 0 when the read-back found no row.
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Permet d'insérer une ligne dans un document
        /// </summary>
        /// <param name="ligneDocument">Ligne à ajouter au document</param>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur du document</param>
        /// <param name="useSageProcess">true si on souhaite utiliser les process sage (ex : numéro unique), par default true</param>
        /// <param name="details">Liste de details de parametre nomenclature</param>
        /// <param name="idCallToken">Token du dossier</param>
        /// <param name="checkDocIsInUse">Vérifier la présence du document en cours d'utilisation</param>
        /// <exception cref="ArgumentNullException">Parametre obligatoires de la fonction</exception>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            ParametreNomenclature parametreNomenclature = null;
            // Details are used only when the list is non-empty and the line is an article line. In
            // every other case they are ignored and an empty parameter list is passed on.
            if (details != null && details.Count > 0)
            {
                if (ligneDocument is LigneArticle ligneArticle)
                {
                    // The nomenclature parameter is keyed on the line's own article reference and
                    // gamme ids.
                    parametreNomenclature = new ParametreNomenclature
                    {
                        ReferenceArticle = ligneArticle.RefArticle,
                        IdGamme1 = ligneArticle.IdGamme1,
                        IdGamme2 = ligneArticle.IdGamme2,
                        Details = details
                    };
                }
            }
            // An empty list, never null, is passed on when there are no parameters.
            List<ParametreNomenclature> parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parametreNomenclature != null)
            {
                parametreNomenclatureList.Add(parametreNomenclature);
            }
            InsertLignesPrivate(new List<LigneDocument> { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        /// <summary>
        /// Permet de supprimer un document ainsi que ses lignes dans Sage depuis un type de document et numéro de document
        /// </summary>
        /// <param name="typeDocument">Type du document à supprimer</param>
        /// <param name="numeroDocument">Numéro du document à supprimer</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur demandant la supprmression du document</param>
        /// <exception cref="ArgumentException">Parametre incorrect en entrée de fonction</exception>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only client quotes and supplier quotes can be deleted. Every other document type
            // throws before any read or write.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            DocumentHelper helper = GetNewDocumentHelper();
            // Existence and in-use are checked before the transaction opens, so a missing or
            // locked document writes nothing.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            ExecuteInTransaction(() =>
            {
                //Suppression des lignes de réglement
                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                // The payment rows go first, then the lines, and the header last. The header is
                // therefore removed only after everything that refers to it is gone.
                List<F_DOCREGL> listReglement = repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<SqlParameter> { new SqlParameter("@DO_TYPE", (short)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) });
                listReglement.ForEach(o =>
                {
                    repoRegl.Delete(o);
                });

                //Suppression des lignes du document

                List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                // The line ids are read inside the transaction, just before the lines are deleted.
                DeleteLigneDocumentList(idLigneList, guidUtilisateur);

                //On supprime le document
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Permet de supprimer toutes les lignes d'un document depuis un type de document, un numéro de document et le guid d'un utilisateur
        /// </summary>
        /// <param name="typeDocument">TypeDocument</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur</param>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // This check throws when the document is missing or in use, before any line is
            // deleted.
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// Permet de supprimer une ligne de document depuis l'id unique de la ligne sage
        /// </summary>
        /// <param name="idLigne">Identifiant unique de la ligne Sage</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur</param>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            // A single id is wrapped in a list so that it goes through the same deletion path as a
            // batch.
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Permet de supprimer une liste de ligne depuis une liste d'identifiant unique de lignes
        /// </summary>
        /// <param name="idLigneList">Liste des identifiants uniaques des lignes</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur</param>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// Permet de mettre à jour les informations libres d'une ligne depuis l'id de la ligne et une liste d'information libre
        /// </summary>
        /// <param name="idLigne">Id de la ligne</param>
        /// <param name="infoLibreList">Liste d'información libre</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Ids of 0 or below are rejected, because inserted lines receive positive DL_No
            // values.
            if (idLigne <= 0)
            {
                throw new ArgumentException($"L'identifiant de ligne '{idLigne}' est invalide !");
            }

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        /// <summary>
        /// Permet d'ajouter les frais de port et la ligne suivante suivant un document Commande client ou un document Vente
        /// </summary>
        /// <param name="typeDocument">type de document</param>
        /// <param name="numeroDocument">numero du document</param>
        /// <param name="montantFraisPort">montant du frais de port</param>
        /// <param name="typePrixFraisPort">type de prix des frais de port</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            // Blank numbers are rejected before any helper is created or any transaction is
            // opened.
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper ligneHelper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                // The document helper is passed in so that the line helper works with the same
                // manager inside the transaction.
                ligneHelper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        /// <summary>
        /// Permet d'ajouter les frais de port et la ligne totaux par default suivant un document Commande client ou un document Vente
        /// </summary>
        /// <param name="typeDocument">type de document</param>
        /// <param name="numeroDocument">numero du document</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper docLigneHelper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        /// <summary>
        /// Permet d'appliquer un mode d'expedition connu de Sage à un document (Le mode d'expédition doit avoir été créé au préalable)
        /// </summary>
        /// <param name="typeDocument">Type du document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <param name="idModeExpedition">Identifiant du mode d'expedition</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();
            DocumentHelper helper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                // The mode must already exist in Sage. The helper applies it to the document
                // within the transaction.
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, helper);
            });
        }

        /// <summary>
        /// Permet d'appliquer un modèle de reglement connu de Sage à un document (Le modèle de réglement doit avoir été créé au préalable)
        /// </summary>
        /// <param name="typeDocument">Type du document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <param name="idModeleReglement">Identifiant du modèle de réglement</param>
        /// <param name="guidUtilisateur">Guid de l'utilisateur créateur du document</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            IModeleReglementManager managerModeleReglement = Manager.CommonManager.ModeleReglementManager;
            // A missing model is reported as an ArgumentException before the document is read.
            ModeleReglement modeleReglement = managerModeleReglement.GetByIndice(idModeleReglement);

            if (modeleReglement == null)
            {
                throw new ArgumentException($"Le modèle de réglement {idModeleReglement} n'existe pas !");
            }

            // The model, the document and its in-use state are all checked before the transaction.
            // Any failure here leaves the existing payment rows untouched.
            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Only rows with DR_TypeRegl = 2 are removed before the new rows are generated.
                // Payment rows of any other type are kept.
                DeleteF_DOCREGLEcheancier(docTmp);

                // The rows are built from the document as it was read before the transaction.
                List<F_DOCREGL> listReglements = helper.CreateListReglementDocument(docTmp, guidUtilisateur);

                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                listReglements.ForEach(o =>
                {
                    repoRegl.Insert(o);
                });
            });
        }

        /// <summary>
        /// Permet de définir les conditions de réglement d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <param name="listConditionReglement">Condition de réglement souhaitées</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        /// <returns>Liste des conditions de réglements</returns>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentHelper helper = GetNewDocumentHelper();
            // The document must exist and not be in use before its payment conditions are
            // validated.
            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            //On supprime les conditions de reglements à nulle pour ne pas impacter les calculs.
            IEnumerable<ConditionReglementDocument> tmp = listConditionReglement.Where(o => o != null).ToList();
            if (tmp.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(tmp);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            // The conditions are validated against the document before the transaction. Invalid
            // conditions throw before the old rows are deleted.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            ExecuteInTransaction(() =>
            {
                // The automatically created rows are deleted first, then one row is inserted for
                // each given condition, all inside one transaction.
                DeleteF_DOCREGLEcheancier(docTmp);

                listConditionReglement.ForEach(conditionReglement =>
                {
                    repository.Insert(helper.Map(docTmp, conditionReglement));
                });
            });

            // The result is read back from F_DOCREGL, so it shows the rows as they are stored, not
            // the list that was passed in.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Permet de récupérer les condition de réglement d'un document fournit
        /// </summary>
        /// <param name="typeDocument">Type du document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <exception cref="ArgumentException">Parametre obligatoire en entrée</exception>
        /// <returns>Liste des conditions de réglements</returns>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Permet de récupérer les remises associées aux entêtes de document et aux lignes passées en paramètres
        /// </summary>
        /// <param name="document">Le document dont on souhaite connaître les remises associées aux tiers</param>
        /// <param name="ligne">La ligne dont on souhaite connaître les remises associées aux tiers</param>
        /// <returns>Les remises associées à l'entête et aux lignes documents passées en paramètres</returns>
        /// <exception cref="ArgumentException">Paramètres document et ligne obligatoirs</exception>
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            if (document == null)
            {
                throw new ArgumentException(nameof(document));
            }
            if (ligne == null)
            {
                throw new ArgumentException("ligne");
            }

            RemiseDocumentHelper remiseDocumentHelper = new RemiseDocumentHelper(Manager);
            // Purchase documents use purchase discounts. Every other domain falls through to the
            // sales discounts.
            return document.Domaine == DomaineDocument.Achat ? remiseDocumentHelper.GetRemisesAchat(document, ligne as LigneArticle)
                                                             : remiseDocumentHelper.GetRemisesVente(document, ligne as LigneArticle);
        }

        /// <summary>
        /// Permet de récupérer les motifs de perte de devis
        /// </summary>
        /// <returns>Une liste de motifs de perte de devis</returns>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        /// <summary>
        /// Permet de récupérer un motif de perte de devis à l'aide de son identifiant
        /// </summary>
        /// <param name="idMotifPerteDevis">Identifiant de motif de perte de devis</param>
        /// <returns>Un motif de perte de devis</returns>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #region PRIVATE METHODES

        /// <summary>
        /// A null criteria yields the domain condition alone. Otherwise the caller's criteria and
        /// the domain condition are joined by AND, so the caller's filter is never widened.
        /// </summary>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria criteriaSaved = null;
            Criteria domaineDocCrit = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                criteriaSaved = domaineDocCrit;
            }
            else
            {
                criteriaSaved = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria, domaineDocCrit });
            }

            return criteriaSaved;
        }

        /// <summary>
        /// Permet de retourner une instance d'un document depuis un type et renseigne le domaine (méthode usine)
        /// </summary>
        /// <param name="type">Type de document</param>
        /// <returns>Document de base</returns>
        private Document GetDocumentByType(TypeDocument type)
        {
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
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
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
                    // The type is reported together with the Sage version, so the message tells
                    // which version lacks support for it.
                    throw new Exception($"Le type de document [{type}] n'est pas supporté dans la version {VersionSageString} de Sage !");
            }

            return document;
        }

        /// <summary>
        /// Permet d'insérer un document
        /// </summary>
        /// <param name="document">Document à insérer</param>
        /// <param name="guidCreateurChecked">Guid de l'utilisateur</param>
        /// <param name="useSageProcess">Boolean prenant true si on souhaite utiliser les process sage (ex : numéro unique)</param>
        /// <returns>Numéro du document inséré</returns>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            // An accounted invoice cannot be created through this path. It is rejected before any
            // lookup.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            // A duplicate number is checked for only when a number is supplied. An empty number is
            // left to the header mapping to fill.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                Document docTmp = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);
                if (docTmp != null)
                {
                    throw new Exception($"Il existe déjà un document de type '{docTmp.TypeDocument}' avec le numéro '{docTmp.NumeroDocument}' !");
                }
            }

            // The document content is validated before the transaction opens, so invalid data
            // writes nothing.
            helper.CheckInfosDocument(document);

            ExecuteInTransaction(() =>
            {
                F_DOCENTETERepository repoEntete = GetNewF_DOCENTETERepository();

                //Mapping en DC
                F_DOCENTETE fDocEntete = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);

                //Insertion du document
                repoEntete.Insert(fDocEntete);

                // The header is read back by the DO_Piece produced by the mapping, which can be a
                // number Sage assigned. The same read throws if the header cannot be found or is
                // in use.
                Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, fDocEntete.DO_Piece);
                //On ajoute les réglements (Client et Fournisseur)
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    List<F_DOCREGL> listReglements = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);

                    F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                    listReglements.ForEach(o =>
                    {
                        repoRegl.Insert(o);
                    });
                }
                // The stored number is written back into the caller's Document object. The insert
                // methods return this same value.
                document.NumeroDocument = fDocEntete.DO_Piece;
                // The Sage display is refreshed only after the final number is known.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });

            return document.NumeroDocument;
        }

        /// <summary>
        /// Permet d'insérer une ou plusieurs lignes
        /// </summary>
        /// <param name="ligneList">Lignes à insérer</param>
        /// <param name="documentLigneHelper">Helper des lignes document</param>
        /// <param name="guidCreateurChecked">Guid de l'utilisateur</param>
        /// <param name="parametreNomenclatureList">Liste des parametres de nombre</param>
        /// <param name="checkDocIsInUse">Vérifier la présence du document en cours d'utilisation</param>
        /// <param name="useSageProcess">Utilisation des processus de Sage</param>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            // A null list is rejected here. Null elements inside the list are only rejected later,
            // inside the transaction.
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            //Reinitialiser les Id des lignes car ce sont des ref des
            ligneList.ForEach(o =>
            {
                if (o != null)
                {
                    // Ids are forced to 0 before anything is written, so a line never keeps an id
                    // it came in with. After insertion each line's Id is overwritten with the
                    // DL_No read back from the database. InsertLignes returns these same objects'
                    // ids, so a line whose read-back fails comes back as 0.
                    o.Id = 0;
                }
            });

            // A caller that already holds a helper, as InsertEntete does, passes it in. Otherwise
            // a new one is created here.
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

            // The nomenclature parameters are checked and converted before the transaction starts,
            // so an invalid parameter list fails before any row is written.
            ParametreNomenclatureDico parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, nameof(parametreNomenclatureList));
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            // All lines are inserted inside one transaction. A null element throws here, after the
            // earlier elements of the list have already been inserted within that transaction.
            ExecuteInTransaction(() =>
            {
                foreach (LigneDocument ligneDocument in ligneList)
                {
                    if (ligneDocument == null)
                    {
                        // Lines that are not article, text or total lines fall through the type
                        // tests without being inserted.
                        throw new ArgumentNullException();
                    }

                    if (ligneDocument is LigneArticle ligneArticle)
                    {
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        // Only article lines register their document for a total recalculation.
                        // Text and total lines change no amounts. The set holds each type/number
                        // pair once, however many lines point to it.
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                    }
                    else if (ligneDocument is LigneTexte ligneTexte)
                    {
                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligneDocument is LigneTotal ligneTotal)
                    {
                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // Totals are recalculated once per document, after every line of the list has been
                // inserted, not once per line. For example, 10 article lines on one document
                // trigger one update.
                foreach (Tuple<TypeDocument, string> documentToUpdate in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(documentToUpdate.Item1, documentToUpdate.Item2);
                }
            });
        }

        /// <summary>
        /// Permet d'insérer une ligne article dans un document
        /// </summary>
        /// <param name="ligneArticle">Ligne article à insérer</param>
        /// <param name="documentLigneHelper">Helper des lignes document</param>
        /// <param name="useSageProcess">Boolean prenant true si on souhaite utiliser les process Sage (ex : numéro unique)</param>
        /// <param name="guidCreateurChecked">Guid de l'utilisateur</param>
        /// <param name="parametreNomenclatureDico">Dictionnaire des parametres de nombre</param>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // One article line can map to several F_DOCLIGNE rows. Each row is inserted and
            // processed in order, and ligneArticle.Id is overwritten on each pass. For example, if
            // the mapping yields 3 rows, Id ends up as the DL_No of the third row.
            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> resultMapInsertList = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);

            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> resultMapInsert in resultMapInsertList)
            {
                F_DOCLIGNE fDocLigne = resultMapInsert.Item1;
                // The second tuple item is passed unchanged to both the location and the stock
                // handling of the same row.
                int compNoLink = resultMapInsert.Item2;
                FDocLigneAdditionalData fDocLigneAdditionalData = resultMapInsert.Item3;
                repoDocLigne.Insert(fDocLigne);

                // The row is read again by cbMarq, the value left on the object by Insert, so the
                // line can pick up the DL_No the database holds for it. Location and stock
                // handling below work on this re-read row, not on the mapped one.
                fDocLigne = repoDocLigne.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter>
                {
                    new SqlParameter("@cbMarq", fDocLigne.cbMarq)
                }).FirstOrDefault();

                if (fDocLigne != null)
                {
                    ligneArticle.Id = fDocLigne.DL_No.GetValueOrDefault();
                }

                documentLigneHelper.GestionEmplacement(fDocLigne, ligneArticle.TypeDocument, compNoLink, guidCreateurChecked);
                // Stock is moved by the quantity stored on the re-read row, DL_Qte, not by the
                // quantity on the LigneArticle.
                documentLigneHelper.GestionStock(fDocLigne, fDocLigneAdditionalData, fDocLigne.DL_Qte.Value, compNoLink, guidCreateurChecked);

                //Ancien template permet de mettre le prix de revient de l'article
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    PrixAchatHelper prixAchatHelper = new PrixAchatHelper(Manager);
                    Article article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    // An article with gammes is updated for the line's two gamme ids. Any other
                    // article is updated with 0 and 0 as gamme ids.
                    if (article is ArticleGamme articleGamme)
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
        /// Permet d'insérer une ligne Texte dans un document
        /// </summary>
        /// <param name="ligneTexte">Ligne texte à insérer</param>
        /// <param name="documentLigneHelper">Helper des lignes document</param>
        /// <param name="guidCreateurChecked">Guid de l'utilisateur</param>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            F_DOCLIGNE fDocLigne = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            repoDocLigne.Insert(fDocLigne);

            Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDocLigne.cbMarq);
            // The text line is read back by cbMarq to obtain its DL_No. Its Id stays 0 if no row
            // is found.
            fDocLigne = repoDocLigne.GetByCriteria(criteria).FirstOrDefault();

            if (fDocLigne != null)
            {
                ligneTexte.Id = fDocLigne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Permet d'insérer une ligne total dans un document
        /// </summary>
        /// <param name="ligneTotal">Ligne total à insérer</param>
        /// <param name="documentLigneHelper">Helper des lignes document</param>
        /// <param name="guidCreateurChecked">Guid de l'utilisateur</param>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            F_DOCLIGNE fDocLigne = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            repoDocLigne.Insert(fDocLigne);

            Criteria criteria = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDocLigne.cbMarq);
            // The total line is read back by cbMarq in the same way as a text line, to obtain its
            // DL_No.
            fDocLigne = repoDocLigne.GetByCriteria(criteria).FirstOrDefault();

            if (fDocLigne != null)
            {
                ligneTotal.Id = fDocLigne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Permet de vérifier le guid du créateur
        /// </summary>
        /// <param name="guidCreateur">Guid de l'utilisateur créateur</param>
        /// <returns>Guid checké</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The creator guid is checked against the Gecomaes application. Every insert path
            // passes the checked value on, never the raw one.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Permet d'obtenir les ocndition de réglements d'un document
        /// </summary>
        /// <param name="typeDocument">Type de document</param>
        /// <param name="numeroDocument">Numéro de document</param>
        /// <returns>Liste des conditions de réglements</returns>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();
            DocumentHelper helper = GetNewDocumentHelper();

            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            // Rows are filtered on both the document type and the number, because the same number
            // can exist under several types.
            repository.GetByWhere(
               "DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
               new List<SqlParameter>
               {
                      new SqlParameter("DO_TYPE", (short)typeDocument),
                      new SqlParameter("@DO_PIECE", numeroDocument)
                 }).ForEach(l =>
                 {
                     data.Add(helper.Map(l));
                 });

            return data;
        }

        /// <summary>
        /// Permet de suppr les enregistrements qui ont été crée auto
        /// </summary>
        /// <param name="document">objet du document</param>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            GenericRepository genericRepository = new GenericRepository(Context);
            // Only rows of this document whose DR_TypeRegl is 2 are deleted. Rows of any other
            // type stay in place.
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2", new List<SqlParameter>()
            {
                new SqlParameter("@DO_Piece", document.NumeroDocument),
                new SqlParameter("DO_Type", (short)document.TypeDocument)
            });
        }

        #endregion PRIVATE METHODES

        #region GET NEW INSTANCE REPOSITORY/ HELPER

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new F_DOCLIGNERepository(Context);
        }

        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(Context);
        }

        private DocumentHelper GetNewDocumentHelper()
        {
            DocumentHelper helper = new DocumentHelper(Manager);
            return helper;
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            DocumentLigneHelper helper = new DocumentLigneHelper(Manager);
            return helper;
        }

        private MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            MotifPerteDevisHelper helper = new MotifPerteDevisHelper(Manager);
            return helper;
        }

        #endregion GET NEW INSTANCE REPOSITORY/ HELPER
    }
}
