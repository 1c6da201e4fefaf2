using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        #region CONSTRUCTOR

        public DocumentManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion

        #region PUBLIQUES

        #region DOCUMENT

        /// <summary>
        /// Obtenir une liste paginée des documents (entêtes)
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de la page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Obtenir le nombre de documents
        /// </summary>
        public int GetCountDocument(Criteria criteria = null)
        {
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }

        /// <summary>
        /// Obtenir une liste paginée des documents d'achat (entêtes)
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de la page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            // The domain filter restricts the query, and OfType keeps only the entries of the
            // matching subtype, so the page can be shorter than rowsPerPage.
            return GetList(newCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de document d'achat
        /// </summary>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            return GetCountDocument(newCriteria);
        }
        /// <summary>
        /// Obtenir une liste paginée des documents de vente (entêtes)
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de la page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return GetList(newCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de documents de vente (entêtes)
        /// </summary>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return GetCountDocument(newCriteria);
        }

        /// <summary>
        /// Obtenir une liste paginée des documents de stock
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de la page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return GetList(newCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        /// <summary>
        /// Obtenir le nombre de document de stock
        /// </summary>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return GetCountDocument(newCriteria);
        }

        /// <summary>
        /// Renvoyer une liste "paginée" de documents internes
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de documents par page</param>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetList(newCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

         /// <summary>
        /// Obtenir le nombre de document interne
        /// </summary>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            var newCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetCountDocument(newCriteria);
        }

        /// <summary>
        /// Renvoyer une liste de documents d'un domaine, hors factures comptabilisées
        /// </summary>
        /// <param name="domaine"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de documents par page</param>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            const string PROPERTY_NAME = "TypeDocument";
            var critFactureComptabilisee = new CriteriaComparison(PROPERTY_NAME, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeVente);
            var critFactureComptabiliseeFournisseur = new CriteriaComparison(PROPERTY_NAME, ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);
            // Both kinds of posted invoice, customer and supplier, are excluded before the domain
            // filter is added.
            Criteria critLogical = new CriteriaLogical(LogicalOperator.And, critFactureComptabilisee, critFactureComptabiliseeFournisseur);

            critLogical = GetCriteriaByDomaineDocument(critLogical, domaine);
            return GetList(critLogical, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Obtenir un document (entête) à partir de son type et de son numéro
        /// </summary>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);

            var critLogical = new CriteriaLogical(LogicalOperator.And, critTypeDocument, critNumeroDocument);
            // Only the first match is returned; null comes back when nothing matches.
            var data = GetList(critLogical);
            if (data.Count > 0)
            {
                return data.First();
            }
            return null;
        }

        #endregion

        #region LIGNE DE DOCUMENT

        /// <summary>
        /// Renvoyer les lignes de document pour un type de document et numéro de document
        /// </summary>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);

            var critLogical = new CriteriaLogical(LogicalOperator.And, critTypeDocument, critNumeroDocument);
            return GetNewDocumentLigneHelper().GetList(critLogical);
        }

        /// <summary>
        /// Renvoyer les lignes de document par critère
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de la page (à partir de 1)</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The page arguments are normalised against the line page maximum before the query
            // runs.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, GlobalConstants.MAX_ROWS_PER_PAGE_LIGNE_DOCUMENT);

            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Renvoyer les lignes de document pour un type de document, numéro de document et date choisie
        /// </summary>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            var critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var critDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);

            var critLogical = new CriteriaLogical(LogicalOperator.And, critTypeDocument, critNumeroDocument, critDate);
            return GetNewDocumentLigneHelper().GetList(critLogical);
        }

        /// <summary>
        /// Obtenir le nombre de ligne pour un typoe et numéro de document donné
        /// </summary>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var critTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var critNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);

            var critLogical = new CriteriaLogical(LogicalOperator.And, critTypeDocument, critNumeroDocument);
            return GetNewDocumentLigneHelper().GetCount(critLogical);
        }

        /// <summary>
        /// Obtenir une ligne de document par son identifiant
        /// </summary>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        #endregion


        #region DOCUMENT - TYPE DOCUMENT

        /// <summary>
        /// Obtenir la liste des types de documents
        /// </summary>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            var documentHelper = GetNewDocumentHelper();
            // The list holds the base types first and the internal types after them.
            var listResult = new List<DocumentTypeLibelle>(documentHelper.GetDocumentTypeLibelleBase());
            listResult.AddRange(documentHelper.GetDocumentTypeInterneLibelle());
            return listResult;
        }

        /// <summary>
        /// Obtenir un type de document à partir d'un TypeDocument
        /// </summary>
        /// <param name="typeDocument"></param>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            var documentHelper = GetNewDocumentHelper();
            // Any type not listed here returns null, as does a listed type for which no label is
            // found.
            switch (typeDocument)
            {
                // documents de vente, d'achat et de stock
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
                    return documentHelper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                //documents internes
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:                  // Bon de Livraison
                case TypeDocument.DocumentInterne3:                      // Accusé de réception
                case TypeDocument.DocumentInterne4:               // Retour de Livraison
                case TypeDocument.DocumentInterne5:                // Avoir financier
                case TypeDocument.DocumentInterne6:                       // Facture 
                case TypeDocument.SaisieDuRealise:          // Préparation de livraison
                    return documentHelper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Obtenir un type de document interne à partir du libellé fonctionnel du document
        /// </summary>
        /// <param name="libelle"></param>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // The comparison ignores case using the current culture, and a null libelle throws.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Obtenir les infos des documents interne
        /// </summary>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Obtenir les infos d'un type de document interne donné
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            var listTypeTypeDocumentInterne = new List<TypeDocument>()
            {
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise
            };

            // A type that is not internal is rejected with an exception, not answered with null.
            if (!listTypeTypeDocumentInterne.Any(o => o == typeDocument))
            {
                var typeDocumentString = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", typeDocumentString));
            }
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        /// <summary>
        /// Obtenir les infos d'un type de document interne à partir de son libellé
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // The comparison ignores case using the invariant culture, and a null intitule throws.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        #endregion

        #region INSERT

        /// <summary>
        /// Insérer l'entête d'un document
        /// </summary>
        /// <param name="document">Entête document à insérer. Pour les documents de types facture, il est nécessaire de définir la propriété TypeFacture</param>
        /// <param name="guidCreateur"></param>
        /// <param name="useSageProcess">True : applique les traitements dans WinDev, False : applique les traitements dans la dll</param>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            var result = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
            return result;
        }

        /// <summary>
        /// Insérer l'entête d'un document
        /// Contrainte : Insertion possible uniquement pour les documents externes de type "Commande", "Devis" et "Retour Livraison". Pour les autres, utilisez l'autre surcharge de InsertEntete !
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="date">Date du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="numeroTiers">Numéro du fournisseur ou client rattaché à ce document</param>
        /// <param name="guidCreateur"></param>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // Any type outside the four domains throws in GetDocumentByType.
            var documentCommercial = GetDocumentByType(typeDocument);
            documentCommercial.Date = date;
            documentCommercial.NumeroDocument = numeroDocument;
            documentCommercial.NumeroTiers = numeroTiers;
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            var result = InsertEntetePrivate(documentCommercial, guidCreateurChecked);
            return result;
        }

        /// <summary>
        /// Insérer l'entête et les lignes d'un document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="ligneList">Toutes les lignes à insérer doivent avoir le même type de document que l'entête</param>
        /// <param name="guidCreateur"></param>
        /// <param name="useSageProcess">
        /// Default : true
        /// True : applique les traitements dans WinDev, False : applique les traitements dans la dll</param>
        /// <param name="parametreNomenclatureList">
        /// Parametres de la nomenclature à appliquer.<br/>
        /// - Obligatoire pour les articles nomenclatures.<br/>
        /// S'il n'est pas renseigné, on applique le comportement par défaut pour les détails de nomenclatures, le prix, le temps et l'ordre.<br/>
        /// Nous obtenons donc une nomenclature avec les valeurs par défaut.
        /// </param>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            #region CONTROLES

            if (document == null)
            {
                throw new ArgumentNullException();
            }
            if (ligneList == null)
            {
                throw new ArgumentNullException();
            }
            // An empty line list is allowed and produces a header with no lines. When lines are
            // present, they must all share one type, and that type must equal the header type.
            if (ligneList.Count > 0)
            {
                var documentType = ligneList.Select(o => o.TypeDocument).Distinct();
                if (documentType.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                var typeDocumentFromLines = documentType.FirstOrDefault();
                if (typeDocumentFromLines != document.TypeDocument)
                {
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]", "TypeDocument", typeDocumentFromLines, "TypeDocument", document.TypeDocument));
                }
            }

            #endregion

            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            string numDocument = string.Empty;
            // The header and its lines share one transaction, so a failure on any line also undoes
            // the header insert.
            ExecuteInTransaction(() =>
            {
                var documentLigneHelper = GetNewDocumentLigneHelper();
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Every line is stamped with the piece number that was actually assigned, since it
                // can differ from the number on the document or be empty before the insert.
                foreach (var ligne in ligneList)
                {
                    ligne.NumeroDocument = numDocument;
                }
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });
            return numDocument;
        }

        #endregion

        #region UPDATE

        /// <summary>
        /// Met à jour les données de l'entête du document
        /// Attention : cette méthode ne doit pas être utilisée avec des documents de type Facture Comptabilisée (TypeDocument.FactureComptabiliseeVente) !
        /// </summary>
        /// <param name="typeDocument">Type du document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <param name="champs">Choix de l'information de l'entête du document à mettre à jour</param>
        /// <param name="value">Valeur à mettre du champ dont le nom est spécifié dans "champsNom"</param>
        /// <param name="guidUtilisateur">Utilisateur en cours</param>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            var helper = GetNewDocumentHelper();
            helper.UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Mettre à jour les infos libres de l'entête d'un document
        /// </summary>
        /// <param name="typeDocument">Seuls certains TypeDocument sont supportés. Consulter la documentation Sage > TypeDocuments</param>
        /// <param name="numeroDocument"></param>
        /// <param name="infoLibreList">Liste d'infos libres. Null si pas d'infos libres.</param>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // A blank or whitespace-only number is rejected before the helper is called.
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }
            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// Modifier les lignes de document. On supprime toutes les lignes de documentIdentifiable et on les remplace par ligneDocumentList.
        /// </summary>
        /// <param name="typeDocument">Type de document à mettre à jour</param>
        /// <param name="numeroDocument">Numéro du document à mettre à jour</param>
        /// <param name="ligneDocumentList">Liste des lignes pour mettre à jour le document</param>
        /// <param name="guidCreateur">Id de l'utilisateur responsable de l'action</param>
        /// <param name="useSageProcess">True : applique les traitements dans WinDev, False : applique les traitements dans la dll</param>
        /// <param name="parametreNomenclatureList">
        ///  Parametres de la nomenclature à appliquer.<br/>
        ///  - Obligatoire pour les articles nomenclatures.<br/>
        ///  S'il n'est pas renseigné, on applique le comportement par défaut pour les détails de nomenclatures, le prix, le temps et l'ordre.<br/>
        ///  Nous obtenons donc une nomenclature avec les valeurs par défaut.
        /// </param>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Null entries are dropped before anything else. A null or empty list therefore clears
            // every existing line and inserts none.
            var lignesNotNull = new List<LigneDocument>();
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));
                if (lignesNotNull.Count > 0)
                {
                    // The tuples are compared by value, so lines belong to a single document only
                    // when both the type and the number match on every line.
                    var tupleTypeAndNumeroDocument = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();
                    if (tupleTypeAndNumeroDocument.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }
                    var tupleTypeAndNumeroDocumentFirst = tupleTypeAndNumeroDocument.FirstOrDefault();

                    if (tupleTypeAndNumeroDocumentFirst.Item1 != typeDocument)
                    {
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]", tupleTypeAndNumeroDocumentFirst.Item1, typeDocument));
                    }

                    if (tupleTypeAndNumeroDocumentFirst.Item2 != numeroDocument)
                    {
                        throw new ArgumentException($"Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '{tupleTypeAndNumeroDocumentFirst.Item2}' - Numéro de document du document '{numeroDocument}']");
                    }
                }

            }
            // The delete and the reinsert share one transaction, so a failed insert leaves the
            // original lines in place.
            ExecuteInTransaction(() =>
            {
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Insérer des lignes pour un document. Attention ! Les lignes doivent être de n'importe quel type mais ne peut pas contenir plusieurs type de lignes dans la liste.
        /// </summary>
        /// <param name="ligneList">Toutes les lignes à insérer doivent avoir le même type de document QUE CELUI PRÉCISÉ PRÉALABLEMENT DANS L'ENTÊTE ! Les identifiants des lignes sont ignorés.</param>
        /// <param name="guidCreateur"></param>
        /// <param name="useSageProcess">True : applique les traitements dans WinDev, False : applique les traitements dans la dll</param>
        /// <param name="parametreNomenclatureList">
        /// Parametres de la nomenclature à appliquer.<br/>
        /// - Obligatoire pour les articles nomenclatures.<br/>
        /// S'il n'est pas renseigné, on applique le comportement par défaut pour les détails de nomenclatures, le prix, le temps et l'ordre.<br/>
        /// Nous obtenons donc une nomenclature avec les valeurs par défaut.
        /// </param>
        /// <param name="checkDocIsInUse">
        /// Vérifier que le document n'est pas en cours d'utilisation dans un autre processus au niveau du type de mouvement (F_PROCESS).<br/>
        /// Vous pouvez préciser False si ce document a déjà été identifié au préalable dans un processus précédent.
        /// </param>
        /// <returns>La liste contiendra les identifiants des lignes insérées dans l'ordre des lignes fournies en entrée.</returns>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // The returned list is read from the Ids that InsertLignesPrivate writes back onto the
            // lines it was given.
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Insérer une ligne de document
        /// </summary>
        /// <param name="ligneDocument">Toutes les lignes à insérer doivent avoir le même type de document que l'entête (insérer d'abord l'entête si ce n'est pas fait). Les identifiants des lignes sont ignorés.</param>
        /// <param name="guidCreateur"></param>
        /// <param name="useSageProcess">True : applique les traitements dans WinDev, False : applique les traitements dans la dll</param>
        /// <param name="details">
        /// Détails des nomenclatures associés à ce tarif.<br/>
        /// - Obligatoire pour les articles nomenclatures.<br/>
        /// S'il n'est pas renseigné, on applique le comportement par défaut pour les détails de nomenclatures, le prix, le temps et l'ordre.<br/>
        /// Nous obtenons donc une nomenclature avec les valeurs par défaut.
        /// </param>
        /// <param name="checkDocIsInUse">
        /// Vérifier que le document n'est pas en cours d'utilisation dans un autre processus au niveau du type de mouvement (F_PROCESS).<br/>
        /// Vous pouvez préciser False si vous savez que ce document a déjà été identifié au préalable dans un processus précédent.
        /// </param>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            ParametreNomenclature parameter = null;
            // A nomenclature parameter is built only when details are supplied and the line is an
            // article line; otherwise an empty parameter list is passed.
            if (details != null && details.Count > 0)
            {
                var ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    parameter = new ParametreNomenclature();
                    parameter.ReferenceArticle = ligneArticle.RefArticle;
                    parameter.IdGamme1 = ligneArticle.IdGamme1;
                    parameter.IdGamme2 = ligneArticle.IdGamme2;
                    parameter.Details = details;
                }
            }
            var parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parameter != null)
            {
                parametreNomenclatureList.Add(parameter);
            }
            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        #endregion

        #region SUPPRESSION

        /// <summary>
        /// Suppression d'un document commercial. Attention ! Seuls les devis client et fournisseur peuvent être supprimés.
        /// </summary>
        /// <param name="typeDocument">Document info</param>
        /// <param name="numeroDocument">Document info</param>
        /// <param name="guidUtilisateur">Utilisateur en cours</param>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only customer quotes and supplier quotes can be deleted.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            var helper = GetNewDocumentHelper();
            // This call is made outside the transaction, so a missing document, or one in use, is
            // rejected before any deletion starts.
            var document = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            // Payment rows are deleted first, then the lines, then the header, all within one
            // transaction so that the document is removed completely or not at all.
            ExecuteInTransaction(() =>
            {
                var repoRegl = GetNewF_DOCREGLRepository();
                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@DO_TYPE", (short)typeDocument), new System.Data.SqlClient.SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));
                var idLignes = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                DeleteLigneDocumentList(idLignes, guidUtilisateur);
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Suppression des lignes d'un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="guidUtilisateur">Utilisateur en cours</param>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            var documentHelper = GetNewDocumentHelper();
            // The returned document is not used; the call serves only to throw if the document is
            // missing or in use.
            documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            var idLignes = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(idLignes, guidUtilisateur);
        }
        /// <summary>
        /// Suppression d'une ligne de document
        /// </summary>
        /// <param name="idLigne"></param>
        /// <param name="guidUtilisateur">Utilisateur en cours</param>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Supprimer une liste de lignes de document
        /// </summary>
        /// <param name="idLigneList">Liste des identifiants de lignes de document</param>
        /// <param name="guidUtilisateur">Utilisateur en cours</param>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        #endregion

        #region LIGNE DOCUMENT

        /// <summary>
        /// Mettre à jour les infos libres d'une ligne de document
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne</param>
        /// <param name="infoLibreList">Liste d'infos libres. Null si pas d'infos libres.</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Identifiers must be strictly positive.
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        #endregion

        #region FRAIS PORT

        /// <summary>
        /// Appliquer les frais de port sur un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="montantFraisPort"></param>
        /// <param name="typePrixFraisPort">Type de prix à appliquer aux frais de port. Si rien ou 0 : Prix de revient. L'entrée peut être définie à partir de la liste ListeGrille. Ce paramètre n'est valable que pour les documents de contremarque et Facture Intra.</param>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            var helper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            // The helper's changes to lines and header commit together.
            ExecuteInTransaction(() =>
            {
                helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        /// <summary>
        /// Appliquer les frais de port par défaut. Si aucun frais de port de bas de page, rien ne sera ajouté aux lignes de document.
        /// Les poids de ligne nécessaire à certains calculs de frais de port ne sont pas mis à jour par défaut. Vous devez les mettre à jour manuellement avant cet appel.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");
            var documentLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => { 
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper); 
            });
        }
        /// <summary>
        /// Applique un modèle de règlement à un document client (devis, commande client...)
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="idModeleReglement">Identifiant du modèle de règlement à appliquer</param>
        /// <param name="guidUtilisateur">Utilisateur responsable de l'application du modèle</param>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");

            var helper = GetNewDocumentHelper();
            var modeReglement = Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement);
            if(modeReglement == null)
            {
                throw new ArgumentException(string.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement));
            }
            // The document is checked before the transaction begins, so an unknown or busy
            // document writes nothing.
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Existing schedule rows are deleted before the new ones are inserted, so the
                // schedule is replaced rather than added to.
                DeleteF_DOCREGLEcheancier(docTmp);
                var listReglements = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                var repoRegl = GetNewF_DOCREGLRepository();
                listReglements.ForEach(o => repoRegl.Insert(o));
            });
        }

        /// <summary>
        /// Définir des conditions de règlement
        /// </summary>
        /// <param name="typeDocument">Le type de document est généralement vente et/ou achat</param>
        /// <param name="numeroDocument"></param>
        /// <param name="listConditionReglement">Liste des tranches</param>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");

            var helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // A null listConditionReglement throws here. Nulls are removed in place only when at
            // least one non-null entry remains; a list made only of nulls is left unchanged and is
            // passed on to the checks as it is.
            var listNotNull = listConditionReglement.Where(o => o != null).ToList();
            if (listNotNull.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(listNotNull);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            var repository = GetNewF_DOCREGLRepository();
            ExecuteInTransaction(() =>
            {
                DeleteF_DOCREGLEcheancier(docTmp);
                listConditionReglement.ForEach(conditionReglement =>
                {
                    repository.Insert(helper.Map(docTmp, conditionReglement));
                });
            });

            // The result is read back from the database after commit, so it reflects the stored
            // rows rather than the input list.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Obtenir les conditions de règlement d'un document
        /// </summary>
        /// <param name="typeDocument">Le type de document est généralement vente et/ou achat</param>
        /// <param name="numeroDocument"></param>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        #endregion

        /// <summary>
        /// Renvoyer les remises pour un document et une ligne de document donnés
        /// </summary>
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            if (document == null)
            {
                throw new ArgumentException("document");
            }
            if (ligne == null)
            {
                throw new ArgumentException("ligne");
            }

           // The helper for discounts is built here from a separate namespace, not obtained
           // through a factory method. A line that is not an article line reaches the helper as
           // null.
           var helper = new  I7_70.Helper.Gecomaes.RemiseDocumentHelper(Manager);

            // Purchase documents use purchase discounts; every other domain, including stock and
            // internal, uses sales discounts.
            if (document.Domaine == DomaineDocument.Achat)
            {
                return helper.GetRemisesAchat(document,ligne as LigneArticle);
            }
            else
            {
                return helper.GetRemisesVente(document, ligne as LigneArticle);
            }
        }

        /// <summary>
        /// Renvoyer la liste des motifs de pertes de devis
        /// </summary>
        /// <returns></returns>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        /// <summary>
        /// Renvoyer le motif de perte de devis correspondant à l'identifiant
        /// </summary>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #endregion


        #region PRIVATES


        /// <summary>
        /// When criteria are supplied, they are ANDed with a domain filter; when criteria are null,
        /// the domain filter alone is used.
        /// </summary>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria result = null;
            var critDomaine = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                result = critDomaine;
            }
            else
            {
                result = new CriteriaLogical(LogicalOperator.And, criteria, critDomaine);
            }
            return result;
        }

        private Document GetDocumentByType(TypeDocument type)
        {
            Document result = null;
            switch (type)
            {
                //documents de vente
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    result = new DocumentVente(type);
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    result = new DocumentAchat(type);
                    break;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    result = new DocumentStock(type);
                    break;


                //documents internes
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    result = new DocumentInterne(type);
                    break;

                default:
                    throw new Exception(
                        string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !",
                            type, VersionSageString)
                        );
            }
            return result;
        }

        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            #region CONTROLES

            if (document == null)
            {
                throw new ArgumentNullException();
            }

            // Posted invoices can never be created through this path.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            var helper = GetNewDocumentHelper();
            // The duplicate check runs only when the caller supplies a number; a null or empty
            // number is left for mapping to assign.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                var docT = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);
                if (docT != null)
                {
                    throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", docT.TypeDocument, docT.NumeroDocument));
                }
            }

            helper.CheckInfosDocument(document);

            #endregion

            ExecuteInTransaction(new Action(() =>
            {
                var f_docenteteDB = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);
                var docEnteteRepo = GetNewF_DOCENTETERepository();
                docEnteteRepo.Insert(f_docenteteDB);

                // The header is re-read by the DO_Piece produced at insert, because the number may
                // be assigned during mapping when none was supplied. The payment schedule is then
                // built from that re-read document.
                var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, f_docenteteDB.DO_Piece);
                // Only purchase and sales documents get a payment schedule when the header is
                // created; stock and internal documents get none.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    var listReglements = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);
                    var repoRegl = GetNewF_DOCREGLRepository();
                    listReglements.ForEach(o => repoRegl.Insert(o));
                }
                // The generated piece number is copied back onto the caller's document, and that
                // copy is what this method returns.
                document.NumeroDocument = f_docenteteDB.DO_Piece;
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            }));
            return document.NumeroDocument;
        }

        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            // Incoming line identifiers are reset to 0, so any Id the caller supplied is ignored.
            // Each Id is refilled with its DL_No only once that line has been inserted.
            ligneList.ForEach(o => { if (o != null) o.Id = 0; });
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

            var parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, "parametreNomenclatureList");

            // The set holds each distinct (type, number) pair once, so totals are recomputed once
            // per document rather than once per line. Only article lines are added, which means a
            // list holding just text or total lines never triggers a total update.
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            ExecuteInTransaction(new Action(() =>
            {
                foreach (var ligneDocument in ligneList)
                {
                    // A null entry aborts the whole transaction, so lines inserted before it in
                    // the loop are rolled back along with the rest.
                    if (ligneDocument == null)
                    {
                        throw new ArgumentNullException();
                    }

                    // Line types other than article, text or total match none of these branches
                    // and are skipped without any error.
                    if (ligneDocument is LigneArticle)
                    {
                        var ligneArticle = ligneDocument as LigneArticle;
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                    }
                    else if (ligneDocument is LigneTexte)
                    {
                        var ligneTexte = ligneDocument as LigneTexte;
                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligneDocument is LigneTotal)
                    {
                        var ligneTotal = ligneDocument as LigneTotal;
                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // mettre a jour les info de totalisation pour chque document distinct
                foreach (var item in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(item.Item1, item.Item2);
                }

            }));
        }

        #region INSERT LINE
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            var mapList = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);
            var repo = GetNewF_DOCLIGNERepository();
            // MapInsert can return several rows for a single article line, one tuple each of (row
            // to insert, new stock, additional data). Every row is inserted and then gets stock
            // handling, and the line Id ends up as the DL_No of the last row processed.
            foreach (var map in mapList)
            {
                var docLigneSageRow = map.Item1;
                var newStock = map.Item2;
                var docligneAdditionalDto = map.Item3;
                repo.Insert(docLigneSageRow);

                //reprendre le docligne pour obtenir le dl_no
                docLigneSageRow = repo.GetByWhere($"cbMarq = @cbMarq", new List<System.Data.SqlClient.SqlParameter>() { new System.Data.SqlClient.SqlParameter("@cbMarq", docLigneSageRow.cbMarq) }, null, 0, 0).FirstOrDefault();
                if (docLigneSageRow != null)
                {
                    ligneArticle.Id = docLigneSageRow.DL_No.GetValueOrDefault();
                }

                // Location handling and stock handling run on the reloaded row, so it is null if
                // the reload found nothing. Both steps come after the insert, because they rely on
                // the row existing with its final values.
                documentLigneHelper.GestionEmplacement(docLigneSageRow, ligneArticle.TypeDocument, newStock, guidCreateurChecked);

                documentLigneHelper.GestionStock(docLigneSageRow, docligneAdditionalDto, (decimal)docLigneSageRow.DL_Qte, newStock, guidCreateurChecked);

                //mettre à jour le prix d'achat des articles
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    var helper = new PrixAchatHelper(Manager);
                    var article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    if (article is ArticleGamme)
                    {
                        var articleGamme = article as ArticleGamme;
                        helper.UpdatePrixAchat(articleGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        helper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }

        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);
            var docLigneSageRow = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);
            var repo = GetNewF_DOCLIGNERepository();
            repo.Insert(docLigneSageRow);

            //reprendre le docligne pour obtenir le dl_no
            var crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, docLigneSageRow.cbMarq);
            docLigneSageRow = repo.GetByCriteria(crit).FirstOrDefault();
            if( docLigneSageRow != null)
            {
                ligneTexte.Id = docLigneSageRow.DL_No.GetValueOrDefault();
            }
        }

        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);
            var docLigneSageRow = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);
            var repo = GetNewF_DOCLIGNERepository();
            repo.Insert(docLigneSageRow);

            //reprendre le docligne pour obtenir le dl_no
            var crit = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, docLigneSageRow.cbMarq);
            docLigneSageRow = repo.GetByCriteria(crit).FirstOrDefault();
            if( docLigneSageRow != null)
            {
                ligneTotal.Id = docLigneSageRow.DL_No.GetValueOrDefault();
            }
        }

        #endregion

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {

            // The GUID of the creating user is checked against the Gecomaes application before any
            // write, and the checked value is what gets used.
            var result = GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
            return result;
        }

        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {

            var repository = GetNewF_DOCREGLRepository();
            var helper = GetNewDocumentHelper();
            var data = new List<ConditionReglementDocument>();
            repository.GetByWhere(
                     "DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                     new List<System.Data.SqlClient.SqlParameter>
                     {
                            new System.Data.SqlClient.SqlParameter("DO_TYPE", (short)typeDocument),
                            new System.Data.SqlClient.SqlParameter("@DO_PIECE",numeroDocument)
                     }).ForEach(l =>
                     {
                         data.Add(helper.Map(l));
                     });
            return data;

        }

        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            GenericRepository repository = new GenericRepository(Context);
            // Only rows with DR_TypeRegl = 2 are removed; payment rows of any other kind stay.
            repository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2",
                    new List<System.Data.SqlClient.SqlParameter>
                    {
                        new System.Data.SqlClient.SqlParameter("@DO_Piece",document.NumeroDocument),
                        new System.Data.SqlClient.SqlParameter("DO_Type",(short)document.TypeDocument)
                    });
        }

        #region PRIVATES GETTERS

        private Dal._100C_V5.Repository.F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            return new Dal._100C_V5.Repository.F_DOCLIGNERepository(Context);
        }

        private Dal._100C_V5.Repository.F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new Dal._100C_V5.Repository.F_DOCENTETERepository(Context);
        }

        private Dal._100C_V5.Repository.F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new Dal._100C_V5.Repository.F_DOCREGLRepository(Context);
        }

        /// <summary>
        /// Each call creates a new helper bound to the current Manager, so no helper state is
        /// shared between operations.
        /// </summary>
        private DocumentHelper GetNewDocumentHelper()
        {
            return new DocumentHelper(Manager);
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(Manager);
        }

        private MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            return new MotifPerteDevisHelper(Manager);
        }

        #endregion

        /// <summary>
        /// Mettre à jour l'entête d'un document
        /// </summary>
        /// <param name="listUpdateEnteteDoc"></param>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            var helper = GetNewDocumentHelper();
            helper.UpdateListChampsDocument(listUpdateEnteteDoc);
        }

        #endregion

    }
}
