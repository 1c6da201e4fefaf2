/*
 * Reads, creates, updates and deletes commercial documents, their lines and their payment rows, by
 * turning each request into Criteria objects or repository calls. Each public method builds a
 * fresh DocumentHelper, DocumentLigneHelper or repository from the shared Manager and Context, and
 * delegates the work to it. Writes that touch several tables are wrapped in ExecuteInTransaction.
 * The insert path runs in a fixed order: header first (which may assign the document number), then
 * payment rows for sales and purchase documents, then lines carrying that number, then document
 * totals for article lines. Deletions run in reverse: payment rows, then lines, then the header.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes;
using PrixAchatHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.PrixAchatHelper;
using MotifPerteDevisHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes.MotifPerteDevisHelper;
using RemiseDocumentHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.RemiseDocumentHelper;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;
using F_DOCLIGNE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_DOCLIGNE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCREGLRepository;
using F_DOCLIGNERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCLIGNERepository;
using GenericRepository = Veldevo.SageFramework.Dal.Common.GenericRepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Manager.Gecomaes
{
    internal class DocumentManager : AbstractSageManagerable, IDocumentManager
    {
        /// <summary>
        /// Only passes the manager to the base class. The Manager and Context that every GetNew*
        /// factory below relies on come from there.
        /// </summary>
        public DocumentManager(ISageManager manager) : base(manager) { }

        #region Document

        /// <summary>
        /// Passes criteria, orders and paging straight to a new DocumentHelper without changing
        /// them, so zero paging values reach the helper as zero.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewDocumentHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public int GetCountDocument(Criteria criteria = null)
        {
            return GetNewDocumentHelper().GetCountDocument(criteria);
        }

        /// <summary>
        /// The caller's criteria are ANDed with Domaine = Achat, and OfType then keeps only
        /// DocumentAchat instances from the returned page. With a null criteria the domain test is
        /// the only filter.
        /// </summary>
        public IList<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat), orders, pageNumber, rowsPerPage).OfType<DocumentAchat>().ToList();
        }

        /// <summary>
        /// Uses the same combined criteria as GetListDocumentAchat, so the list and the count
        /// filter on the same domain.
        /// </summary>
        public int GetCountDocumentAchat(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Achat));
        }

        /// <summary>
        /// Same pattern as the purchase variant: the domain is forced to Vente, then the results
        /// are narrowed to DocumentVente.
        /// </summary>
        public IList<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente), orders, pageNumber, rowsPerPage).OfType<DocumentVente>().ToList();
        }

        public int GetCountDocumentVente(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Vente));
        }

        /// <summary>
        /// Same pattern for Stock: domain condition added, then results narrowed to DocumentStock.
        /// </summary>
        public IList<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock), orders, pageNumber, rowsPerPage).OfType<DocumentStock>().ToList();
        }

        public int GetCountDocumentStock(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.Stock));
        }

        /// <summary>
        /// Same pattern for internal documents: domain DocumentInterne, results narrowed to
        /// DocumentInterne.
        /// </summary>
        public IList<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetList(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne), orders, pageNumber, rowsPerPage).OfType<DocumentInterne>().ToList();
        }

        public int GetCountDocumentInterne(Criteria criteria = null)
        {
            return GetCountDocument(GetCriteriaByDomaineDocument(criteria, DomaineDocument.DocumentInterne));
        }

        public IList<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Both accounted-invoice types are excluded whatever the requested domain. For
            // example, domaine Vente gives (Type != FactureComptabiliseeVente AND Type !=
            // FactureComptabiliseeAchat) AND Domaine = Vente.
            var documentEnCoursCriteria = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeVente);
            var boncoursCriteria = new CriteriaComparison("TypeDocument", ComparisonOperator.NotEqualTo, TypeDocument.FactureComptabiliseeAchat);
            Criteria typeDocumentCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { documentEnCoursCriteria, boncoursCriteria });
            typeDocumentCriteria = GetCriteriaByDomaineDocument(typeDocumentCriteria, domaine);

            return GetList(typeDocumentCriteria, orders, pageNumber, rowsPerPage);
        }

        public Document GetDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // On crée les critères.
            var typeDocumentCritere = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            // The document is identified only by the pair type plus number; the same number can
            // exist under another type.
            var numeroDocumentCritere = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var critere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { typeDocumentCritere, numeroDocumentCritere });

            // On cherche le document
            IList<Document> liste = GetList(critere, null);

            // Returns the first match, or null when no document has that type and number.
            return liste.Count > 0 ? liste.First() : null;
        }

        #endregion

        #region Ligne document

        /// <summary>
        /// Selects every line whose type and number match the document. No ordering or paging is
        /// passed, so the helper's defaults apply.
        /// </summary>
        public IList<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria typeDocumentCritere = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria numeroDocumentCritere = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, new[] { typeDocumentCritere, numeroDocumentCritere });

            // On cherche le document
            return GetNewDocumentLigneHelper().GetList(critere, null);
        }

        public IList<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // PaginationHelper adjusts rowsPerPage and pageNumber in place, with 1000 as its
            // argument, before the query. The helper therefore receives the adjusted values, not
            // the caller's raw ones.
            Veldevo.SageFramework.Common.Helper.PaginationHelper.ManagePagination(ref rowsPerPage, ref pageNumber, 1000);

            return GetNewDocumentLigneHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date)
        {
            Criteria typeDocumentCritere = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria numeroDocumentCritere = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            // Adds a third condition, so only lines whose Date field equals the given value are
            // returned, on top of the type and number match.
            Criteria dateCritere = new CriteriaComparison("Date", ComparisonOperator.Equals, date);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, new[] { typeDocumentCritere, numeroDocumentCritere, dateCritere });

            // On cherche les lignes du document
            return GetNewDocumentLigneHelper().GetList(critere, null);
        }

        /// <summary>
        /// Counts lines with the same type-plus-number criteria as GetListLigneDocument, so the
        /// count matches that list's unpaged size.
        /// </summary>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument)
        {
            Criteria typeDocumentCritere = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            Criteria numeroDocumentCritere = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            Criteria critere = new CriteriaLogical(LogicalOperator.And, new[] { typeDocumentCritere, numeroDocumentCritere });

            // On compte le nombre de lignes du document
            return GetNewDocumentLigneHelper().GetCount(critere);
        }

        public LigneDocument GetLigneDocument(int idLigne)
        {
            // Looks up a single line by its line identifier; the result is passed back exactly as
            // the helper returns it.
            LigneDocument ligneDocument = GetNewDocumentLigneHelper().GetLigneDocument(idLigne);

            return ligneDocument;
        }

        #endregion Ligne document

        #region Divers méthodes

        public IList<DocumentTypeLibelle> GetListTypeDocumentLibelle()
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // The base labels come first and the internal-document labels are appended after them,
            // so callers see that order.
            var result = new List<DocumentTypeLibelle>(helper.GetDocumentTypeLibelleBase());
            result.AddRange(helper.GetDocumentTypeInterneLibelle());
            return result;
        }

        /// <summary>
        /// Renvoi le libellé associé au type de document.
        /// </summary>
        /// <param name="typeDocument">Type de document.</param>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // Each listed sales, purchase or stock type is looked up in the base label list, and
            // each internal type in the internal label list. FirstOrDefault returns null when that
            // list has no entry for the type.
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return
                        helper.GetDocumentTypeLibelleBase().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                case TypeDocument.SaisieDuRealise:
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne6:
                    return
                        helper.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == typeDocument).FirstOrDefault();

                // Any TypeDocument not listed in either group gets null, not an exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Renvoi le type associé à un libellé (uniquement pour les documents internes).
        /// </summary>
        /// <param name="libelle">Libellé du type de document.</param>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle)
        {
            DocumentHelper helper = GetNewDocumentHelper();
            // The comparison is case-insensitive through culture-sensitive ToUpper. A null libelle
            // throws NullReferenceException as soon as one entry is compared.
            return
                    helper.GetDocumentTypeInterneLibelle().Where(o => o.Libelle.ToUpper() == libelle.ToUpper()).FirstOrDefault();
        }

        public IList<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            return GetNewDocumentHelper().GetListDocumentInterneInfo();
        }

        public DocumentInterneInfo GetDocumentInterneInfo(TypeDocument typeDocument)
        {
            // Same seven internal types as the second group in GetTypeDocumentLibelle and
            // GetDocumentByType.
            var typesDocumentInterne = new List<TypeDocument>
            {
                TypeDocument.SaisieDuRealise,
                TypeDocument.DocumentInterne1,
                TypeDocument.DocumentInterne2,
                TypeDocument.DocumentInterne3,
                TypeDocument.DocumentInterne5,
                TypeDocument.DocumentInterne4,
                TypeDocument.DocumentInterne6
            };

            // A non-internal type such as FactureVente raises ArgumentException here, where
            // GetTypeDocumentLibelle would return a label instead.
            if (!typesDocumentInterne.Any(o => o == typeDocument))
                throw new ArgumentException($"Le type de document '{typeDocument}' n'est pas un type de document interne !");

            // Returns null when the helper's list holds no entry for a valid internal type.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.TypeDocument == typeDocument);
        }

        public DocumentInterneInfo GetDocumentInterneInfo(string intitule)
        {
            // The match is case-insensitive and uses ToUpperInvariant, so it does not depend on
            // the current culture. The intitule argument must not be null.
            return GetNewDocumentHelper().GetListDocumentInterneInfo().FirstOrDefault(o => o.Libelle.ToUpperInvariant() == intitule.ToUpperInvariant());
        }

        #endregion

        #region Insertion

        public string InsertEntete(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // The creator GUID is checked before anything is written, and only the checked value
            // goes further.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            return InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);
        }

        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur)
        {
            // GetDocumentByType picks the subclass matching the type and throws for types it does
            // not list. Only date, number and third party are set before insertion.
            Document document = GetDocumentByType(typeDocument);
            document.Date = date;
            document.NumeroDocument = numeroDocument;
            document.NumeroTiers = numeroTiers;

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            // This overload always inserts with useSageProcess set to true.
            return InsertEntetePrivate(document, guidCreateurChecked, true);
        }

        public string InsertEntete(
            Document document,
            List<LigneDocument> ligneList,
            Guid? guidCreateur,
            bool useSageProcess = true,
            List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Both arguments must be non-null. An empty line list is allowed and inserts just the
            // header.
            if (document == null)
                throw new ArgumentNullException();

            if (ligneList == null)
                throw new ArgumentNullException();

            // Every line must share one TypeDocument equal to the document's. For example, two
            // BonDeCommandeVente lines plus one DevisVente line give a Distinct count of 2 and
            // throw before anything is written.
            if (ligneList.Count != 0)
            {
                IEnumerable<TypeDocument> typesDocumentLignes = ligneList.Select(o => o.TypeDocument).Distinct();

                if (typesDocumentLignes.Count() > 1)
                    throw new ArgumentException("Toutes les lignes à insérer doivent avoir le même type de document !");

                TypeDocument typeDocumentLignes = typesDocumentLignes.FirstOrDefault();

                if (typeDocumentLignes != document.TypeDocument)
                {
                    throw new ArgumentException(
                        $"Les lignes de document n'ont pas le même type de document que le document ! [{nameof(LigneDocument.TypeDocument)} des lignes : {typeDocumentLignes} - {nameof(Document.TypeDocument)} du document : {document.TypeDocument}]");
                }
            }

            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            // Assigned inside the lambda, so the number chosen during header insertion can be
            // returned after the block.
            string numDocument = string.Empty;

            ExecuteInTransaction(() =>
            {
                DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();

                // The header goes in first because its number may only be known after insertion;
                // every line is then given that stored number before the lines are inserted.
                numDocument = InsertEntetePrivate(document, guidCreateurChecked, useSageProcess);

                // Les lignes prennent le numéro attribué au document.
                foreach (LigneDocument ligne in ligneList)
                {
                    ligne.NumeroDocument = numDocument;
                }

                // Passes the helper created in this block, and false for the in-use check, because
                // the header was just written in the same block.
                InsertLignesPrivate(ligneList, documentLigneHelper, guidCreateurChecked, parametreNomenclatureList, false, useSageProcess);
            });

            return numDocument;
        }

        public List<int> InsertLignes(
            List<LigneDocument> ligneList,
            Guid? guidCreateur,
            bool useSageProcess = true,
            List<ParametreNomenclature> parametreNomenclatureList = null,
            Guid? idCallToken = null,
            bool checkDocIsInUse = true)
        {
            // Returns each line's Id after insertion. Ids are reset to 0 and then set from the
            // reloaded DL_No, so a line whose reload found nothing keeps 0. A null entry makes
            // InsertLignesPrivate throw before the ids are read.
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);

            InsertLignesPrivate(ligneList, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);

            return ligneList.Select(l => l.Id).ToList();
        }

        public void InsertLigne(
            LigneDocument ligneDocument,
            Guid? guidCreateur,
            bool useSageProcess = true,
            List<DetailParametreNomenclature> details = null,
            Guid? idCallToken = null,
            bool checkDocIsInUse = true)
        {
            Guid? guidCreateurChecked = CheckGuidCreateur(guidCreateur);
            ParametreNomenclature parametreNomenclature = null;

            // Nomenclature details are only used for article lines. Details given with a text or
            // total line, or an empty details list, produce an empty parameter list.
            if (details != null && details.Count > 0)
            {
                if (ligneDocument is LigneArticle ligneArticle)
                {
                    parametreNomenclature = new ParametreNomenclature
                    {
                        ReferenceArticle = ligneArticle.RefArticle,
                        IdGamme1 = ligneArticle.IdGamme1,
                        IdGamme2 = ligneArticle.IdGamme2,
                        Details = details
                    };
                }
            }

            var parametreNomenclatureList = new List<ParametreNomenclature>();

            if (parametreNomenclature != null)
                parametreNomenclatureList.Add(parametreNomenclature);

            // The single line is wrapped in a one-element list so it goes through the same checks,
            // insertion and total update as a batch.
            InsertLignesPrivate(new List<LigneDocument> { ligneDocument }, null, guidCreateurChecked, parametreNomenclatureList, checkDocIsInUse, useSageProcess);
        }

        #endregion

        #region Mise à jour

        public void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // Passes the field selector, value and user straight to DocumentHelper; validation of
            // the value is left to it.
            GetNewDocumentHelper().UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
        }

        public void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            // A null, empty or whitespace-only number is rejected before the helper is called;
            // null is passed as the helper's last argument.
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Aucun numéro de document fourni !");

            GetNewDocumentHelper().UpdateInfosLibres(typeDocument, numeroDocument, infoLibreList, null);
        }

        public void ReplaceDocumentLines(
            TypeDocument typeDocument,
            string numeroDocument,
            List<LigneDocument> ligneDocumentList,
            Guid? guidCreateur,
            bool useSageProcess = true,
            List<ParametreNomenclature> parametreNomenclatureList = null)
        {
            // Null entries are dropped. A null or empty list still passes all checks and leads to
            // deleting every line with nothing inserted.
            var lignesNotNull = new List<LigneDocument>();

            if (ligneDocumentList != null)
            {
                lignesNotNull.AddRange(ligneDocumentList.Where(o => o != null));

                if (lignesNotNull.Count > 0)
                {
                    // Tuple equality compares by value, so Distinct gives one entry per
                    // type-plus-number pair. For example, lines of the same type for two different
                    // numbers give a count of 2 and throw.
                    IEnumerable<Tuple<TypeDocument, string>> documentsLignes = lignesNotNull
                        .Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument))
                        .Distinct();

                    if (documentsLignes.Count() > 1)
                        throw new ArgumentException("Les lignes de document n'ont pas toutes le même numéro de document et/ou type de document !");

                    Tuple<TypeDocument, string> documentLignes = documentsLignes.FirstOrDefault();

                    // The single pair found must equal the method's own arguments, so lines cannot
                    // be moved onto another document through this call.
                    if (documentLignes.Item1 != typeDocument)
                    {
                        throw new ArgumentException(
                            $"Le type de document des lignes de document doit être identique au type de document du document ! [Type document des lignes : {documentLignes.Item1} - Type document du document {typeDocument}]");
                    }

                    if (documentLignes.Item2 != numeroDocument)
                    {
                        throw new ArgumentException(
                            $"Le numéro de document des lignes de document doit être identique au numéro de document du document ! [Numéro de document des lignes : '{documentLignes.Item2}' - Numéro de document du document '{numeroDocument}']");
                    }
                }
            }

            ExecuteInTransaction(() =>
            {
                // Old lines are deleted before new ones are inserted, inside one
                // ExecuteInTransaction call. Both steps check the document through
                // GetDocumentThrowExceptionIfNullOrInUse, because InsertLignes keeps its default
                // checkDocIsInUse.
                DeleteLignesOfDocument(typeDocument, numeroDocument, guidCreateur);
                InsertLignes(lignesNotNull, guidCreateur, useSageProcess, parametreNomenclatureList);
            });
        }

        public void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // Zero and negative identifiers are rejected before the helper is called.
            if (idLigne <= 0)
                throw new ArgumentException($"L'identifiant de ligne '{idLigne}' est invalide !");

            GetNewDocumentLigneHelper().UpdateInfosLibres(idLigne, infoLibreList);
        }

        #endregion

        #region Suppression

        public void DeleteDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            // Only the DevisVente and DemandeAchat types pass this check; every other type raises
            // ArgumentException.
            if (typeDocument != TypeDocument.DevisVente && typeDocument != TypeDocument.DemandeAchat)
                throw new ArgumentException("La suppression de devis n'est possible que pour les devis client et fournisseur.");

            DocumentHelper helper = GetNewDocumentHelper();

            // The document is fetched and checked before the block, so a missing or in-use
            // document stops the deletion before any row is touched.
            helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            ExecuteInTransaction(() =>
            {
                // Deletion order inside the block: payment rows matching DO_Type and DO_Piece,
                // then every line by id, then the header last.
                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();

                repoRegl.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                    new List<SqlParameter> { new SqlParameter("@DO_TYPE", (short)typeDocument), new SqlParameter("@DO_PIECE", numeroDocument) })
                    .ForEach(o => repoRegl.Delete(o));

                // Line ids are read before deletion, so the line list reflects the document as it
                // stands when the block starts.
                List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();

                DeleteLigneDocumentList(idLigneList, guidUtilisateur);

                helper.DeleteDocumentEntete(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Checks the document, then deletes all its lines by id. It does not call
        /// ExecuteInTransaction itself; ReplaceDocumentLines wraps it together with the insert.
        /// </summary>
        public void DeleteLignesOfDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur)
        {
            GetNewDocumentHelper().GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            List<int> idLigneList = GetListLigneDocument(typeDocument, numeroDocument).Select(o => o.Id).ToList();

            DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        public void DeleteLigne(int idLigne, Guid? guidUtilisateur)
        {
            // A single id is sent through the list-based deletion, so the same helper logic
            // applies.
            DeleteLigneDocumentList(new List<int> { idLigne }, guidUtilisateur);
        }

        public void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Every line deletion in this class ends here, passing the ids and user to
            // DocumentLigneHelper.
            GetNewDocumentLigneHelper().DeleteLigneDocumentList(idLigneList, guidUtilisateur);
        }

        #endregion

        #region Frais de port, expédition et réglements

        /// <summary>
        /// Requires a non-blank number. Both helpers are built before the block, and the document
        /// helper is handed to the line helper, which does the work.
        /// </summary>
        public void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            DocumentLigneHelper helper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                helper.AppliquerFraisPort(typeDocument, numeroDocument, montantFraisPort, typePrixFraisPort, documentHelper);
            });
        }

        /// <summary>
        /// Same structure as AppliquerFraisPort; the default amount and price type are chosen
        /// inside DocumentLigneHelper.
        /// </summary>
        public void AppliquerFraisPortDefaut(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            DocumentLigneHelper docLigneHelper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                docLigneHelper.AppliquerFraisPortDefaut(typeDocument, numeroDocument, documentHelper);
            });
        }

        /// <summary>
        /// Same structure again: the number is validated, then the shipping-mode change runs in a
        /// block with the document helper passed along.
        /// </summary>
        public void AppliquerModeExpedition(TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            DocumentLigneHelper documentLigneHelper = GetNewDocumentLigneHelper();
            DocumentHelper documentHelper = GetNewDocumentHelper();

            ExecuteInTransaction(() =>
            {
                documentLigneHelper.AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition, documentHelper);
            });
        }

        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            DocumentHelper helper = GetNewDocumentHelper();

            // Order of checks: the payment model must exist, then the document must exist and not
            // be in use, then its payment conditions must be valid. All of this happens before the
            // block starts.
            if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
                throw new ArgumentException($"Le modèle de réglement {idModeleReglement} n'existe pas !");

            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            helper.CheckValiditeConditionReglement(docTmp);
            // Set only on the loaded copy, so CreateListReglementDocument below builds rows from
            // the new model.
            docTmp.IdModeleReglement = idModeleReglement;

            ExecuteInTransaction(() =>
            {
                // Rows with DR_TypeRegl = 2 are removed before the new rows are inserted; rows
                // with other DR_TypeRegl values stay.
                DeleteF_DOCREGLEcheancier(docTmp);

                List<F_DOCREGL> regl = helper.CreateListReglementDocument(docTmp, guidUtilisateur);

                F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();

                regl.ForEach(o => repoRegl.Insert(o));
            });
        }

        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            DocumentHelper helper = GetNewDocumentHelper();

            Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            // listConditionReglement must not be null. Null entries are removed from the caller's
            // own list in place, but only when at least one non-null entry exists; otherwise the
            // list goes on to the checks unchanged.
            List<ConditionReglementDocument> conditionsNotNull = listConditionReglement.Where(o => o != null).ToList();

            if (conditionsNotNull.Any())
            {
                listConditionReglement.Clear();
                listConditionReglement.AddRange(conditionsNotNull);
            }

            helper.CheckValiditeConditionReglement(docTmp);
            // Checks the document's condition validity and the proposed conditions against the
            // document before any delete or insert.
            helper.CheckConditionReglementDocument(docTmp, listConditionReglement);

            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            ExecuteInTransaction(() =>
            {
                DeleteF_DOCREGLEcheancier(docTmp);

                // Each condition is mapped against the loaded document and inserted after the old
                // rows are removed. The method then re-reads the stored rows, so its result
                // reflects what was actually written.
                listConditionReglement.ForEach(conditionReglement => repository.Insert(helper.Map(docTmp, conditionReglement)));
            });

            return GetConditionReglements(typeDocument, numeroDocument);
        }

        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
                throw new ArgumentException("Le numéro de document est requis !");

            // Requires a non-blank number, then reads the stored payment rows through the shared
            // private reader.
            return GetConditionReglements(typeDocument, numeroDocument);
        }

        public IList<RemiseArticle> GetRemiseDocuments(Document document, LigneDocument ligne)
        {
            // Null arguments raise ArgumentException carrying the parameter name.
            if (document == null)
                throw new ArgumentException("document");

            if (ligne == null)
                throw new ArgumentException("ligne");

            var remiseDocumentHelper = new RemiseDocumentHelper(Manager);

            // Achat documents use purchase discounts, and every other domain falls through to
            // sales discounts. Because of the cast, text and total lines are passed on as null.
            if (document.Domaine == DomaineDocument.Achat)
                return remiseDocumentHelper.GetRemisesAchat(document, ligne as LigneArticle);

            return remiseDocumentHelper.GetRemisesVente(document, ligne as LigneArticle);
        }

        #endregion

        #region Motif perte devis

        public List<MotifPerteDevis> GetListMotifPerteDevis()
        {
            // Each call builds a new MotifPerteDevisHelper and returns its full list.
            return GetNewMotifPerteDevisHelper().GetList();
        }

        public MotifPerteDevis GetMotifPerteDevis(int idMotifPerteDevis)
        {
            // Looks up one reason by identifier through a new helper.
            return GetNewMotifPerteDevisHelper().GetById(idMotifPerteDevis);
        }

        #endregion

        #region Private Method

        private Criteria GetCriteriaByDomaineDocument(Criteria criteria, DomaineDocument domaineDocument)
        {
            Criteria result;

            // On crée le critère pour le domaine des documents.
            var domaineDocumentCritere = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineDocument);

            // With no caller criteria the domain test stands alone; otherwise it is ANDed with the
            // caller's. For example, criteria X with Vente gives (X AND Domaine = Vente).
            if (criteria == null)
            {
                result = domaineDocumentCritere;
            }
            else
            {
                result = new CriteriaLogical(LogicalOperator.And, new[] { criteria, domaineDocumentCritere });
            }

            return result;
        }

        private Document GetDocumentByType(TypeDocument type)
        {
            Document result = null;

            // Chooses the Document subclass for the type's family. FactureComptabiliseeVente is
            // accepted here, but InsertEntetePrivate rejects it later.
            switch (type)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    result = new DocumentVente(type);
                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                case TypeDocument.FactureAchat:
                    result = new DocumentAchat(type);
                    break;
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    result = new DocumentStock(type);
                    break;
                case TypeDocument.SaisieDuRealise:
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne6:
                    result = new DocumentInterne(type);
                    break;
                default:
                    // Types outside the four families throw, and the message includes the Sage
                    // version string.
                    throw new Exception($"Le {nameof(type)} de document [{type}] n'est pas supporté dans la version {VersionSageString} de Sage !");
            }

            return result;
        }

        private string InsertEntetePrivate(Document document, Guid? guidCreateurChecked, bool useSageProcess = true)
        {
            if (document == null)
                throw new ArgumentNullException();

            // Only FactureComptabiliseeVente is rejected at this point; every other type goes on
            // to the checks below.
            if (document.TypeDocument == TypeDocument.FactureComptabiliseeVente)
                throw new Exception("On ne peut pas insérer une facture comptabilisée !");

            DocumentHelper helper = GetNewDocumentHelper();

            // The duplicate check runs only when a number is supplied. An empty number skips it
            // and leaves the number to be set during mapping or insertion.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                Document existingDoc = helper.GetDocumentByTypeExtendedAndNumPiece(document.TypeDocument, document.NumeroDocument);

                if (existingDoc != null)
                {
                    throw new Exception($"Il existe déjà un document de type '{existingDoc.TypeDocument}' avec le numéro '{existingDoc.NumeroDocument}' !");
                }
            }

            // Document data is validated before the block, so invalid input fails before any
            // write.
            helper.CheckInfosDocument(document);

            ExecuteInTransaction(() =>
            {
                F_DOCENTETE docEntete = helper.MapEnteteInsert(document, guidCreateurChecked, useSageProcess);

                F_DOCENTETERepository repoEntete = GetNewF_DOCENTETERepository();

                repoEntete.Insert(docEntete);

                // The header is re-read by the DO_Piece actually stored. The payment rows below
                // are built from this reloaded copy, not from the caller's object.
                Document docTmp = helper.GetDocumentThrowExceptionIfNullOrInUse(document.TypeDocument, docEntete.DO_Piece);

                // --- Si c'étais un document d'achat ou de vente on récuperer les lignes de réglement en fonction de la condition de réglement
                if (document.Domaine == DomaineDocument.Achat || document.Domaine == DomaineDocument.Vente)
                {
                    List<F_DOCREGL> regl = helper.CreateListReglementDocument(docTmp, guidCreateurChecked);

                    F_DOCREGLRepository repoRegl = GetNewF_DOCREGLRepository();

                    regl.ForEach(o => repoRegl.Insert(o));
                }

                // On met la valeur du original du numéro de document, dans le cas où les fonctions de numérotation ont été appelées.
                document.NumeroDocument = docEntete.DO_Piece;

                // The display refresh runs after the number is written back, so it receives the
                // final number.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(
                    document.TypeDocument, document.NumeroDocument, Veldevo.SageFramework.DataModel.Enum.OperationType.Insertion);
            });

            return document.NumeroDocument;
        }

        private void InsertLignesPrivate(
            List<LigneDocument> ligneList,
            DocumentLigneHelper documentLigneHelper,
            Guid? guidCreateurChecked,
            List<ParametreNomenclature> parametreNomenclatureList,
            bool checkDocIsInUse,
            bool useSageProcess = true)
        {
            // A null list raises ArgumentException, but null entries inside the list are only
            // rejected later, in the insertion loop.
            if (ligneList == null)
                throw new ArgumentException("Aucune liste de lignes de document fournie !");

            // Ids are cleared so that each line is inserted as new, and so that a line whose
            // reload fails keeps 0 rather than a stale id.
            ligneList.ForEach(o => { if (o != null) o.Id = 0; });

            if (documentLigneHelper == null)
                documentLigneHelper = GetNewDocumentLigneHelper();

            // Each distinct type-plus-number pair is checked once. For example, five lines of the
            // same document lead to a single existence and in-use check.
            if (checkDocIsInUse)
            {
                var documentHelper = GetNewDocumentHelper();
                foreach (var typeNum in ligneList.Where(o => o != null).Select(o => new Tuple<TypeDocument, string>(o.TypeDocument, o.NumeroDocument)).Distinct())
                {
                    documentHelper.GetDocumentThrowExceptionIfNullOrInUse(typeNum.Item1, typeNum.Item2);
                }
            }

            // Nomenclature parameters are validated and converted once for the whole batch; the
            // parameter name is passed for error messages.
            ParametreNomenclatureDico parametreNomenclatureDico
                = documentLigneHelper.CheckAndConvertToParametreNomenclatureDico(parametreNomenclatureList, nameof(parametreNomenclatureList));

            // Utilisée pour mettre à jour chaque document impacté par les lignes que l'on insère, à la fin de l'insertion.
            HashSet<Tuple<TypeDocument, string>> documentToUpdateHashSet = new HashSet<Tuple<TypeDocument, string>>();

            ExecuteInTransaction(() =>
            {
                foreach (LigneDocument ligne in ligneList)
                {
                    if (ligne == null)
                        throw new ArgumentNullException();

                    // Each subtype goes to its own InsertLigne overload. Only article lines mark
                    // their document for a total update, and a line of any other subtype matches
                    // no branch and is not inserted.
                    if (ligne is LigneArticle)
                    {
                        LigneArticle ligneArticle = ligne as LigneArticle;

                        InsertLigne(ligneArticle, documentLigneHelper, useSageProcess, guidCreateurChecked, parametreNomenclatureDico);

                        documentToUpdateHashSet.Add(new Tuple<TypeDocument, string>(ligneArticle.TypeDocument, ligneArticle.NumeroDocument));
                    }
                    else if (ligne is LigneTexte)
                    {
                        LigneTexte ligneTexte = ligne as LigneTexte;

                        InsertLigne(ligneTexte, documentLigneHelper, guidCreateurChecked);
                    }
                    else if (ligne is LigneTotal)
                    {
                        LigneTotal ligneTotal = ligne as LigneTotal;

                        InsertLigne(ligneTotal, documentLigneHelper, guidCreateurChecked);
                    }
                }

                // On met à jour les totaux pour chaque document impacté.
                foreach (Tuple<TypeDocument, string> documentInfo in documentToUpdateHashSet)
                {
                    // Totals are recomputed after every line is inserted, so each computation sees
                    // the document's complete set of lines.
                    documentLigneHelper.UpdateTotalDocument(documentInfo.Item1, documentInfo.Item2);
                }
            });
        }

        private void InsertLigne(
            LigneArticle ligneArticle,
            DocumentLigneHelper documentLigneHelper,
            bool useSageProcess,
            Guid? guidCreateurChecked,
            ParametreNomenclatureDico parametreNomenclatureDico)
        {
            // Line data is checked first. MapInsert can return several rows for one article line,
            // each paired with a serial number and additional data used by the stock step.
            documentLigneHelper.CheckInfosInsertUpdate(ligneArticle, useSageProcess);

            List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> mapLigneResult =
                documentLigneHelper.MapInsert(ligneArticle, useSageProcess, articleConteneurTypeCompose: false, guidCreateur: guidCreateurChecked, parametreNomenclatureDico);

            F_DOCLIGNERepository repoLigne = GetNewF_DOCLIGNERepository();

            foreach (Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> mapLigneResultItem in mapLigneResult)
            {
                var docLigne = mapLigneResultItem.Item1;
                int numeroSerie = mapLigneResultItem.Item2;
                var additionalData = mapLigneResultItem.Item3;

                // On insert la ligne de document dans la base.
                repoLigne.Insert(docLigne);

                // On recharge la ligne de document pour avoir le DL_NO.
                docLigne = repoLigne.GetByWhere("cbMarq = @cbMarq",
                            new List<SqlParameter>
                            {
                                new SqlParameter("@cbMarq", docLigne.cbMarq)
                            })
                            .FirstOrDefault();

                if (docLigne != null)
                {
                    // With several mapped rows, each reload overwrites Id, so the line keeps the
                    // DL_No of the last row.
                    ligneArticle.Id = docLigne.DL_No.GetValueOrDefault();
                }

                // Placement and stock are both driven by the reloaded row and the serial number
                // that MapInsert paired with it.
                documentLigneHelper.GestionEmplacement(docLigne, ligneArticle.TypeDocument, numeroSerie, guidCreateur: guidCreateurChecked);

                // On met à jour le stock de l'article que l'on vient d'insérer.
                documentLigneHelper.GestionStock(docLigne, additionalData, docLigne.DL_Qte.Value, numeroSerie, guidCreateurChecked);

                // Only FactureAchat and BonDeLivraisonAchat lines update the purchase price, using
                // PrixRevientUnitaire. This runs once for each mapped row.
                if (ligneArticle.TypeDocument == TypeDocument.FactureAchat || ligneArticle.TypeDocument == TypeDocument.BonDeLivraisonAchat)
                {
                    var prixAchatHelper = new PrixAchatHelper(Manager);

                    var article = Manager.Gecomaes.ArticleManager.GetArticle(ligneArticle.RefArticle);

                    // S'il y a des gammes, on met à jour les gammes.
                    if (article is ArticleGamme artGamme)
                    {
                        prixAchatHelper.UpdatePrixAchat(artGamme.Reference, ligneArticle.IdGamme1, ligneArticle.IdGamme2, ligneArticle.PrixRevientUnitaire);
                    }
                    else
                    {
                        prixAchatHelper.UpdatePrixAchat(article.Reference, 0, 0, ligneArticle.PrixRevientUnitaire);
                    }
                }
            }
        }

        private void InsertLigne(LigneTexte ligneTexte, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // A text line maps to a single row: check it, map it, insert it, then reload it by
            // cbMarq to read its DL_No.
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTexte);

            var docLigne = documentLigneHelper.MapInsert(ligneTexte, guidCreateur: guidCreateurChecked);

            F_DOCLIGNERepository repoLigne = GetNewF_DOCLIGNERepository();

            // On insert la ligne de document dans la base.
            repoLigne.Insert(docLigne);

            // Unlike the article path, the reload here uses a Criteria comparison on cbMarq rather
            // than a raw WHERE clause.
            Criteria cbMarqCritere = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, docLigne.cbMarq);

            // On recharge la ligne pour avoir le DL_No.
            docLigne = repoLigne.GetByCriteria(cbMarqCritere).FirstOrDefault();

            // If the reload finds nothing, Id stays at the 0 set by InsertLignesPrivate.
            if (docLigne != null)
            {
                ligneTexte.Id = docLigne.DL_No.GetValueOrDefault();
            }
        }

        private void InsertLigne(LigneTotal ligneTotal, DocumentLigneHelper documentLigneHelper, Guid? guidCreateurChecked)
        {
            // Same single-row sequence as text lines: check, map, insert, then reload by cbMarq
            // for DL_No.
            documentLigneHelper.CheckInfosInsertOrUpdate(ligneTotal);

            F_DOCLIGNE docLigne = documentLigneHelper.MapInsert(ligneTotal, guidCreateur: guidCreateurChecked);

            F_DOCLIGNERepository repoLigne = GetNewF_DOCLIGNERepository();

            // On insert la ligne de document dans la base.
            repoLigne.Insert(docLigne);

            Criteria cbMarqCritere = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, docLigne.cbMarq);

            // On recharge la ligne pour avoir le DL_No.
            docLigne = repoLigne.GetByCriteria(cbMarqCritere).FirstOrDefault();

            // If the reload finds nothing, Id stays at the 0 set by InsertLignesPrivate.
            if (docLigne != null)
            {
                ligneTotal.Id = docLigne.DL_No.GetValueOrDefault();
            }
        }

        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The GUID is checked against the commercial-management application type, and the
            // returned value is what the insert and write paths store.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        private IList<ConditionReglementDocument> GetConditionReglements(TypeDocument typeDocument, string numeroDocument)
        {
            // Every payment row for the type-plus-number pair is mapped through DocumentHelper; a
            // document with no rows gives an empty list rather than null.
            F_DOCREGLRepository repo = GetNewF_DOCREGLRepository();
            DocumentHelper helper = GetNewDocumentHelper();

            IList<ConditionReglementDocument> data = new List<ConditionReglementDocument>();
            repo.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @DO_PIECE",
                new List<SqlParameter>
                {
                    new SqlParameter("DO_TYPE", (short)typeDocument),
                    new SqlParameter("@DO_PIECE", numeroDocument),
                })
                .ForEach(l => data.Add(helper.Map(l)));

            return data;
        }

        private void DeleteF_DOCREGLEcheancier(Document document)
        {
            // Deletes only rows with DR_TypeRegl = 2 for the document's number and type. The table
            // name is prefixed with the Context schema, so it follows the configured schema.
            GenericRepository repo = new GenericRepository(Context);

            repo.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCREGL WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type AND DR_TypeRegl = 2",
                new List<SqlParameter>
                {
                    new SqlParameter("@DO_Piece", document.NumeroDocument),
                    new SqlParameter("DO_Type", (short)document.TypeDocument)
                });
        }

        #endregion

        #region Helper

        private F_DOCLIGNERepository GetNewF_DOCLIGNERepository()
        {
            // Each factory call returns a new instance built on the shared Context, so nothing is
            // cached between calls.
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
            // A new DocumentHelper is built on every call; nothing it holds carries over from one
            // public call to the next.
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

        #region ChampsDocument

        public void UpdateListChampsDocument(ListUpdateEnteteDoc listUpdateEnteteDoc)
        {
            // Passes the whole batch of header-field updates to DocumentHelper in a single call.
            GetNewDocumentHelper().UpdateListChampsDocument(listUpdateEnteteDoc);
        }
        #endregion
    }
}
