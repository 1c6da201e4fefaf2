/*
 * Reads, creates, changes and deletes commercial documents (headers, lines and payment rows) by
 * building Criteria trees or SQL parameters and handing them to helpers and repositories. Every
 * public method creates fresh helpers or repositories over the Manager and Context inherited from
 * the base class, so no state is kept between calls. Inserts run through two private paths:
 * InsertEntetePrivate writes a header and takes back its stored number, and InsertLignesPrivate
 * writes lines, reads each one back for its id, then recomputes totals. Combined operations wrap
 * their steps in ExecuteInTransaction, and those calls can be nested inside one another.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes;
using DocumentHelper = Veldevo.SageFramework.Bll._100C.Helper.Gecomaes.DocumentHelper;
using DocumentLigneHelper = Veldevo.SageFramework.Bll._100C.Helper.Gecomaes.DocumentLigneHelper;
using PrixAchatHelper = Veldevo.SageFramework.Bll.I7_70.Helper.PrixAchatHelper;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    /// <summary>
    /// Implements IDocumentManager with no fields of its own. All data access goes through the
    /// factory methods at the bottom, which build a new helper or repository on each call.
    /// </summary>
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// The manager passed to the base class is what later provides Manager and Context to every
        /// helper and repository created below.
        /// </summary>
        public DocumentManager(ISageManager manager) : base(manager)
        { }

        /// <summary>
        /// Passes pageNumber and rowsPerPage to the helper unchanged, even when they are zero.
        /// GetListLigneDocumentByCriteria, by contrast, normalises them first.
        /// </summary>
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
            // Adds Domaine == Achat to any caller criteria. With null criteria the domain test is
            // the whole filter.
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);

            // OfType keeps only DocumentAchat instances and drops any other runtime type without
            // an error. The filter runs after the helper has applied paging.
            return GetList(docCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            // Uses the same domain criterion as the purchase list, so the count covers the same
            // rows as that list for the same criteria.
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);

            return GetCountDocument(docCriteria);
        }

        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same pattern as the purchase list, with the Vente domain and a filter on
            // DocumentVente.
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);

            return GetList(docCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        public int GetCountDocumentVente(Criteria criteria = null)
        {
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);

            return GetCountDocument(docCriteria);
        }

        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same pattern with the Stock domain, keeping only DocumentStock results.
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);

            return GetList(docCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        public int GetCountDocumentStock(Criteria criteria = null)
        {
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);

            return GetCountDocument(docCriteria);
        }

        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Same pattern with the DocumentInterne domain, keeping only DocumentInterne results.
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);

            return GetList(docCriteria, orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            var docCriteria = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);

            return GetCountDocument(docCriteria);
        }

        /// <summary>
        /// Lists documents that are not accounted invoices within one domain. Both accounted
        /// invoice types are excluded whatever the domain. For domaine Vente the final filter is
        /// (TypeDocument != FactureComptabiliseeVente AND TypeDocument !=
        /// FactureComptabiliseeAchat) AND Domaine == Vente.
        /// </summary>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // nameof produces only the member name "TypeDocument", so this string is the same for
            // both comparisons built below.
            const string nomChampTypeDoc = nameof(Document.TypeDocument);

            var criteriaTypeDocBC = new CriteriaComparison(nomChampTypeDoc, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeVente);
            var criteriaTypeDocBL = new CriteriaComparison(nomChampTypeDoc, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeAchat);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeDocBC, criteriaTypeDocBL);
            // The domain test is ANDed after the type exclusions, so the exclusions and the domain
            // must all hold.
            criteria = GetCriteriaByDomaineDocument(criteria, domaine);

            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Looks up one header by type and number with no paging or ordering. Returns the first
        /// match, or null when nothing matches.
        /// </summary>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var criteriaTypeCode = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
            var criteriaNumero = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeCode, criteriaNumero);

            // Uses the unpaged overload, so every matching row is fetched even though only the
            // first is used.
            var data = GetList(criteria);
            if (data.Count > 0)
                return data.First();
            return null;
        }

        /// <summary>
        /// Builds its filter from the names of Document members. nameof yields only the bare names
        /// "TypeDocument" and "NumeroDocument", which the line helper receives as field names for
        /// lines.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var criteriaTypeCode = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
            var criteriaNumero = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeCode, criteriaNumero);

            var data = GetNewDocumentLigneHelper().GetList(criteria);

            return data;
        }

        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // rowsPerPage and pageNumber are passed by ref, so PaginationHelper can rewrite them
            // before they reach the line helper.
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, 1000);

            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Adds an equality test on the line Date to the type and number filter, so only lines
        /// whose stored date equals the given DateTime exactly are returned.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            var criteriaTypeCode = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
            var criteriaNumero = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
            var criteriaDate = new CriteriaComparison(nameof(LigneDocument.Date), ComparisonOperator.Equals, date);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeCode, criteriaNumero, criteriaDate);

            var docLigneHelper = GetNewDocumentLigneHelper();

            return docLigneHelper.GetList(criteria);
        }

        /// <summary>
        /// Counts with the same type-and-number criteria that GetListLigneDocument uses, so the
        /// count matches the length of that list.
        /// </summary>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var criteriaTypeCode = new CriteriaComparison(nameof(Document.TypeDocument), ComparisonOperator.Equals, typeDocument);
            var criteriaNumero = new CriteriaComparison(nameof(Document.NumeroDocument), ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeCode, criteriaNumero);

            var docLigneHelper = GetNewDocumentLigneHelper();

            return docLigneHelper.GetCount(criteria);
        }

        public LigneDocument GetLigneDocument(int idLigne)
        {
            return GetNewDocumentLigneHelper().GetLigneDocument(idLigne);
        }

        /// <summary>
        /// Returns the base type labels first, then the labels of the internal types, in one new
        /// list.
        /// </summary>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            var helper = GetNewDocumentHelper();
            var typeDocLibelleList = new List<DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            typeDocLibelleList.AddRange(helper.GetDocumentTypeInterneLibelle());

            return typeDocLibelleList;
        }

        /// <summary>
        /// Sends each known type to the label list that holds it. Types not in either case group
        /// fall to default and return null. FirstOrDefault also returns null when the chosen list
        /// has no entry for the type.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            var helper = GetNewDocumentHelper();

            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    // Sale, purchase and stock types are looked up among the base labels.
                    return helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    // The six internal document types and SaisieDuRealise are looked up among the
                    // internal labels.
                    return helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Matches the label regardless of case by upper-casing both sides with the current
        /// culture. A null libelle, or a null Libelle on an entry it reaches, throws
        /// NullReferenceException.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            return GetNewDocumentHelper().GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Checks that the type is one of the seven internal types before looking it up. Any other
        /// type throws ArgumentException naming the enum value. A valid type can still return null
        /// if the helper's list has no entry for it.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            var typeDocInterneList = new List<TypeDocument>
            {
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne6,
                TypeDocument.SaisieDuRealise
            };

            if (!typeDocInterneList.Any(o => o == typeDocument))
            {
                var tyeDocLib = typeDocument.ToString();

                throw new ArgumentException($"Le type de document '{tyeDocLib}' n'est pas un type de document interne !");
            }

            return GetNewDocumentHelper().GetListDocumentInterneInfo().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
        }

        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // Compares labels with ToUpperInvariant, so case is ignored without depending on
            // culture. A null intitule throws NullReferenceException.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        /// <summary>
        /// Validates the creator guid before any write, then returns the number the header was
        /// stored under.
        /// </summary>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            return InsertEntetePrivate(document
                , guidCreateurChecked
                , useSageProcess);
        }

        /// <summary>
        /// Builds an empty header of the subclass that matches the type and fills in date, number
        /// and third party. It then always inserts with useSageProcess set to true. An unsupported
        /// type throws from GetDocumentByType before the guid is checked.
        /// </summary>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            var document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;

            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            return InsertEntetePrivate(document
                , guidCreateurChecked
                , true);
        }

        /// <summary>
        /// Inserts a header and its lines together. An empty ligneList is allowed and inserts only
        /// the header. A non-empty list must hold a single TypeDocument equal to the header's, so
        /// FactureVente lines under a BonDeCommandeVente header throw ArgumentException.
        /// </summary>
        public string InsertEntete(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            if (document == null)
                throw new ArgumentNullException();

            if (ligneList == null)
                throw new ArgumentNullException();

            if (ligneList.Count > 0)
            {
                // A null entry in ligneList makes this projection throw NullReferenceException
                // before any write.
                if (ligneList.Select(o => o.TypeDocument).Distinct().Count() > 1)
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");

                var typeDocLigne = ligneList.Select(o => o.TypeDocument).Distinct().FirstOrDefault();
                if (typeDocLigne != document.TypeDocument)
                    throw new ArgumentException($"Les lignes de document n'ont pas le même type de document que le document ! [{nameof(LigneDocument.TypeDocument)} des lignes : {typeDocLigne} - {nameof(Document.TypeDocument)} du document : {document.TypeDocument}]");
            }

            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            // Assigned inside the lambda. The closure captures it, so after ExecuteInTransaction
            // it holds the number returned by InsertEntetePrivate.
            String numDocument = "";
            ExecuteInTransaction(() =>
            {
                var ligneHelper = GetNewDocumentLigneHelper();
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
                // Every line is stamped with the stored header number, replacing any number the
                // caller had put on the lines.
                foreach (var ligne in ligneList)
                    ligne.NumeroDocument = numDocument;

                // Reuses one line helper and passes false for checkDocIsInUse. This skips the
                // in-use check for the header that was just inserted in the same transaction.
                InsertLignesPrivate(ligneList, ligneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }

        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // Rejects null, empty or whitespace numbers before the helper is created.
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Aucun numéro de document fourni !");

            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// Replaces all lines of one document. Null entries are dropped. The remaining lines must
        /// share one (type, number) pair equal to the arguments. For example, lines numbered "A1"
        /// with numeroDocument "A2" throw ArgumentException. A null or all-null list leaves
        /// lignesNotNull empty, so the existing lines are deleted and nothing is inserted.
        /// </summary>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            var lignesNotNull = new List<LigneDocument>();
            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Tuple compares by value, so Distinct collapses lines that carry the same
                    // type and number into one pair. This query is deferred and is enumerated
                    // again by Count and FirstOrDefault.
                    var documentInfo = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();

                    if (documentInfo.Count() > 1)
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");

                    var documInfo = documentInfo.FirstOrDefault();
                    // type document
                    if (documInfo.Item1 != typeDocument)
                    {
                        throw new ArgumentException($"Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {documInfo.Item1} - Type document du document {typeDocument}]");
                    }
                    // numéro document
                    if (documInfo.Item2 != numeroDocument)
                        throw new ArgumentException($"Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '{documInfo.Item2}' - Numéro de document du document '{numeroDocument}']");
                }
            }

            ExecuteInTransaction(() =>
            {
                // Deletion comes first and throws if the document is missing or in use, so no line
                // is inserted for such a document. The guid is passed to the delete unchecked,
                // while InsertLignes checks it itself.
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                InsertLignes(lignesNotNull
                    , guidCreateur
                    , useSageProcess
                    , parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Returns the ids read back after insertion, in list order. A line whose read-back found
        /// no row keeps the Id of 0 that InsertLignesPrivate set. A null ligneList throws
        /// ArgumentException inside InsertLignesPrivate, before the Select runs.
        /// </summary>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            InsertLignesPrivate(ligneList, null
                , guidCreateurChecked
                , parametreNomenclatureList, checkDocIsInUse
                , useSageProcess);

            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Inserts a single line. When details are given and the line is a LigneArticle, the
        /// details are wrapped in one ParametreNomenclature keyed by the line's article reference
        /// and both range ids. Otherwise the parameter list passed on is empty.
        /// </summary>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            ParametreNomenclature param = null;
            if (details != null && details.Count > 0)
            {
                var ligneArticle = ligneDocument as LigneArticle;
                if (ligneArticle != null)
                {
                    param = new ParametreNomenclature();
                    param.ReferenceArticle = ligneArticle.RefArticle;
                    param.IdGamme1 = ligneArticle.IdGamme1;
                    param.IdGamme2 = ligneArticle.IdGamme2;
                    param.Details = details;
                }
            }
            List<ParametreNomenclature> lst = new List<ParametreNomenclature>();
            if (param != null)
                lst.Add(param);

            InsertLignesPrivate(new List<LigneDocument>() { ligneDocument }, null, guidCreateurChecked, lst, checkDocIsInUse, useSageProcess);
        }

        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only DevisVente and DemandeAchat headers can be deleted. Any other type throws
            // before anything is read.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");

            var helper = GetNewDocumentHelper();
            // Throws if the document is missing or in use, before the transaction starts.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            ExecuteInTransaction(() =>
            {
                var repoRegl = GetNewF_DOCREGLRepository();
                // Deletes every F_DOCREGL row for this type and number. The enum is cast to short
                // for the DO_Type parameter.
                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@DO_TYPE", (short)typeDocument), new System.Data.SqlClient.SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));

                // Line ids are read inside the transaction and then deleted as a list. The header
                // is removed last, after the payment rows and lines that refer to it by type and
                // number.
                var idLigneListToDelete = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                DeleteLigneDocumentList(idLigneListToDelete, guidUtilisateur);

                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Checks that the document exists and is not in use, then deletes all its lines. It opens
        /// no transaction of its own. When ReplaceDocumentLines calls it, it runs inside that
        /// method's transaction.
        /// </summary>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            var idLigneListToDelete = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(idLigneListToDelete, guidUtilisateur);
        }

        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int>() { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Deletes by id without looking at the parent document. The in-use check is done only by
        /// the callers that perform it before this call.
        /// </summary>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Zero and negative ids are rejected before the helper is created.
            if (idLigne <= 0)
                throw new ArgumentException($"L'identifiant de ligne '{idLigne}' est invalide !");

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            // Both helpers are created outside the transaction. The document helper is handed to
            // the line helper so it can work on the header while applying the freight.
            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            // Same structure as AppliquerFraisPort, but with no amount or price type given.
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

            // Same structure: validate the number, create both helpers, then apply the shipping
            // mode inside a transaction.
            var ligneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                ligneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);
            });
        }

        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");

            var helper = GetNewDocumentHelper();
            // The payment model is looked up through the common manager. An unknown index throws
            // before the document is read.
            var modeleReg = Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement);
            if (modeleReg == null)
                throw new ArgumentException($"Le modèle de réglement {idModeleReglement} n'existe pas !");

            // Throws if the document is missing or in use. The returned copy is then changed in
            // memory only.
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            helper.CheckValiditeConditionReglement(docTmp);
            // Set before CreateListReglementDocument so the helper receives the document carrying
            // the new model id.
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Removes the existing schedule rows first, then inserts the rows generated for
                // the new model, both in one transaction.
                DeleteF_DOCREGLEcheancier(docTmp);

                var docRegList = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                var repoRegl = GetNewF_DOCREGLRepository();
                docRegList.ForEach(o => repoRegl.Insert(o));
            });
        }

        /// <summary>
        /// Replaces a document's payment conditions and returns the rows stored afterwards. A null
        /// list throws ArgumentNullException from Where.
        /// </summary>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");

            var helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            var listConditionReglementNotNull = listConditionReglement.Where(o => o != null).ToList();
            // The caller's list is rewritten in place only when at least one entry is non-null.
            // [a, null, b] becomes [a, b], while [null] stays [null] and reaches the checks
            // unchanged.
            if (listConditionReglementNotNull.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(listConditionReglementNotNull);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            // Both checks run before the transaction, so invalid conditions throw before the
            // existing schedule is deleted.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            var repository = GetNewF_DOCREGLRepository();
            ExecuteInTransaction(() =>
            {
                DeleteF_DOCREGLEcheancier(docTmp);
                listConditionReglement.ForEach(conditionReglement => repository.Insert(helper.Map(docTmp, conditionReglement)));
            });

            // Re-read after the transaction. It returns every F_DOCREGL row for the document,
            // including rows the schedule delete did not remove.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("$Le numéro de document est requis !");

            // Same read as the one DefinirConditionReglement returns, after the number check.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            // Null arguments throw ArgumentException, not ArgumentNullException, with the
            // parameter name as the message.
            if (document == null)
                throw new ArgumentException(nameof(document));
            if (ligne == null)
                throw new ArgumentException(nameof(ligne));

            var helper = new RemiseDocumentHelper(Manager);
            // Purchase documents get purchase discounts and all other domains get sale discounts.
            // A line that is not a LigneArticle is passed to the helper as null because of the as
            // cast.
            if (document.Domaine == DomaineDocument.Achat)
                return helper.GetRemisesAchat(document, ligne as LigneArticle);
            return helper.GetRemisesVente(document, ligne as LigneArticle);
        }

        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            return GetNewMotifPerteDevisHelper().GetList();
        }

        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        /// <summary>
        /// Returns the domain comparison alone when criteria is null, otherwise And(criteria,
        /// domain). For a caller filter F and domain Stock the result is F AND Domaine == Stock.
        /// </summary>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria docCriteria = null;
            var domainCriteria = new CriteriaComparison(nameof(Document.Domaine), ComparisonOperator.Equals, domaineDocument);
            if (criteria == null)
                docCriteria = domainCriteria;
            else
                docCriteria = new CriteriaLogical(LogicalOperator.And, criteria, domainCriteria);

            return docCriteria;
        }

        /// <summary>
        /// Chooses the Document subclass from the type: sale types give DocumentVente, purchase
        /// types DocumentAchat, stock types DocumentStock, and internal types DocumentInterne. Any
        /// other value throws, naming the type and VersionSageString.
        /// </summary>
        private Document GetDocumentByType(TypeDocument type)
        {
            Document document = null;
            switch (type)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    document = new DocumentVente(type);
                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureAchat:
                    document = new DocumentAchat(type);
                    break;
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.MouvementEntreeStock:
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
                    throw new Exception($"Le type de document [{type}] n'est pas supporté dans la version {VersionSageString} de Sage !");
            }

            return document;
        }

        /// <summary>
        /// Inserts one header and returns its stored number. A null document throws
        /// ArgumentNullException, and FactureComptabiliseeVente is refused before any read.
        /// </summary>
        private string InsertEntetePrivate(Document document
            , Guid? guidCreateurChecked
            , bool useSageProcess = true)
        {
            if (document == null)
                throw new ArgumentNullException();

            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");

            var helper = GetNewDocumentHelper();
            // The duplicate check runs only when the caller supplied a number. Without one, the
            // number comes from the mapped entity's DO_Piece.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                var existingDoc = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);
                if (existingDoc != null)
                    throw new Exception($"Il existe déjà un document de type '{existingDoc.TypeDocument}' avec le numéro '{existingDoc.NumeroDocument}' !");
            }

            // Header data is validated outside the transaction, so invalid input throws before
            // anything is written.
            helper.CheckInfosDocument(document);
            ExecuteInTransaction(() =>
            {
                var f_docEntet = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);
                var f_docRepository = GetNewF_DOCENTETERepository();
                f_docRepository.Insert(f_docEntet);

                // Reads back the inserted header under the DO_Piece held by the mapped entity.
                // This throws if the header cannot be found or is in use.
                var newDoc = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, f_docEntet.DO_Piece);
                // Payment rows are created only for purchase and sale headers. Stock and internal
                // documents get none.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    var docRegList = helper.CreateListReglementDocument(newDoc, guidCreateurChecked);
                    var repoRegl = GetNewF_DOCREGLRepository();
                    docRegList.ForEach(o => repoRegl.Insert(o));
                }

                // Writes the stored number back into the caller's object as well as returning it.
                // InsertEntete with lines relies on the returned value to stamp its lines.
                document.NumeroDocument = f_docEntet.DO_Piece;

                // Runs inside the transaction, after the header and payment rows are written.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });
            return document.NumeroDocument;
        }

        /// <summary>
        /// Inserts lines in a fixed order: reject a null list, reset ids, check the parent
        /// documents, build the nomenclature dictionary, then insert every line and finally
        /// recompute totals. All of this happens inside one transaction.
        /// </summary>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            if (ligneList == null)
                throw new ArgumentException("Aucune liste de lignes de document fournie !");

            //Obligatoire de mettre l'id ligne en 0 car sinon SAGE ne prendra pas l'id et va le réutilisé
            ligneList.ForEach(o =>
            {
                if (o != null)
                    o.Id = 0;
            });

            // InsertEntete passes its own helper in, while the public insert methods pass null and
            // get a new one here.
            if (documentLigneHelper == null)
                documentLigneHelper = GetNewDocumentLigneHelper();

            if (checkDocIsInUse)
            {
                var documentHelper = GetNewDocumentHelper();
                // Tuples compare by value, so each parent document is checked once, however many
                // lines it has.
                foreach (var typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // Built before the transaction, so invalid nomenclature parameters throw before any
            // line is written.
            var parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, nameof(parametreNomenclatureList));
            // Value equality on the tuples means three article lines of one document add a single
            // entry, so that document's totals are updated once.
            var documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            ExecuteInTransaction(() =>
            {
                foreach (var ligne in ligneList)
                {
                    // A null entry is only rejected here, after the lines before it in the list
                    // have been processed inside the transaction.
                    if (ligne == null)
                        throw new ArgumentNullException();

                    // The three line kinds are handled by separate overloads. A line of any other
                    // kind matches none of the branches and is skipped without an error.
                    if (ligne is LigneArticle)
                    {
                        var ligneArticle = ligne as LigneArticle;
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        // Only article lines register their document for a total update. Text and
                        // total lines leave the totals untouched.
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

                // Totals are recomputed after all lines are inserted, not after each line.
                foreach (var docTuple in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(docTuple.Item1, docTuple.Item2);
                }
            });
        }

        /// <summary>
        /// MapInsert can return several rows for one article line. Each row is inserted, read back,
        /// and passed through location and stock handling. Because ligneArticle.Id is overwritten
        /// on every pass, the id of the last row read back is the one kept.
        /// </summary>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            var tupleList = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);
            var f_DocLigneRepository = GetNewF_DOCLIGNERepository();
            foreach (var dtoTuple in tupleList)
            {
                //Insert de la ligne
                var f_LigneDoc = dtoTuple.Item1;
                // Item2 is the stock reception id used by both GestionEmplacement and
                // GestionStock. Item3 is extra data passed only to GestionStock.
                var idStockReception = dtoTuple.Item2;
                var additionalData = dtoTuple.Item3;
                f_DocLigneRepository.Insert(f_LigneDoc);

                //On récupère la ligne document insérer afin de mettre à jour l'Id dans LigneDocument
                var sqlParams = new List<System.Data.SqlClient.SqlParameter>();
                sqlParams.Add(new System.Data.SqlClient.SqlParameter("@cbMarq", (object)f_LigneDoc.cbMarq));
                // Reloads the row by the cbMarq value the entity holds after Insert, to get its
                // DL_No. When nothing is found, the line keeps its Id of 0.
                f_LigneDoc = f_DocLigneRepository.GetByWhere("cbMarq = @cbMarq", sqlParams).FirstOrDefault();
                if (f_LigneDoc != null)
                    ligneArticle.Id = f_LigneDoc.DL_No.GetValueOrDefault();

                // Gestion emplacement
                documentLigneHelper.GestionEmplacement(f_LigneDoc, ligneArticle.TypeDocument, idStockReception, guidCreateurChecked);
                // Uses the quantity of the reloaded row, so stock follows the quantity as stored
                // rather than the quantity on the mapped entity.
                documentLigneHelper.GestionStock(f_LigneDoc, additionalData, f_LigneDoc.DL_Qte.Value
                    , idStockReception, guidCreateurChecked);

                // Only purchase invoices and supplier delivery notes update the article's purchase
                // price. Articles with ranges (gammes) update the price for their two range ids,
                // and all other articles use 0 and 0.
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    var prixHelper = new PrixAchatHelper(Manager);
                    var article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    if (article is ArticleGamme articleGamme)
                        prixHelper.UpdatePrixAchat(articleGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    else
                        prixHelper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                }
            }
        }

        /// <summary>
        /// Text lines are checked, mapped to one row, inserted and reloaded for their id. There is
        /// no stock, location, price or total handling for them.
        /// </summary>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            var f_LigneDoc = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);

            var f_DocLigneRepository = GetNewF_DOCLIGNERepository();
            f_DocLigneRepository.Insert(f_LigneDoc);

            //On récupère la ligne document insérer afin de mettre à jour l'Id dans LigneDocument
            var criteria = new CriteriaComparison(nameof(F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, f_LigneDoc.cbMarq);
            // Reloads by cbMarq through a CriteriaComparison instead of raw SQL. When the reload
            // returns nothing, the line's Id stays 0.
            f_LigneDoc = f_DocLigneRepository.GetByCriteria(criteria).FirstOrDefault();
            if (f_LigneDoc != null)
                ligneTexte.Id = f_LigneDoc.DL_No.GetValueOrDefault();
        }

        /// <summary>
        /// Same steps as for text lines, using the overloads of the line helper that take a
        /// LigneTotal.
        /// </summary>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            var f_LigneDoc = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);

            var f_DocLigneRepository = GetNewF_DOCLIGNERepository();
            f_DocLigneRepository.Insert(f_LigneDoc);

            //On récupère la ligne document insérer afin de mettre à jour l'Id dans LigneDocument
            var criteria = new CriteriaComparison(nameof(F_DOCLIGNE.cbMarq), ComparisonOperator.Equals, f_LigneDoc.cbMarq);
            f_LigneDoc = f_DocLigneRepository.GetByCriteria(criteria).FirstOrDefault();
            if (f_LigneDoc != null)
                ligneTotal.Id = f_LigneDoc.DL_No.GetValueOrDefault();
        }

        /// <summary>
        /// Every insert entry point passes the creator guid through this check for the
        /// commercial-management application before writing, and uses the returned value
        /// afterwards.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Reads every F_DOCREGL row for the document's type and number and maps each one to a
        /// ConditionReglementDocument. An empty result gives an empty list.
        /// </summary>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            var repo = GetNewF_DOCREGLRepository();
            var helper = GetNewDocumentHelper();
            var sqlParams = new List<System.Data.SqlClient.SqlParameter>();
            sqlParams.Add(new System.Data.SqlClient.SqlParameter("DO_TYPE", (short)typeDocument));
            sqlParams.Add(new System.Data.SqlClient.SqlParameter("@DO_PIECE", numeroDocument));
            var list = repo.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE", sqlParams);

            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            list.ForEach(l => data.Add(helper.Map(l)));

            return data;
        }

        /// <summary>
        /// Deletes only this document's F_DOCREGL rows whose DR_TypeRegl equals 2, leaving its
        /// other rows in place. The table name is prefixed with the schema from Context.
        /// </summary>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            var helper = new GenericRepository(Context);

            var parameters = new List<System.Data.SqlClient.SqlParameter>();
            parameters.Add(new System.Data.SqlClient.SqlParameter("@DO_Piece", document.NumeroDocument));
            parameters.Add(new System.Data.SqlClient.SqlParameter("DO_Type", (short)document.TypeDocument));
            helper.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2", parameters);
        }

        /// <summary>
        /// Each factory below returns a new instance on every call, all sharing the same Context or
        /// Manager. Nothing is cached between calls.
        /// </summary>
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
            // Passes the batch of header field updates straight to a new document helper, with no
            // checks at this level.
            GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }
    }
}
