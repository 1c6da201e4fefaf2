/*
 * Reads, creates and deletes commercial document headers, lines and payment schedules, and applies
 * charges and payment models to them. Read calls build a fresh DocumentHelper or
 * DocumentLigneHelper per call, and the typed list and count methods first AND a Domaine
 * comparison onto the caller's criteria. Write calls validate their arguments, pass the creator
 * guid through the user checker, and then run repository inserts and deletes inside
 * ExecuteInTransaction blocks. These blocks can nest: InsertEntete with lines runs
 * InsertEntetePrivate and InsertLignesPrivate in one outer block, and each of those opens its own.
 * Inserting a header writes the stored piece number back into the Document object, and the lines
 * are stamped with that number before they are inserted.
 */
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentHelper = Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes.DocumentHelper;
using DocumentLigneHelper = Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes.DocumentLigneHelper;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCREGLRepository;
using MotifPerteDevisHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.MotifPerteDevisHelper;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V6.Manager.Gecomaes
{
    ///<summary>
    ///Classe de gestion des documents (V6).
    ///</summary>
    class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// Only hands the owning manager to the base class. The Manager and Context used by every
        /// helper and repository factory below come from that base.
        /// </summary>
        public DocumentManager(ISageManager manager)
            : base(manager)
        {

        }

        /// <summary>
        /// Creates a new DocumentHelper and passes the filter, order and paging arguments through
        /// unchanged. Every typed list method in this class ends up here.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Counts with the same criteria handling as GetList, so a criteria object gives a count
        /// that matches the unpaged list.
        /// </summary>
        public int GetCountDocument(Criteria criteria = null)
        {
            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetCountDocument(criteria);
        }

        /// <summary>
        /// The Domaine = Achat filter is applied in the query, but the subtype filter is applied
        /// afterwards by OfType. A page can therefore hold fewer than rowsPerPage items if a row of
        /// that domaine does not map to DocumentAchat.
        /// </summary>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            return GetList(criteriaDomaine, orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Uses the same Domaine = Achat filter as GetListDocumentAchat, but counts rows in the
        /// query without any OfType step.
        /// </summary>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat);
            return GetCountDocument(criteriaDomaine);
        }

        /// <summary>
        /// Works the same way as the purchase variant, with Domaine = Vente and an
        /// OfType&lt;DocumentVente&gt; filter applied after paging.
        /// </summary>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return GetList(criteriaDomaine, orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        /// <summary>
        /// Counts the rows that match the caller's criteria ANDed with Domaine = Vente.
        /// </summary>
        public int GetCountDocumentVente(Criteria criteria = null)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente);
            return GetCountDocument(criteriaDomaine);
        }

        /// <summary>
        /// Stock variant: it adds Domaine = Stock to the query and keeps only DocumentStock
        /// instances from the returned page.
        /// </summary>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return GetList(criteriaDomaine, orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        /// <summary>
        /// Counts the rows that match the caller's criteria ANDed with Domaine = Stock.
        /// </summary>
        public int GetCountDocumentStock(Criteria criteria = null)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock);
            return GetCountDocument(criteriaDomaine);
        }

        /// <summary>
        /// Internal-document variant: it filters on DomaineDocument.DocumentInterne and keeps only
        /// DocumentInterne instances.
        /// </summary>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetList(criteriaDomaine, orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        /// <summary>
        /// Counts the rows that match the caller's criteria ANDed with Domaine = DocumentInterne.
        /// </summary>
        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            var criteriaDomaine = GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne);
            return GetCountDocument(criteriaDomaine);
        }

        /// <summary>
        /// A document counts as in progress when its type is neither FactureComptabiliseeVente nor
        /// FactureComptabiliseeAchat. For example, domaine Vente returns every sales document
        /// except accounted sales invoices, and that result is then paged.
        /// </summary>
        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            const string columnTypeDocument = "TypeDocument";

            // The two NotEqualTo comparisons are ANDed, so a row is excluded if it has either
            // accounted-invoice type.
            var cDoClient = new CriteriaComparison(columnTypeDocument, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeVente);
            var cDoFournisseur = new CriteriaComparison(columnTypeDocument, ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeAchat);
            var criteria = (Criteria)new CriteriaLogical(LogicalOperator.And, cDoClient, cDoFournisseur);

            // The domaine comparison is ANDed around the type filter built above. No caller
            // criteria are involved.
            criteria = GetCriteriaByDomaineDocument(criteria, domaine);
            return GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// A type and piece number identify a header. The method returns the first match, or null
        /// when the list is empty.
        /// </summary>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);

            var list = GetList(criteria);
            // The list is already materialised, so checking Count and then calling First issues no
            // second query.
            return list.Count > 0 ? list.First() : null;
        }

        /// <summary>
        /// Returns every line of the document without paging, because the helper receives only the
        /// criteria.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);

            var linesHelper = GetNewDocumentLigneHelper();
            return linesHelper.GetList(criteria);
        }

        /// <summary>
        /// rowsPerPage and pageNumber are passed by ref to PaginationHelper.ManagePagination, and
        /// the values it leaves are the ones forwarded. GetList forwards its paging arguments as
        /// received.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber);
            var linesHelper = GetNewDocumentLigneHelper();
            return linesHelper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Adds an equality test on Date to the type and number filter, using the full DateTime
        /// value passed in.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            var cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var cDate = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            var criteria = new CriteriaLogical(LogicalOperator.And, cType, cNum, cDate);

            var linesHelper = GetNewDocumentLigneHelper();
            return linesHelper.GetList(criteria);
        }

        /// <summary>
        /// Uses the same type and number filter as GetListLigneDocument, but asks the line helper
        /// for a count instead of the rows.
        /// </summary>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var cType = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var cNum = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, cType, cNum);

            var linesHelper = GetNewDocumentLigneHelper();
            return linesHelper.GetCount(criteria);
        }

        /// <summary>
        /// Looks up one line by its identifier through the line helper.
        /// </summary>
        public LigneDocument GetLigneDocument(int idLigne)
        {
            var linesHelper = GetNewDocumentLigneHelper();
            return linesHelper.GetLigneDocument(idLigne);
        }

        /// <summary>
        /// Builds a new list with the base type labels first and the internal-document labels after
        /// them, so callers may modify it without touching the helper's data.
        /// </summary>
        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            var documentHelper = GetNewDocumentHelper();

            var list = new List<DocumentTypeLibelle>(documentHelper.GetDocumentTypeLibelleBase());
            list.AddRange(documentHelper.GetDocumentTypeInterneLibelle());

            return list;
        }

        /// <summary>
        /// Picks the label source from the type. Sales, purchase and stock types search the base
        /// labels, and internal types plus SaisieDuRealise search the internal labels. Any other
        /// value returns null, and FirstOrDefault also returns null when the chosen list lacks the
        /// type.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            var documentHelper = GetNewDocumentHelper();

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
                        return documentHelper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                        return documentHelper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();
            }

            return null;
        }

        /// <summary>
        /// Compares labels case-insensitively with the culture-sensitive ToUpper. Both libelle and
        /// each entry's Libelle must be non-null, because ToUpper is called on them. The first
        /// match wins.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetDocumentTypeInterneLibelle().Where(o=>o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        /// <summary>
        /// Returns the internal-document information list exactly as the helper builds it.
        /// </summary>
        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetListDocumentInterneInfo();
        }

        /// <summary>
        /// Accepts only the six internal types and SaisieDuRealise, and throws an ArgumentException
        /// for anything else. A valid type that is absent from the helper list yields null.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            var typeList = new List<TypeDocument>()
            {
                 TypeDocument.DocumentInterne1,
                 TypeDocument.DocumentInterne2,
                 TypeDocument.DocumentInterne3,
                 TypeDocument.DocumentInterne4,
                 TypeDocument.DocumentInterne5,
                 TypeDocument.DocumentInterne6,
                 TypeDocument.SaisieDuRealise
            };

            // Membership is checked with Any over the local list, so adding an internal type
            // requires updating this list as well as the switch blocks.
            if (!typeList.Any(o => o == typeDocument))
            {
                var type = typeDocument.ToString();
                throw new ArgumentException(string.Format("Le type de document '{0}' n'est pas un type de document interne !", type));
            }

            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        /// <summary>
        /// Matches the label with ToUpperInvariant, unlike GetTypeDocumentInterneByLibelle. A null
        /// intitule throws when ToUpperInvariant is called on it.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            var documentHelper = GetNewDocumentHelper();
            return documentHelper.GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        /// <summary>
        /// The creator guid is normalised by CheckGuidCreateur before the header is inserted.
        /// useSageProcess is passed through to the mapping step.
        /// </summary>
        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        /// <summary>
        /// Builds an empty Document subclass that matches the type and fills in the date, number
        /// and third party. Unsupported types throw from GetDocumentByType, and useSageProcess
        /// keeps its default of true.
        /// </summary>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            var document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;

            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            return InsertEntetePrivate(document, guidCreateurChecked);
        }

        /// <summary>
        /// Inserts a header and its lines as one unit and returns the stored piece number. Each
        /// line's NumeroDocument is overwritten with that number, so callers need not set it. An
        /// empty list inserts only the header.
        /// </summary>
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

            // The type check runs only when lines are present. Every line must share one
            // TypeDocument, and that type must equal the header's type.
            if (ligneList.Count != 0)
            {
                // Distinct on the enum values: lines typed [FactureVente, FactureVente] give one
                // value, while [FactureVente, BonAvoirVente] give two and throw.
                var docLinkTypes = ligneList.Select(o => o.TypeDocument).Distinct();

                if (docLinkTypes.Count() > 1)
                {
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");
                }

                // The list is non-empty here, so FirstOrDefault always returns the lines' single
                // shared type.
                var linkDocType = docLinkTypes.FirstOrDefault();

                if (linkDocType != document.TypeDocument)
                {
                    throw new ArgumentException(string.Format("Les lignes de document n'ont pas le même type de document que le document ! [{0} des lignes : {1} - {2} du document : {3}]", Attributes.PropName<LigneDocument>(p => p.TypeDocument), linkDocType, Attributes.PropName<Document>(p => p.TypeDocument), document.TypeDocument));
                }
            }
            
            // numDocument is captured by the lambda below and assigned inside it, so it holds the
            // piece number only after ExecuteInTransaction returns.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            string numDocument = string.Empty;

            // The header insert, the line stamping and the line inserts all run in this one
            // ExecuteInTransaction scope.
            ExecuteInTransaction(() =>
            {
                var documentLigneHelper = GetNewDocumentLigneHelper();
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                foreach (var ligne in ligneList)
                {
                    // The lines must carry the new piece number before InsertLignesPrivate runs,
                    // because totals are recomputed per (type, number) taken from the lines.
                    ligne.NumeroDocument = numDocument;
                }

                // Reuses the helper created in this scope and passes false for checkDocIsInUse, so
                // GetDocumentThrowExceptionIfNullOrInUse is not called for the header just
                // inserted.
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }

        /// <summary>
        /// Changes one header field by delegating to the document helper with the requested field
        /// and value.
        /// </summary>
        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            var documentHelper = GetNewDocumentHelper();
            documentHelper.UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        /// <summary>
        /// Rejects a blank piece number before the helper is called.
        /// </summary>
        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Aucun numéro de document fourni !");
            }

            var documentHelper = GetNewDocumentHelper();
            documentHelper.UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList);
        }

        /// <summary>
        /// Deletes all existing lines of a document and inserts the supplied ones in one
        /// transaction. Null entries are dropped. A null or all-null list just empties the
        /// document.
        /// </summary>
        public void ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            var lignesNotNull = new List<LigneDocument>();

            if (ligneDocumentList != null)
            {
                // Null entries are removed first, so they count neither in the consistency checks
                // nor in the insert.
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Tuple equality compares its items by value, so Distinct collapses lines that
                    // share both type and number. Two numbers for the same type give two tuples
                    // and throw.
                    var docLinkTypes = lignesNotNull.Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct();

                    if (docLinkTypes.Count() > 1)
                    {
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");
                    }

                    var linkDocType = docLinkTypes.FirstOrDefault();

                    // Once the lines agree among themselves, their shared type and number must
                    // also equal the method arguments.
                    if (linkDocType.Item1 != typeDocument)
                    {
                        throw new ArgumentException(string.Format("Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {0} - Type document du document {1}]", linkDocType.Item1, typeDocument));
                    }

                    if (linkDocType.Item2 != numeroDocument)
                    {
                        throw new ArgumentException("Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '" + linkDocType.Item2 + "' - Numéro de document du document '" + numeroDocument + "']");
                    }
                }
            }

            // The delete must come before the insert. DeleteLignesOfDocument also throws if the
            // document is missing or in use, and in that case nothing is inserted.
            ExecuteInTransaction(() =>
            {
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                // InsertLignes runs with checkDocIsInUse at its default of true, so the document
                // is checked again before the new lines are written.
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Returns the Id of each line in input order. InsertLignesPrivate first resets every Id to
        /// 0 and then sets it from the DL_No read back after insertion. A null ligneList throws
        /// there before Select runs.
        /// </summary>
        public List<int> InsertLignes(List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess = true, List<ParametreNomenclature> parametreNomenclatureList = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
            return ligneList.Select(l => l.Id).ToList();
        }

        /// <summary>
        /// Wraps one line in a list. When details are non-empty and the line is a LigneArticle, the
        /// method builds a ParametreNomenclature from that line's article reference and gamme ids.
        /// </summary>
        public void InsertLigne(LigneDocument ligneDocument, Guid? guidCreateur, bool useSageProcess = true, List<DetailParametreNomenclature> details = null, Guid? idCallToken = null, bool checkDocIsInUse = true)
        {
            var guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            ParametreNomenclature parametreNomenclature = null;
            if ((details?.Count ?? 0) > 0)
            {
                if (ligneDocument is LigneArticle ligneArticle)
                {
                    parametreNomenclature = new ParametreNomenclature()
                    {
                        ReferenceArticle = ligneArticle.RefArticle,
                        IdGamme1 = ligneArticle.IdGamme1,
                        IdGamme2 = ligneArticle.IdGamme2,
                        Details = details
                    };
                }
            }
            // The list is passed even when it is empty, so the nomenclature conversion always
            // receives a non-null list here.
            var parametreNomenclatureList = new List<ParametreNomenclature>();
            if (parametreNomenclature != null)
            {
                parametreNomenclatureList.Add(parametreNomenclature);
            }

            InsertLignesPrivate(new List<LigneDocument> { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        /// <summary>
        /// Only DevisVente and DemandeAchat may be deleted, and every other type throws before any
        /// read. The existence and in-use check also runs before the transaction opens.
        /// </summary>
        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
            {
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");
            }

            var helper = GetNewDocumentHelper();
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // Rows are deleted in dependency order: payment rows first, then lines, then the
            // header itself.
            ExecuteInTransaction(() =>
            {
                // Loads every F_DOCREGL row with this type and piece, whatever its DR_TypeRegl,
                // and deletes them one at a time.
                var repoRegl = GetNewF_DOCREGLRepository();
                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<SqlParameter> { new SqlParameter("@DO_TYPE", (short)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));

                // Line ids are read inside the transaction, so the list reflects the state just
                // before deletion.
                var lignes = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
                DeleteLigneDocumentList(lignes, guidUtilisateur);

                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Checks the document and then deletes all its lines. This method opens no transaction of
        /// its own, so ReplaceDocumentLines and DeleteDocument wrap it in theirs.
        /// </summary>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            var helper = GetNewDocumentHelper();
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            var lignes = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();
            DeleteLigneDocumentList(lignes, guidUtilisateur);
        }

        /// <summary>
        /// Deletes a single line through the list method, with the same helper behaviour.
        /// </summary>
        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        /// <summary>
        /// Every line deletion in this class goes through this single helper call.
        /// </summary>
        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            var documentLigneHelper = GetNewDocumentLigneHelper();
            documentLigneHelper.DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        /// <summary>
        /// Line ids must be strictly positive. Zero or a negative id throws before the helper is
        /// created.
        /// </summary>
        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            if (idLigne <= 0)
            {
                throw new ArgumentException(string.Format("L'identifiant de ligne '{0}' est invalide !", idLigne));
            }

            var documentLigneHelper = GetNewDocumentLigneHelper();
            documentLigneHelper.UpdateInfosLibres(idLigne, infoLibreList);
        }

        /// <summary>
        /// Both helpers are created before the transaction, and the document helper is handed to
        /// the line helper, which applies the freight amount and optional price type.
        /// </summary>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        /// <summary>
        /// Same structure as AppliquerFraisPort, but the amount is left to the line helper's
        /// default handling.
        /// </summary>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("Le numéro de document est requis !");
            }

            var docLigneHelper = GetNewDocumentLigneHelper();
            var documentHelper = GetNewDocumentHelper();
            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        /// <summary>
        /// Applies a shipping mode by id inside a transaction, passing the document helper to the
        /// line helper.
        /// </summary>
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

        /// <summary>
        /// Replaces a document's schedule rows with ones built from a payment model. The model id
        /// is checked, the document is loaded and its conditions are validated, all before the
        /// transaction opens.
        /// </summary>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            var helper = GetNewDocumentHelper();

            // The payment model is loaded only to check that it exists; the new schedule is built
            // from the document as read back, set to the requested model.
            var modeleReglement = this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement);

            if (modeleReglement == null)
            {
                throw new ArgumentException($"Le modèle de réglement {idModeleReglement} n'existe pas !");
            }

            // Throws if the document does not exist or is in use. The model id is then set only on
            // this in-memory copy, and nothing in this method writes it back to the header row.
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            helper.CheckValiditeConditionReglement(docTmp);
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Deletion runs before insertion, and only rows with DR_TypeRegl = 2 are removed,
                // so other payment rows of the document stay alongside the new ones.
                DeleteF_DOCREGLEcheancier(docTmp);

                // The schedule is generated from docTmp, which already carries the new model id.
                var listReglements = helper.CreateListReglementDocument(docTmp, guidUtilisateur);
                var repoRegl = GetNewF_DOCREGLRepository();
                listReglements.ForEach(o => repoRegl.Insert(o));
            });
        }

        /// <summary>
        /// Replaces the schedule rows with the supplied conditions and returns the rows read back
        /// afterwards. A null list throws in Where, which rejects a null source.
        /// </summary>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            var helper = GetNewDocumentHelper();
            var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // The caller's list is modified in place only if at least one non-null entry exists.
            // If every entry is null, the list is left as given.
            var listConditionReglementNotNull = listConditionReglement.Where(o => o != null).ToList();

            if (listConditionReglementNotNull.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(listConditionReglementNotNull);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            // Both checks run before the transaction, so invalid conditions throw with no rows
            // deleted.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            var repository = GetNewF_DOCREGLRepository();
            ExecuteInTransaction(() =>
            {
                DeleteF_DOCREGLEcheancier(docTmp);

                // Each condition is mapped against docTmp into one F_DOCREGL row and inserted in
                // list order.
                listConditionReglement.ForEach(conditionReglement => repository.Insert(helper.Map(docTmp, conditionReglement)));
            });

            // The result is re-read from the table, so it reflects what was stored, including rows
            // with other DR_TypeRegl values that the delete kept.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Rejects a blank piece number and then reads the document's payment rows.
        /// </summary>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentException("$Le numéro de document est requis !");
            }

            return GetConditionReglements(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Chooses purchase discounts when the domaine is Achat and sales discounts for every other
        /// domaine. The line is cast with as, so a line that is not a LigneArticle reaches the
        /// helper as null.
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

            var remiseDocumentHelper = new RemiseDocumentHelper(this.Manager);
            if (document.Domaine == DomaineDocument.Achat)
            {
                return remiseDocumentHelper.GetRemisesAchat(document, ligne as LigneArticle);
            }

            return remiseDocumentHelper.GetRemisesVente(document, ligne as LigneArticle);
        }

        /// <summary>
        /// Returns every quote-loss reason through the V5 helper imported by alias.
        /// </summary>
        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            var motifPerteDevisHelper = GetNewMotifPerteDevisHelper();
            return motifPerteDevisHelper.GetList();
        }

        /// <summary>
        /// Looks up one quote-loss reason by id through the same helper.
        /// </summary>
        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            var motifPerteDevisHelper = GetNewMotifPerteDevisHelper();
            return motifPerteDevisHelper.GetById(idMotifPerteDevis);
        }

        #region Fonctions internes

        /// <summary>
        /// Retourne le filtre où il faut que le domaine du doc soit celui fourni.
        /// </summary>
        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            // With no caller criteria, the domaine comparison becomes the whole filter. Otherwise
            // it is ANDed with them: (criteria) AND Domaine = Vente, for example.
            Criteria filtreDomaineDocument = null;
            var cTypeDoc = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);

            if (criteria == null)
            {
                filtreDomaineDocument = cTypeDoc;
            }
            else
            {
                filtreDomaineDocument = new CriteriaLogical(LogicalOperator.And, criteria, cTypeDoc);
            }
            return filtreDomaineDocument;
        }

        /// <summary>
        /// Instancie et retourne le document correspondant au type fourni.
        /// </summary>
        private Document GetDocumentByType(TypeDocument type)
        {
            // Maps each type to its Document subclass. Unsupported values throw with the type and
            // the version string in the message.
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
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté dans la version {1} de Sage !", type, VersionSageString));
            }

            return document;
        }

        /// <summary>
        /// Insère un document sans nouvelle connexion.
        /// </summary>
        /// <param name="document">Document à insérer.</param>
        /// <param name="guidCreateurChecked"></param>
        /// <param name="useSageProcess">Indique si l'on souhaite utiliser les procédures de Sage ou non.</param>
        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            // Inserts one header and, for purchase and sales, its generated payment rows, then
            // returns the stored piece number. Of the two accounted-invoice types, only
            // FactureComptabiliseeVente is refused here.
            if (document == null)
            {
                throw new ArgumentNullException();
            }

            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
            {
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");
            }

            var helper = GetNewDocumentHelper();

            // Duplicate detection runs only when a number is supplied. With an empty number, the
            // stored value is read from the mapped row's DO_Piece after the insert.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                var existingDoc = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);

                if (existingDoc != null)
                {
                    throw new Exception(string.Format("Il existe déjà un document de type '{0}' avec le numéro '{1}' !", existingDoc.TypeDocument, existingDoc.NumeroDocument));
                }
            }

            // Document content is validated before the transaction, so invalid data throws with
            // nothing written.
            helper.CheckInfosDocument(document);

            ExecuteInTransaction(() =>
            {
                // The header row is mapped with the checked creator guid and the useSageProcess
                // flag, then inserted.
                var f_docEntete = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);
                var entetteRepository = GetNewF_DOCENTETERepository();
                entetteRepository.Insert(f_docEntete);

                // Reads the stored header back by its DO_Piece so the payment schedule is built
                // from the persisted state. It throws if the header is missing or in use.
                var docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, f_docEntete.DO_Piece);

                // Stock and internal documents get no payment rows.
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    var listReglements = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);
                    var repoRegl = GetNewF_DOCREGLRepository();
                    listReglements.ForEach(o => repoRegl.Insert(o));
                }

                // The stored number is copied onto the caller's object before the display refresh,
                // so both the refresh and the caller see the final number.
                document.NumeroDocument = f_docEntete.DO_Piece;
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(document.TypeDocument, document.NumeroDocument, OperationType.Insertion);
            });

            return document.NumeroDocument;
        }

        /// <summary>
        /// Inserts document lines.
        /// </summary>
        /// <param name="ligneList"></param>
        /// <param name="documentLigneHelper"></param>
        /// <param name="guidCreateurChecked"></param>
        /// <param name="parametreNomenclatureList"></param>
        /// <param name="useSageProcess">Indicates whether Sage's SQL process are called or not.</param>
        private void InsertLignesPrivate(List<LigneDocument> ligneList, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked, List<ParametreNomenclature> parametreNomenclatureList, bool checkDocIsInUse, bool useSageProcess = true)
        {
            // Rejects a null list but tolerates null entries until the transaction loop, where the
            // first null entry throws after earlier lines are already inserted.
            if (ligneList == null)
            {
                throw new ArgumentException("Aucune liste de lignes de document fournie !");
            }

            // Reset the line id if it exists to avoid "update" instead of "insert"
            ligneList.ForEach(o =>
            {
                if (o != null)
                {
                    o.Id = 0;
                }
            });

            // Reuses the caller's helper when one is given. InsertEntete passes the one it created
            // inside its transaction.
            if (documentLigneHelper == null)
            {
                documentLigneHelper = GetNewDocumentLigneHelper();
            }

            // Each distinct (type, number) pair is checked once, not once per line.
            if (checkDocIsInUse)
            {
                var documentHelper = GetNewDocumentHelper();
                foreach (var typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // Converts the nomenclature parameters into a dictionary before any insert, passing
            // the list's property name along with it, so conversion failures occur before writing.
            var parametreNomenclatureDico = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, Attributes.PropName(() => parametreNomenclatureList));
            // Collects the documents that received article lines, so each document's total is
            // recomputed once after all its lines are inserted.
            var documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            ExecuteInTransaction(() =>
            {
                foreach (var ligne in ligneList)
                {
                    if (ligne == null)
                    {
                        throw new ArgumentNullException();
                    }
                    
                    // Dispatches on the runtime type. A LigneDocument that is none of
                    // LigneArticle, LigneTexte or LigneTotal is not inserted and gets no error.
                    if (ligne is LigneArticle)
                    {
                        var ligneArticle = ligne as LigneArticle;
                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);
                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                        continue;
                    }

                    if (ligne is LigneTexte)
                    {
                        var ligneTexte = ligne as LigneTexte;
                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                        continue;
                    }

                    if (ligne is LigneTotal)
                    {
                        var ligneTotal = ligne as LigneTotal;
                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                        continue;
                    }
                }

                // Totals are refreshed only for documents in the set, so a batch of text or total
                // lines alone triggers no total update.
                foreach (var docInfos in documentToUpdateHashSet)
                {
                    documentLigneHelper.UpdateTotalDocument(docInfos.Item1, docInfos.Item2);
                }
            });
        }

        /// <summary>
        /// A single article line can map to several F_DOCLIGNE rows, each with a sign and extra
        /// data. Each row is inserted, re-read by cbMarq to get DL_No, then placed in its location,
        /// applied to stock and, for purchase receipts and invoices, used to update the purchase
        /// price.
        /// </summary>
        private void InsertLigne(LigneArticle ligneArticle, DocumentLigneHelper documentLigneHelper, bool useSageProcess, Guid? guidCreateurChecked, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);
            var dataList = documentLigneHelper.MapInsert(ligneArticle, useSageProcess, false, guidCreateurChecked, parametreNomenclatureDico);

            var lineRepository = GetNewF_DOCLIGNERepository();

            foreach (var data in dataList)
            {
                var dto = data.Item1;
                var sign = data.Item2;
                var fDocLigneAdditionalData = data.Item3;

                // The insert populates dto.cbMarq, which the re-read below relies on to find the
                // row.
                lineRepository.Insert(dto);

                // On est obligé de récupérer la ligne via le cmMarq puisque le DL_No n'est pas renvoyé par le SQL... Chiant !
                dto = lineRepository.GetByWhere("cbMarq = @cbMarq",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@cbMarq", dto.cbMarq)
                    }).FirstOrDefault();

                // When several rows are mapped, ligneArticle.Id ends with the DL_No of the last
                // row. A null DL_No gives 0.
                if (dto != null)
                {
                    ligneArticle.Id = dto.DL_No ?? 0;
                }

                // Location handling runs before stock handling for each row, and both receive the
                // sign returned by MapInsert.
                documentLigneHelper.GestionEmplacement(dto, ligneArticle.TypeDocument, sign, guidCreateurChecked);

                // WTF feature 3831: On passe la quantité au lieu du stock
                documentLigneHelper.GestionStock(dto, fDocLigneAdditionalData, dto.DL_Qte.Value, sign, guidCreateurChecked);

                // Feature 5231 : en entrée (facture et livraison d'achat), on met à jour le prix d'achat de l'article.
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    // A new PrixAchatHelper and a fresh article lookup are made for every mapped
                    // row of the line.
                    var prixAchatHelper = new PrixAchatHelper(this.Manager);
                    var article = this.Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);
                    if (article is ArticleGamme)
                    {
                        // Article de type Gamme, on met à jour son prix d'achat
                        var articleGamme = (ArticleGamme) article;
                        prixAchatHelper.UpdatePrixAchat(articleGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        // Article de type standard, on met à jour son prix d'achat
                        prixAchatHelper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }

        /// <summary>
        /// A text line maps to a single row and touches neither stock nor totals. The row is
        /// re-read by cbMarq through a Criteria object rather than a raw WHERE string.
        /// </summary>
        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);
            var dto = documentLigneHelper.MapInsert(ligneTexte, guidCreateurChecked);
            var f_DocLigneRepository = GetNewF_DOCLIGNERepository();
            f_DocLigneRepository.Insert(dto);

            // On est obligé de récupérer la ligne via le cmMarq puisque le DL_No n'est pas renvoyé par le SQL... Chiant !
            Criteria criteria = new CriteriaComparison(Attributes.PropName<F_DOCLIGNE>(p => p.cbMarq), ComparisonOperator.Equals, dto.cbMarq);
            dto = f_DocLigneRepository.GetByCriteria(criteria).FirstOrDefault();

            if (dto != null)
            {
                ligneTexte.Id = dto.DL_No ?? 0;
            }
        }


        /// <summary>
        /// A total line follows the same single-row insert and re-read as a text line.
        /// </summary>
        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);
            var dto = documentLigneHelper.MapInsert(ligneTotal, guidCreateurChecked);
            var f_DocLigneRepository = GetNewF_DOCLIGNERepository();
            f_DocLigneRepository.Insert(dto);

            // On est obligé de récupérer la ligne via le cmMarq puisque le DL_No n'est pas renvoyé par le SQL... Chiant !
            Criteria criteria = new CriteriaComparison(Attributes.PropName<F_DOCLIGNE>(p => p.cbMarq), ComparisonOperator.Equals, dto.cbMarq);
            dto = f_DocLigneRepository.GetByCriteria(criteria).FirstOrDefault();

            if (dto != null)
            {
                ligneTotal.Id = dto.DL_No ?? 0;
            }
        }

        /// <summary>
        /// Normalises the caller's guid for the commercial-management application type, and every
        /// insert path uses the returned value in place of the original.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Loads the F_DOCREGL rows whose DO_Type and DO_Piece match, and maps each one to a
        /// ConditionReglementDocument. With no rows it returns an empty list, never null.
        /// </summary>
        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            const string nomColIdDoc = "DO_Type";
            const string nomColNumPiece = "DO_Piece";
            var f_docRegl = GetNewF_DOCREGLRepository();
            var helper = GetNewDocumentHelper();

            // The WHERE text comes from the constants: "DO_Type = @DO_Type AND DO_Piece =
            // @DO_Piece". The values are passed as SqlParameters, not concatenated.
            var docRegls = f_docRegl.GetByWhere(nomColIdDoc + " = @" + nomColIdDoc + " AND " + nomColNumPiece + " = @" + nomColNumPiece,
                new List<SqlParameter>
                {
                    new SqlParameter(nomColIdDoc, (short)typeDocument),
                    new SqlParameter("@" + nomColNumPiece, numeroDocument)
                });

            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            docRegls.ForEach(l => data.Add(helper.Map(l)));

            return data;
        }

        /// <summary>
        /// Supprime les reglements liés à un document
        /// </summary>
        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            // Deletes the document's F_DOCREGL rows with DR_TypeRegl = 2 in one SQL statement.
            // Column names come from the DTO property names and the table name carries the
            // context's schema prefix.
            var context = new GenericRepository(Context);
            context.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix
                                 + "F_DOCREGL"
                                 + " WHERE " + Attributes.PropName<F_DOCREGL>(p => p.DO_Piece) + " = @" + Attributes.PropName<F_DOCREGL>(p => p.DO_Piece)
                                 + " AND " + Attributes.PropName<F_DOCREGL>(p => p.DO_Type) + " = @" + Attributes.PropName<F_DOCREGL>(p => p.DO_Type)
                                 + " AND " + Attributes.PropName<F_DOCREGL>(p => p.DR_TypeRegl) + " = 2",
                new List<SqlParameter>
                {
                    new SqlParameter("@" + Attributes.PropName<F_DOCREGL>(p => p.DO_Piece), document.NumeroDocument),
                    new SqlParameter(Attributes.PropName<F_DOCREGL>(p => p.DO_Type), (short)document.TypeDocument),
                });
        }

        /// <summary>
        /// Each factory below creates a new instance bound to the current Context or Manager on
        /// every call, with nothing cached between calls.
        /// </summary>
        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            var repo = new F_DOCLIGNERepository(Context);
            return repo;
        }

        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            var repo = new F_DOCENTETERepository(Context);
            return repo;
        }

        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            var repo = new F_DOCREGLRepository(Context);
            return repo;
        }

        /// <summary>
        /// Both the V6 DocumentHelper and DocumentLigneHelper are chosen through the using aliases,
        /// despite the V5 and I7_70 helper namespaces imported alongside them.
        /// </summary>
        private DocumentHelper GetNewDocumentHelper()
        {
            var helper = new DocumentHelper(Manager);
            return helper;
        }

        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            var helper = new DocumentLigneHelper(Manager);
            return helper;
        }

        private MotifPerteDevisHelper GetNewMotifPerteDevisHelper()
        {
            var helper = new MotifPerteDevisHelper(Manager);
            return helper;
        }
        #endregion

        /// <summary>
        /// Applies a batch of header field changes by passing the whole request to the document
        /// helper.
        /// </summary>
        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            var documentHelper = GetNewDocumentHelper();
            documentHelper.UpdateListChampsDocument(listUpdateEnteteDoc);
        }
    }
}
