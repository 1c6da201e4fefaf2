/*
 * Exposes the document operations of a manager handed out by the WSServiceBase base class:
 * document headers, their lines, payment entries, payment conditions, free-information fields,
 * shipping charges, discounts and document transformation. Each typed method runs its body inside
 * a base-class wrapper that supplies the manager. The body checks its arguments, converts contract
 * types to the framework DataModel types through the mapper singletons, and calls DocumentManager
 * or a sibling manager. It then maps the result back. V2 methods take a single string payload,
 * turn it into a JObject with JSonHelper, read each argument by property name and call the typed
 * method. Other string-based methods parse enum or integer text themselves and forward to the
 * typed method in the same way.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core { 

    /// <summary>
    /// Holds no fields of its own. Methods that touch the framework run their body as a delegate
    /// that receives a manager, through the base class's manager wrappers. Methods that only decode
    /// input and forward use ExecuteFuncInTryCatch or ExecuteActionInTrycatch, so a V2 or text call
    /// ends up nested inside two wrappers.
    /// </summary>
    public class DocumentService : WSServiceBase, IDocumentService {
        /// <summary>
        /// Reads one document header by type and number. The blank-number check sits inside the
        /// delegate, so it is raised within the wrapper, after the manager has been handed in,
        /// rather than before the wrapper starts.
        /// </summary>
        public Document GetDocument(TypeDocument typeDocument, string numeroDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                // DocumentMapper.Instance.Map is overloaded both ways here. The inner call turns
                // the contract TypeDocument into the framework enum, and the outer call turns the
                // framework Document the manager returns into a contract Document.
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument)));
            });
        }

        /// <summary>
        /// Payload form of GetDocument. The object must carry typeDocument and numeroDocument
        /// properties, and the extracted values reach GetDocument unchanged, so that method's
        /// blank-number check still applies to them.
        /// </summary>
        public Document GetDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Single-record reads and all write payloads call GetJObjectFrom64 with one
                // argument. The list and count payloads further down pass true as a second
                // argument.
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<String>(jObject, "numeroDocument");
                return this.GetDocument(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Route-style lookup that takes the document type as text instead of the enum and then
        /// reuses GetDocument, so the number check and mapping are the same as for the typed call.
        /// </summary>
        public Document Documents(String typeDocument, String numeroDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Enum.TryParse with no ignore-case flag is case-sensitive and also accepts
                // numeric text. For example "3" parses to (TypeDocument)3 even when no member has
                // that value, and that number is then mapped and passed on like any other.
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typeDocument" });
                }
                return this.GetDocument(typedoc, numeroDocument);
            });
        }

        /// <summary>
        /// Pages through document headers that match a contract Criteria and ordering. CommonMapper
        /// converts both; the null defaults are handed to it as they are. pageNumber and
        /// rowsPerPage pass through untouched, so what the default 0 means is decided by the
        /// manager's GetList.
        /// </summary>
        public List<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                // ToList enumerates the manager's result inside the delegate, while the manager
                // supplied by the wrapper is still in hand, and gives DocumentMapper a concrete
                // List to convert.
                List<Veldevo.SageFramework.DataModel.Document> dataList = manager.Gecomaes.DocumentManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return DocumentMapper.Instance.Map(dataList);
            });
        }

        /// <summary>
        /// Reads criteria, orders, pageNumber and rowsPerPage from the payload and forwards them in
        /// that order to GetList.
        /// </summary>
        public List<Document> GetListV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // List and count payloads are opened with the second GetJObjectFrom64 argument set
                // to true. Every list and count V2 method in the class follows this pattern, while
                // the single-record and write payloads omit it.
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Counts headers that match the same Criteria shape GetList accepts, with no ordering or
        /// paging. The manager's integer is returned without adjustment.
        /// </summary>
        public int GetCountDocument(Criteria criteria = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return manager.Gecomaes.DocumentManager.GetCountDocument(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// Reads only the criteria property of the payload. Any paging or ordering fields a caller
        /// sends alongside it are ignored.
        /// </summary>
        public int GetCountDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return this.GetCountDocument(criteria);
            });
        }

        /// <summary>
        /// Lists headers of a single type. It builds one equality criterion on the TypeDocument
        /// property and reuses GetList with null orders, so the results come in the manager's
        /// default order.
        /// </summary>
        public List<Document> DocumentsType(String typeDocument, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The parsed enum value itself, not its text, becomes the comparison value.
                // CommonMapper converts it together with the criterion inside GetList.
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typeDocument" });
                }
                // The property is named by a plain string, so the compiler does not check it.
                // Renaming the TypeDocument property on either side leaves this filter compiling
                // but no longer matching.
                var criteria = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typedoc);
                return this.GetList(criteria, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Same pattern as DocumentsType, applied to the Domaine property. The text is parsed into
        /// DomaineDocument, and a failed parse is reported under the name domaine.
        /// </summary>
        public List<Document> DocumentsDomaine(String domaine, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(domaine, out DomaineDocument domaineEnum))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "domaine" });
                }
                // The DomaineDocument value is compared for equality. Paging arguments pass
                // through to GetList exactly as received.
                var criteria = new CriteriaComparison("Domaine", ComparisonOperator.Equals, domaineEnum);
                return this.GetList(criteria, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// DocumentAchat variant of GetList. The criteria, orders and paging are mapped the same
        /// way, but the call goes to the manager's dedicated GetListDocumentAchat and returns
        /// DocumentAchat contracts through the matching DocumentMapper overload.
        /// </summary>
        public List<DocumentAchat> GetListDocumentAchat(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                // ToList runs the manager's query inside the delegate before the mapper converts
                // each item.
                List<Veldevo.SageFramework.DataModel.DocumentAchat> dataList = manager.Gecomaes.DocumentManager.GetListDocumentAchat(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return DocumentMapper.Instance.Map(dataList);
            });
        }

        /// <summary>
        /// Payload form of GetListDocumentAchat. It reads the same four properties as GetListV2.
        /// </summary>
        public List<DocumentAchat> GetListDocumentAchatV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetListDocumentAchat(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Counts DocumentAchat records matching the criteria, through the manager's dedicated
        /// count method instead of GetCountDocument.
        /// </summary>
        public int GetCountDocumentAchat(Criteria criteria = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return manager.Gecomaes.DocumentManager.GetCountDocumentAchat(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// Reads only criteria from the payload.
        /// </summary>
        public int GetCountDocumentAchatV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return this.GetCountDocumentAchat(criteria);
            });
        }

        /// <summary>
        /// Instead of a Criteria it takes a DomaineDocument, which DocumentMapper converts. The
        /// manager's GetListDocumentEnCoursByDomaine decides which documents of that domain
        /// qualify, and orders and paging are passed alongside.
        /// </summary>
        public List<Document> GetListDocumentEnCoursByDomaine(DomaineDocument domaine, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {           
                return DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListDocumentEnCoursByDomaine(DocumentMapper.Instance.Map(domaine), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList());
            });
        }

        /// <summary>
        /// Here domaine is read from the payload directly as a DomaineDocument by JSonHelper,
        /// whereas DocumentsEnCoursDomaine parses it from route text.
        /// </summary>
        public List<Document> GetListDocumentEnCoursByDomaineV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var domaine = JSonHelper.GetObject<DomaineDocument>(jObject, "domaine");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetListDocumentEnCoursByDomaine(domaine, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Text entry point for GetListDocumentEnCoursByDomaine. It always passes null orders, so
        /// callers cannot choose an ordering through this route.
        /// </summary>
        public List<Document> DocumentsEnCoursDomaine(String domaine, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // The same case-sensitive, number-accepting Enum.TryParse rules apply as for
                // TypeDocument, here for DomaineDocument.
                if (!Enum.TryParse(domaine, out DomaineDocument dom))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "domaine" });
                }
                return this.GetListDocumentEnCoursByDomaine(dom, null, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// DocumentInterne variant of GetList. It uses the manager's GetListDocumentInterne and
        /// maps the result into DocumentInterne contracts.
        /// </summary>
        public List<DocumentInterne> GetListDocumentInterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                List<Veldevo.SageFramework.DataModel.DocumentInterne> dataList = manager.Gecomaes.DocumentManager.GetListDocumentInterne(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return DocumentMapper.Instance.Map(dataList);
            });
        }

        /// <summary>
        /// Payload form of GetListDocumentInterne, with the same four properties as the other list
        /// payloads.
        /// </summary>
        public List<DocumentInterne> GetListDocumentInterneV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetListDocumentInterne(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Counts DocumentInterne records matching the criteria.
        /// </summary>
        public int GetCountDocumentInterne(Criteria criteria = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return manager.Gecomaes.DocumentManager.GetCountDocumentInterne(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// Reads only criteria from the payload.
        /// </summary>
        public int GetCountDocumentInterneV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return this.GetCountDocumentInterne(criteria);
            });
        }

        /// <summary>
        /// DocumentStock variant of GetList. It uses the manager's GetListDocumentStock and maps
        /// the result into DocumentStock contracts.
        /// </summary>
        public List<DocumentStock> GetListDocumentStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                List<Veldevo.SageFramework.DataModel.DocumentStock> dataList = manager.Gecomaes.DocumentManager.GetListDocumentStock(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return (DocumentMapper.Instance.Map(dataList));
            });
        }

        /// <summary>
        /// Payload form of GetListDocumentStock.
        /// </summary>
        public List<DocumentStock> GetListDocumentStockV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetListDocumentStock(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Counts DocumentStock records matching the criteria.
        /// </summary>
        public int GetCountDocumentStock(Criteria criteria = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return manager.Gecomaes.DocumentManager.GetCountDocumentStock(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// Reads only criteria from the payload.
        /// </summary>
        public int GetCountDocumentStockV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return this.GetCountDocumentStock(criteria);
            });
        }

        /// <summary>
        /// DocumentVente variant of GetList. It uses the manager's GetListDocumentVente and maps
        /// the result into DocumentVente contracts.
        /// </summary>
        public List<DocumentVente> GetListDocumentVente(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                List<Veldevo.SageFramework.DataModel.DocumentVente> dataList = manager.Gecomaes.DocumentManager.GetListDocumentVente(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return DocumentMapper.Instance.Map(dataList);
            });
        }

        /// <summary>
        /// Payload form of GetListDocumentVente.
        /// </summary>
        public List<DocumentVente> GetListDocumentVenteV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return this.GetListDocumentVente(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Counts DocumentVente records matching the criteria.
        /// </summary>
        public int GetCountDocumentVente(Criteria criteria = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return manager.Gecomaes.DocumentManager.GetCountDocumentVente(CommonMapper.Instance.Map(criteria));
            });
        }

        /// <summary>
        /// Reads only criteria from the payload.
        /// </summary>
        public int GetCountDocumentVenteV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                return this.GetCountDocumentVente(criteria);
            });
        }

        public bool DeleteDocument(TypeDocument typeDocument, string numeroDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (true);
            });
        }

        /// <summary>
        /// Creates a document header from a full contract Document and returns the string the
        /// manager's InsertEntete produces. The manager takes the creator guid before the process
        /// flag, the reverse of this method's own parameter order.
        /// </summary>
        public string InsertDocument(Document document, bool useSageProcess = true, Guid? guidCreateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (document is null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(document));
                }
                // The document is mapped inside the call, after the null check, so the mapper is
                // given the caller's object only once it has passed that check.
                return manager.Gecomaes.DocumentManager.InsertEntete(DocumentMapper.Instance.Map(document), guidCreateur, useSageProcess);
            });
        }

        /// <summary>
        /// useSageProcess is read from the payload as a bool, so it does not inherit the true
        /// default of InsertDocument. What an absent property yields is left to JSonHelper.
        /// </summary>
        public string InsertDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var document = JSonHelper.GetObject<Document>(jObject, "document");
                var useSageProcess = JSonHelper.GetObject<bool>(jObject, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return this.InsertDocument(document, useSageProcess, guidCreateur);
            });
        }

        /// <summary>
        /// Creates a header from its minimal fields instead of a whole Document. Both the document
        /// number and the third-party number must be non-blank, and a failure of either passes both
        /// names to the argument helper, so the names alone do not say which one was at fault.
        /// </summary>
        public string InsertEntete(TypeDocument typeDocument, DateTime date, string numeroDocument, string numeroTiers, Guid? guidCreateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (string.IsNullOrWhiteSpace(numeroDocument) || string.IsNullOrWhiteSpace(numeroTiers)) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(numeroDocument), nameof(numeroTiers));
                }
                // The date is passed to the manager exactly as received, with no conversion of its
                // Kind or time part in this method.
                return manager.Gecomaes.DocumentManager.InsertEntete(DocumentMapper.Instance.Map(typeDocument), date, numeroDocument, numeroTiers, guidCreateur);
            });
        }

        /// <summary>
        /// Payload form of InsertEntete. date is read as DateTime, so its value and Kind come from
        /// JSonHelper's conversion of the JSON text.
        /// </summary>
        public string InsertEnteteV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var date = JSonHelper.GetObject<DateTime>(jObject, "date");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var numeroTiers = JSonHelper.GetObject<string>(jObject, "numeroTiers");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return this.InsertEntete(typeDocument, date, numeroDocument, numeroTiers, guidCreateur);
            });
        }

        /// <summary>
        /// Creates a header and its lines in one manager call. A null document or a null ligneList
        /// goes to the argument helper, but an empty list does not, unlike InsertLigneDocumentList,
        /// which also rejects zero lines.
        /// </summary>
        public string InsertDocumentEtLignes(Document document, List<LigneDocument> ligneList, bool useSageProcess = true, Guid? guidCreateur = default(Guid?), List<ParametreNomenclature> parametreNomenclatureList = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (document == null || ligneList == null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(document), nameof(ligneList));
                }
                // Header, lines and nomenclature parameters are mapped separately, each by its own
                // mapper, before the single InsertEntete overload that accepts all three.
                var docData = Mappers.DocumentMapper.Instance.Map(document);
                var lines = Mappers.LigneDocumentMapper.Instance.Map(ligneList);
                // parametreNomenclatureList defaults to null and is passed to the mapper without a
                // check, so the mapper receives null whenever the caller gives no parameters.
                var parametersNomenclature = Mappers.ParametreNomenclatureMapper.Instance.Map(parametreNomenclatureList);
                return manager.Gecomaes.DocumentManager.InsertEntete(docData, lines, guidCreateur, useSageProcess, parametersNomenclature);
            });
        }

        /// <summary>
        /// Reads five properties, including the optional parametreNomenclatureList. The bool flag
        /// is read as a plain bool and does not fall back to the typed method's default.
        /// </summary>
        public string InsertDocumentEtLignesV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var document = JSonHelper.GetObject<Document>(jObject, "document");
                var ligneList = JSonHelper.GetObject<List<LigneDocument>>(jObject, "ligneList");
                var useSageProcess = JSonHelper.GetObject<bool>(jObject, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                var parametreNomenclatureList = JSonHelper.GetObject<List<ParametreNomenclature>>(jObject, "parametreNomenclatureList");
                return this.InsertDocumentEtLignes(document, ligneList, useSageProcess, guidCreateur, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Fetches one line by its integer id. The id is not checked here, so 0 or a negative value
        /// reaches the manager as is.
        /// </summary>
        public LigneDocument GetLigneDocument(int idLigne) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (LigneDocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetLigneDocument(idLigne)));
            });
        }

        /// <summary>
        /// Route-style lookup of one line by id given as text.
        /// </summary>
        public LigneDocument LignesDocumentById(String id)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // int.TryParse with default styles accepts surrounding whitespace and a leading
                // sign, so " 42" and "-5" parse. "4.2" and any value above 2147483647 fail and go
                // to the invalid-argument helper under the name id.
                if (!int.TryParse(id, out int idLigne))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "id" });
                }
                return this.GetLigneDocument(idLigne);
            });
        }

        /// <summary>
        /// Returns the lines of one document, identified by type and number, with no paging. The
        /// number must be non-blank.
        /// </summary>
        public List<LigneDocument> GetListLigneDocument(TypeDocument typeDocument, string numeroDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                // ToList materialises the manager's lines before LigneDocumentMapper converts them
                // into contract lines.
                return (LigneDocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListLigneDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument).ToList()));
            });
        }

        /// <summary>
        /// Payload form of GetListLigneDocument. It reads typeDocument and numeroDocument.
        /// </summary>
        public List<LigneDocument> GetListLigneDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                return GetListLigneDocument(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Line-level counterpart of GetList. Any contract Criteria and ordering are mapped by
        /// CommonMapper, and paging passes through to the manager's GetListLigneDocumentByCriteria.
        /// </summary>
        public List<LigneDocument> GetListLigneDocumentByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                List<Veldevo.SageFramework.DataModel.LigneDocument> dataList = manager.Gecomaes.DocumentManager.GetListLigneDocumentByCriteria(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return (LigneDocumentMapper.Instance.Map(dataList));
            });
        }

        /// <summary>
        /// Payload form of GetListLigneDocumentByCriteria. It opens the payload with the list-style
        /// true flag.
        /// </summary>
        public List<LigneDocument> GetListLigneDocumentByCriteriaV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetListLigneDocumentByCriteria(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Like GetListLigneDocument, with an extra DateTime passed to the manager's
        /// GetListLigneDocumentByDate. How the date narrows the lines is decided there, not here.
        /// </summary>
        public List<LigneDocument> GetListLigneDocumentByDate(TypeDocument typeDocument, string numeroDocument, DateTime date) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                return (LigneDocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListLigneDocumentByDate(DocumentMapper.Instance.Map(typeDocument), numeroDocument, date).ToList()));
            });
        }

        /// <summary>
        /// Payload form of GetListLigneDocumentByDate. It reads typeDocument, numeroDocument and
        /// date.
        /// </summary>
        public List<LigneDocument> GetListLigneDocumentByDateV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var date = JSonHelper.GetObject<DateTime>(jObject, "date");
                return GetListLigneDocumentByDate(typeDocument, numeroDocument, date);
            });
        }

        /// <summary>
        /// Counts the lines of one document. It checks the number the same way as
        /// GetListLigneDocument.
        /// </summary>
        public int GetCountLigneDocument(TypeDocument typeDocument, string numeroDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                return manager.Gecomaes.DocumentManager.GetCountLigneDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument);
            });
        }

        /// <summary>
        /// Payload form of GetCountLigneDocument.
        /// </summary>
        public int GetCountLigneDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                return GetCountLigneDocument(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Text entry for GetListLigneDocument. The type text is parsed with the case-sensitive,
        /// number-accepting Enum.TryParse rules described at Documents.
        /// </summary>
        public List<LigneDocument> LignesDocument(String typeDocument, String numeroDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typeDocument" });
                }
                return this.GetListLigneDocument(typedoc, numeroDocument);
            });
        }
        /// <summary>
        /// Text entry for GetCountLigneDocument. It parses the type the same way as LignesDocument.
        /// </summary>
        public int CountLignesDocument(String typeDocument, String numeroDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typeDocument" });
                }
                return this.GetCountLigneDocument(typedoc, numeroDocument);
            });
        }
        /// <summary>
        /// Inserts one line, then reads it back by lineData.Id and returns that stored copy, so
        /// fields the manager fills in during the insert show up in the result. The read-back
        /// relies on the insert leaving the new id on the same lineData object; the manager's
        /// InsertLigne result itself is not captured.
        /// </summary>
        public LigneDocument InsertLigne(LigneDocument ligneDocument, bool useSageProcess = true, Guid? guidCreateur = default(Guid?), List<DetailParametreNomenclature> detailParametreNomenclatureList = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (ligneDocument is null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(ligneDocument));
                }
                Veldevo.SageFramework.DataModel.LigneDocument lineData = LigneDocumentMapper.Instance.Map(ligneDocument);
                // The detail list is of type DetailParametreNomenclature but goes through
                // ParametreNomenclatureMapper, which must therefore offer an overload for that
                // type; a null list is handed to it as is.
                var detailParameters = ParametreNomenclatureMapper.Instance.Map(detailParametreNomenclatureList); 
                manager.Gecomaes.DocumentManager.InsertLigne(lineData, guidCreateur, useSageProcess, detailParameters);
                // lineData is replaced with the re-read framework line, so the mapping below works
                // on the stored state rather than on the caller's input.
                lineData = manager.Gecomaes.DocumentManager.GetLigneDocument(lineData.Id);
                return LigneDocumentMapper.Instance.Map(lineData);
            });
        }

        /// <summary>
        /// Payload form of InsertLigne. It reads four properties, with the detail list under
        /// detailParametreNomenclatureList.
        /// </summary>
        public LigneDocument InsertLigneV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var ligneDocument = JSonHelper.GetObject<LigneDocument>(jObject, "ligneDocument");
                var useSageProcess = JSonHelper.GetObject<bool>(jObject, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                var detailParametreNomenclatureList = JSonHelper.GetObject<List<DetailParametreNomenclature>>(jObject, "detailParametreNomenclatureList");
                return this.InsertLigne(ligneDocument, useSageProcess, guidCreateur, detailParametreNomenclatureList);
            });
        }

        /// <summary>
        /// Inserts several lines at once and returns them as stored. A null or empty list goes to
        /// the argument helper before any mapping. The manager's InsertLignes returns the new ids,
        /// which drive a second query: ids 12 and 13 become the criterion "Id in {12, 13}", and the
        /// lines read back are those two.
        /// </summary>
        public List<LigneDocument> InsertLigneDocumentList(List<LigneDocument> ligneList, bool useSageProcess = true, Guid? guidCreateur = default(Guid?), List<ParametreNomenclature> parametreNomenclatureList = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (ligneList == null || ligneList.Count == 0) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(ligneList));
                }
                var lineData = LigneDocumentMapper.Instance.Map(ligneList);
                var parameters = ParametreNomenclatureMapper.Instance.Map(parametreNomenclatureList);
                var Idlist = manager.Gecomaes.DocumentManager.InsertLignes(lineData, guidCreateur, useSageProcess, parameters);
                // Cast<Object> boxes each id so the ints can be passed as a sequence of objects to
                // the framework CriteriaIn. Because the result comes from a criteria query, its
                // order follows that query rather than ligneList.
                var criteria = new Veldevo.SageFramework.DataModel.CriteriaIn("Id", true, Idlist.Cast<Object>());
                // Only the criterion is passed, so ordering and paging are left at the manager
                // method's own defaults.
                var dataList = manager.Gecomaes.DocumentManager.GetListLigneDocumentByCriteria(criteria).ToList();
                return LigneDocumentMapper.Instance.Map(dataList);
            });
        }

        /// <summary>
        /// Payload form of InsertLigneDocumentList. It reads ligneList, the process flag, the
        /// creator guid and parametreNomenclatureList.
        /// </summary>
        public List<LigneDocument> InsertLigneDocumentListV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var ligneList = JSonHelper.GetObject<List<LigneDocument>>(jObject, "ligneList");
                var useSageProcess = JSonHelper.GetObject<bool>(jObject, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                var parametreNomenclatureList = JSonHelper.GetObject<List<ParametreNomenclature>>(jObject, "parametreNomenclatureList");
                return InsertLigneDocumentList(ligneList, useSageProcess, guidCreateur, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Deletes a whole document through the manager's DeleteDocument. The method returns true
        /// once that call completes; a failing manager call leaves the delegate by exception, so
        /// this body itself never returns false. numeroDocument is not checked here.
        /// </summary>
        public bool DeleteDocument(TypeDocument typeDocument, String numeroDocument, Guid? guidUtilisateur) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                manager.Gecomaes.DocumentManager.DeleteDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument, guidUtilisateur);
                return (true);
            });
        }

        /// <summary>
        /// Deletes one line by id. The optional user guid is passed through, null included, and the
        /// id is not checked here.
        /// </summary>
        public bool DeleteLigneDocument(int idLigne, Guid? guidUtilisateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                manager.Gecomaes.DocumentManager.DeleteLigne(idLigne, guidUtilisateur);
                return (true);
            });
        }

        /// <summary>
        /// Deletes several lines by id. Only a null list goes to the argument helper; an empty list
        /// is passed on to the manager's DeleteLigneDocumentList.
        /// </summary>
        public bool DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (idLigneList == null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(idLigneList));
                }
                manager.Gecomaes.DocumentManager.DeleteLigneDocumentList(idLigneList, guidUtilisateur);
                return (true);
            });
        }

        /// <summary>
        /// Text variant that removes all lines of a document. All three arguments are strings and
        /// both the number and the type must be non-blank. The user text becomes a Guid only when
        /// it is non-blank: null, "" or "  " give null, while malformed text makes the Guid
        /// constructor throw FormatException.
        /// </summary>
        public bool DeleteAllLignesDocument(string typeDocument, string numeroDocument, string guidUtilisateur) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                this.EnsureNotNullOrWhiteSpace(typeDocument, "typeDocument");

                // The type text goes through EnumHelper.TryConvert here, not Enum.TryParse as in
                // the other text entry points, and its result is mapped and used directly.
                var docType = Helpers.EnumHelper.TryConvert<TypeDocument>(typeDocument);
                var user = guidUtilisateur != null && !string.IsNullOrWhiteSpace(guidUtilisateur) ? new Guid(guidUtilisateur) : (Guid?)null;
                manager.Gecomaes.DocumentManager.DeleteLignesOfDocument(DocumentMapper.Instance.Map(docType), numeroDocument, user);
                return (true);
            });
        }

        /// <summary>
        /// Typed form that removes the lines of one document through DeleteLignesOfDocument, the
        /// same manager call DeleteAllLignesDocument makes.
        /// </summary>
        public bool DeleteLignesDocument(TypeDocument typeDocument, string numeroDocument, Guid? guidUtilisateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                manager.Gecomaes.DocumentManager.DeleteLignesOfDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument, guidUtilisateur);
                return (true);
            });
        }

        /// <summary>
        /// Payload form of DeleteLignesDocument. The user guid is read from a property named
        /// guidCreateur and passed as guidUtilisateur, so payloads must use that name.
        /// </summary>
        public bool DeleteLignesDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return DeleteLignesDocument(typeDocument, numeroDocument, guidCreateur);
            });
        }

        /// <summary>
        /// Hands the manager the new set of lines for a document, then reads each one back by the
        /// Id on its mapped object. That costs one GetLigneDocument call per line: three lines mean
        /// three extra reads. A null list or a blank number goes to the argument helper with both
        /// names.
        /// </summary>
        public List<LigneDocument> ReplaceDocumentLines(TypeDocument typeDocument, string numeroDocument, List<LigneDocument> ligneDocumentList, bool useSageProcess = true, Guid? guidCreateur = default(Guid?), List<ParametreNomenclature> parametreNomenclatureList = null) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (ligneDocumentList is null || string.IsNullOrWhiteSpace(numeroDocument)) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(ligneDocumentList), nameof(numeroDocument));
                }
                var lines = LigneDocumentMapper.Instance.Map(ligneDocumentList);
                var parametersNomenclature = ParametreNomenclatureMapper.Instance.Map(parametreNomenclatureList);
                // Both the lines and the nomenclature parameters are mapped before this call, so
                // the objects in lines are the ones the manager works on.
                manager.Gecomaes.DocumentManager.ReplaceDocumentLines(DocumentMapper.Instance.Map(typeDocument), numeroDocument, lines, guidCreateur, useSageProcess, parametersNomenclature);
                var returnList = new List<Veldevo.SageFramework.DataModel.LigneDocument>();
                // The loop walks the mapped list, not the caller's list, so the ids it reads are
                // those present on the framework objects after the replacement; results keep the
                // order of that mapped list.
                foreach (var l in lines) {
                    returnList.Add(manager.Gecomaes.DocumentManager.GetLigneDocument(l.Id));
                }
                return LigneDocumentMapper.Instance.Map(returnList);
            });
        }

        /// <summary>
        /// Payload form of ReplaceDocumentLines. It reads six properties, with the lines under
        /// ligneDocumentList.
        /// </summary>
        public List<LigneDocument> ReplaceDocumentLinesV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var ligneDocumentList = JSonHelper.GetObject<List<LigneDocument>>(jObject, "ligneDocumentList");
                var useSageProcess = JSonHelper.GetObject<bool>(jObject, "useSageProcess");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                var parametreNomenclatureList = JSonHelper.GetObject<List<ParametreNomenclature>>(jObject, "parametreNomenclatureList");
                return ReplaceDocumentLines(typeDocument, numeroDocument, ligneDocumentList, useSageProcess, guidCreateur, parametreNomenclatureList);
            });
        }

        /// <summary>
        /// Sets a single header field, chosen by a ChampsDocumentUpdate value, to an untyped value.
        /// A null value or a blank number goes to the argument helper with both names. Otherwise
        /// MapValeurUpdateChampsDocument converts the value and DocumentMapper converts the field
        /// selector before the manager call.
        /// </summary>
        public bool UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (value is null || string.IsNullOrWhiteSpace(numeroDocument)) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(value), nameof(numeroDocument));
                }
                var data = DocumentMapper.Instance.MapValeurUpdateChampsDocument(value);
                manager.Gecomaes.DocumentManager.UpdateChampsDocument(DocumentMapper.Instance.Map(typeDocument), numeroDocument, DocumentMapper.Instance.Map(champs), data, guidUtilisateur);
                return (true);
            });
        }

        /// <summary>
        /// Payload form of UpdateChampsDocument. value is read as object, so its runtime type is
        /// whatever GetObject&lt;object&gt; produces, and that is what
        /// MapValeurUpdateChampsDocument receives.
        /// </summary>
        public bool UpdateChampsDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var champs = JSonHelper.GetObject<ChampsDocumentUpdate>(jObject, "champs");
                var value = JSonHelper.GetObject<object>(jObject, "value");
                var guidUtilisateur = JSonHelper.GetObject<Guid?>(jObject, "guidUtilisateur");
                var parametreNomenclatureList = JSonHelper.GetObject<List<ParametreNomenclature>>(jObject, "parametreNomenclatureList");
                return UpdateChampsDocument(typeDocument, numeroDocument, champs, value, guidUtilisateur);
            });
        }

        /// <summary>
        /// Applies header updates to several documents in one manager call. The wrapper object must
        /// be non-null and its Documents collection must hold at least one entry. Both checks run
        /// before mapping, and the second passes the literal "Documents" because it names a
        /// property, not a parameter.
        /// </summary>
        public bool UpdateListChampsDocument(ListUpdateEnteteDoc updateInfoEnteteData) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (updateInfoEnteteData is null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(updateInfoEnteteData));
                }
                // Any() is only reached when Documents is non-null, since the || stops evaluating
                // at the first true operand.
                if (updateInfoEnteteData.Documents is null || !updateInfoEnteteData.Documents.Any()) {
                    ExceptionHelper.Instance.ThrowArgumentException("Documents");
                }
                var data = DocumentMapper.Instance.Map(updateInfoEnteteData);
                manager.Gecomaes.DocumentManager.UpdateListChampsDocument(data);
                return (true);
            });
        }
        /// <summary>
        /// Payload form of UpdateListChampsDocument. The whole request sits under
        /// updateInfoEnteteData.
        /// </summary>
        public bool UpdateListChampsDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var updateInfoEnteteData = JSonHelper.GetObject<ListUpdateEnteteDoc>(jObject, "updateInfoEnteteData");
                return UpdateListChampsDocument(updateInfoEnteteData);
            });
        }

        /// <summary>
        /// Returns the list of document type labels exactly as the manager's
        /// GetListTypeDocumentLibelle gives it, with no filter or argument.
        /// </summary>
        public List<DocumentTypeLibelle> GetListTypeDocumentLibelle() {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListTypeDocumentLibelle().ToList()));
            });
        }
        /// <summary>
        /// Calls the typed method directly, with no wrapper of its own, because
        /// GetListTypeDocumentLibelle already runs its body inside one.
        /// </summary>
        public List<DocumentTypeLibelle> TypesDocumentLibelleList()
        {
            return this.GetListTypeDocumentLibelle();
        }


        /// <summary>
        /// Looks up a DocumentInterne type by its label text, which must be non-blank, and maps the
        /// result into a DocumentTypeLibelle.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelle(string libelle) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(libelle, "libelle");
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetTypeDocumentInterneByLibelle(libelle)));
            });
        }

        /// <summary>
        /// Payload form of GetTypeDocumentInterneByLibelle. It reads libelle.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentInterneByLibelleV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var libelle = JSonHelper.GetObject<string>(jObject, "libelle");
                return GetTypeDocumentInterneByLibelle(libelle);
            });
        }

        /// <summary>
        /// Route alias that forwards straight to GetTypeDocumentInterneByLibelle, which performs
        /// the wrapping and the blank check.
        /// </summary>
        public DocumentTypeLibelle TypesDocumentLibelle(String libelle)
        {
            return this.GetTypeDocumentInterneByLibelle(libelle);
        }

        /// <summary>
        /// Returns the label of one document type. The contract enum is mapped to the framework
        /// enum and no other check is made.
        /// </summary>
        public DocumentTypeLibelle GetTypeDocumentLibelle(TypeDocument typeDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetTypeDocumentLibelle(DocumentMapper.Instance.Map(typeDocument))));
            });
        }

        /// <summary>
        /// Text entry for GetTypeDocumentLibelle. A failed parse is reported under the name
        /// typeDocument.
        /// </summary>
        public DocumentTypeLibelle TypesDocumentLibelleType(String typeDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typeDocument" });
                }
                return this.GetTypeDocumentLibelle(typedoc);
            });
        }

        /// <summary>
        /// Adds payment entries to a document and returns them as stored. The list is checked for
        /// null before the number is checked for blank. The manager inserts the mapped entries,
        /// then each one is read back through ReglementDocumentManager.GetReglement, one read per
        /// entry.
        /// </summary>
        public IList<Reglement> InsertReglements(string numDocument, TypeDocument typeDocument, IList<Reglement> reglementList, Guid? guidCreateur = default(Guid?)) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (reglementList is null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(reglementList));
                }
                this.EnsureNotNullOrWhiteSpace(numDocument, "numDocument");
                // ToList produces a List regardless of which IList implementation the caller
                // passed, and that List is what the mapper converts.
                var reglementData = Mappers.DocumentMapper.Instance.Map(reglementList.ToList());
                manager.Gecomaes.ReglementDocumentManager.InsertReglements(numDocument, DocumentMapper.Instance.Map(typeDocument), reglementData, guidCreateur);
                var returnList = new List<Veldevo.SageFramework.DataModel.Reglement>();
                // The loop reads ids from reglementData, the mapped objects given to the insert,
                // so it depends on the insert leaving each new id on those same objects.
                foreach (var r in reglementData) {
                    returnList.Add(manager.Gecomaes.ReglementDocumentManager.GetReglement(r.Id));
                }
                return DocumentMapper.Instance.Map(returnList);
            });
        }

        /// <summary>
        /// Payload form of InsertReglements. reglementList is read as List&lt;Reglement&gt;, which
        /// fits the IList parameter.
        /// </summary>
        public IList<Reglement> InsertReglementsV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numDocument = JSonHelper.GetObject<string>(jObject, "numDocument");
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var reglementList = JSonHelper.GetObject<List<Reglement>>(jObject, "reglementList");
                var guidCreateur = JSonHelper.GetObject<Guid?>(jObject, "guidCreateur");
                return InsertReglements(numDocument, typeDocument, reglementList, guidCreateur);
            });
        }

        /// <summary>
        /// Returns the payment entries of a document. The number comes before the type here, the
        /// reverse of most methods in this class.
        /// </summary>
        public List<Reglement> GetReglementsDocument(string numeroDocument, TypeDocument typeDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                return (DocumentMapper.Instance.Map(manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(numeroDocument, DocumentMapper.Instance.Map(typeDocument)).ToList()));
            });
        }

        /// <summary>
        /// Payload form of GetReglementsDocument. It reads numeroDocument and typeDocument.
        /// </summary>
        public List<Reglement> GetReglementsDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                return GetReglementsDocument(numeroDocument, typeDocument);
            });
        }

        /// <summary>
        /// Text entry for GetReglementsDocument. A failed type parse is reported under typedoc, the
        /// route parameter name.
        /// </summary>
        public List<Reglement> ReglementsDocument(String numdoc, String typedoc)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(typedoc, out TypeDocument typedocument))
                {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "typedoc" });
                }
                return this.GetReglementsDocument(numdoc, typedocument);
            });
        }

        /// <summary>
        /// Writes free-information values on a document header. A blank number or a null list goes
        /// to the invalid-argument helper listing both names, while an empty list is passed through
        /// to the manager.
        /// </summary>
        public bool UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infosLibresList) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (string.IsNullOrWhiteSpace(numeroDocument) || infosLibresList is null) {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "numeroDocument", "infosLibresList" });
                }
                // InfoLibreMapper converts the list. The manager's UpdateInfosLibres overload used
                // here takes a type and a number.
                manager.Gecomaes.DocumentManager.UpdateInfosLibres(DocumentMapper.Instance.Map(typeDocument), numeroDocument, InfoLibreMapper.Instance.Map(infosLibresList));
                return (true);
            });
        }

        /// <summary>
        /// Payload form of UpdateInfosLibres. It reads typeDocument, numeroDocument and
        /// infosLibresList.
        /// </summary>
        public bool UpdateInfosLibresV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var infosLibresList = JSonHelper.GetObject<List<InfoLibre>>(jObject, "infosLibresList");
                return UpdateInfosLibres(typeDocument, numeroDocument, infosLibresList);
            });
        }

        /// <summary>
        /// Free-information update for a single line, chosen by id, through the manager's int
        /// overload of UpdateInfosLibres. Only id 0 is rejected, so a negative id such as -1
        /// reaches the manager.
        /// </summary>
        public bool UpdateInfosLibresLigne(int idLigne, List<InfoLibre> infoLibresList) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                if (idLigne == 0 || infoLibresList is null) {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "idLigne", "infoLibresList" });
                }
                manager.Gecomaes.DocumentManager.UpdateInfosLibres(idLigne, InfoLibreMapper.Instance.Map(infoLibresList));
                return (true);
            });
        }

        /// <summary>
        /// Payload form of UpdateInfosLibresLigne. The list property is spelled infoLibresList,
        /// unlike infosLibresList in the header variant.
        /// </summary>
        public bool UpdateInfosLibresLigneV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var idLigne = JSonHelper.GetObject<int>(jObject, "idLigne");
                var infoLibresList = JSonHelper.GetObject<List<InfoLibre>>(jObject, "infoLibresList");
                return UpdateInfosLibresLigne(idLigne, infoLibresList);
            });
        }

        /// <summary>
        /// Returns the DocumentInterne info records from the manager, mapped one-to-one, with no
        /// filter.
        /// </summary>
        public List<DocumentInterneInfo> GetListDocumentInterneInfo() {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListDocumentInterneInfo().ToList()));
            });
        }

        /// <summary>
        /// Returns the info record for one document type, using the manager's
        /// GetDocumentInterneInfo overload that takes a mapped type.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfoByType(TypeDocument typeDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(DocumentMapper.Instance.Map(typeDocument))));
            });
        }

        /// <summary>
        /// Text entry for GetDocumentInterneInfoByType. Unlike the other text entry points, a
        /// failed parse goes to ThrowArgumentException with the parameter name instead of the
        /// list-taking invalid-argument helper.
        /// </summary>
        public DocumentInterneInfo DocumentsInterneInfoByType(String typeDocument)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                if (!Enum.TryParse(typeDocument, out TypeDocument typedoc))
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(typeDocument));
                }
                return this.GetDocumentInterneInfoByType(typedoc);
            });
        }

        /// <summary>
        /// Looks up the same kind of info record by its intitule text, which must be non-blank,
        /// through the string overload of the manager method.
        /// </summary>
        public DocumentInterneInfo GetDocumentInterneInfo(string intitule) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(intitule, "intitule");
                return (DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetDocumentInterneInfo(intitule)));
            });
        }

        /// <summary>
        /// Applies a payment model, identified by idModeleReglement, to a document. Nothing is
        /// returned, so it uses the action form of the manager wrapper. Only the number is checked;
        /// the model id and the user guid pass through as given.
        /// </summary>
        public void AppliquerModeleReglement(TypeDocument typeDocument, string numeroDocument, int idModeleReglement, Guid? guidUtilisateur) {
            this.ExecuteActionWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                manager.Gecomaes.DocumentManager.AppliquerModeleReglement(DocumentMapper.Instance.Map(typeDocument), numeroDocument, idModeleReglement, guidUtilisateur);
            });
        }

        /// <summary>
        /// Payload form of AppliquerModeleReglement. It uses the no-result wrapper because the
        /// typed method returns void.
        /// </summary>
        public void AppliquerModeleReglementV2(String data)
        {
            ExecuteActionInTrycatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var idModeleReglement = JSonHelper.GetObject<int>(jObject, "idModeleReglement");
                var guidUtilisateur = JSonHelper.GetObject<Guid?>(jObject, "guidUtilisateur");
                AppliquerModeleReglement(typeDocument, numeroDocument, idModeleReglement, guidUtilisateur);
            });
        }

        /// <summary>
        /// Sets a document's payment conditions from a list and returns the conditions the manager
        /// reports back. That result goes through CommonMapper, while the input list goes through
        /// DocumentMapper. The number is checked before the list is checked for null.
        /// </summary>
        public IList<ConditionReglementDocument> DefinirConditionReglement(TypeDocument typeDocument, string numeroDocument, List<ConditionReglementDocument> listConditionReglement) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                if (listConditionReglement == null) {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(listConditionReglement));
                }
                return (CommonMapper.Instance.Map(manager.Gecomaes.DocumentManager.DefinirConditionReglement(DocumentMapper.Instance.Map(typeDocument), numeroDocument, DocumentMapper.Instance.Map(listConditionReglement))));
            });
        }

        /// <summary>
        /// Payload form of DefinirConditionReglement. It reads the list under
        /// listConditionReglement.
        /// </summary>
        public IList<ConditionReglementDocument> DefinirConditionReglementV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var listConditionReglement = JSonHelper.GetObject<List<ConditionReglementDocument>>(jObject, "listConditionReglement");
                return DefinirConditionReglement(typeDocument, numeroDocument, listConditionReglement);
            });
        }

        /// <summary>
        /// Reads the payment conditions of a document after a blank-number check. The result is
        /// mapped by CommonMapper, as in DefinirConditionReglement.
        /// </summary>
        public IList<ConditionReglementDocument> GetConditionReglementDocuments(TypeDocument typeDocument, string numeroDocument) {
            return this.ExecuteWithSageManagerInTryCatch(delegate (ISageManager manager) {
                this.EnsureNotNullOrWhiteSpace(numeroDocument, "numeroDocument");
                return (CommonMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetConditionReglementDocuments(DocumentMapper.Instance.Map(typeDocument), numeroDocument)));
            });
        }

        /// <summary>
        /// Payload form of GetConditionReglementDocuments.
        /// </summary>
        public IList<ConditionReglementDocument> GetConditionReglementDocumentsV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                return GetConditionReglementDocuments(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Applies a shipping charge amount and an optional price type to a document. Neither the
        /// number nor the amount is checked here.
        /// </summary>
        public void AppliquerFraisPort(VeltaTra.Model.DataContract.TypeDocument typeDocument, string numeroDocument, decimal montantPort, Nullable<VeltaTra.Model.DataContract.TypePrix> typePrix)
        {
            this.ExecuteActionWithSageManagerInTryCatch(manager =>
            {
                // The cast converts the contract TypePrix to the framework TypePrix by underlying
                // number, not by name, so both enums must keep the same number for each member. A
                // null typePrix stays null.
                var typePrixData= typePrix.HasValue ? (Veldevo.SageFramework.DataModel.TypePrix?)typePrix.Value : null;
                manager.Gecomaes.DocumentManager.AppliquerFraisPort(DocumentMapper.Instance.Map(typeDocument), numeroDocument, montantPort, typePrixData);
            });
        }

        /// <summary>
        /// Payload form of AppliquerFraisPort. montantPort is read as decimal and typePrix as a
        /// nullable TypePrix.
        /// </summary>
        public void AppliquerFraisPortV2(String data)
        {
            ExecuteActionInTrycatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var montantPort = JSonHelper.GetObject<decimal>(jObject, "montantPort");
                var typePrix = JSonHelper.GetObject<TypePrix?>(jObject, "typePrix");
                AppliquerFraisPort(typeDocument, numeroDocument, montantPort, typePrix);
            });
        }

        //    /// <summary>
        //    /// Retourne la liste des motifs de pertes de devis
        //    /// </summary>
        public IList<MotifPerteDevis> GetMotifPerteDevisList()
        {
            // Takes no input and needs no checks; the manager's GetListMotifPerteDevis result is
            // converted by DocumentMapper.
            return this.ExecuteWithSageManagerInTryCatch(
                manager =>
                {
                    return
                        DocumentMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetListMotifPerteDevis());
                });
        }

        /// <summary>
        /// Forwards to the manager's AppliquerFraisPortDefaut, so the public name and the manager
        /// method differ. Only the type and number are supplied, with no amount or mode.
        /// </summary>
        public void AppliquerExpeditionDefaut(VeltaTra.Model.DataContract.TypeDocument typeDocument, string numeroDocument)
        {
            this.ExecuteActionWithSageManagerInTryCatch(manager =>
            {
                manager.Gecomaes.DocumentManager.AppliquerFraisPortDefaut(DocumentMapper.Instance.Map(typeDocument), numeroDocument);
            });
        }

        /// <summary>
        /// Payload form of AppliquerExpeditionDefaut. It reads typeDocument and numeroDocument.
        /// </summary>
        public void AppliquerExpeditionDefautV2(String data)
        {
            ExecuteActionInTrycatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                AppliquerExpeditionDefaut(typeDocument, numeroDocument);
            });
        }

        /// <summary>
        /// Applies a shipping mode, identified by a short id, to a document. No argument is checked
        /// in this method.
        /// </summary>
        public void AppliquerModeExpedition(VeltaTra.Model.DataContract.TypeDocument typeDocument, string numeroDocument, short idModeExpedition)
        {
            this.ExecuteActionWithSageManagerInTryCatch(manager =>
            {
                manager.Gecomaes.DocumentManager.AppliquerModeExpedition(DocumentMapper.Instance.Map(typeDocument), numeroDocument, idModeExpedition);

            });
        }

        /// <summary>
        /// idModeExpedition is read as short, so the payload value has to lie between -32768 and
        /// 32767 to arrive as sent.
        /// </summary>
        public void AppliquerModeExpeditionV2(String data)
        {
            ExecuteActionInTrycatch(() =>
            {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var typeDocument = JSonHelper.GetObject<TypeDocument>(jObject, "typeDocument");
                var numeroDocument = JSonHelper.GetObject<string>(jObject, "numeroDocument");
                var idModeExpedition = JSonHelper.GetObject<short>(jObject, "idModeExpedition");
                AppliquerModeExpedition(typeDocument, numeroDocument, idModeExpedition);
            });
        }

        /// <summary>
        /// Converts a document according to TransformationDocumentInfos and returns the string the
        /// TransformationDocumentManager produces, passing it the mapped data together with a call
        /// token.
        /// </summary>
        public String TransformeDocument(TransformationDocumentInfos transformationDocumentInfos)
        {
            // The token is obtained before the wrapper runs, so one is created even when the
            // argument then turns out to be null.
            var idCallToken = GetNewIdCallToken();
            return this.ExecuteWithSageManagerInTryCatch(manager =>
            {
                if (transformationDocumentInfos == null)
                {
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(transformationDocumentInfos));
                }
                var data = DocumentMapper.Instance.Map(transformationDocumentInfos);
                return manager.Gecomaes.TransformationDocumentManager.TransformeDocument(data, idCallToken);
            });
        }

        /// <summary>
        /// Payload form of TransformeDocument. The whole request is read from the
        /// transformationDocumentInfos property in a single expression.
        /// </summary>
        public String TransformeDocumentV2(String data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var transformationDocumentInfos = JSonHelper.GetObject<TransformationDocumentInfos>(JSonHelper.GetJObjectFrom64(data), "transformationDocumentInfos");
                return TransformeDocument(transformationDocumentInfos);
            });
        }

        //    /// <summary>
        //    /// Retourne liste de remise
        //    /// </summary>
        public IList<RemiseArticle> GetRemiseDocuments(VeltaTra.Model.DataContract.Document document, VeltaTra.Model.DataContract.LigneArticle ligne)
        {
            // Asks the manager for the discounts that apply to one article line of a document. The
            // document and the line are mapped by separate mappers, and the result is converted by
            // CommonMapper.
            return this.ExecuteWithSageManagerInTryCatch(
                manager =>
                {
                    if (document is null)
                    {
                        // These checks throw directly instead of going through ExceptionHelper.
                        // The ArgumentException(string) constructor takes a message, so the
                        // message is just the parameter name and ParamName stays null.
                        throw new ArgumentException(nameof(document));
                    }
                    if (ligne is null)
                    {
                        throw new ArgumentException(nameof(ligne));
                    }
                    return CommonMapper.Instance.Map(manager.Gecomaes.DocumentManager.GetRemiseDocuments(DocumentMapper.Instance.Map(document), LigneDocumentMapper.Instance.Map(ligne)));

                });
        }

        /// <summary>
        /// Retourne la liste FacturationElectroniqueInfo. Le framework ne lit pas encore ces
        /// informations (IDocumentManager n'a pas de méthode pour elles) : l'appel répond par une faute.
        /// </summary>
        public List<FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0) {
            // The explicit type argument is needed because a lambda whose only statement is a
            // throw gives the compiler no return type to infer.
            return ExecuteFuncInTryCatch<List<FacturationElectroniqueInfo>>(() => {
                throw new NotSupportedException("La lecture des informations de facturation électronique n'est pas disponible : IDocumentManager ne fournit pas GetFacturationElectroniqueInfoByCriteria.");
            });
        }

        /// <summary>
        /// Still opens the payload and reads all four arguments before forwarding, so a malformed
        /// payload fails here before the unsupported call is reached.
        /// </summary>
        public List<FacturationElectroniqueInfo> GetFacturationElectroniqueInfoByCriteriaV2(string data) {
            return ExecuteFuncInTryCatch(() => {
                var jObject = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(jObject, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(jObject, "orders");
                var pageNumber = JSonHelper.GetObject<int>(jObject, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(jObject, "rowsPerPage");
                return GetFacturationElectroniqueInfoByCriteria(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Modifie les champs d'une ligne de Document. IDocumentManager ne fournit pas cette mise à
        /// jour : l'appel répond par une faute.
        /// </summary>
        public bool UpdateLigneDocument(int idLigne, List<UpdateLigneData> champs, Guid? guidUtilisateur = null) {
            // Explicit bool type argument for the same reason as in
            // GetFacturationElectroniqueInfoByCriteria: the lambda has no return statement.
            return ExecuteFuncInTryCatch<bool>(() => {
                // The null check comes first, so a null champs list reaches the invalid-argument
                // helper before the NotSupportedException line.
                if (champs == null) {
                    ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "champs" });
                }
                throw new NotSupportedException("La mise à jour des champs d'une ligne de document n'est pas disponible : IDocumentManager ne fournit pas UpdateLigneDocument.");
            });
        }

        /// <summary>
        /// Payload form of UpdateLigneDocument. It reads idLigne, champs and guidUtilisateur and
        /// forwards them unchanged.
        /// </summary>
        public bool UpdateLigneDocumentV2(string data) {
            return ExecuteFuncInTryCatch(() => {
                var jObject = JSonHelper.GetJObjectFrom64(data);
                var idLigne = JSonHelper.GetObject<int>(jObject, "idLigne");
                var champs = JSonHelper.GetObject<List<UpdateLigneData>>(jObject, "champs");
                var guidUtilisateur = JSonHelper.GetObject<Guid?>(jObject, "guidUtilisateur");
                return UpdateLigneDocument(idLigne, champs, guidUtilisateur);
            });
        }
    }
}
