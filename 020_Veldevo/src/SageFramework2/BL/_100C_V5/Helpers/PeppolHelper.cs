/*
 * Builds outgoing electronic invoice data from accounting documents and manages the Peppol status
 * columns of invoice headers. GetPeppolDocumentData loads a document with its third party,
 * delivery address and lines, and checks the configured free-field names.
 * GeneratePeppolDocumentData then fills the result through a chain of Fill helpers, and a
 * PeppolCalculatedDataBuilder computes the line, tax and allowance totals. GetInvoicePeppols
 * builds a parameterised SQL query over invoice headers, using column names chosen by the caller,
 * and maps each returned row by column position. ChangeInvoicesStatus and ApplyTranmissionResult
 * write a status value, and optionally a transaction id, back to header columns named by the
 * caller.
 */
namespace SageFramework2.BL._100C_V5.Helpers
{
    #region Using
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.Common.Dtos;
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;
    using SageFramework2.BL.I7_70;
    using SageFramework2.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Data.SqlClient;
    #endregion
    /// <summary>
    /// Classe regroupant méthodes techniques sur le document.
    /// </summary>
    internal class PeppolHelper : AbstractSageManagerable, IDisposable, IPeppolHelper
    {
        /// <summary>
        /// Number of decimal places kept by Round for every amount copied from the document header
        /// into the result.
        /// </summary>
        private const short ARRONDIS = 2;

        /// <summary>
        /// Minimal sql date value
        /// </summary>
        public static readonly DateTime minDateValue = new DateTime(1900, 1, 1, 0, 0, 0);

        /// <summary>
        /// Dictionnaire contenant des articles.
        /// </summary>
        Dictionary<string, Article> _articleDico;

        /// <summary>
        /// Unité de poids du dossier.
        /// </summary>
        UnitePoids _unitePoidsDossier;

        /// <summary>
        /// Dictionnaire contanant les unmités de vente.
        /// </summary>
        Dictionary<int, UniteVente> _uniteVenteDico;

        /// <summary>
        /// Dictionnaire contanant les unmités de vente.
        /// </summary>
        Dictionary<int, UniteVente> DicoUniteVenteById
        {
            get
            {
                if (_uniteVenteDico == null)
                {
                    _uniteVenteDico = new Dictionary<int, UniteVente>();
                }

                return _uniteVenteDico;
            }
        }

        /// <summary>
        /// Dictionary containing Gamme info indexed by article ag number.
        /// </summary>
        private Dictionary<int, GammeInfo> _dicoGammeInfo;

        /// <summary>
        /// Dictionary containing Gamme info indexed by article ag number.
        /// </summary>
        private Dictionary<int, GammeInfo> DicoGammeInfoByAgNo
        {
            get
            {
                // The cache is created on first access so callers never see null; entries are
                // added only by GetGammeInfoByAgNo and live as long as this helper.
                if (_dicoGammeInfo == null)
                {
                    _dicoGammeInfo = new Dictionary<int, GammeInfo>();
                }

                return _dicoGammeInfo;
            }
        }

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="manager">SageManager</param>
        public PeppolHelper(ISageManager manager)
            : base(manager)
        {
            // The weight unit is read from the preferences once, here, and reused by
            // GetMontantsCalcules, whereas GeneratePeppolDocumentData reads Preferences.UnitePoids
            // again for each document.
            _articleDico = new Dictionary<string, Article>();

            // Dossier traité la 1ere fois
            _unitePoidsDossier = this.Preferences.UnitePoids;
        }

        /// <summary>
        /// Gets the Peppol document data.
        /// </summary>
        /// <param name="typeDocument">Type document.</param>
        /// <param name="numeroDocument">Document number.</param>
        /// <param name="parametresLectureDocumentPeppol">The parameters for reading Sage database</param>
        /// <returns>The Peppol document data.</returns>
        public PeppolDocumentData GetPeppolDocumentData2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            return null;
        }

        /// <summary>
        /// Gets the Peppol document data.
        /// </summary>
        /// <param name="typeDocument">Type document.</param>
        /// <param name="numeroDocument">Document number.</param>
        /// <param name="parametresLectureDocumentPeppol">The parameters for reading Sage database</param>
        /// <returns>The Peppol document data.</returns>
        public DocumentInvoicePeppol GetPeppolDocumentData(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            // Each lookup below throws when its entity is missing, and they all run before the
            // parameter check, so an unknown document number reports the missing document even
            // when the parameters object is null.
            Document document = this.Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);

            if (document == null)
            {
                throw new Exception(string.Format("Le document {0} n'existe pas !", numeroDocument));
            }

            Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

            if (tiers == null)
            {
                throw new Exception(string.Format("Le tiers {0} n'existe pas !", document.NumeroTiers));
            }

            // get Adresse Livraison from base
            AdresseLivraison adresseLivraison = this.Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

            // The delivery address is looked up by the document's third party together with the
            // document's address id.
            if (adresseLivraison == null)
            {
                throw new Exception($"L'adresse de livraison {document.IdAdresseLivraison} n'existe pas !");
            }

            if (parametresLectureDocumentPeppol == null)
            {
                throw new ArgumentNullException(nameof(parametresLectureDocumentPeppol));
            }

            // Only the payment-terms field and the Peppol id field are mandatory here; the scheme
            // id field may be blank, in which case FillTiersData leaves SchemeIdTiers empty
            // instead of reading a free field.
            this.CheckFieldParametreLectureDocumentPeppolIsSet(parametresLectureDocumentPeppol.NomChampConditionPaiementDocument, "parametresLectureDocumentPeppol.NomChampConditionPaiementDocument");
            this.CheckFieldParametreLectureDocumentPeppolIsSet(parametresLectureDocumentPeppol.NomChampPeppolIDTiers, "parametresLectureDocumentPeppol.NomChampPeppolIDTiers");

            // All lines are passed on, total lines included; GeneratePeppolDocumentData filters
            // the total lines out before calculation.
            var lignes = this.Manager.Gecomaes.DocumentManager.GetListLigneDocument(typeDocument, numeroDocument);
            // Resolved once and reused for every currency code on the result, so all amounts carry
            // the document's currency.
            var deviseISO = GetDeviseISO(document.IdDevise);

            // The flag decides whether the stored invoice file is attached; the other names select
            // free fields on the third party and on the document.
            return GeneratePeppolDocumentData(
                document,
                lignes,
                tiers,
                adresseLivraison,
                parametresLectureDocumentPeppol.NomChampPeppolIDTiers,
                parametresLectureDocumentPeppol.NomChampPeppolSchemeIdTiers,
                parametresLectureDocumentPeppol.NomChampConditionPaiementDocument,
                deviseISO,
                parametresLectureDocumentPeppol.InclureFichierFileStream);
        }

        /// <summary>
        /// Retourne une liste de factures Peppol
        /// </summary>
        /// <param name="parameters">Paramètres d'extraction</param>
        /// <returns>une liste de factures Peppol dont le statut Peppol correspond aux statuts des factures à résupérer</returns>
        public List<InvoicePeppol> GetInvoicePeppols(InvoicePeppolParameters parameters)
        {
            // Returns an empty list when no header matches; the order follows the ORDER BY
            // InvoiceNumber added by GetInvoiceHeaderQuery.
            var invoices = new List<InvoicePeppol>();

            var (sql, sqlParameters) = GetInvoiceHeaderQuery(parameters);

            // Each row is mapped by position in ReadInvoice, so the row shape must match the
            // SELECT list built in GetInvoiceHeaderQuery.
            foreach (DataRow rowHeader in Manager.SqlManager.GetData(sql, sqlParameters).Rows)
            {
                invoices.Add(ReadInvoice(rowHeader));
            }

            return invoices;
        }

        /// <summary>
        /// Modifie le champ F_DOCENTETE.DO_StatutPeppol des factures passées en paramètre
        /// </summary>
        /// <param name="parameters">Paramètres d'extraction des factures et de passage des statuts</param>
        /// <returns>Un objet <see cref="ChangeStatusPeppolResult"/> contenant les résultats des différents modifications</returns>
        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            // Numbers are processed in the given order, and each ChangeStatus call issues its own
            // UPDATE, so numbers already processed keep their new status when a later one fails.
            ChangeStatusPeppolResult result = new ChangeStatusPeppolResult();

            foreach (var invoiceNumber in parameters.InvoicesNumber)
            {
                try
                {
                    ChangeStatus(invoiceNumber, parameters.Status, parameters.FieldStatus);
                    result.Succes.Add(invoiceNumber);
                }
                catch (Exception ex)
                {
                    result.Errors.Add(invoiceNumber, ex.Message);
                    // After the failing number's message is recorded, the exception propagates, so
                    // the caller receives the exception instead of the result object and the
                    // remaining numbers are not attempted.
                    throw;
                }
            }

            return result;
        }

        /// <summary>
        /// Writes both the status and the transaction id for one invoice; when TransactionId is
        /// null, ChangeStatus writes only the status and FieldTransactionId is not used.
        /// </summary>
        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters)
        {
            ChangeStatusPeppolResult result = new ChangeStatusPeppolResult();

            try
            {
                ChangeStatus(parameters.InvoiceNumber, parameters.Status, parameters.FieldStatus, parameters.FieldTransactionId, parameters.TransactionId);
                result.Succes.Add(parameters.InvoiceNumber);
            }
            catch (Exception ex)
            {
                result.Errors.Add(parameters.InvoiceNumber, ex.Message);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Returns an empty DocumentInvoicePeppol when document is null; otherwise the Fill steps
        /// run in order, and any of them may throw, so the caller gets no partial result.
        /// </summary>
        private DocumentInvoicePeppol GeneratePeppolDocumentData(Document document, IList<LigneDocument> lignesDocument, Tiers tiers, AdresseLivraison adresseLivraison, string peppolIDField, string schemeIDField, string infoLibrePaymentTerms, string codeIsoDevise, bool inclurePdfFileStreamIfExists)
        {
            var documentPeppol = new DocumentInvoicePeppol();

            if (document != null)
            {
                // select all document article lines
                var articleLines = lignesDocument.Where(x => !(x is LigneTotal));

                // Document informations
                documentPeppol.NumeroDocument = document.NumeroDocument;
                documentPeppol.Date = document.Date;
                documentPeppol.CodeDeviseISO = codeIsoDevise;
                // The earliest payment date among the document's payment conditions, or the
                // minDateValue sentinel when there is none.
                documentPeppol.DatePaiement = GetDatePaiement(document.TypeDocument, document.NumeroDocument);

                // Tiers informations
                FillTiersData(documentPeppol, tiers, peppolIDField, schemeIDField);

                // Contact tier informations
                FillContact(documentPeppol, document, tiers);

                // fill dates from document
                FillDateLivraison(documentPeppol, document);

                // Livraison information
                FillAdresseLivraisonData(documentPeppol, adresseLivraison);

                // Informations from document info libres
                FillModeReglementInfo(document, documentPeppol);

                // Bank information
                FillBanqueInfo(documentPeppol);

                // This must come after FillDateLivraison, because DateDebut and DateFin, both
                // equal to the delivery date, are passed in; articleLines is a deferred filter
                // that drops LigneTotal lines, so it is first enumerated inside the builder.
                using (var builder = new PeppolCalculatedDataBuilder(Manager, document, articleLines, codeIsoDevise, documentPeppol.DateDebut, documentPeppol.DateFin, Preferences.UnitePoids))
                {
                    // Generate must run before any total or collection is read from the builder.
                    builder.Generate();

                    documentPeppol.TotalHTLignes = builder.TotalHTLignes;
                    documentPeppol.TotalHT = builder.TotalHT;
                    documentPeppol.TotalChargesDocument = builder.TotalDocumentCharges;
                    documentPeppol.CodeIsoDeviseChargesDocument = codeIsoDevise;
                    documentPeppol.TotalEscompte = builder.TotalDocumentAllowances;
                    documentPeppol.TaxTotal = builder.GetTaxTotal();
                    // AllowanceCharges may be null, which leaves the result's list null; ToList
                    // copies both collections into new lists while the builder is still
                    // undisposed.
                    documentPeppol.AllowanceCharges = builder.AllowanceCharges?.ToList();
                    documentPeppol.LignesDocumentPeppol = builder.LigneDocumentCollection.ToList();
                }

                // Header amounts are rounded to ARRONDIS places with Math.Round's default banker's
                // rounding, e.g. 2.345 becomes 2.34 and 2.355 becomes 2.36.
                documentPeppol.TauxEscompte = Round(document.TauxEscompte);
                documentPeppol.PaymentTerms = GetPaymentTerms(document, infoLibrePaymentTerms);
                documentPeppol.TotalTTC = Round(document.TotalTTC);
                documentPeppol.CodeDeviseIsoTTC = codeIsoDevise;
                documentPeppol.CodeDeviseIsoEscompte = codeIsoDevise;
                // Down payments are derived as the all-tax total minus the net amount still due,
                // e.g. TotalTTC 120.00 and NetAPayer 100.00 give 20.00.
                documentPeppol.TotalAcomptes = Round(document.TotalTTC - document.NetAPayer);
                documentPeppol.CodeDeviseIsoAcompte = codeIsoDevise;
                documentPeppol.TotalAPayer = Round(document.NetAPayer);
                documentPeppol.CodeDeviseIsoTotalAPayer = codeIsoDevise;
                documentPeppol.Provenance = document.Provenance;

                // The file is looked up only on request; FacturePDF stays null when the header has
                // no file reference or the stored file has no data.
                if (inclurePdfFileStreamIfExists)
                {
                    documentPeppol.FacturePDF = GetFacturePDFFromFileStream(document);
                }
            }

            return documentPeppol;
        }

        private decimal Round(decimal value)
        {
            var result = Math.Round(value, ARRONDIS);
            return result;
        }

        private void FillContact(DocumentInvoicePeppol documentPeppol, Document document, Tiers tiers)
        {
            ContactTiers contactTiers = null;

            // A contact record is looked up only when the document names a contact.
            if (!string.IsNullOrEmpty(document.Contact))
            {
                // Matching compares Nom and Prenom joined by one space against the trimmed
                // document contact, so Nom "A" with Prenom "B" matches "A B" but not "B A" or "A
                // B"; the first match wins among duplicates.
                contactTiers = this.Manager.CommonManager.ContactTiersManager.GetListByTiers(document.NumeroTiers)
                                                                             .FirstOrDefault(c => string.Concat(c.Nom, " ", c.Prenom) == document.Contact.Trim());
            }

            // Without a matching record, the name comes from the document when set and otherwise
            // from the third party, and the phone and mail come from the third party.
            if (contactTiers == null)
            {
                documentPeppol.Contact = string.IsNullOrEmpty(document.Contact) ? tiers.Contact : document.Contact;
                documentPeppol.ContactTelephone = tiers.Telephone;
                documentPeppol.ContactMail = tiers.Email;
            }
            else
            {
                // When a record matched, its phone and mail replace those of the third party.
                documentPeppol.Contact = string.IsNullOrEmpty(document.Contact) ? string.Concat(contactTiers.Nom, " ", contactTiers.Prenom) : document.Contact;
                documentPeppol.ContactTelephone = contactTiers.Telephone;
                documentPeppol.ContactMail = contactTiers.Email;
            }
        }

        /// <summary>
        /// Gets the Peppol value from an Info Libre
        /// </summary>
        /// <param name="tiers">The tiers.</param>
        /// <param name="infoLibreNamePeppolID">The Info Libre field name.</param>
        /// <returns>Value of Info Libre PeppolID</returns>
        private string GetPeppolID(Tiers tiers, string infoLibreNamePeppolID)
        {
            // Free fields are matched by name regardless of case; a null third party or free-field
            // list also ends in the "does not exist" exception.
            var infoLibre = tiers?.InfosLibres?.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(infoLibreNamePeppolID));

            if (infoLibre == null)
            {
                throw new Exception($"L'infolibre de Tiers '{infoLibreNamePeppolID}' n'existe pas !");
            }

            string value = infoLibre.Value?.ToString();

            // A null, empty or whitespace-only value is rejected, so the returned Peppol id is
            // never blank.
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new Exception($"L'infolibre de Tiers '{infoLibre.Name}' n'a pas été renseignée pour le tiers '{tiers.NumeroTiers}' !");
            }

            return value;
        }

        /// <summary>
        /// Gets the SchemeId value from an Info Libre
        /// </summary>
        /// <param name="tiers">The tiers.</param>
        /// <param name="infoLibreSchemeID">The Info Libre field name.</param>
        /// <returns>Value of Info Libre SchemeID</returns>
        private string GetSchemeId(Tiers tiers, string infoLibreSchemeID)
        {
            // Same rules as GetPeppolID: the field must exist and hold a non-blank value,
            // otherwise an exception is thrown.
            var infoLibre = tiers?.InfosLibres?.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(infoLibreSchemeID));

            if (infoLibre == null)
            {
                throw new Exception($"L'infolibre de Tiers '{infoLibreSchemeID}' n'existe pas !");
            }
            else if (string.IsNullOrWhiteSpace(infoLibre.Value?.ToString()))
            {
                throw new Exception($"L'infolibre de Tiers '{infoLibre.Name}' n'a pas été renseignée pour le tiers '{tiers.NumeroTiers}' !");
            }

            return infoLibre.Value?.ToString();
        }

        /// <summary>
        /// Gets the Reglement Condition
        /// </summary>
        /// <param name="paymentTermsField">The Info Libre field name.</param>
        /// <returns>The Reglement Condition</returns>
        private string GetPaymentTerms(Document document, string paymentTermsField)
        {
            // Unlike the third-party fields, only the field's existence is required here; a null
            // or empty value is returned as is.
            var infoLibre = document.InfosLibres.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(paymentTermsField));

            if (infoLibre == null)
            {
                throw new Exception($"L'infolibre de Document '{paymentTermsField}' n'existe pas !");
            }

            return infoLibre.Value?.ToString();
        }

        /// <summary>
        /// Gets the Iso Pays code
        /// </summary>
        /// <param name="intitulePays">The intitulePays.</param>
        /// <returns>The Iso Pays code and throws an exception if not found</returns>
        private string GetCodeIsoPays(string intitulePays, string sourceInfo = null)
        {
            // sourceInfo becomes a bracketed suffix on every message, e.g. "Tiers" gives "
            // [Tiers]", so the error shows which address held the bad country.
            string source = string.IsNullOrWhiteSpace(sourceInfo) ? string.Empty : $" [{sourceInfo}]";

            if (string.IsNullOrWhiteSpace(intitulePays))
            {
                throw new ArgumentException($"L'intitulé de pays est vide !{source}");
            }

            // Countries are matched on their label, case-insensitively, not on a code; the full
            // list is fetched on each call.
            var pays = Manager.CommonManager.PaysManager.GetList().FirstOrDefault(p => p.Intitule.IsEqualToCaseInsensitive(intitulePays));

            if (pays == null)
            {
                throw new Exception($"Il n'existe pas de pays '{intitulePays}' !{source}");
            }
            // A country that is found but has no ISO code is rejected too.
            if (string.IsNullOrWhiteSpace(pays.CodeIso))
            {
                throw new Exception($"Le pays '{pays.Intitule}' n'a pas de code ISO !{source}");
            }

            return pays.CodeIso;
        }

        private void FillDateLivraison(DocumentInvoicePeppol documentPeppol, Document document)
        {
            // The realised delivery date wins when it is later than minDateValue, then the planned
            // delivery date, otherwise null; e.g. a realised date equal to minDateValue and a
            // later planned date give the planned one.
            documentPeppol.DateLivraison = document.DateLivraisonRealisee > minDateValue ? document.DateLivraisonRealisee : (document.DateLivraison > minDateValue ? document.DateLivraison : (DateTime?)null);
            // The invoice period start and end both equal the delivery date, and both may be null.
            documentPeppol.DateDebut = documentPeppol.DateLivraison;
            documentPeppol.DateFin = documentPeppol.DateLivraison;
        }

        private void FillTiersData(DocumentInvoicePeppol documentPeppol, Tiers tiers, string peppolIDField, string schemeIdField)
        {
            documentPeppol.IntituleTiers = tiers.Intitule;
            documentPeppol.AdresseTiers = tiers.Adresse;
            documentPeppol.ComplementTiers = tiers.Complement;
            documentPeppol.VilleTiers = tiers.Ville;
            documentPeppol.CodePostalTiers = tiers.CodePostal;
            // The complete address joins street, postal code and city with single spaces; the
            // complement line is not included.
            documentPeppol.TiersAdresseComplete = tiers.Adresse + " " + tiers.CodePostal + " " + tiers.Ville;
            // Throws if the country label is blank, unknown or has no ISO code.
            documentPeppol.CodeIsoPaysTiers = GetCodeIsoPays(tiers.Pays, "Tiers");
            documentPeppol.NumeroTVATiers = tiers.NumeroTva;
            // The Peppol id is mandatory and throws when missing; the scheme id is read only when
            // a field name was configured, otherwise it stays empty.
            documentPeppol.CompagnyID = GetPeppolID(tiers, peppolIDField);
            documentPeppol.SchemeIdTiers = string.IsNullOrEmpty(schemeIdField) ? string.Empty : GetSchemeId(tiers, schemeIdField);
        }

        private void FillAdresseLivraisonData(DocumentInvoicePeppol documentPeppol, AdresseLivraison adresseLivraison)
        {
            documentPeppol.AdresseLivraisonAdresse = adresseLivraison.Adresse;
            documentPeppol.AdresseLivraisonComplement = adresseLivraison.Complement;
            documentPeppol.AdresseLivraisonVille = adresseLivraison.Ville;
            documentPeppol.AdresseLivraisonCodePostal = adresseLivraison.CodePostal;
            // Same joining rule as for the third party, with the complement omitted.
            documentPeppol.AdresseLivraisonComplete = adresseLivraison.Adresse + " " + adresseLivraison.CodePostal + " " + adresseLivraison.Ville;
            documentPeppol.AdresseLivraisonPays = adresseLivraison.Pays;
            // The raw country label is kept in AdresseLivraisonPays and its ISO code is resolved
            // separately, which throws for a blank or unknown label.
            documentPeppol.CodeIsoPaysAdresseLivraison = GetCodeIsoPays(adresseLivraison.Pays, "AdresseLivraison");
        }

        private void FillModeReglementInfo(Document document, DocumentInvoicePeppol documentPeppol)
        {
            // Only the first payment line of the document is used; its mode index selects the
            // payment method whose EDI code and label are copied.
            var reglement = this.Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(document.NumeroDocument, document.TypeDocument).FirstOrDefault();
            var modeReglement = this.Manager.Maestria.ModeReglementManager.GetByIndice(reglement.IdModeReglement);

            if (modeReglement == null)
            {
                throw new Exception(string.Format("Le mode de réglement {0} n'existe pas !", reglement.IdModeReglement));
            }

            documentPeppol.CodeEdiReglement = modeReglement.CodeEDI;
            documentPeppol.LibelleReglement = modeReglement.Intitule;
        }

        private DateTime GetDatePaiement(TypeDocument typeDocument, string numeroDocument)
        {
            // Payment conditions are sorted by date so the earliest one is taken.
            var refConditionReglementDocument = this.Manager.Gecomaes.DocumentManager.GetConditionReglementDocuments(typeDocument, numeroDocument).OrderBy(r => r.DatePaiement).FirstOrDefault();

            // With no condition, or with a DateTime.MinValue date, the minDateValue sentinel is
            // returned instead.
            if (refConditionReglementDocument == null || refConditionReglementDocument.DatePaiement == DateTime.MinValue)
            {
                return minDateValue;
            }

            return refConditionReglementDocument.DatePaiement;
        }

        private PeppolAdresseLivraison GetPeppolAdresseLivraisonInfo(AdresseLivraison adresseLivraison)
        {
            // Maps a delivery address into PeppolAdresseLivraison form; the country goes through
            // GetCodeIsoPays and can throw in the same way as in the Fill methods.
            var peppolAdresseLivraison = new PeppolAdresseLivraison
            {
                PostalCode = adresseLivraison.CodePostal,
                CountryCode = GetCodeIsoPays(adresseLivraison.Pays, "AdresseLivraison"),
                City = adresseLivraison.Ville,
                Address1 = adresseLivraison.Adresse,
                Address2 = adresseLivraison.Complement
            };

            return peppolAdresseLivraison;
        }

        private void FillBanqueInfo(DocumentInvoicePeppol documentPeppol)
        {
            // The bank details do not depend on the document: the journal code comes from the
            // parameters table and selects the same account for every invoice.
            var sqlJournal = $"SELECT P_Journal03 FROM  {Context.SchemaPrefix}P_PARAMETRECIAL";

            DataTable dt = Manager.SqlManager.GetData(sqlJournal);

            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception("Impossible de récupérer le code journal P_JOURNAL03 dans la table P_PARAMETRECIAL !");
            }

            // Only the first row is read, and the value is compared as text against each account's
            // bank journal code.
            string codeJournal = dt.Rows[0]["P_Journal03"].ToString();

            // The first account whose journal code matches exactly is taken.
            var compteBancaire = this.Manager.Maestria
                                             .CompteBancaireManager
                                             .GetList()
                                             .FirstOrDefault(b => b.CodeJournalBanque == codeJournal);

            if (compteBancaire == null)
            {
                throw new Exception("Récupération du compte bancaire à partir du code journal " + codeJournal + " impossible !");
            }

            // The bank is looked up by the account's bank id; the IBAN is filled from the account
            // number and the account name from Abrege.
            var banque = this.Manager.Maestria.BanqueManager.GetById(compteBancaire.IdBanque);

            documentPeppol.IntituleBanque = banque.Intitule;
            documentPeppol.IBAN = compteBancaire.NumeroCompte;
            documentPeppol.IntitleCompteBancaire = compteBancaire.Abrege;
        }

        private List<AdditionalProperty> GetItemAdditionalProperties(LigneArticle ligneArticle, Article article)
        {
            // The batch or serial number and its complement are added only when non-blank; range
            // labels are added only for range articles.
            List<AdditionalProperty> list = new List<AdditionalProperty>();

            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
            {
                AddAdditionalProperty("NumLotSerie", ligneArticle.NumLotSerie, list);
            }

            if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
            {
                AddAdditionalProperty("ComplementLotSerie", ligneArticle.ComplementLotSerie, list);
            }

            if (article is ArticleGamme)
            {
                AddAdditionnalPropertiesGamme(ligneArticle, list);
            }

            return list;
        }

        private void AddAdditionnalPropertiesGamme(LigneArticle ligneArticle, List<AdditionalProperty> listAdditionalProperty)
        {
            // Each range id is looked up only when it is positive, so a line with no second range
            // contributes at most one range property.
            if (ligneArticle.IdGamme1 > 0)
            {
                AddAdditionnalPropertiesGamme(ligneArticle.IdGamme1, "IntituléGamme1", listAdditionalProperty);
            }

            if (ligneArticle.IdGamme2 > 0)
            {
                AddAdditionnalPropertiesGamme(ligneArticle.IdGamme2, "IntituléGamme2", listAdditionalProperty);
            }
        }

        private void AddAdditionnalPropertiesGamme(int idGamme, string propertyName, List<AdditionalProperty> listAdditionalProperty)
        {
            // When the range id has no database row, nothing is added; otherwise the property name
            // is the range's label and the value is the label of the chosen range entry.
            GammeInfo gammeInfo = GetGammeInfoByAgNo(idGamme);
            if (gammeInfo != null)
            {
                AddAdditionalProperty(gammeInfo.IntituleGamme, gammeInfo.IntituleValeurGamme, listAdditionalProperty);
            }
        }

        /// <summary>
        /// Gets Gamme Info from <see cref="DicoGammeInfoByAgNo"/> by article ag number.  
        /// Item is created if it don't exists.
        /// </summary>
        /// <param name="agNo">Article ag number</param>
        /// <return>Gamme info</return>
        private GammeInfo GetGammeInfoByAgNo(int agNo)
        {
            // A cache hit avoids a query; a miss reads the database.
            if (!this.DicoGammeInfoByAgNo.TryGetValue(agNo, out GammeInfo res))
            {
                res = ReadGammeInfoByAgNo(agNo);
                // Only found rows are cached, so an id with no row is queried again on every
                // request; the key is the row's AG_No, which equals agNo because the query filters
                // on it.
                if (res != null)
                {
                    this.DicoGammeInfoByAgNo.Add(res.AgNo, res);
                }
            }

            return res;
        }

        /// <summary>
        /// Read Gamme Info definition form database.
        /// </summary>
        /// <param name="agNo">Article ag number</param>
        /// <return>Gamme info</return>
        private GammeInfo ReadGammeInfoByAgNo(int agNo)
        {
            GammeInfo res = null;
            // AG_Type 0 takes the label of the article's first range and 1 the second, and any
            // other type gives an empty label; ISNULL turns a missing range definition into an
            // empty label, which AddAdditionalProperty then skips.
            string sql = @"
SELECT 
	AG.EG_Enumere as intituleValeurGamme,
	Case AG.AG_Type
		WHEN 0 then ISNULL(pg1.G_Intitule,'')
		WHEN 1 then ISNULL(pg2.G_Intitule,'')
		ELSE ''
	END as IntituleGamme,
	AG.AG_No 
FROM 
	" + Context.SchemaPrefix + @"F_ARTGAMME ag
	INNER JOIN " + Context.SchemaPrefix + @"F_ARTICLE A on A.AR_Ref = ag.AR_Ref
	LEFT JOIN " + Context.SchemaPrefix + @"P_GAMME pg1 ON pg1.cbIndice = a.AR_Gamme1
	LEFT JOIN " + Context.SchemaPrefix + @"P_GAMME pg2 ON pg2.cbIndice = a.AR_Gamme2
WHERE 
    AG_No = @AGNo";

            // The id travels as a parameter, while the schema prefix is concatenated into the
            // query text.
            DataTable dt = Manager.SqlManager.GetData(sql,
                new List<SqlParameter>()
                {
                    new SqlParameter("@AGNo", agNo)
                }
            );

            // Only the first row is read; a DBNull column leaves the matching property at its
            // default.
            if (dt != null && dt.Rows.Count > 0)
            {
                res = new GammeInfo();
                object value = dt.Rows[0]["intituleValeurGamme"];
                if (value != System.DBNull.Value)
                {
                    res.IntituleValeurGamme = Convert.ToString(value);
                }
                value = dt.Rows[0]["IntituleGamme"];
                if (value != System.DBNull.Value)
                {
                    res.IntituleGamme = Convert.ToString(value);
                }
                value = dt.Rows[0]["AG_No"];
                if (value != System.DBNull.Value)
                {
                    res.AgNo = Convert.ToInt32(value);
                }
            }

            return res;
        }

        private void AddAdditionalProperty(string key, string value, List<AdditionalProperty> listAdditionalProperty)
        {
            // An empty key or value is skipped without error, and this runs before the list null
            // check, so a null list with empty data does not throw.
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(key))
            {
                // no data to add
                return;
            }

            if (listAdditionalProperty == null)
            {
                throw new ArgumentNullException(nameof(listAdditionalProperty));
            }

            listAdditionalProperty.Add(new AdditionalProperty
            {
                Name = key,
                Value = value
            });
        }

        private MontantsCalcules GetMontantsCalcules(LigneArticle ligne)
        {
            // TTC lines use the all-tax unit price and other lines the pre-tax price; the same
            // test is passed as estLigneTTC.
            decimal prixUnitaire = ligne.LigneTTC == TypePrix.TTC ? ligne.PrixUnitaireTTC : ligne.PrixUnitaire;
            // Net weight is converted with the weight unit captured by the constructor; a null
            // result becomes zero below.
            decimal? poidsNet = DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(ligne.PoidsNet, _unitePoidsDossier);

            // The line's three discounts, in order, each paired as value and type.
            var remises = new[]
            {
                 new Tuple<decimal?, short?>(ligne.RemiseValeur1, (short)ligne.RemiseType1)
                ,new Tuple<decimal?, short?>(ligne.RemiseValeur2, (short)ligne.RemiseType2)
                ,new Tuple<decimal?, short?>(ligne.RemiseValeur3, (short)ligne.RemiseType3)
            };

            // Ten decimals for prices, amounts and quantities keep the calculation's precision
            // well beyond the two places used by Round.
            var arrondis = new Arrondis
            {
                NombreDecimalesPrix = 10,
                NombreDecimalesMontant = 10,
                NombreDecimalesQuantite = 10,
            };

            // A rate of one and a null currency are passed, together with the line's own currency
            // unit price and its auto-calculated flag.
            var montants = MontantHelper.GetMontantsCalcules(
                prixUnitaireEffectif: prixUnitaire,
                quantite: ligne.Quantite,
                poidsNetDansUniteDossier: poidsNet ?? 0,
                arrondiDecimal: arrondis,
                estLigneTTC: ligne.LigneTTC == TypePrix.TTC,
                domaine: ligne.Domaine,
                taxeDataCollection: GetTaxeDatas(ligne),
                tupleRemiseCollection: remises,
                facturationPoidsNet: ligne.FacturationPoids,
                coursDevise: Decimal.One,
                devise: null,
                prixDeviseFromLigneArticle: ligne.PrixUnitaireDevise,
                prixUnitaireDeviseCalculeAutomatiquement: ligne.PrixUnitaireDeviseCalculeAutomatiquement);

            return montants;

        }
        private IEnumerable<TaxeData> GetTaxeDatas(LigneArticle ligne)
        {
            // A null line yields null rather than an empty list.
            if (ligne == null)
            {
                return null;
            }

            var taxeDatas = new List<TaxeData>();
            TaxeData taxeData = null;

            // Slots 1 to 3 map to the line's three groups of rate type, rate and tax type; the
            // default arm cannot be reached in this loop.
            for (short i = 1; i <= 3; i++)
            {
                taxeData = i switch
                {
                    1 => TaxeData.CreateTaxeData((short)ligne.TypeTaux1, ligne.Taux1, (short)ligne.TypeTaxe1),
                    2 => TaxeData.CreateTaxeData((short)ligne.TypeTaux2, ligne.Taux2, (short)ligne.TypeTaxe2),
                    3 => TaxeData.CreateTaxeData((short)ligne.TypeTaux3, ligne.Taux3, (short)ligne.TypeTaxe3),
                    _ => null
                };

                // Slots for which CreateTaxeData returns null are left out, so the list holds
                // between zero and three entries.
                if (taxeData != null)
                {
                    taxeDatas.Add(taxeData);
                }
            }

            return taxeDatas;
        }

        private string GetDeviseISO(short IdDevise)
        {
            // Id 0 selects the company file's own currency; any other id is looked up in the
            // currency list.
            var devise = IdDevise == 0
                ? this.Manager.CommonManager.DossierManager.GetDeviseDossier()
                : this.Manager.CommonManager.DeviseManager.GetList().FirstOrDefault(i => i.Id == IdDevise);

            // An unknown id throws; otherwise the currency's CodeIso is returned as stored.
            if (devise == null)
            {
                throw new Exception(string.Format("Il n'existe pas de devise {0} dans Sage !", IdDevise));
            }

            return devise.CodeIso;
        }

        private PeppolFichierFileStreamInfo GetFacturePDFFromFileStream(Document document)
        {
            // The document's file reference is read with a separate query on the header table.
            var idFichierSage = GetFactureFileGuid(document);

            // récupérer le fichier PDF depuis la base de données
            if (idFichierSage != Guid.Empty)
            {
                // Guid.Empty means there is no reference, and this lookup is skipped.
                DocumentFileStream documentFileStream = Manager.Gecomaes.FileManager.GetDocumentFileStream(idFichierSage);
                return GetPeppolFichierFileStreamInfo(documentFileStream);
            }

            return null;
        }

        private PeppolFichierFileStreamInfo GetPeppolFichierFileStreamInfo(DocumentFileStream documentFileStream)
        {
            // A missing stream, or one with no data, gives null, so no attachment is produced.
            if (documentFileStream?.Donnees == null)
            {
                return null;
            }

            // The MIME type is fixed to application/pdf and the description is left null; Id is
            // the stream's identifier as text.
            var fichierPeppol = new PeppolFichierFileStreamInfo()
            {
                Description = null,
                Id = documentFileStream.Id.ToString(),
                NomFichier = documentFileStream.Nom,
                TypeMime = "application/pdf",
                Donnees = documentFileStream.Donnees?.ToArray(),
            };

            return fichierPeppol;
        }

        private Guid GetFactureFileGuid(Document document)
        {
            // The header row is matched by both document type and piece number.
            string sql = $@"
SELECT
    DO_FactureFile
FROM 
    {Context.SchemaPrefix}F_DOCENTETE
WHERE 
    DO_Type = @typeDoc
    AND DO_Piece = @numDoc";

            var dt = Manager.SqlManager.GetData(sql, new List<SqlParameter>()
            {
                new SqlParameter("@typeDoc", (int)document.TypeDocument),
                new SqlParameter("@numDoc", document.NumeroDocument)
            });

            // Throws when the header row is not found, even though the document was already loaded
            // by number.
            if (dt == null || dt.Rows.Count == 0)
            {
                throw new Exception($"Le document {document.TypeDocument} '{document.NumeroDocument}' n'existe pas !");
            }

            object value = dt.Rows[0]["DO_FactureFile"];

            // A NULL column means there is no file, and Guid.Empty is returned.
            if (value == System.DBNull.Value)
            {
                return Guid.Empty;
            }

            // The value is converted to text and parsed; new Guid throws FormatException when the
            // text is not a valid GUID.
            return new Guid(Convert.ToString(value));
        }

        // check from external module if a required value is set
        // those set with public setter
        private void CheckFieldParametreLectureDocumentPeppolIsSet(string value, string fieldName)
        {
            // Null, empty and whitespace-only values all throw an ArgumentException naming the
            // parameter path.
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException($"Le champ {fieldName} n'est pas alimenté !");
            }
        }

        /// <summary>
        /// Escapes a column name to be placed between square brackets.
        /// </summary>
        private static string EscapeSqlIdentifier(string name)
        {
            // Doubles each closing bracket so the name stays inside its bracket quoting, e.g. a]b
            // becomes a]]b and is written as [a]]b]; a null name gives null, which interpolates as
            // empty brackets.
            return name?.Replace("]", "]]");
        }

        private (string, List<SqlParameter>) GetInvoiceHeaderQuery(InvoicePeppolParameters parameters)
        {
            var sql = new StringBuilder();
            // StartDate and EndDate bound InvoiceDate inclusively at both ends.
            var sqlParameters = new List<SqlParameter>()
            {
                new SqlParameter("@DEBUT", parameters.StartDate),
                new SqlParameter("@FIN", parameters.EndDate)
            };

            // The status filter targets the DocumentStatus alias of the inner query, so it applies
            // to the ISNULL-ed value, where a NULL status counts as 0.
            var (statusFilter, statusParameter) = ConvertStatus(parameters.StatusSelected, "DocumentStatus");

            // Files counts the media flagged for transmission per piece number; Tiers exposes each
            // account's number, name and the caller-named Peppol id column. The inner query joins
            // the document's third party and its payer separately, keeps only validated documents
            // of types 6 and 7, and requires the payer, not the document's third party, to have a
            // non-empty Peppol id. HasFiles is 1 only when at least one media row is flagged;
            // otherwise the LEFT JOIN yields NULL, which the CASE turns into 0.
            sql.Append($@"WITH Files AS 
        (
	        SELECT DO_Piece, COUNT(DM_Fichier) AS FilesCount
	        FROM {Context.SchemaPrefix}F_DOCENTETEMEDIA
	        WHERE DM_Transmettre = 1
	        GROUP BY DO_Piece
        ),
        Tiers AS
        (
            SELECT
                CT_Num as numTiers,
                CT_Intitule as IntituleTiers,
                [{EscapeSqlIdentifier(parameters.FieldPeppolId)}] as TiersPeppolId
            FROM
                {Context.SchemaPrefix}F_COMPTET
        )
        SELECT 
        *
        FROM
            (
                SELECT 
                    D.DO_Piece AS InvoiceNumber
                    ,D.[{EscapeSqlIdentifier(parameters.DocumentReferenceField)}] AS InvoiceReference
                    ,D.DO_Date AS InvoiceDate
                    ,D.DO_Type AS DocumentType
                    ,isnull(D.[{EscapeSqlIdentifier(parameters.FieldStatus)}],0) AS DocumentStatus
                    ,CASE WHEN FilesCount > 0 THEN 1 ELSE 0 END AS HasFiles
                    ,D.DO_Tiers AS ThirdNumber
                    ,TiersDoc.IntituleTiers AS DocumentThirdName
                    ,D.CT_NumPayeur AS PayerNumber
                    ,TiersPayeur.IntituleTiers AS PayerName
                    ,D.DO_TotalHT AS TotalHT
                    --,D.DO_TotalHTNet AS TotalHTNet
                    ,D.DO_TotalTTC AS TotalTTC
                    ,D.cbCreation
                    ,D.cbModification
                FROM 
                    {Context.SchemaPrefix}F_DOCENTETE D
                    LEFT JOIN Files F ON F.DO_Piece = D.DO_Piece
                    LEFT JOIN Tiers TiersDoc ON TiersDoc.numTiers = D.DO_Tiers
                    LEFT JOIN Tiers TiersPayeur ON TiersPayeur.numTiers = D.CT_NumPayeur
                WHERE 
                    DO_TYPE IN (6,7)          
                    AND DO_Valide = 1
                    AND ISNULL(TiersPayeur.TiersPeppolId,'')<>''
            ) AS SUB 
        WHERE
            InvoiceDate >= @DEBUT AND InvoiceDate <= @FIN ");

            // The filter is appended after the date condition, which ends with a space; with no
            // statuses selected, no status condition is added and every status matches.
            if (!string.IsNullOrEmpty(statusFilter) && statusParameter.Any())
            {
                sql.Append(statusFilter);
                sqlParameters.AddRange(statusParameter);
            }

            // Sorting by piece number makes GetInvoicePeppols return invoices in that order.
            sql.Append(" ORDER BY InvoiceNumber");

            return (sql.ToString(), sqlParameters);
        }

        private (string, IEnumerable<SqlParameter>) ConvertStatus(IEnumerable<SageDocumentStatus> statuses, string statusField)
        {
            // An empty selection yields an empty filter, which the caller treats as no status
            // restriction.
            if (!statuses.Any())
            {
                return (string.Empty, Enumerable.Empty<SqlParameter>().ToList());
            }

            var sb = new StringBuilder();

            sb.Append($"AND {statusField} IN (");
            var i = 0;
            var parameters = new List<SqlParameter>();
            // Parameter names come from the closure counter i and placeholders from the Select
            // index j, both in enumeration order, so they line up; e.g. two statuses give "AND
            // DocumentStatus IN (@STATUT_0,@STATUT_1)" with the enum's integer values.
            Enumerable.ToList(statuses).ForEach(x => parameters.Add(new SqlParameter(string.Format("@STATUT_{0}", i++), (int)x)));
            var aggregatedStatutes = string.Join(",", Enumerable.Select(Enumerable.ToList(statuses), (x, j) => string.Format("@STATUT_{0}", j)));
            sb.Append(aggregatedStatutes);
            sb.Append(")");

            var result = (sb.ToString(), parameters);

            return result;
        }

        private static InvoicePeppol ReadInvoice(DataRow row)
        {
            // Columns are read by position: 0 piece, 1 reference, 2 date, 3 type, 4 status, 5 file
            // flag, 6 and 7 third party, 8 and 9 payer, 10 and 11 totals, 12 and 13 creation and
            // modification stamps. The commented-out TotalHTNet column must stay out of the select
            // list, or these indexes shift. A null date becomes DateTime.MinValue and null numbers
            // become zero.
            InvoicePeppol invoice = new InvoicePeppol()
            {
                InvoiceNumber = row[0].DbString(),
                InvoiceReference = row[1].DbString(),
                InvoiceDate = row[2].DbDate() ?? DateTime.MinValue,
                DocumentType = (SageDocumentType)row[3].DbInt().GetValueOrDefault(),
                DocumentStatus = (SageDocumentStatus)row[4].DbInt().GetValueOrDefault(),
                HasFiles = row[5].DbInt().GetValueOrDefault() == 1,
                ThirdNumber = row[6].DbString(),
                ThirdName = row[7].DbString(),
                PayerNumber = row[8].DbString(),
                PayerName = row[9].DbString(),
                TotalHT = row[10].DbDecimal().GetValueOrDefault(),
                TotalTTC = row[11].DbDecimal().GetValueOrDefault(),
                CreatedDate = row[12].DbDate(),
                UpdatedDate = row[13].DbDate(),
            };

            return invoice;
        }

        private void ChangeStatus(string invoiceNumber, SageDocumentStatus status, string fieldStatus, string fieldTransactionID = null, string transactionId = null)
        {
            string sql;
            var parameters = new List<SqlParameter>();

            // Without a transaction id only the status column is set, and fieldTransactionID is
            // ignored.
            if (transactionId == null)
            {
                // Column names are bracket-quoted through EscapeSqlIdentifier while values travel
                // as parameters; rows are matched on piece number alone, so every header sharing
                // that number gets the new status.
                sql = $"UPDATE {Context.SchemaPrefix}F_DOCENTETE SET [{EscapeSqlIdentifier(fieldStatus)}] = @Status WHERE DO_Piece = @Number";
            }
            else
            {
                sql = $"UPDATE {Context.SchemaPrefix}F_DOCENTETE SET [{EscapeSqlIdentifier(fieldStatus)}] = @Status, [{EscapeSqlIdentifier(fieldTransactionID)}] = @TransactionID WHERE DO_Piece = @Number";
                parameters.Add(new SqlParameter() { ParameterName = "@TransactionID", Value = transactionId, DbType = DbType.String, Direction = ParameterDirection.Input });
            }

            // The status is stored as the enum's integer value.
            parameters.Add(new SqlParameter() { ParameterName = "@Number", Value = invoiceNumber, DbType = DbType.String, Direction = ParameterDirection.Input });
            parameters.Add(new SqlParameter() { ParameterName = "@Status", Value = (int)status, DbType = DbType.Int32, Direction = ParameterDirection.Input });

            Manager.SqlManager.ExecuteQuery(sql, parameters);
        }

        /// <summary>
        /// Gets the preferences.
        /// </summary>
        /// <returns>
        /// preferences 
        /// </returns>
        private Preferences Preferences
        {
            // Each access asks the preferences manager again; nothing is cached in this class.
            get { return this.Manager.CommonManager.PreferencesManager.GetPreferences(); }
        }
    }
}
