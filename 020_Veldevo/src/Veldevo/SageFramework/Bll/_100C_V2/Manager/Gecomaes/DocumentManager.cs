using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;

namespace Veldevo.SageFramework.Bll._100C_V2.Manager.Gecomaes
{
    /// <summary>
    /// Classe de gestion des documents <br />
    /// Manager DocumentManager <br />
    /// Processus : Gecomaes
    /// </summary>
    
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {	
		/// <summary>
        /// Constructeur 
        /// </summary>
        /// <param name="manager">Le manager nécessaire à la lecture</param>
        public DocumentManager(ISageManager manager) : base(manager) { }

		public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }
		
        public int GetCountDocument(Criteria criteria = null)
        {
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }

        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            return GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            // The domain filter is combined with And so the caller's criteria narrows the domain
            // rather than widening it.
            Criteria criteriaTmp = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, DomaineDocument.Achat);

            if (criteria != null)
            {
                criteriaTmp = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaTmp });
            }

            return GetCountDocument(criteriaTmp);
        }

        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        public int GetCountDocumentVente(Criteria criteria = null)
        {
            Criteria criteriaTmp = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, DomaineDocument.Vente);

            if (criteria != null)
            {
                criteriaTmp = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaTmp });
            }

            return GetCountDocument(criteriaTmp);
        }

        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        public int GetCountDocumentStock(Criteria criteria = null)
        {
            Criteria criteriaTmp = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, DomaineDocument.Stock);

            if (criteria != null)
            {
                criteriaTmp = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaTmp });
            }

            return GetCountDocument(criteriaTmp);
        }

        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            criteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetCountDocument(criteria);
        }

        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            string nomChampTypeDocument = nameof(Document.TypeDocument);

            // A document is in progress unless it is a posted invoice, sales or purchase; both are
            // excluded before the domain filter is added.
            Criteria critTypeDocFactureCompta = new CriteriaComparison(nomChampTypeDocument, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeVente);
            Criteria critTypeDocFactureComptaAchat = new CriteriaComparison(nomChampTypeDocument, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeAchat);

            Criteria critEnCours = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critTypeDocFactureCompta, critTypeDocFactureComptaAchat });

            critEnCours = GetCriteriaByDomaineDocument(critEnCours, domaine);

            return GetList(critEnCours, orders, pageNumber, rowsPerPage);
        }
		
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critDocType = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);

            Criteria critNumeroDocument = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);

            Criteria cribDocTypeAndNumeroDocument = new CriteriaLogical(LogicalOperator.And, new[] { critDocType, critNumeroDocument });

            // Type and number can match more than one row; only the first is returned, and null
            // when none match.
            IList<Document> documentList = GetList(cribDocTypeAndNumeroDocument);

            if (documentList.Count > 0)
            {
                return documentList.First();
            }
            return null;
        }

        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria critDocType = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);

            Criteria critNumeroDocument = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);

            Criteria cribDocTypeAndNumeroDocument = new CriteriaLogical(LogicalOperator.And, new[] { critDocType, critNumeroDocument });

            return GetNewDocumentLigneHelper().GetList(cribDocTypeAndNumeroDocument);
        }

        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Page size and page number are normalised first, with 1000 passed as the limit,
            // before the query runs.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, 1000);
            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }
		
        /// <summary>
        /// Retourne les lignes d'un document dont la date est la date demandée
        /// </summary>
        /// <param name="typeDocument">Le type de document</param>
        /// <param name="numeroDocument">Le numéro du document</param>
        /// <param name="date">La date attendue</param>
        /// <returns></returns>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria critDocType = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
            Criteria critNumeroDocument = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
            Criteria critDate = new CriteriaComparison(nameof(Document.Date), ComparisonOperator.Equals, date);

            Criteria cribDocTypeNumeroDocumentAndDate = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critDocType, critNumeroDocument, critDate });

            return GetNewDocumentLigneHelper().GetList(cribDocTypeNumeroDocumentAndDate);
        }
		
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            string nomChampTypeDocument = nameof(Document.TypeDocument);
            string nomChampNumeroDocument = nameof(Document.NumeroDocument);

            Criteria critDocType = new CriteriaComparison(nomChampTypeDocument, ComparisonOperator.Equals, typeDocument);

            Criteria critNumeroDocument = new CriteriaComparison(nomChampNumeroDocument, ComparisonOperator.Equals, numeroDocument);

            Criteria cribDocTypeAndNumeroDocument = new CriteriaLogical(LogicalOperator.And, new[] { critDocType, critNumeroDocument });

            return GetNewDocumentLigneHelper().GetCount(cribDocTypeAndNumeroDocument);
        }

        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            DocumentHelper documentHelper = GetNewDocumentHelper();

            List<DocumentTypeLibelle> allTypeDocumentList = new List<DocumentTypeLibelle>();

            allTypeDocumentList.AddRange(documentHelper.GetDocumentTypeLibelleBase());

            allTypeDocumentList.AddRange(documentHelper.GetDocumentTypeInterneLibelle());

            return allTypeDocumentList;
        }

        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            DocumentHelper documentHelper = GetNewDocumentHelper();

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

                    // Base types and internal types are looked up in separate lists; a type in
                    // neither returns null rather than throwing.
                    return documentHelper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:                
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:

                    return documentHelper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                default:
                    return null;
            }
        }

        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // The match ignores case using the current culture; a null libelle throws.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        public IList<DocumentInterneInfo> GetListDocumentInterneInfo() 
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // Only the seven internal document types are accepted; any other type throws and names
            // the type it received.
            if (new List<TypeDocument> {
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise,
                }.Any(o=>o == typeDocument) == false)
            {
                string typeString =  typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", typeString));
            }

            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o=>o.TypeDocument == typeDocument);            
        }

        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // Unlike the lookup by libelle above, this match uses the invariant culture; a null
            // intitule throws.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o=>o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }
		
		
		public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        public string InsertEntete(
            TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, 
            Guid? guidCreateur
        )
        {
            Document document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;
            
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            return InsertEntetePrivate(document, guidCreateurChecked);
        }
		
		public string InsertEntete(
            Document document, List<LigneDocument> ligneList, Guid? guidCreateur,
            bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null
        )
        {
            // Both arguments throw without a parameter name; an empty line list is allowed and
            // inserts the header alone.
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            if (ligneList == null)
            {
                throw new ArgumentNullException();
            }

            // Check concistence des types de document
            if (ligneList.Count > 0)
            {
                IEnumerable<TypeDocument> distinctTypeDocumentInListTmp = ligneList.Select(o => o.TypeDocument).Distinct();

                if (distinctTypeDocumentInListTmp.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }

                TypeDocument typeDocument = distinctTypeDocumentInListTmp.FirstOrDefault();

                if (typeDocument != document.TypeDocument)
                {
                    throw new ArgumentException(
                        String.Format(
                            "Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]",
                            nameof(LigneDocument.TypeDocument), typeDocument, 
                            nameof(LigneDocument.TypeDocument), document.TypeDocument
                        )
                    );
                }
            }

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            string numDocument = string.Empty;

            // The header and its lines share one transaction, so a line failure does not leave a
            // header without its lines.
            ExecuteInTransaction(() => 
            {
                DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();
                
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                foreach (LigneDocument ligne in ligneList)
                {
                    // The number given to the header is copied to each line, so any number already
                    // set on a line is overwritten.
                    ligne.NumeroDocument = numDocument;
                }

                // checkDocIsInUse is false here because the header was just created inside this
                // same transaction.
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }
		
        /// <summary>
        /// Mets à jour un seul champ à l'intérieur des entêtes des documents <br />
        /// Utiliser l'instance du singleton pour accéder à la méthode
        /// </summary>
        /// <param name="typeDocument">Le type de document que vous voulez mettre à jour 
        /// <br />Ne pas mettre un document doit être fourni pour appeler la méthode </param>
        /// <param name="numeroDocument">Le numéro du document que vous voulez mettre à jour </param>
        /// <param name="champs">Le champ que vous voulez mettre à jour pour le document</param>
        /// <param name="value">La valeur du champ</param>
        /// <param name="guidUtilisateur">Identifiant de l'utilisateur qui souhaite mettre à jour le document</param>
        /// <table><tr>
        /// <td><strong>Appel pour mettre à jour la demande de prix d'un document :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentMAJ.cs" region="DemandePrix" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour mettre à jour la demande de prix d'un document de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentMAJAsync.cs" region="DemandePrix" />
        /// </td>
        /// </tr>
        /// </table>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }

            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }
		
        public void ReplaceDocumentLines(
            TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur,
            bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null
        )
        {
            // Null entries are dropped; a null or empty list makes this call remove every line of
            // the document and insert nothing.
            List<LigneDocument> lignesNotNull = new List<LigneDocument>();

            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Lines are grouped by the (type, number) pair; Tuple equality compares by
                    // value, so lines with the same pair count once.
                    IEnumerable<Tuple<TypeDocument, string>> distinctTypeDocumentInListTmp = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct(); ;

                    if (distinctTypeDocumentInListTmp.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }

                    // With at least one line present, the pair is never null at this point.
                    Tuple<TypeDocument, string> typeNumeroTmp = distinctTypeDocumentInListTmp.FirstOrDefault();

                    if (typeNumeroTmp.Item1 != typeDocument)
                    {
                        throw new ArgumentException(
                            String.Format(
                                "Le type de document des lignes de document doit être identique au type de document du document "
                                    + "! [Type document des lignes : {0} - Type document du document {1}]",
                                typeNumeroTmp.Item1, typeDocument
                            )
                        );
                    }

                    // The number is compared with ordinal string equality, so a difference in case
                    // or trailing spaces throws.
                    if (typeNumeroTmp.Item2 != numeroDocument)
                    {
                        throw new ArgumentException(
                            "Le numéro de document des lignes de document doit être identique au numéro de document du document "
                                + "! [Numéro de document des lignes : '" + typeNumeroTmp.Item2 + "' - Numéro de document du document '" + numeroDocument + "']"
                        );
                    }
                }
            }

            // Deleting and reinserting share one transaction, so a failing insert keeps the
            // previous lines.
            ExecuteInTransaction(() => 
            {
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);

                // Appel de la méthode publique à la place de la méthode privée pour controller les lignes à insérer
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList, default(Guid?), checkDocIsInUse: true);
            });
        }

        /// <summary>
        /// Insert les lignes de documents <br />
        /// Les lignes à insérer doivent toutes avoir le même type de document ! <br />
        /// Utiliser l'instance du singleton pour accéder à la méthode
        /// </summary>
        /// <param name="ligneList">Une liste de lignes de documents à insérer</param>
        /// <param name="guidCreateur">Identifiant de l'utilisateur qui crée la ligne</param>
        /// <param name="useSageProcess">
        /// Indique si le process Sage pour gérer les stocks est utilisé (par défaut c'est `true`)
        /// </param>
        /// <param name="parametreNomenclatureList">
        /// <span class="code-SummaryComment"><summary></span>
        ///     Liste contenant les détails de la nomenclature des articles dont l'insertion de la ligne.
        ///     Cette liste contient donc autant de "ParametreNomenclature" que de lignes d'articles à insérer.
        ///     Chaque objet ParametreNomenclature peut potentiellement contenir une liste de détail de nomenclature.
        /// <span class="code-SummaryComment"></summary></span>
        /// </param>
        /// <param name="idCallToken">Pour les appels simultanés au helper (changement d'état)</param>
        /// <param name="checkDocIsInUse">Permet de désactiver le test si le doc est modifié par qqun d'autre dans Sage.</param>
        /// <table><tr>
        /// <td><strong>Appel pour insérer une ligne article sur un document :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentInsertLignes.cs" region="InsertLigneArticle" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour insérer une ligne article sur un document de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentInsertLignesAsync.cs" region="InsertLigneArticle" />
        /// </td>
        /// </tr>
        /// </table>
        public List<int> InsertLignes(
            List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true,
            List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true
        )
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);

            // The ids are read after insertion; each holds the line number read back, or zero if
            // the read-back found nothing.
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Insert une ligne de document <br />
        /// Utiliser l'instance du singleton pour accéder à la méthode
        /// </summary>
        /// <param name="ligneDocument">Une ligne de document à insérer</param>
        /// <param name="guidCreateur">Identifiant de l'utilisateur qui crée la ligne</param>
        /// <param name="useSageProcess">
        /// Indique si le process Sage pour gérer les stocks est utilisé (par défaut c'est `true`)
        /// </param>
        /// <param name="details">
        /// <span class="code-SummaryComment"><summary></span>
        ///     Cette liste contient les détails de la nomenclature de l'article dont l'insertion de la ligne.
        ///     Cette liste est optionnelle, on ne la fournit que si on a besoin de modifier la nomenclature.
        /// <span class="code-SummaryComment"></summary></span>
        /// </param>
        /// <param name="idCallToken">Pour les appels simultanés au helper (changement d'état)</param>
        /// <param name="checkDocIsInUse">Permet de désactiver le test si le doc est modifié par qqun d'autre dans Sage.</param>
        /// <table><tr>
        /// <td><strong>Appel pour insérer une ligne article sur un document :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentInsertl.cs" region="InsertLigneArticle" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour insérer une ligne article sur un document de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentInsertlAsync.cs" region="InsertLigneArticle" />
        /// </td>
        /// </tr>
        /// </table>
        public void InsertLigne(
            LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true,
            List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true
        )
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            ParametreNomenclature parametreNomenclature = null;

            // Nomenclature details apply only to article lines; for a text or total line they are
            // ignored without error.
            if (details != null && details.Count > 0)
            {
                LigneArticle ligneArticle = ligneDocument as LigneArticle;

                if (ligneArticle != null)
                {
                    parametreNomenclature = new ParametreNomenclature();
                    parametreNomenclature.ReferenceArticle = ligneArticle.RefArticle;
                    parametreNomenclature.IdGamme1 = ligneArticle.IdGamme1;
                    parametreNomenclature.IdGamme2 = ligneArticle.IdGamme2;
                    parametreNomenclature.Details = details;
                }
            }

            List<ParametreNomenclature> parametreNomenclatureList = new List<ParametreNomenclature>();

            if (parametreNomenclature != null)
            {
                parametreNomenclatureList.Add(parametreNomenclature);
            }

            // Utilisation du private pour controller l'unique ligne à insérer
            InsertLignesPrivate(new List<LigneDocument> { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }
		
        /// <summary>
        /// Supprime un document de vente ou d'achat, entête + lignes <br /> 
        /// </summary>
        /// <param name="typeDocument">Le type de document à supprimer</param>
        /// <param name="numeroDocument">Le numéro de document à supprimer</param>
        /// <param name="guidUtilisateur">Identifiant de l'utilisateur qui veut supprimer le document</param>
        /// <table><tr>
        /// <td><strong>Appel pour supprimer un document :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDelete.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour supprimer un document de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDeleteAsync.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// </table>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only customer and supplier quotes may be deleted; any other type throws before
            // anything is read.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            // The existence and in-use check runs before the transaction, so a missing or locked
            // quote leaves the database untouched.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            ExecuteInTransaction(() =>
            {
                // Supprime les règlements du document, s'il y en a
                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                // Payments are deleted first, then lines, then the header, so no payment or line
                // is left pointing to a removed header.
                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@DO_TYPE", (short)typeDocument), new System.Data.SqlClient.SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));

                // Récupère la liste des IDs des lignes de document
                List<int> listIdLigneDocToDeleteTmp = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList<int>();

                // Supprime les lignes du document
                DeleteLigneDocumentList(listIdLigneDocToDeleteTmp, guidUtilisateur);

                // Supprime le document
                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Supprime toutes les lignes d'un document <br /> 
        /// </summary>
        /// <param name="typeDocument">Le type de document à supprimer</param>
        /// <param name="numeroDocument">Le numéro de document ciblé</param>
        /// <param name="guidUtilisateur">Identifiant de l'utilisateur qui veut supprimer les lignes du document</param>
        /// <table><tr>
        /// <td><strong>Appel pour supprimer les lignes d'un document :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDeleteLignes.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour supprimer les lignes d'un document de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDeleteLignesAsync.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// </table>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Vérifie que le document existe et qu'il n'est pas utilisé dans Sage
            this.GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Récupère la liste des IDs des lignes de document
            List<int> listIdLigneDocToDeleteTmp = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList<int>();

            // Supprime les lignes du document
            DeleteLigneDocumentList(listIdLigneDocToDeleteTmp, guidUtilisateur);
        }

        /// <summary>
        /// Supprime une ligne de document <br />
        /// </summary>
        /// <param name="guidUtilisateur">Identifiant de l'utilisateur qui veut supprimer le document</param>
        /// <table><tr>
        /// <td><strong>Appel pour supprimer une ligne :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDeleteLigne.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// <tr>
        /// <td><br /></td>
        /// <td> </td>
        /// </tr>
        /// <tr>
        /// <td><strong>Appel pour supprimer une ligne de façon asynchrone :</strong></td>
        /// <td>
        /// <code lang="C#" source="..\..\ExempleCSharp\DocumentDeleteLigneAsync.cs" region="DeleteDocument" />
        /// </td>
        /// </tr>
        /// </table>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            // Appel de la méthode pour supprimer une ligne
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Zero and negative ids throw before the helper is called.
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }
		
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper helper = GetNewDocumentLigneHelper();

            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => {
                helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper docLigneHelper = GetNewDocumentLigneHelper();

            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();

            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() => {
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);
            });
        }

        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument,int idModeleReglement, Guid? guidUtilisateur)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            // The payment model is checked for existence before the document is loaded or anything
            // is deleted.
            if (this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new ArgumentException(String.Format("Le modèle de réglement {0} n'existe pas !",idModeleReglement));
            }

            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            
            // The document's payment condition is validated before the transaction, so an invalid
            // one keeps the existing schedule.
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() => 
            {
                // The existing schedule rows are deleted before the new ones are inserted, in the
                // same transaction, so the schedule is replaced rather than added to.
                DeleteF_DOCREGLEcheancier(docTmp);

                List<F_DOCREGL> listReglementToInsert = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                listReglementToInsert.ForEach(o=>repoRegl.Insert(o));
            });
        }

        public IList<ConditionReglementDocument> DefinirConditionReglement(
            TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement
        )
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Nulls are removed in place only if a non-null entry remains; a list of only nulls
            // keeps them and goes to the checks unchanged. The caller's list is changed.
            List<ConditionReglementDocument> enumerableListConditionReglement = listConditionReglement.Where(o => o != null).ToList();

            if (enumerableListConditionReglement.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(enumerableListConditionReglement);
            }

            helper.CheckValiditeConditionReglement(docTmp);

            // The requested conditions are checked against the document before the transaction, so
            // the old schedule survives rejected input.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            ExecuteInTransaction(() => 
            {
                DeleteF_DOCREGLEcheancier(docTmp);

                listConditionReglement.ForEach(conditionReglement => {
                    repository.Insert(helper.Map(docTmp, conditionReglement));
                });
            });

            // The result is read back from the stored rows, so it reflects what was written rather
            // than the input list.
            return GetConditionReglements(typeDocument, numeroDocument);
        }
        
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (String.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            return GetConditionReglements(typeDocument, numeroDocument);
        }
		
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

            // Purchase documents use the purchase discounts; every other domain, stock and
            // internal included, uses the sales ones. A line that is not an article is passed as
            // null.
            I7_70.Helper.Gecomaes.RemiseDocumentHelper helper = new I7_70.Helper.Gecomaes.RemiseDocumentHelper(this.Manager);
            if (document.Domaine == DomaineDocument.Achat)
            {
                return helper.GetRemisesAchat(document, ligne as LigneArticle);
            }
            else
            {
                return helper.GetRemisesVente(document, ligne as LigneArticle);
            }
        }
		
        
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #region Méthodes privées

        #region GetList

        /// <summary>
        /// Cette méthode retournera les critères entré par l'utilisateur selon le domaine indiqué
        /// </summary>
        /// <param name="criteria">Les critères de recherche</param>
        /// <param name="domaineDocument">le domaine des documents (vente, achat, stock ou interne)</param>
        /// <returns>Retourne les critères ciblés sur un domaine spécifique</returns>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria criteriaTmp = null;

            Criteria criteriaDomaineDocument = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, domaineDocument);

            // With no criteria the domain filter alone is used; otherwise it is combined with the
            // given criteria by And.
            if (criteria == null)
            {
                criteriaTmp = criteriaDomaineDocument;
            }
            else
            {
                criteriaTmp = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteriaDomaineDocument });
            }
            
            return criteriaTmp;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Méthode permettant d'obtenir le bon DocumentBase à insérer 
        /// </summary>
        /// <param name="Type">Le type de document que vous désirez</param>
        /// <returns>Document Base du type spécifié</returns>
        private Document GetDocumentByType(TypeDocument type)
        {
            Document documentTmp = null;

            // Each type maps to the document class of its domain; an unknown type throws and names
            // the Sage version.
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
                    documentTmp = new DocumentVente(type);
                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    documentTmp = new DocumentAchat(type);
                    break;
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    documentTmp = new DocumentStock(type);
                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    documentTmp = new DocumentInterne(type);
                    break;
                default:
                    throw new Exception(
                        String.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString)
                    );
            }

            return documentTmp;
        }
		
        /// <summary>
        /// Méthode privée permettant d'inserer un document avec le GuidCreateur qu'on désire 
        /// </summary>
        /// <param name="document">Le document a insérer.</param>
        /// <param name="guidCreateurChecked">le guid de l'utilisateur qui effectue la création du document</param>
        /// <param name="useSageProcess">Utilise le process du sage ou non</param>
        /// <returns>Le numéro de document</returns>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            // Only the sales posted invoice type is rejected here; other types go on to the
            // duplicate check and the information check.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            // An empty number skips the duplicate check and the number given to the inserted row
            // is used; a given number that already exists for the type throws before any write.
            if (!String.IsNullOrEmpty(document.NumeroDocument))
            {
                Document docTmp = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);

                if (docTmp != null)
                {
                    throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", docTmp.TypeDocument, docTmp.NumeroDocument));
                }
            }

            helper.CheckInfosDocument(document);

            ExecuteInTransaction(() => 
            {
                F_DOCENTETE docEnteteInsert = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);

                GetNewF_DOCENTETERepository().Insert(docEnteteInsert);

                // Reading the header back gives the document needed to build its payment schedule
                // and throws if the header cannot be found or is in use.
                Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, docEnteteInsert.DO_Piece);

                // Payment schedules are created only for purchase and sales documents; stock and
                // internal documents have none.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    List<F_DOCREGL> listReglements = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);
                    F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                    listReglements.ForEach(o=>repoRegl.Insert(o));
                }

                // The document object takes the number stored on the inserted row, which is the
                // value returned to the caller.
                document.NumeroDocument = docEnteteInsert.DO_Piece;

                // The display refresh runs inside the transaction, after the header and its
                // schedule have been written.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(
                    document.TypeDocument, document.NumeroDocument, OperationType.Insertion
                );
            });

            return document.NumeroDocument;
        }

        /// <summary>
        /// Méthode privée permettant d'inserer les lignes avec le GuidCreateur désiré 
        /// </summary>
        /// <param name="ligneList">Les lignes à insérer</param>
        /// <param name="documentLigneHelper">Le helper des lignes (un nouveau est créé si null)</param>
        /// <param name="guidCreateurChecked">Le Guid de l'utilisateur qui créer les lignes</param>
        /// <param name="useSageProcess">Utilise le process du sage ou non</param>
        private void InsertLignesPrivate(
            List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked,
            List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true
        )
        {
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            // Ids are reset to zero before insertion so that each line receives the id read back
            // after its own insert; on return the caller's objects carry the new ids, which
            // InsertLignes then returns in list order.
            ligneList.ForEach(o=> 
            {
                if (o != null)
                {
                    o.Id = 0;
                }
            });

            if (documentLigneHelper == null)
            {
                documentLigneHelper = GetNewDocumentLigneHelper();
            }
            
            if (checkDocIsInUse)
            {
                DocumentHelper documentHelper = GetNewDocumentHelper();
                foreach (Tuple<TypeDocument, string> typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // The nomenclature parameters are checked and converted once, before the transaction,
            // so a malformed list fails before any line is written.
            ParametreNomenclatureDico parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, "parametreNomenclatureList");

            // A hash set of (type, number) pairs makes each document total recalculate once,
            // however many article lines it receives.
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            ExecuteInTransaction(() => 
            {
                // A null line throws inside the transaction, so the lines inserted before it in
                // the same call are written within a transaction that then fails.
                foreach (LigneDocument ligne in ligneList)
                {
                    if (ligne == null)
                    {
                        throw new ArgumentNullException();
                    }

                    // Only article lines mark their document for a total update; text and total
                    // lines are inserted without triggering one.
                    if (ligne is LigneArticle)
                    {
                        LigneArticle ligneArticle = (ligne as LigneArticle);

                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);

                        documentToUpdateHashSet.Add(
                            new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument)
                        );
                    }
                    else if (ligne is LigneTexte)
                    {
                        LigneTexte ligneTexte = (ligne as LigneTexte);

                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligne is LigneTotal)
                    {
                        LigneTotal LigneTotal = (ligne as LigneTotal);

                        InsertLigne(LigneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // Totals are recalculated after every line has been inserted, so each document
                // total includes all lines of this call.
                foreach (Tuple<TypeDocument, string> typeDocNumTmp in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(typeDocNumTmp.Item1, typeDocNumTmp.Item2);
                }
            });
        }

        /// <summary>
        /// Méthode privée permettant d'insérer une ligne de type article
        /// </summary>
        /// <param name="ligneArticle">La ligne a insérer</param>
        /// <param name="documentLigneHelper"></param>
        /// <param name="guidCreateurChecked"></param>
        /// <param name="parametreNomenclatureDico"></param>
        private void InsertLigne(
            LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked,
            ParametreNomenclatureDico parametreNomenclatureDico
        )
        {
            // Checks run before mapping, so an invalid article line fails before any row is
            // written for it.
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // One article line can map to several rows, each paired with an integer passed as the
            // timbre to the location and stock steps and with additional data for the stock step.
            List<Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData>> listFDocLigneMappedAndTimbre =
                documentLigneHelper.MapInsert(
                    ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico
                );

            F_DOCLIGNERepository repoFDocLigne = GetNewF_DOCLIGNERepository();

            foreach (Tuple<F_DOCLIGNE, int, Bll.InternalDtos.FDocLigneAdditionalData> DocLigneAndTimbre in listFDocLigneMappedAndTimbre)
            {
                F_DOCLIGNE docLigne = DocLigneAndTimbre.Item1;
                int timbre = DocLigneAndTimbre.Item2;
                Bll.InternalDtos.FDocLigneAdditionalData additionalData = DocLigneAndTimbre.Item3;

                // The inserted row is read back by cbMarq because the line number is needed for
                // the location records and for the returned line id.
                repoFDocLigne.Insert(docLigne);

                // Relis la ligne juste insérée pour avoir l'id ligne et ensuite insérer les emplacements
                docLigne = repoFDocLigne.GetByWhere("cbMarq = @cbMarq", new List<System.Data.SqlClient.SqlParameter>() {
                    new System.Data.SqlClient.SqlParameter("@cbMarq", docLigne.cbMarq)}).FirstOrDefault();

                // If the read-back finds nothing the line id keeps its previous value, while the
                // location and stock steps below still receive the null row.
                if (docLigne != null)
                {
                    ligneArticle.Id = docLigne.DL_No.GetValueOrDefault();
                }

                documentLigneHelper.GestionEmplacement(docLigne, ligneArticle.TypeDocument, timbre, guidCreateurChecked);
                
                // Stock handling uses the quantity of the row as read back after insertion.
                documentLigneHelper.GestionStock(docLigne, additionalData, docLigne.DL_Qte.Value, timbre, guidCreateurChecked);

                // Interdiction à l'utilisateur; pour des raisons de coûts dans les achats, de modifier son cout de revient:
                // on est obligé de traiter à part
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    I7_70.Helper.PrixAchatHelper pAchatH = new I7_70.Helper.PrixAchatHelper(this.Manager);
                    Article articleTmp = this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    ArticleGamme articleGammeTmp = articleTmp as ArticleGamme;
                    if (articleGammeTmp != null)
                    {
                        pAchatH.UpdatePrixAchat(articleGammeTmp.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        pAchatH.UpdatePrixAchat(articleTmp.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }
        
        /// <summary>
        /// Méthode privée permettant d'insérer une ligne de type texte
        /// </summary>
        /// <param name="ligneTexte">La ligne a insérer</param>
        /// <param name="documentLigneHelper"></param>
        /// <param name="guidCreateurChecked"></param>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);
            F_DOCLIGNE docLigne = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);
            F_DOCLIGNERepository repo = GetNewF_DOCLIGNERepository();
            repo.Insert(docLigne);
            // Relis la ligne juste insérée pour avoir l'id ligne
            Criteria criteriaCbMarq = new CriteriaComparison(nameof(F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, docLigne.cbMarq);
            docLigne = repo.GetByCriteria(criteriaCbMarq).FirstOrDefault();
            if (docLigne != null)
            {
                ligneTexte.Id = docLigne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Méthode privée permettant d'insérer une ligne de type total
        /// </summary>
        /// <param name="ligneTotal">La ligne de total a insérer</param>
        /// <param name="documentLigneHelper"></param>
        /// <param name="guidCreateurChecked"></param>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);
            F_DOCLIGNE docLigne = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);
            F_DOCLIGNERepository repo = GetNewF_DOCLIGNERepository();
            repo.Insert(docLigne);
            // Relis la ligne juste insérée pour avoir l'id ligne
            Criteria criteriaCbMarq = new CriteriaComparison(nameof(F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, docLigne.cbMarq);
            docLigne = repo.GetByCriteria(criteriaCbMarq).FirstOrDefault();
            if (docLigne != null)
            {
                ligneTotal.Id = docLigne.DL_No.GetValueOrDefault();
            }
        }

        #endregion

        /// <summary>
        /// Every public insert path routes the creator guid through this check before any write, so
        /// all headers and lines of one call carry the same checked value.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Récupérer les CR_Num et CR_Date des F_DOCREGL d'un document
        /// </summary>
        /// <param name="typeDocument">Le type de document</param>
        /// <param name="numeroDocument">Le numéro de document</param>
        /// <returns>Retourne les objets ConditionValideDocument contenant les CR_Num et CR_Date</returns>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCREGLRepository repo = GetNewF_DOCREGLRepository();

            DocumentHelper helper = GetNewDocumentHelper();

            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();

            // DO_Type is bound to the number of the type enum, cast to short; the matching rows
            // are mapped one by one into the returned list.
            repo.GetByWhere(
                "DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("DO_TYPE", (short)typeDocument),
                    new System.Data.SqlClient.SqlParameter("@DO_PIECE", numeroDocument)
                }
            ).ForEach(l => data.Add(helper.Map(l)));

            return data;
        }

        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            // On supprime les échéances des reglements, optionnel mais ça nettoie la base.
            GenericRepository repo = new GenericRepository(this.Context);
            // Only rows with DR_TypeRegl equal to 2 are deleted; other payment rows of the
            // document stay.
            repo.ExecuteQuery(
                "DELETE FROM " + Context.SchemaPrefix + "F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2",
                new List<System.Data.SqlClient.SqlParameter>
                {
                    new System.Data.SqlClient.SqlParameter("@DO_Piece", document.NumeroDocument),
                    new System.Data.SqlClient.SqlParameter("DO_Type", (short)document.TypeDocument)
                }
            );
        }

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            // Each repository and helper is created new on every call and shares this manager's
            // context.
            return new F_DOCLIGNERepository(this.Context);
        }

        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            return new F_DOCENTETERepository(this.Context);
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            return new F_DOCREGLRepository(this.Context);
        }

        private DocumentHelper GetNewDocumentHelper()
        {
            return new DocumentHelper(this.Manager);
        }
        
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            return new DocumentLigneHelper(this.Manager);
        }

        private I7_70.Helper.Gecomaes.MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            return new I7_70.Helper.Gecomaes.MotifPerteDevisHelper(this.Manager);
        }
        
        #endregion

        /// <summary>
        /// Méthode permettant de mettre à jour plusieurs champs de l'entête d'un document en une seule fois
        /// </summary>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            this.GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }
    }
}
