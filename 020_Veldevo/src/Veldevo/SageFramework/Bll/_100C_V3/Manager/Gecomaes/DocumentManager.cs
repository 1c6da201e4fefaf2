using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Bll.InternalDtos;
using DocumentHelper = Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes.DocumentHelper;
using DocumentLigneHelper = Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes.DocumentLigneHelper;
using PrixAchatHelper = Veldevo.SageFramework.Bll.I7_70.Helper.PrixAchatHelper;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCENTETERepository;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCLIGNERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCREGLRepository;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCLIGNE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    /// <summary>
    /// Gestion de la manipulation des documents Sage.
    /// </summary>
    /// $F120419.2$ FIN
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        public DocumentManager(ISageManager manager)
            : base(manager)
        {
        }

        #region DOCUMENT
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
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            // Results are filtered by domain in the query and then by runtime type, so rows of
            // another class are silently dropped.
            return this.GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            return this.GetCountDocument(criteria);
        }

        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return this.GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        public int GetCountDocumentVente(Criteria criteria = null)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return this.GetCountDocument(criteria);
        }

        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return this.GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        public int GetCountDocumentStock(Criteria criteria = null)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return this.GetCountDocument(criteria);
        }

        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return this.GetList(criteria, orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            criteria = this.GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return this.GetCountDocument(criteria);
        }

        /// <summary>
        /// Only documents that are not FactureComptabilise or AvoirRetourMarchandiseEx are
        /// returned, within the given domain.
        /// </summary>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var criteriaOpDocEnCours1 = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, (int)TypeDocument.FactureComptabiliseeAchat);
            var criteriaOpDocEnCours2 = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, (int)TypeDocument.BonAvoirAchat);
            var criteriaOpDocEnCours = (Criteria)new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaOpDocEnCours1, criteriaOpDocEnCours2 });

            criteriaOpDocEnCours = this.GetCriteriaByDomaineDocument(criteriaOpDocEnCours, domaine);
            return this.GetList(criteriaOpDocEnCours, orders, pageNumber, rowsPerPage);
        }

        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Document document = null;

            Criteria criteriaTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });
            IList<Document> docs = this.GetList(criteria, null, 0, 0);
            // When several documents match, the first is returned. When none match, null is
            // returned.
            if (docs.Count > 0)
                document = docs.First();
            return document;
        }
        #endregion

        #region LIGNE_DOCUMENT
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria criteriaTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });
            return this.GetNewDocumentLigneHelper().GetList(criteria, null, 0, 0);
        }

        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Paging values are normalised and capped at Constants.DefaultMaxRowsPerPage. The
            // other line queries pass 0, 0 unchanged.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, Constants.DefaultMaxRowsPerPage);
            return this.GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria criteriaTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteriaDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument, criteriaDate });
            return this.GetNewDocumentLigneHelper().GetList(criteria, null, 0, 0);
        }

        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria criteriaTypeDocument = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumeroDocument = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDocument, criteriaNumeroDocument });
            return this.GetNewDocumentLigneHelper().GetCount(criteria);
        }

        public LigneDocument GetLigneDocument(int idLigne)
        {
            return this.GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }
        #endregion

        /// <summary>
        /// Retourne la liste des libellés des types de document.
        /// Inclus les types de document internes.
        /// </summary>
        /// <returns>Liste des libellés des types de document.</returns>
        /// $F130625.1$ Ajout du Type de Document (partie 1)
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            DocumentHelper helper = GetNewDocumentHelper();
            List<DocumentTypeLibelle> liste = new List<DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            liste.AddRange(helper.GetDocumentTypeInterneLibelle());
            return liste;
        }

        /// <summary>
        /// Retourne le libellé du type dde document donné en paramètre.
        /// </summary>
        /// <param name="typeDocument">Le type de document.</param>
        /// <returns>Le libellé du type de document.</returns>
        /// $F130625.1$ Ajout du Type de Document (partie 1)
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // Types not listed in either group return null rather than throwing.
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
                    return helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    return helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Retourne le type de document interne à partir du libellé Sage associé.
        /// </summary>
        /// <param name="libelle">Le libellé du document.</param>
        /// <returns>Le type de document.</returns>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            // The comparison ignores case using the current culture. A null libelle throws.
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Retourne la liste des informations des documents internes.
        /// </summary>
        /// <returns>Liste des informations des documents internes.</returns>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Retourne les informations d'un type de document interne.
        /// </summary>
        /// <param name="typeDocument">Type du document interne.</param>
        /// <returns>Informations d'un document interne.</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            List<TypeDocument> dicoListTypesDisponible = new List<TypeDocument>()
            {
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise
            };

            // Contrôle du type de document.
            if (!dicoListTypesDisponible.Any(o => o == typeDocument))
            {
                string s = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", s));
            }

            // Récupère l'info du type de document interne.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        /// <summary>
        /// Retourne les informations d'un type de document interne.
        /// </summary>
        /// <param name="intitule">Intitulé du document interne.</param>
        /// <returns>Informations d'un document interne.</returns>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // Récupère l'info du type de document interne.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        /// <summary>
        /// Insère un document réglementé.
        /// </summary>
        /// <param name="document">Document à insérer.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <summary>
        /// Insère un document réglementé.
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        /// <param name="date">Date du document.</param>
        /// <param name="numeroDocument">N° de document.</param>
        /// <param name="numeroTiers">N° de tiers.</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // An unsupported type throws here before any database access.
            Document document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, true);
        }

        /// <summary>
        /// Insère un entête de document avec des lignes associées, de manière transactionnelle.
        /// </summary>
        /// <param name="document">Document à insérer.</param>
        /// <param name="ligneList">Liste des lignes de document associées à insérer avec le document.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="parametreNomenclatureList">Liste des articles avec leurs détails de paramétrage de nomenclature à associer aux lignes de document (optionnel).</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Contrôle rapide pour économiser l'instanciation des helpers.
            if (document == null)
            {
                throw new ArgumentNullException();
            }
            if (ligneList == null)
            {
                throw new ArgumentNullException();
            }
            // With an empty list, the type checks are skipped and only the header is inserted.
            // With lines, they must all share one TypeDocument equal to the header's. For example,
            // two lines of type Facture on a Facture header pass, while Facture and Commande lines
            // together throw.
            if (ligneList.Count > 0)
            {
                // Contrôles liés au document lui-même.
                IEnumerable<TypeDocument> enumLigneDocTypeDocuments = ligneList.Select(o => o.TypeDocument).Distinct();
                if (enumLigneDocTypeDocuments.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }
                TypeDocument typeDocument = enumLigneDocTypeDocuments.FirstOrDefault();
                if (typeDocument != document.TypeDocument)
                {
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]", "TypeDocument", typeDocument, "TypeDocument", document.TypeDocument));
                }
            }

            // Contrôles sur l'utilisateur qui réalise l'action.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            // Contrôles sur le numéro de document + Mappage des données
            string numDocument = string.Empty;
            // Header and lines commit or roll back together. The header's number is forced onto
            // every line, so numbers already set on the lines are overwritten.
            ExecuteInTransaction(() =>
            {
                var documentLigneHelper = this.GetNewDocumentLigneHelper();

                // Insertion de l'entête du document.
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Forcer tous les numéros de document pour chaque ligne avec le numéro de document inséré.
                foreach (LigneDocument ligne in ligneList)
                {
                    ligne.NumeroDocument = numDocument;
                }

                // Insertion des lignes de document.
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }

        #region UPDATE
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, Object value, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Met à jour les informations libres d'un document.
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <param name="infoLibreList">Liste des champs libres du document à mettre à jour.</param>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }

            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }
        #endregion

        /// <summary>
        /// Remplace les lignes d'un document.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <param name="ligneDocumentList">Nouvelle liste des lignes de document.</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public void ReplaceDocumentLines(TypeDocument typeDocument
                                        , string numeroDocument
                                        , List<LigneDocument> ligneDocumentList
                                        , Guid? guidCreateur
                                        , bool useSageProcess = true
                                        , List<ParametreNomenclature> parametreNomenclatureList = null
            )
        {
            // Null entries are dropped, and a null list counts as empty. In that case the
            // document's lines are deleted and none are inserted.
            var lignesNotNull = new List<LigneDocument>();
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Contrôles liés au entête de document lui-même.
                    IEnumerable<Tuple<TypeDocument, string>> enumLigneDocTypeDocNumero = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();
                    if (enumLigneDocTypeDocNumero.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }
                    var firstLineTuple = enumLigneDocTypeDocNumero.FirstOrDefault();
                    if (firstLineTuple.Item1 != typeDocument)
                    {
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]", firstLineTuple.Item1, typeDocument));
                    }
                    if (firstLineTuple.Item2 != numeroDocument)
                    {
                        throw new ArgumentException("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '" + firstLineTuple.Item2 + "' - Numéro de document du document '" + numeroDocument + "']");
                    }
                }
            }

            // Delete and insert run in one transaction, so a failing insert restores the old
            // lines. DeleteLignesOfDocument also throws if the document is missing or in use.
            ExecuteInTransaction(() =>
            {
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Insère une liste de lignes de document avec des informations réglées en automatique,
        /// c'est-à-dire les informations générées par Sage en fonction du type de document.
        /// </summary>
        /// <param name="ligneList">Liste des lignes de document à insérer.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="parametreNomenclatureList">Liste des articles avec leurs détails de paramétrage de nomenclature à associer aux lignes de document (optionnel).</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            // Contrôles sur l'utilisateur qui réalise l'action.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);

            // Ids are read back from the caller's list objects after insertion. A line whose
            // re-read failed reports 0.
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Insère une ligne de document avec des informations réglées en automatique,
        /// c'est-à-dire les informations générées par Sage en fonction du type de document.
        /// </summary>
        /// <param name="ligneDocument">Ligne de document à insérer.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="details">Liste des guides que l'utilisateur souhaite utiliser (au lieu d'utiliser les guides par défaut du paramétrage de nomenclature des articles de la ligne).</param>
        /// <param name="guidCreateur">L'utilisateur qui réalise l'action.</param>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            ParametreNomenclature parametreNomenclature = null;
            // S'il y a lieu, traitement des gammes.
            if (details != null && details.Count > 0)
            {
                // Contrôle s'il sagit d'une ligne article.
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

            var parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parametreNomenclature != null)
            {
                parametreNomenclatureList.Add(parametreNomenclature);
            }

            // Insertion de la ligne de document.
            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }


        /// <summary>
        /// Supprime un document en totalité.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <param name="guidUtilisateur">L'utilisateur qui réalise l'action.</param>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only customer quotes (DevisVente) and supplier quotes (DemandeAchat) may be
            // deleted. Any other type throws.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            DocumentHelper helper = GetNewDocumentHelper();

            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Suppression des règlements.
            ExecuteInTransaction(() =>
                {
                    F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                    repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                        new List<SqlParameter>() { new SqlParameter("@DO_TYPE", (Int32)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
                        .ForEach(o => repoRegl.Delete(o));

                    // Supprimer toutes les lignes du document avec pour identifiant les PrimaryKey.
                    List<int> idList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                    DeleteLigneDocumentList(idList, guidUtilisateur);

                    // Suppresion de l'entête.
                    helper.DeleteDocumentEntete(typeDocument, numeroDocument);
                });
        }

        /// <summary>
        /// Supprime toutes les lignes de document.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numéro du document.</param>
        /// <param name="guidUtilisateur">L'utilisateur qui réalise l'action.</param>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            var helper = GetNewDocumentHelper();

            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Supprimer toutes les lignes du document avec pour identifiant les PrimaryKey.
            List<int> idList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(idList, guidUtilisateur);
        }

        /// <summary>
        /// Supprime une ligne de document.
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne de document à supprimer.</param>
        /// <param name="guidUtilisateur">L'utilisateur qui réalise l'action.</param>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int>() { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Supprime une liste de lignes de document.
        /// </summary>
        /// <param name="idLigneList">Liste des identifiants des lignes de document à supprimer.</param>
        /// <param name="guidUtilisateur">L'utilisateur qui réalise l'action.</param>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        // $F141001.1$
        /// <summary>
        /// Met à jour les informations libres d'une ligne de document.
        /// </summary>
        /// <param name="idLigne">Identifiant de la ligne de document.</param>
        /// <param name="infoLibreList">Liste des champs libres de la ligne de document à mettre à jour.</param>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Zero and negative identifiers are rejected before the helper is called.
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            DocumentLigneHelper helper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            // The helpers are created outside the transaction, but all their writes run inside it.
            ExecuteInTransaction(() =>
            {
                helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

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

        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            var documentLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);
            });
        }

        #region Gestion des Conditions de Règlement
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }
            DocumentHelper helper = GetNewDocumentHelper();
            // The model must exist, and the document must exist and be free, before the
            // transaction opens.
            if (this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            { 
                throw new ArgumentException(string.Format("Le modèle de réglement {0} n'existe pas !", idModeleReglement));
            }

            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Supprimer les éventuels échéanciers déjà insérés.
                this.DeleteF_DOCREGLEcheancier(docTmp);

                List<F_DOCREGL> listReglements = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                listReglements.ForEach(o => repoRegl.Insert(o));
            });
        }

        
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument
                                                                , string numeroDocument
                                                                , List<ConditionReglementDocument> listConditionReglement
            )
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            var helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Nettoyage des éventuels éléments nuls.
            var tmpEnum = listConditionReglement.Where(o => o != null).ToList();
            if (tmpEnum.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(tmpEnum);
            }

            // Contrôles de sécurité.
            helper.CheckValiditeConditionReglement(docTmp);
            // Validation runs before any delete, so an invalid set leaves the existing schedules
            // untouched.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            // Insertion et mappage des valeurs.
            var repository = GetNewF_DOCREGLRepository();
            ExecuteInTransaction(() =>
            {
                // Supprimer les éventuels échéanciers déjà insérés.
                this.DeleteF_DOCREGLEcheancier(docTmp);

                listConditionReglement.ForEach(conditionReglement =>
                {
                    repository.Insert(helper.Map(docTmp, conditionReglement));
                });
            });

            // The schedules are read back from the database after commit, so the result shows what
            // was stored rather than the input.
            var infos = GetConditionReglements(typeDocument, numeroDocument);
            return infos;
        }

        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }
            
            return this.GetConditionReglements(typeDocument, numeroDocument);
        }

        #endregion

        // $T145557$
        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            if (document == null)
                throw new ArgumentException("document");
            if (ligne == null)
                throw new ArgumentException("ligne");

            RemiseDocumentHelper helper = new RemiseDocumentHelper(this.Manager);
            // Any domain other than purchase is priced as a sale. A non-article line reaches the
            // helper as null.
            if (document.Domaine == DomaineDocument.Achat)
                return helper.GetRemisesAchat(document, ligne as LigneArticle);
            else
                return helper.GetRemisesVente(document, ligne as LigneArticle);
        } // $T145557$ FIN

        /// <summary>
        /// $F141007.3$
        /// $P141011.1$ Gérer les Motifs Perte via un Helper
        /// Retourne la liste des motifs de perte de devis.
        /// </summary>
        /// <returns>Liste des motifs de perte de devis.</returns>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return this.GetNewMotifPerteDevisHelper().GetList();
        }

        /// <summary>
        /// $F141007.3$
        /// $P141011.1$ Gérer les Motifs Perte via un Helper
        /// Retourne un motif de perte de devis.
        /// </summary>
        /// <param name="idMotifPerteDevis">Identifiant du motif de perte.</param>
        /// <returns>Le motif de perte de devis.</returns>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return this.GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #region Méthodes Private
        /// <summary>
        /// Retourne la covarince de la critères par rapport au critère de domaine document.
        /// </summary>
        /// <param name="criteria">Critère de recherche. Null si aucun critère.</param>
        /// <param name="domaineDocument">Domaine du document.</param>
        /// <returns>I'intersection des critères (AND).</returns>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria finalCriteria = null;
            // The domain filter is ANDed with any caller criteria. With no criteria, the domain
            // filter alone is used.
            Criteria criteriaTypeDoc = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
            {
                finalCriteria = criteriaTypeDoc;
            }
            else
            {
                finalCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria, criteriaTypeDoc });
            }

            return finalCriteria;
        }

        private Document GetDocumentByType(TypeDocument type)
        {
            Document doc = null;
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
                    doc = new DocumentVente(type);
                    break;

                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    doc = new DocumentAchat(type);
                    break;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    doc = new DocumentStock(type);
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    doc = new DocumentInterne(type);
                    break;

                default:
                    // Any type outside the four groups throws with the Sage version in the
                    // message.
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString));
            }
            return doc;
        }

        /// <summary>
        /// Handles: DocumentManager.InsertEntete().
        /// </summary>
        /// <param name="document">Document à insérer.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="guidCreateurChecked">L'utilisateur qui réalise l'action (include control by externe call).</param>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            // Posted invoices are always refused here, whichever public overload calls this
            // method.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            var helper = GetNewDocumentHelper();

            // Si un numéro de document est fourni, contrôle pour savoir s'il n'y a pas déjà un document du type et du même numéro.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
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
                // On enregistre d'abord l'entête du document dans Sage.
                F_DOCENTETE fDOCENTETE = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);
                GetNewF_DOCENTETERepository().Insert(fDOCENTETE);
                // The header is read back by the DO_Piece actually stored, which may differ from
                // the one supplied. This read also throws if the document is missing or in use.
                Document docInserted = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, fDOCENTETE.DO_Piece);

                // Création du règlement s'il y a lieu.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    List<F_DOCREGL> listReglements = helper.CreateListReglementDocument(docInserted, guidCreateurChecked);
                    F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();
                    listReglements.ForEach(o => repoRegl.Insert(o));
                }
                // The caller's document object is updated in place with the stored number, and
                // that value is returned.
                document.NumeroDocument = fDOCENTETE.DO_Piece;
                this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });

            return document.NumeroDocument;
        }

        /// <summary>
        /// Handle :
        /// - DocumentManager.InsertLignes()
        /// - DocumentManager.ReplaceDocumentLines()
        /// </summary>
        /// <param name="ligneList">Liste des lignes de document à insérer.</param>
        /// <param name="documentLigneHelper">Helper DocumentHelper. Si null, une instance sera créée.</param>
        /// <param name="useSageProcess">Utiliser les procédures Sage ?</param>
        /// <param name="guidCreateurChecked">L'utilisateur qui réalise l'action (include control by externe call).</param>
        /// <param name="parametreNomenclatureList">Liste des articles avec leurs détails de paramétrage de nomenclature à associer aux lignes de document (optionnel).</param>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            // Every non-null line's Id is reset to 0 before insertion, so an Id passed in by the
            // caller is never used. Ids are filled in again only from the rows re-read after
            // insert.
            ligneList.ForEach(o => 
            { 
                if (o != null) 
                { 
                    o.Id = 0; 
                } 
            });

            if (documentLigneHelper == null)
            {
                // Méthode appelée en externe, on crée un nouveau helper.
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
            // invalid list fails without any database write.
            ParametreNomenclatureDico parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, "parametreNomenclatureList");

            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            // All lines and the total updates share one transaction, so a null line or any failing
            // insert throws and nothing of the batch is kept.
            ExecuteInTransaction(() =>
            {
                foreach (LigneDocument ligne in ligneList)
                {
                    if (ligne == null)
                    {
                        throw new ArgumentNullException();
                    }

                    if (ligne is LigneArticle)
                    {
                        LigneArticle ligneArticle = ligne as LigneArticle;
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                    }
                    else if (ligne is LigneTexte)
                    {
                        var ligneTexte = ligne as LigneTexte;
                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligne is LigneTotal)
                    {
                        var ligneTotal = ligne as LigneTotal;
                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // Document totals are recomputed once per distinct (type, number) pair, and only
                // for documents that received article lines. Text and total lines never trigger a
                // recompute. This runs after all lines, so totals include every line of the batch.
                foreach (Tuple<TypeDocument, string> doc in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(doc.Item1, doc.Item2);
                }
            });
        }

        /// <summary>
        /// Inserts ligneArticle :
        ///   - F_DOCLIGNE (mandatory).
        ///   - F_ARTSTOCK (mandatory).
        /// </summary>
        /// <param name="ligneArticle">Ligne du document article à insérer.</param>
        /// <param name="documentLigneHelper">Le helper pour la récupération des lignes de documents.</param>
        /// <param name="parametreNomenclatureDico">Liste des articles avec leurs détails de paramétrage de nomenclature à associer aux lignes de document (optionnel).</param>
        /// <param name="guidCreateurChecked">L'utilisateur qui réalise l'action (include control by this method).</param>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // Contrôles
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            // Mappage
            var listFDocLigneTuple = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);

            // Insertion
            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            foreach (var tuple in listFDocLigneTuple)
            {
                var fDocLigne = tuple.Item1;
                Int32 nbDecimalQ = tuple.Item2;
                FDocLigneAdditionalData additionalData = tuple.Item3;

                repoDocLigne.Insert(fDocLigne);

                // Récupère la ligne de document avec assurance de l'identifiant de ligne, le Id Identity n'étant pas reporté après insertion (Bad know knows Sage).
                fDocLigne = repoDocLigne.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter>() { new SqlParameter("@cbMarq", fDocLigne.cbMarq) }).FirstOrDefault();
                if (fDocLigne != null)
                {
                    ligneArticle.Id = fDocLigne.DL_No.GetValueOrDefault();
                }

                // S'il y a lieu, gestion de l'emplacement.
                documentLigneHelper.GestionEmplacement(fDocLigne, ligneArticle.TypeDocument, nbDecimalQ, guidCreateurChecked);

                // S'il y a lieu, gestion du stock.
                documentLigneHelper.GestionStock(fDocLigne, additionalData, fDocLigne.DL_Qte.Value, nbDecimalQ, guidCreateurChecked);

                // $180208.1$ S'il y a lieu, mise à jour du prix standard.
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    PrixAchatHelper helper = new PrixAchatHelper(this.Manager);
                    Article article = this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    var gamme = article as ArticleGamme;
                    if (gamme != null)
                    {
                        helper.UpdatePrixAchat(gamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        helper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
                // FIN $180208.1$
            }
        }

        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // Contrôles
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            // Mappage
            F_DOCLIGNE fDocLigne = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            // Insertion
            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            // The identifier is taken from a re-read by cbMarq right after the insert. Without it,
            // ligneTexte.Id stays at the 0 set by InsertLignesPrivate.
            repoDocLigne.Insert(fDocLigne);

            // Récupère la ligne de document avec assurance de l'identifiant de ligne, le Id Identity n'étant pas reporté après insertion (Bad know knows Sage).
            Criteria criteriaCbMarq = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDocLigne.cbMarq);
            fDocLigne = repoDocLigne.GetByCriteria(criteriaCbMarq).FirstOrDefault();
            if (fDocLigne != null)
            {
                ligneTexte.Id = fDocLigne.DL_No.GetValueOrDefault();
            }
        }

        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // Contrôles
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            // Mappage
            F_DOCLIGNE fDocLigne = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            // Insertion
            F_DOCLIGNERepository repoDocLigne = GetNewF_DOCLIGNERepository();
            // As for text lines, the identifier comes from a re-read by cbMarq. If no row is
            // found, ligneTotal.Id stays 0.
            repoDocLigne.Insert(fDocLigne);

            // Récupère la ligne de document avec assurance de l'identifiant de ligne, le Id Identity n'étant pas reporté après insertion (Bad know knows Sage).
            Criteria criteriaDocLigne = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, fDocLigne.cbMarq);
            fDocLigne = repoDocLigne.GetByCriteria(criteriaDocLigne).FirstOrDefault();
            if (fDocLigne != null)
            {
                ligneTotal.Id = fDocLigne.DL_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Checker le GuidUtilisateur, si invalide ou null/empty, utiliser le global present dans le manager associé au service.
        /// </summary>
        /// <param name="guidCreateur">GUID d'un utilistateur Metasofia valide attendu, mais pas obligatoire.</param>
        /// <returns>GUID (soit en entrée, soit issu du manager).</returns>
        /// $F71227.2$ Ajout du suivi de l'utilisateur depuis MetaSofia
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // A null or invalid GUID is replaced by the GUID held by the manager, so the returned
            // value may differ from the input.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            // S'il y a lieu, mappage.
            var helper = GetNewDocumentHelper();
            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            repository.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE", new List<SqlParameter>() { new SqlParameter("DO_TYPE", (Int32)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) }).ForEach(l =>
            {
                data.Add(helper.Map(l));
            });

            return data;
        }

        /// <summary>
        /// Méthode permettant de supprimer les échéanciers associé au document de devis.
        /// </summary>
        /// <param name="document">Document dont les échéanciers sont supprimés.</param>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            Dal.Common.GenericRepository repository = new Dal.Common.GenericRepository(this.Context);
            // Only payment rows with DR_TypeRegl = 2 are deleted. Other payment rows of the
            // document are kept.
            repository.ExecuteQuery("DELETE FROM " + this.Context.SchemaPrefix + "F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2",
                            new List<SqlParameter>()
                            {
                                new SqlParameter("@DO_Piece", document.NumeroDocument),
                                new SqlParameter("DO_Type", (short)document.TypeDocument)
                                
                            });
        }
        #endregion

        #region NEW_HELPER
        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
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

        // $F121016.1$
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


        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }    

        #endregion
    }
}
