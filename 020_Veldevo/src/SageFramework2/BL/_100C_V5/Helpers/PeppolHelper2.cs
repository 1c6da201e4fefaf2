/*
 * Builds Peppol e-invoice data from a Sage commercial document and lists or updates invoice
 * transmission status in the document header table. GetPeppolDocumentData2 loads the document, its
 * customer, its payer and its delivery address, and checks the reading parameters. It then stores
 * per-document state (currency ISO code, period dates, valued article lines) before the line and
 * shipping-cost builders read that state. Line amounts, prices and tax rates are recomputed
 * through MontantHelper at 10-decimal precision. The listing query is assembled from SQL with
 * configurable column names and optional status and custom filters, and its rows are read back by
 * position. Articles, sale units, weight-unit codes and range values are cached for the lifetime
 * of the instance.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Singleton;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using SageFramework.Common.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace SageFramework2.BL._100C_V5.Helpers
{
    internal class PeppolHelper2 : SageFramework2.Common.AbstractSageManagerable, IDisposable, IPeppolHelper
    {
        /// <summary>
        /// Read again through the preferences manager on every access. The constructor reads it
        /// once to capture the dossier weight unit.
        /// </summary>
        private Preferences Preferences { get => Manager.CommonManager.PreferencesManager.GetPreferences(); }
        /// <summary>
        /// Number of decimals used for the tax category percent written on each item line.
        /// </summary>
        private const short ARRONDIS = 2;

        /// <summary>
        /// Cache of articles already read, keyed by article reference. It lives as long as the
        /// instance, so it is shared across documents processed by the same helper.
        /// </summary>
        private Dictionary<string, Article> _articleDico;
        /// <summary>
        /// Per-document state written by GetPeppolDocumentData2 before lines are built. Every
        /// article and text line copies this code as its amount currency.
        /// </summary>
        private string _codeDeviseIso;
        /// <summary>
        /// Service period copied from the document header onto each article line. Both dates are
        /// reassigned for each document processed.
        /// </summary>
        private DateTime? _dateDebut;
        private DateTime? _dateFin;
        /// <summary>
        /// Dossier weight unit, captured once in the constructor. Used when net weight must be
        /// converted or when a weight-billed line needs a unit code.
        /// </summary>
        private UnitePoids _unitePoidsDossier;

        private Dictionary<int, UniteVente> _uniteVenteDico;
        /// <summary>
        /// Lazily created cache of sale units by id. GetCodeEDIUniteVente(int) reads it through
        /// this property first, which guarantees the backing field exists before it adds to the
        /// field directly.
        /// </summary>
        private Dictionary<int, UniteVente> DicoUniteVenteById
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

        private Dictionary<int, GammeInfo> _dicoGammeInfo;
        /// <summary>
        /// Lazily created cache of range values keyed by AG_No. Only successful lookups are stored,
        /// so an unknown AG_No is queried again on each request.
        /// </summary>
        private Dictionary<int, GammeInfo> DicoGammeInfoByAgNo
        {
            get
            {
                if (_dicoGammeInfo == null)
                {
                    _dicoGammeInfo = new Dictionary<int, GammeInfo>();
                }
                return _dicoGammeInfo;
            }
        }
        /// <summary>
        /// Deferred LINQ query over the current document lines that keeps valued article lines that
        /// are not foot-discount lines. EstDocumentFrancoDePort enumerates it again for each Sum,
        /// so it must be set before GetPeppolDocumentInfo runs.
        /// </summary>
        private IEnumerable<LigneArticle> _ligneArticleValoriseCollection;
        private Dictionary<UnitePoids, string> _dicoUniteVenteByUnitePoids;
        /// <summary>
        /// Weight unit to EDI unit code map, fetched once from XCommonInfoHelper on first use and
        /// then reused.
        /// </summary>
        private Dictionary<UnitePoids, string> DicoUniteVenteByUnitePoids
        {
            get
            {
                if (_dicoUniteVenteByUnitePoids == null)
                {
                    _dicoUniteVenteByUnitePoids = XCommonInfoHelper.Instance.GetDicoUniteVenteByUnitePoids();
                }

                return _dicoUniteVenteByUnitePoids;
            }
        }

        /// <summary>
        /// No document state is loaded here. Only the article cache and the dossier weight unit are
        /// prepared, so GetPeppolDocumentData2 is the entry point that fills the rest.
        /// </summary>
        public PeppolHelper2(ISageManager manager)
            : base(manager, null)
        {
            _articleDico = new Dictionary<string, Article>();

            _unitePoidsDossier = this.Preferences.UnitePoids;
        }

        /// <summary>
        /// Entry point for building a full Peppol document. The order of steps matters: the valued
        /// line set, the currency code and the period dates are stored in fields before shipping
        /// costs and lines are computed, because those builders read the fields. Any missing
        /// document, party, address, country, currency, article or free field raises an exception
        /// instead of producing partial data.
        /// </summary>
        public PeppolDocumentData GetPeppolDocumentData2(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametresLectureDocumentPeppol)
        {
            Document document = Manager.Gecomaes.DocumentManager.GetDocument(typeDocument, numeroDocument);
            var tiersM = Manager.CommonManager.TiersManager;
            // The document lookup runs before the parameters are checked, so a missing document is
            // reported even when the parameters are null.
            if (document == null)
            {
                throw new Exception("Le document " + numeroDocument + " n'existe pas !");
            }
            Tiers tiers = tiersM.GetTiers(document.NumeroTiers) ?? throw new Exception("Le tiers " + document.NumeroTiers + " n'existe pas !");
            string numeroTiersPayeur = document.NumeroTiersPayeur;
            Tiers tiersPayeur = null;
            // A payer is loaded only when its number differs from the customer number, ignoring
            // case. Otherwise peppolTiersPayeurInfo stays null and the customer serves as both
            // parties.
            if (!String.Equals(document.NumeroTiers, numeroTiersPayeur, StringComparison.CurrentCultureIgnoreCase))
            {
                tiersPayeur = tiersM.GetTiers(numeroTiersPayeur);
                if (tiersPayeur == null)
                {
                    throw new Exception("Le tiers " + numeroTiersPayeur + " n'existe pas !");
                }
            }
            AdresseLivraison adresseLivraison = Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            if (adresseLivraison == null)
            {
                throw new Exception(string.Format("L'adresse de livraison {0} n'existe pas !", document.IdAdresseLivraison));
            }
            if (parametresLectureDocumentPeppol == null)
            {
                throw new ArgumentNullException("parametresLectureDocumentPeppol");
            }
            // Reading the stored invoice file goes through FileStream, which this code refuses
            // when the context is SPC.
            if (parametresLectureDocumentPeppol.InclureFichierFileStream)
            {
                if (this.Context.IsSPC)
                {
                    throw new Exception("Impossible d'inclure le fichier FileStream dans un environnement SPC.");
                }
            }
            // Both field names are required up front so the free-field lookups later cannot run
            // with a blank name. The scheme id field may stay empty.
            CheckFieldParametreLectureDocumentPeppolIsSet(parametresLectureDocumentPeppol.NomChampConditionPaiementDocument, "parametresLectureDocumentPeppol.NomChampConditionPaiementDocument");
            CheckFieldParametreLectureDocumentPeppolIsSet(parametresLectureDocumentPeppol.NomChampPeppolIDTiers, "parametresLectureDocumentPeppol.NomChampPeppolIDTiers");
            IList<LigneDocument> listLignedocument = Manager.Gecomaes.DocumentManager.GetListLigneDocument(typeDocument, numeroDocument);
            // Total lines are removed, and only valued article lines that are not foot discounts
            // are kept. These feed the franco threshold sums, not the exported lines.
            this._ligneArticleValoriseCollection = listLignedocument
                .Where(x => !(x is LigneTotal))
                .OfType<LigneArticle>()
                .Where(o => o.EstValorise && !(o.EstTypeRemisePied));

            // Must be set before GetPeppolLines, which copies this code onto every line.
            _codeDeviseIso = GetDeviseISO(document.IdDevise);
            PeppolDocument peppolDocumentInfo = GetPeppolDocumentInfo(document, parametresLectureDocumentPeppol.NomChampConditionPaiementDocument);
            // The period dates computed for the header are reused as each line's start and end
            // dates.
            _dateDebut = peppolDocumentInfo.DateDebut;
            _dateFin = peppolDocumentInfo.DateFin;

            PeppolTiers peppolTiersInfo = GetPeppolTiersInfo(tiers, document, parametresLectureDocumentPeppol.NomChampPeppolIDTiers, parametresLectureDocumentPeppol.NomChampPeppolSchemeIdTiers);

            PeppolTiers peppolTiersPayeurInfo = null;
            if (tiersPayeur is not null)
            {
                peppolTiersPayeurInfo = GetPeppolTiersInfo(tiersPayeur, document, parametresLectureDocumentPeppol.NomChampPeppolIDTiers, parametresLectureDocumentPeppol.NomChampPeppolSchemeIdTiers);
            }

            PeppolBanqueInfo banqueInfo = GetBanqueInfo(document);
            PeppolAdresseLivraison adresseLivraisonInfo = GetPeppolAdresseLivraisonInfo(adresseLivraison);
            // Built from the full line list, not from the filtered valued set, so text lines also
            // become Peppol lines.
            List<PeppolLine> peppolLines =
                GetPeppolLines(listLignedocument, document.Provenance, parametresLectureDocumentPeppol.NomChampTxtInCbcNote).ToList();

            PeppolFichierFileStreamInfo factureFileStream = null;
            // The PDF is fetched only on request. A document without a linked file yields null
            // here.
            if (parametresLectureDocumentPeppol.InclureFichierFileStream)
            {
                factureFileStream = GetFacturePDFFromFileStream(document);
            }

            PeppolDocumentData peppolDocumentData = new PeppolDocumentData(peppolDocumentInfo, peppolTiersInfo, peppolTiersPayeurInfo, adresseLivraisonInfo, banqueInfo, peppolLines, factureFileStream);
            return peppolDocumentData;
        }

        /// <summary>
        /// Runs the header query built by GetInvoiceHeaderQuery and maps each row to an invoice in
        /// the query's InvoiceNumber order. An empty result gives an empty list.
        /// </summary>
        public List<InvoicePeppol> GetInvoicePeppols(InvoicePeppolParameters parameters)
        {
            var invoices = new List<InvoicePeppol>();

            var (query, parameterList) = GetInvoiceHeaderQuery(parameters);

            var rows = Manager.SqlManager.GetData(query, parameterList).Rows;

            foreach (var row in rows)
            {
                invoices.Add(ReadInvoice(row as DataRow));
            }

            return invoices;
        }

        /// <summary>
        /// Updates the status of each listed invoice in turn. On an exception the id and message
        /// are recorded and the exception is rethrown, so the loop ends at the first failing id and
        /// the caller receives the exception instead of the result.
        /// </summary>
        public ChangeStatusPeppolResult ChangeInvoicesStatus(ChangeStatusParameters parameters)
        {
            var result = new ChangeStatusPeppolResult();
            foreach (var id in parameters.InvoicesNumber)
            {
                try
                {
                    // No transaction id is passed, so only the status column is written.
                    this.ChangeStatus(id, parameters.Status, parameters.FieldStatus);
                    result.Succes.Add(id);
                }
                catch (Exception ex)
                {
                    result.Errors.Add(id, ex.Message);
                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// Writes both the status and the transaction id columns for one invoice. A failure is
        /// recorded and then rethrown, as in ChangeInvoicesStatus.
        /// </summary>
        public ChangeStatusPeppolResult ApplyTranmissionResult(ApplyTransmissionParameters parameters)
        {
            var result = new ChangeStatusPeppolResult();
            try
            {
                this.ChangeStatus(parameters.InvoiceNumber, parameters.Status, parameters.FieldStatus, parameters.FieldTransactionId, parameters.TransactionId);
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
        /// Finds the customer free field by name, ignoring case. It throws when the field is absent
        /// or when its value is null, empty or whitespace, so a returned id always has visible
        /// text.
        /// </summary>
        private string GetPeppolID(Tiers tiers, string infoLibreNamePeppolID)
        {
            InfoLibre? infoLibre = tiers?.InfosLibres?.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(infoLibreNamePeppolID));

            if (infoLibre == null)
            {
                throw new Exception("L'infolibre de Tiers '" + infoLibreNamePeppolID + "' n'existe pas !");
            }
            string? peppolID = infoLibre.Value?.ToString();
            if (string.IsNullOrWhiteSpace(peppolID))
            {
                throw new Exception("L'infolibre de Tiers '" + infoLibre.Name + "' n'a pas été renseignée pour le tiers '" + tiers.NumeroTiers + "' !");
            }
            return peppolID;
        }

        /// <summary>
        /// Same rules as GetPeppolID, applied to the scheme id free field. It is called only when a
        /// scheme field name was supplied.
        /// </summary>
        private string GetSchemeId(Tiers tiers, string infoLibreSchemeID)
        {
            InfoLibre? infoLibre = tiers?.InfosLibres?.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(infoLibreSchemeID));

            if (infoLibre == null)
            {
                throw new Exception("L'infolibre de Tiers '" + infoLibreSchemeID + "' n'existe pas !");
            }
            if (string.IsNullOrWhiteSpace(infoLibre.Value?.ToString()))
            {
                throw new Exception("L'infolibre de Tiers '" + infoLibre.Name + "' n'a pas été renseignée pour le tiers '" + tiers.NumeroTiers + "' !");
            }
            return infoLibre.Value?.ToString();
        }

        /// <summary>
        /// The payment-terms field must exist on the document, but its value may be null. Unlike
        /// the party ids, an empty value is returned as is.
        /// </summary>
        private string GetPaymentTerms(Document document, string paymentTermsField)
        {
            InfoLibre? infoLibre = document.InfosLibres.FirstOrDefault(i => i.Name.IsEqualToCaseInsensitive(paymentTermsField));

            if (infoLibre == null)
            {
                throw new Exception("L'infolibre de Document '" + paymentTermsField + "' n'existe pas !");
            }
            return infoLibre.Value?.ToString();
        }

        /// <summary>
        /// Maps a country label to its ISO code through a case-insensitive match on the label.
        /// sourceInfo is appended in brackets to error messages, for example " [Tiers]", to show
        /// which address failed.
        /// </summary>
        private string GetCodeIsoPays(string intitulePays, string sourceInfo = null)
        {
            string info = string.IsNullOrWhiteSpace(sourceInfo) ? string.Empty : " [" + sourceInfo + "]";
            if (string.IsNullOrWhiteSpace(intitulePays))
            {
                throw new ArgumentException("L'intitulé de pays est vide !" + info);
            }
            Pays? pays = Manager.CommonManager.PaysManager.GetList().FirstOrDefault(p => p.Intitule.IsEqualToCaseInsensitive(intitulePays));
            if (pays == null)
            {
                throw new Exception("Il n'existe pas de pays '" + intitulePays + "' !" + info);
            }
            if (string.IsNullOrWhiteSpace(pays.CodeIso))
            {
                throw new Exception("Le pays '" + pays.Intitule + "' n'a pas de code ISO !" + info);
            }
            return pays.CodeIso;
        }

        /// <summary>
        /// Start date priority: subscription period start, then actual delivery date, then planned
        /// delivery date. A date counts as set only when it is later than minDateValue. If none is
        /// set, DateDebut keeps its default value.
        /// </summary>
        private void FillDateDebut(Document document, PeppolDocument peppolDocument)
        {
            DateTime dateDebutPeriodeAbonnement = document.DateDebutPeriodeAbonnement;
            DateTime dateLivraisonRealisee = document.DateLivraisonRealisee;
            DateTime dateLivraison = document.DateLivraison;
            if (dateDebutPeriodeAbonnement > PeppolHelper2.minDateValue)
            {
                peppolDocument.DateDebut = dateDebutPeriodeAbonnement;
            }
            else if (dateLivraisonRealisee > PeppolHelper2.minDateValue)
            {
                peppolDocument.DateDebut = dateLivraisonRealisee;
            }
            else if (dateLivraison > PeppolHelper2.minDateValue)
            {
                peppolDocument.DateDebut = dateLivraison;
            }
        }

        /// <summary>
        /// Must run after FillDateDebut. The subscription end date is used only when it is set and
        /// later than the start. For example, start 2 March and end 31 March gives 31 March. In
        /// every other case the end date equals the start date.
        /// </summary>
        private void FilleDateFin(Document document, PeppolDocument peppolDocument)
        {
            DateTime dateDebut = peppolDocument.DateDebut;
            DateTime dateFinPeriodeAbonnement = document.DateFinPeriodeAbonnement;
            if (dateFinPeriodeAbonnement > PeppolHelper2.minDateValue && dateFinPeriodeAbonnement > dateDebut)
            {
                peppolDocument.DateFin = dateFinPeriodeAbonnement;
                return;
            }
            peppolDocument.DateFin = dateDebut;
        }

        /// <summary>
        /// Prefers the actual delivery date over the planned one. When neither is after
        /// minDateValue, DateLivraison is left untouched.
        /// </summary>
        private void FilleDateLivraison(Document document, PeppolDocument peppolDocument)
        {
            if (document.DateLivraisonRealisee > PeppolHelper2.minDateValue)
            {
                peppolDocument.DateLivraison = document.DateLivraisonRealisee;
                return;
            }
            if (document.DateLivraison > PeppolHelper2.minDateValue)
            {
                peppolDocument.DateLivraison = document.DateLivraison;
            }
        }

        /// <summary>
        /// Only the first settlement of the document is used to choose the payment mode. Its EDI
        /// code and label are copied onto the bank info.
        /// </summary>
        private void FillModeReglementInfo(Document document, PeppolBanqueInfo banqueInfo)
        {
            IEnumerable<Reglement> reglementsDocument = Manager.Gecomaes.ReglementDocumentManager.GetReglementsDocument(document.NumeroDocument, document.TypeDocument);
            Reglement reglement = reglementsDocument.FirstOrDefault();
            ModeReglement modeReglement = Manager.Maestria.ModeReglementManager.GetByIndice(reglement.IdModeReglement);
            if (modeReglement == null)
            {
                throw new Exception(string.Format("Le mode de réglement {0} n'existe pas !", reglement.IdModeReglement));
            }
            banqueInfo.CodeEdiReglement = modeReglement.CodeEDI;
            banqueInfo.LibelleReglement = modeReglement.Intitule;
        }
        /// <summary>
        /// Picks the earliest payment date among the document's payment conditions. When there is
        /// no condition, or the date is DateTime.MinValue, it returns minDateValue, which acts as
        /// the "no date" marker.
        /// </summary>
        private DateTime GetDatePaiement(TypeDocument typeDocument, string numeroDocument)
        {
            ConditionReglementDocument conditionReglementDocument = Manager.Gecomaes.DocumentManager.GetConditionReglementDocuments(typeDocument, numeroDocument).OrderBy(r => r.DatePaiement).FirstOrDefault();
            if (conditionReglementDocument == null || conditionReglementDocument.DatePaiement == DateTime.MinValue)
            {
                return PeppolHelper2.minDateValue;
            }
            return conditionReglementDocument.DatePaiement;
        }

        /// <summary>
        /// Header amounts are signed by GetMultiplicator. The deposit is TotalTTC minus NetAPayer,
        /// rounded to 2 decimals and then signed. For example, TotalTTC 1210 and NetAPayer 1000
        /// give 210, or -210 on a credit note. FraisExpedition is not multiplied.
        /// </summary>
        private PeppolDocument GetPeppolDocumentInfo(Document document, string paymentTermsField)
        {
            int multiplicateurMontant = GetMultiplicator(document.Provenance);
            PeppolDocument peppolDocumentInfo = new PeppolDocument
            {
                NumeroDocument = document.NumeroDocument,
                Date = document.Date,
                CodeDeviseIso = GetDeviseISO(document.IdDevise),
                DatePaiement = GetDatePaiement(document.TypeDocument, document.NumeroDocument),
                PaymentTerms = GetPaymentTerms(document, paymentTermsField),
                TauxEscompte = document.TauxEscompte,
                Provenance = document.Provenance,
                TotalTTC = document.TotalTTC * multiplicateurMontant,
                Accompte = Round(document.TotalTTC - document.NetAPayer) * multiplicateurMontant,
                FraisExpedition = this.GetMontantHTFraisExpedition(document),
                TaxeExpedition = document.ExpeditionTaux1,
            };
            // The three fill steps depend on each other in this order: the end date reads the
            // start date computed just before it.
            FillDateDebut(document, peppolDocumentInfo);
            FilleDateFin(document, peppolDocumentInfo);
            FilleDateLivraison(document, peppolDocumentInfo);
            return peppolDocumentInfo;
        }

        /// <summary>
        /// Builds one party block from the customer record. A missing country, Peppol id or (when
        /// requested) scheme id throws. AdresseComplete joins street, postal code and city with
        /// single spaces.
        /// </summary>
        private PeppolTiers GetPeppolTiersInfo(Tiers tiers, Document document, string peppolIdField, string schemeIdField)
        {
            PeppolTiers peppolTiers = new PeppolTiers
            {
                Intitule = tiers.Intitule,
                Adresse = tiers.Adresse,
                Complement = tiers.Complement,
                Ville = tiers.Ville,
                CodePostal = tiers.CodePostal,
                AdresseComplete = tiers.Adresse + " " + tiers.CodePostal + " " + tiers.Ville,
                CodeIsoPays = this.GetCodeIsoPays(tiers.Pays, "Tiers"),
                NumeroTVA = tiers.NumeroTva,
                PeppolId = GetPeppolID(tiers, peppolIdField),
                SchemeId = string.IsNullOrEmpty(schemeIdField) ? string.Empty : GetSchemeId(tiers, schemeIdField)
            };
            FillContactTiers(peppolTiers, document, tiers);
            return peppolTiers;
        }

        /// <summary>
        /// Looks for a customer contact whose "Nom Prenom" equals the trimmed document contact.
        /// Without a match, the name comes from the document, or from the customer when the
        /// document has none, and phone and email come from the customer record.
        /// </summary>
        private void FillContactTiers(PeppolTiers peppolTiers, Document document, Tiers tiers)
        {
            ContactTiers? tiersContact = null;
            if (!string.IsNullOrEmpty(document.Contact))
            {
                tiersContact = Manager.CommonManager.ContactTiersManager
                    .GetListByTiers(document.NumeroTiers)
                    .FirstOrDefault(c => c.Nom + " " + c.Prenom == document.Contact.Trim());
            }
            if (tiersContact == null)
            {
                peppolTiers.ContactName = string.IsNullOrEmpty(document.Contact) ? tiers.Contact : document.Contact;
                peppolTiers.Phone = tiers.Telephone;
                peppolTiers.Email = tiers.Email;
                return;
            }
            // A matched contact supplies its own phone and email, while the name keeps the
            // document's text.
            peppolTiers.ContactName = string.IsNullOrEmpty(document.Contact) ? tiersContact.Nom + " " + tiersContact.Prenom : document.Contact;
            peppolTiers.Phone = tiersContact.Telephone;
            peppolTiers.Email = tiersContact.Email;
        }

        /// <summary>
        /// Maps the delivery address. Only the country goes through a lookup, and it throws when
        /// the country has no ISO code.
        /// </summary>
        private PeppolAdresseLivraison GetPeppolAdresseLivraisonInfo(AdresseLivraison adresseLivraison)
        {
            return new PeppolAdresseLivraison
            {
                PostalCode = adresseLivraison.CodePostal,
                CountryCode = this.GetCodeIsoPays(adresseLivraison.Pays, "AdresseLivraison"),
                City = adresseLivraison.Ville,
                Address1 = adresseLivraison.Adresse,
                Address2 = adresseLivraison.Complement
            };
        }

        /// <summary>
        /// The bank is chosen through the journal code stored in the commercial parameters. The
        /// first row's P_Journal03 must match a bank account's bank journal code, and that
        /// account's bank supplies the name and BIC. The payment mode is then filled from the
        /// document's first settlement.
        /// </summary>
        private PeppolBanqueInfo GetBanqueInfo(Document document)
        {
            string codeJournal;
            string text = "SELECT P_Journal03 FROM  " + Context.SchemaPrefix + "P_PARAMETRECIAL";
            DataTable data = Manager.SqlManager.GetData(text);
            if (data == null || data.Rows.Count == 0)
            {
                throw new Exception("Impossible de récupérer le code journal P_JOURNAL03 dans la table P_PARAMETRECIAL !");
            }
            codeJournal = data.Rows[0]["P_Journal03"].ToString();
            CompteBancaire? compteBancaire = Manager.Maestria.CompteBancaireManager.GetList(null, null, 0, 0).FirstOrDefault(b => b.CodeJournalBanque == codeJournal);
            if (compteBancaire == null)
            {
                throw new Exception("Récupération du compte bancaire à partir du code journal " + codeJournal + " impossible !");
            }
            Banque banque = Manager.Maestria.BanqueManager.GetById(compteBancaire.IdBanque);
            PeppolBanqueInfo banqueInfo = new PeppolBanqueInfo
            {
                Intitule = banque.Intitule,
                IBAN = compteBancaire.NumeroCompte,
                IntituleCompteBancaire = compteBancaire.Abrege,
                BIC = banque.CodeBic
            };
            FillModeReglementInfo(document, banqueInfo);
            return banqueInfo;
        }

        /// <summary>
        /// Keeps the source line order. Article lines and text lines are converted, any other line
        /// type is skipped, and a null result from a converter adds nothing.
        /// </summary>
        private IEnumerable<PeppolLine> GetPeppolLines(IList<LigneDocument> lines, ProvenanceDocument provenance, string fieldNameTxtInCbcNote)
        {
            List<PeppolLine> peppolLines = new List<PeppolLine>();
            foreach (LigneDocument line in lines)
            {
                PeppolLine? peppolLine = null;
                if (line is LigneArticle ligneArticle)
                {
                    peppolLine = ManageLigne(ligneArticle, provenance, fieldNameTxtInCbcNote);
                }
                else if (line is LigneTexte ligneTexte)
                {
                    peppolLine = ManageLigne(ligneTexte, fieldNameTxtInCbcNote);
                }
                if (peppolLine != null)
                {
                    peppolLines.Add(peppolLine);
                }
            }
            return peppolLines;
        }

        /// <summary>
        /// Returns null for non-valued lines so GetPeppolLines drops them. Amount and quantity are
        /// signed by the provenance multiplier, while the unit price is not. Amount uses
        /// decimal.Round, which rounds half to even, so 10.125 gives 10.12.
        /// </summary>
        private PeppolLine? ManageLigne(LigneArticle ligne, ProvenanceDocument provenance, string fieldNameTxtInCbcNote)
        {
            if (ligne != null && ligne.EstValorise)
            {
                Article article = GetArticle(ligne.RefArticle);
                // An article without an EDI code stops the whole document rather than exporting a
                // line without an item code.
                if (string.IsNullOrEmpty(article.CodeEDI))
                {
                    throw new Exception("Le codeEDI de l'article '" + article.Reference + "' est vide !");
                }
                Item itemLine = GetItemLine(ligne, article);
                Price priceLine = GetPriceLine(ligne, article);
                decimal quantity = GetQuantite(ligne);
                int multiplicatorMontant = GetMultiplicator(provenance);

                PeppolLine peppolLine = new PeppolLine
                {
                    Quantity = quantity * multiplicatorMontant,
                    EdiCodeArticle = article.CodeEDI,
                    AmountCurrency = _codeDeviseIso,
                    DateStart = _dateDebut,
                    DateEnd = _dateFin,
                    Id = ligne.Id,
                    Amount = decimal.Round(ligne.MontantHT, 2) * multiplicatorMontant,
                    AmountPrice = priceLine.PrixUnitaireHT,
                    BaseQuantity = priceLine.QuantiteConditionnement,
                    EdiCodeUnit = priceLine.CodeEDIUnite,
                    DocumentReference = ligne.Reference,
                    ClientReference = itemLine.ReferenceClient,
                    Name = ligne.Designation,
                    Description = itemLine.TextSupplementaire,
                    ArticleTitle = itemLine.IntituleArticle,
                    ArticleCode = itemLine.CodeIsoDeviseArticle,
                    ArticleReference = itemLine.ReferenceArticle,
                    ReferenceGamme = itemLine.ReferenceGamme,
                    EdiTaxCode = itemLine.EDITaxCode,
                    OriginCountry = itemLine.CodeISOPaysOrigine,
                    ID = itemLine.ClassifiedTaxCategory?.ID,
                    TaxRate = itemLine.TauxTaxe,
                    AdditionalProperties = itemLine.AdditionalProperties

                };
                // Foot-discount and exceptional-discount lines also carry the per-unit discount
                // amount from CalculMontantRemiseLigneTypeRemisePied.
                if (ligne.EstTypeRemisePied || ligne.EstTypeRemiseExceptionnelle)
                {
                    peppolLine.FootAllowanceAmount = this.CalculMontantRemiseLigneTypeRemisePied(ligne);
                    peppolLine.Name = ligne.Designation;
                }
                if (ligne.InfosLibres != null && ligne.InfosLibres.Any())
                {
                    // The free-field name is matched with ==, so it is case-sensitive, unlike the
                    // customer and document free-field lookups.
                    InfoLibre? info = ligne.InfosLibres.FirstOrDefault(info => info.Name == fieldNameTxtInCbcNote);
                    if (info != null)
                    {
                        peppolLine.FreeFieldValueTxtInCbcNote = info.Value?.ToString();
                    }
                }
                return peppolLine;
            }
            return null;
        }

        /// <summary>
        /// Collects optional item properties: the lot or serial number and its complement when not
        /// blank, plus range values for range articles. Empty values are skipped by
        /// AddAdditionalProperty.
        /// </summary>
        private List<AdditionalProperty> GetItemAdditionalProperties(LigneArticle ligneArticle, Article article)
        {
            List<AdditionalProperty> listAdditionalProperty = new List<AdditionalProperty>();
            if (!string.IsNullOrWhiteSpace(ligneArticle.NumLotSerie))
            {
                AddAdditionalProperty("NumLotSerie", ligneArticle.NumLotSerie, listAdditionalProperty);
            }
            if (!string.IsNullOrWhiteSpace(ligneArticle.ComplementLotSerie))
            {
                AddAdditionalProperty("ComplementLotSerie", ligneArticle.ComplementLotSerie, listAdditionalProperty);
            }
            if (article is ArticleGamme)
            {
                AddAdditionnalPropertiesGamme(ligneArticle, listAdditionalProperty);
            }
            return listAdditionalProperty;
        }

        /// <summary>
        /// Only range ids greater than zero are looked up, so a line with only a first range adds
        /// one property.
        /// </summary>
        private void AddAdditionnalPropertiesGamme(LigneArticle ligneArticle, List<AdditionalProperty> listAdditionalProperty)
        {
            if (ligneArticle.IdGamme1 > 0)
            {
                this.AddAdditionnalPropertiesGamme(ligneArticle.IdGamme1, "IntituléGamme1", listAdditionalProperty);
            }
            if (ligneArticle.IdGamme2 > 0)
            {
                this.AddAdditionnalPropertiesGamme(ligneArticle.IdGamme2, "IntituléGamme2", listAdditionalProperty);
            }
        }

        /// <summary>
        /// The property is named by the range title read from the database, and its value is the
        /// range value label. A range id with no row adds nothing.
        /// </summary>
        private void AddAdditionnalPropertiesGamme(int idGamme, string propertyName,List<AdditionalProperty> listAdditionalProperty)
        {
            GammeInfo? gammeInfo = this.GetGammeInfoByAgNo(idGamme);
            if (gammeInfo != null)
            {
                this.AddAdditionalProperty(gammeInfo.IntituleGamme, gammeInfo.IntituleValeurGamme, listAdditionalProperty);
            }
        }

        /// <summary>
        /// Cache first, database second. The new entry is stored under the AG_No read back from the
        /// row, which equals agNo because the query filters on it.
        /// </summary>
        private GammeInfo? GetGammeInfoByAgNo(int agNo)
        {
            GammeInfo? gammeInfo;

            if (!this.DicoGammeInfoByAgNo.TryGetValue(agNo, out gammeInfo))
            {
                gammeInfo = this.ReadGammeInfoByAgNo(agNo);

                if (gammeInfo != null)
                {
                    this.DicoGammeInfoByAgNo.Add(gammeInfo.AgNo, gammeInfo);
                }
            }

            return gammeInfo;
        }

        /// <summary>
        /// Reads one range value with its range title. AG_Type selects which of the article's two
        /// range definitions provides the title: 0 the first, 1 the second, anything else an empty
        /// string. Only the first row is read, and null columns leave the property at its default.
        /// </summary>
        private GammeInfo? ReadGammeInfoByAgNo(int agNo)
        {
            GammeInfo? gammeInfo = null;
            string query = @"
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

            var dt = Manager.SqlManager.GetData(query, new List<SqlParameter>() {
                  new SqlParameter("@AGNo", agNo)
              });

            if (dt != null && dt.Rows.Count > 0)
            {
                gammeInfo = new GammeInfo();
                object value = dt.Rows[0]["intituleValeurGamme"];

                if (value != DBNull.Value)
                {
                    gammeInfo.IntituleValeurGamme = Convert.ToString(value);
                }

                value = dt.Rows[0]["IntituleGamme"];

                if (value != DBNull.Value)
                {
                    gammeInfo.IntituleGamme = Convert.ToString(value);
                }

                value = dt.Rows[0]["AG_No"];

                if (value != DBNull.Value)
                {
                    gammeInfo.AgNo = Convert.ToInt32(value);
                }
            }

            return gammeInfo;
        }

        /// <summary>
        /// Empty keys or values are ignored silently before the list is checked, so a null list
        /// throws only when there is something to add.
        /// </summary>
        private void AddAdditionalProperty(string key, string value, List<AdditionalProperty> listAdditionalProperty)
        {
            if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(key))
            {
                return;
            }
            if (listAdditionalProperty == null)
            {
                throw new ArgumentNullException("listAdditionalProperty");
            }
            listAdditionalProperty.Add(new AdditionalProperty
            {
                Name = key,
                Value = value
            });
        }

        /// <summary>
        /// Derives the line tax rate. With a zero HT amount it averages the non-zero rates, for
        /// example rates 20, 0 and 0 give 20. Otherwise it computes 100 × (TTC / HT − 1), for
        /// example HT 100 and TTC 121 give 21. A zero rate produces category E, and any other rate
        /// produces category S.
        /// </summary>
        private Item? GetItemLine(LigneArticle ligneArticle, Article article)
        {
            if (ligneArticle.EstValorise)
            {
                MontantsCalcules montantsCalcules = GetMontantsCalcules(ligneArticle);
                decimal decimalValue;
                if (montantsCalcules.MontantHT == decimal.Zero)
                {
                    int nombreTauxNonNuls = 0;
                    if (ligneArticle.Taux1 != decimal.Zero)
                    {
                        nombreTauxNonNuls++;
                    }
                    if (ligneArticle.Taux2 != decimal.Zero)
                    {
                        nombreTauxNonNuls++;
                    }
                    if (ligneArticle.Taux3 != decimal.Zero)
                    {
                        nombreTauxNonNuls++;
                    }
                    decimalValue = ((nombreTauxNonNuls == 0) ? decimal.Zero : ((ligneArticle.Taux1 + ligneArticle.Taux2 + ligneArticle.Taux3) / (decimal)nombreTauxNonNuls));
                }
                else
                {
                    decimalValue = 100m * (montantsCalcules.MontantTTC / montantsCalcules.MontantHT - decimal.One);
                }
                return new Item
                {

                    TextSupplementaire = ligneArticle.TexteSupplementaire,
                    IntituleArticle = article.Intitule,
                    ReferenceClient = ligneArticle.RefClient,
                    ReferenceArticle = ligneArticle.RefArticle,
                    CodeIsoDeviseArticle = _codeDeviseIso,
                    ReferenceGamme = ((ligneArticle.IdGamme1 > 0) ? string.Format("{0}_{1}_{2}", ligneArticle.RefArticle, ligneArticle.IdGamme1, ligneArticle.IdGamme2) : ligneArticle.RefArticle),
                    TauxTaxe = decimalValue,
                    ClassifiedTaxCategory = new ClassifiedTaxCategory
                    {
                        ID = ((decimalValue == decimal.Zero) ? PeppolTypeTaxe.E : PeppolTypeTaxe.S),
                        Percent = decimal.Round(decimalValue, ARRONDIS),
                        TaxScheme = new TaxScheme
                        {
                            ID = "VAT"
                        }
                    },
                    AdditionalProperties = GetItemAdditionalProperties(ligneArticle, article)
                };
            }
            return null;
        }

        /// <summary>
        /// Recomputes the line through MontantHelper with 10 decimals on price, amount and
        /// quantity, and quantity factor one. The price is taken TTC or HT according to the line
        /// type. The net weight is converted into the dossier weight unit unless the net-weight
        /// label setting is on.
        /// </summary>
        private MontantsCalcules GetMontantsCalcules(LigneArticle ligne)
        {
            decimal montantPrix = (ligne.LigneTTC == TypePrix.TTC) ? ligne.PrixUnitaireTTC : ligne.PrixUnitaire;
            decimal? poidsNetArticle = IsLibellePoidsNetSaisi() ? ligne.PoidsNet : SageFramework2.BL.I7_70.DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(ligne.PoidsNet, _unitePoidsDossier);
            var remises = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>(ligne.RemiseValeur1, (short)ligne.RemiseType1),
                new Tuple<decimal?, short?>(ligne.RemiseValeur2, (short)ligne.RemiseType2),
                new Tuple<decimal?, short?>(ligne.RemiseValeur3, (short)ligne.RemiseType3)
            };

            var arrondis = new Arrondis
            {
                NombreDecimalesPrix = 10,
                NombreDecimalesMontant = 10,
                NombreDecimalesQuantite = 10
            };


            return SageFramework2.BL.I7_70.MontantHelper.GetMontantsCalcules(montantPrix, ligne.Quantite, poidsNetArticle.GetValueOrDefault(),
                arrondis, ligne.LigneTTC == TypePrix.TTC, ligne.Domaine, this.GetTaxeDatas(ligne), remises, ligne.FacturationPoids, decimal.One, null, ligne.PrixUnitaireDevise, ligne.PrixUnitaireDeviseCalculeAutomatiquement);
        }

        /// <summary>
        /// Turns the three tax slots of the line into TaxeData entries. Slots for which
        /// CreateTaxeData returns null are left out, so the list can hold zero to three items.
        /// </summary>
        private IEnumerable<TaxeData>? GetTaxeDatas(LigneArticle ligne)
        {
            if (ligne == null)
            {
                return null;
            }
            List<TaxeData?> taxes = new List<TaxeData>();
            for (int i = 1; i <= 3; i++)
            {
                TaxeData? taxeData = null;
                switch (i)
                {
                    case 1:
                        taxeData = TaxeData.CreateTaxeData((short)ligne.TypeTaux1, ligne.Taux1, (short)ligne.TypeTaxe1);
                        break;
                    case 2:
                        taxeData = TaxeData.CreateTaxeData((short)ligne.TypeTaux2, ligne.Taux2, (short)ligne.TypeTaxe2);
                        break;
                    case 3:
                        taxeData = TaxeData.CreateTaxeData((short)ligne.TypeTaux3, ligne.Taux3, (short)ligne.TypeTaxe3);
                        break;
                }

                if(taxeData != null)
                {
                    taxes.Add(taxeData);
                }
            }
            return taxes;
        }

        /// <summary>
        /// Text lines become zero-amount, zero-quantity lines in exemption category E, with the
        /// designation as both title and name. They never return null for a non-null line.
        /// </summary>
        private PeppolLine? ManageLigne(LigneTexte ligne, string fieldNameTxtInCbcNote)
        {
            if (ligne != null)
            {
                PeppolLine peppolLine = new PeppolLine
                {
                    ArticleTitle = ligne.Designation,
                    Quantity = decimal.Zero,
                    AmountCurrency = _codeDeviseIso,
                    Amount = decimal.Zero,
                    Id = ligne.Id,
                    TaxRate = decimal.Zero,
                    EdiTaxCode = "VAT",
                    Name = ligne.Designation,
                    ID = PeppolTypeTaxe.E,
                    AmountPrice = decimal.Zero,
                    AmountPriceCurrency = _codeDeviseIso,
                    EdiCodeUnit = "C62",
                    Description = ligne.TexteSupplementaire
                };

                if (ligne.InfosLibres != null && ligne.InfosLibres.Any())
                {
                    InfoLibre? info = ligne.InfosLibres.FirstOrDefault(info => info.Name == fieldNameTxtInCbcNote);
                    if (info != null)
                    {
                        peppolLine.FreeFieldValueTxtInCbcNote = info.Value?.ToString();
                    }
                }

                return peppolLine;
            }
            return null;
        }


        /// <summary>
        /// Runs GetMontantsCalcules a second time for the same line to get the computed unit price.
        /// Weight-billed lines use the dossier weight unit code unless the net-weight label setting
        /// is on. All other lines use the article's sale unit code.
        /// </summary>
        private Price GetPriceLine(LigneArticle ligneArticle, Article article)
        {
            MontantsCalcules montantsArticle = GetMontantsCalcules(ligneArticle);
            return new Price
            {
                PrixUnitaireHT = montantsArticle.PrixUnitaire,
                CodeIsoDevisePrixUnitaire = _codeDeviseIso,
                QuantiteConditionnement = ligneArticle.QuantiteConditionnement,
                CodeEDIUnite = ligneArticle.FacturationPoids && !IsLibellePoidsNetSaisi() ? GetCodeEDIUniteVente(_unitePoidsDossier) : GetCodeEDIUniteVente((int)article.IdUniteVente)
            };
        }

        /// <summary>
        /// An unmapped weight unit throws, naming the unit.
        /// </summary>
        private string GetCodeEDIUniteVente(UnitePoids unitePoidsDossier)
        {
            string codeEDI;
            if (this.DicoUniteVenteByUnitePoids.TryGetValue(unitePoidsDossier, out codeEDI))
            {
                return codeEDI;
            }

            throw new Exception(string.Format("L'unité de poids '{0}' n'existe pas !", unitePoidsDossier));
        }

        /// <summary>
        /// Unknown unit ids throw. Found units are cached so a document with many lines of the same
        /// unit queries it once.
        /// </summary>
        private string GetCodeEDIUniteVente(int idUnite)
        {
            UniteVente? uniteVente;
            if (!this.DicoUniteVenteById.TryGetValue(idUnite, out uniteVente))
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById(idUnite);
                if (uniteVente == null)
                {
                    throw new Exception(string.Format("L'unité de vente {0} n'existe pas !", idUnite));
                }
                this._uniteVenteDico.Add(idUnite, uniteVente);
            }
            return uniteVente.CodeEdi;
        }

        /// <summary>
        /// An empty reference is rejected before any lookup. The article is cached under its own
        /// Reference value after a successful read.
        /// </summary>
        private Article GetArticle(string refArticle)
        {
            if (string.IsNullOrEmpty(refArticle))
            {
                throw new ArgumentException("La référence d'article ne peut pas être vide !", "refArticle");
            }
            Article article;
            if (!this._articleDico.TryGetValue(refArticle, out article))
            {
                article = Manager.Gecomaes.ArticleManager.GetArticle(refArticle);
                if (article == null)
                {
                    throw new Exception("L'article '" + refArticle + "' n'existe pas !");
                }
                this._articleDico.Add(article.Reference, article);
            }
            return article;
        }

        /// <summary>
        /// A currency id of 0 means the dossier currency. Any other id is looked up in the currency
        /// list and must exist.
        /// </summary>
        private string GetDeviseISO(short IdDevise)
        {
            Devise? devise;
            if (IdDevise == 0)
                devise = Manager.CommonManager.DossierManager.GetDeviseDossier();
            else
                devise = Manager.CommonManager.DeviseManager.GetList().FirstOrDefault(i => i.Id == IdDevise);

            if (devise == null)
            {
                throw new Exception(string.Format("Il n'existe pas de devise {0} dans Sage !", IdDevise));
            }
            return devise.CodeIso;
        }

        /// <summary>
        /// Weight-billed lines report net weight, converted into the dossier weight unit unless the
        /// net-weight label setting is on. Other lines report the plain quantity.
        /// </summary>
        private decimal GetQuantite(LigneArticle ligneArticle)
        {
            decimal quantity;
            if (ligneArticle.FacturationPoids)
            {
                quantity = IsLibellePoidsNetSaisi() ? ligneArticle.PoidsNet : SageFramework2.BL.I7_70.DocumentLigneStaticFunctionHelper.ConvertToPoidsUniteArticle(ligneArticle.PoidsNet, _unitePoidsDossier);
            }
            else
            {
                quantity = ligneArticle.Quantite;
            }
            return quantity;
        }

        /// <summary>
        /// Guid.Empty from the header means no file is linked, and then no attachment is returned.
        /// </summary>
        private PeppolFichierFileStreamInfo? GetFacturePDFFromFileStream(Document document)
        {
            var guid = GetFactureFileGuid(document);
            if (guid != Guid.Empty)
            {
                var documentFileStream = Manager.Gecomaes.FileManager.GetDocumentFileStream(guid);
                return GetPeppolFichierFileStreamInfo(documentFileStream);
            }
            return null;
        }

        /// <summary>
        /// A missing file or missing content gives null. The MIME type is set to PDF whatever the
        /// stored file is.
        /// </summary>
        private PeppolFichierFileStreamInfo? GetPeppolFichierFileStreamInfo(DocumentFileStream documentFileStream)
        {
            if (documentFileStream?.Donnees == null)
            {
                return null;
            }

            return new PeppolFichierFileStreamInfo
            {
                Description = null,
                Donnees = documentFileStream.Donnees?.ToArray(),
                Id = documentFileStream.Id.ToString(),
                NomFichier = documentFileStream.Nom,
                TypeMime = "application/pdf"
            };
        }

        /// <summary>
        /// Reads the linked file id from the document header. It throws when no header row matches
        /// type and number. A non-null value must parse as a GUID, or the Guid constructor throws.
        /// </summary>
        private Guid GetFactureFileGuid(Document document)
        {
            string query = "\r\nSELECT\r\n    DO_FactureFile\r\nFROM \r\n    " + Context.SchemaPrefix + "F_DOCENTETE\r\nWHERE \r\n    DO_Type = @typeDoc\r\n    AND DO_Piece = @numDoc";
            var table = Manager.SqlManager.GetData(query, new List<SqlParameter>() {
                  new SqlParameter("@typeDoc", (int)document.TypeDocument),
                  new SqlParameter("@numDoc", document.NumeroDocument)
            });
            if (table == null || table.Rows.Count == 0)
            {
                throw new Exception(string.Format("Le document {0} '{1}' n'existe pas !", document.TypeDocument, document.NumeroDocument));
            }
            object value = table.Rows[0]["DO_FactureFile"];
            if (value != DBNull.Value)
            {
                return new Guid(Convert.ToString(value));
            }
            return Guid.Empty;
        }

        /// <summary>
        /// Whitespace-only values count as unset, and the message names the parameter path given by
        /// the caller.
        /// </summary>
        private void CheckFieldParametreLectureDocumentPeppolIsSet(string value, string fieldName)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new ArgumentException("Le champ " + fieldName + " n'est pas alimenté !");
            }
        }

        /// <summary>
        /// Doubles each closing bracket so the name stays one identifier inside [...], for example
        /// "a]b" becomes "a]]b". Null passes through as null.
        /// </summary>
        private static string EscapeSqlIdentifier(string name)
        {
            return name?.Replace("]", "]]");
        }

        /// <summary>
        /// Builds the invoice listing query and its parameters. The custom filter is placed inside
        /// the subquery, where the D columns are visible. The status filter is appended after the
        /// outer WHERE, because DocumentStatus exists only as an alias of the subquery. Both date
        /// bounds are inclusive.
        /// </summary>
        private (string, List<SqlParameter>) GetInvoiceHeaderQuery(InvoicePeppolParameters parameters)
        {
            var sb = new StringBuilder();
            List<SqlParameter> paramList = new List<SqlParameter>
            {
                (new SqlParameter("@DEBUT", parameters.StartDate)),
                (new SqlParameter("@FIN", parameters.EndDate)),
            };

            (string statusFilter, IEnumerable<SqlParameter> statusParameters) = ConvertStatus(parameters.StatusSelected, "DocumentStatus");

            // The selected column order is what ReadInvoice reads by index 0 to 13, so adding,
            // removing or reordering columns here shifts every value read there. The commented-out
            // TotalHTNet line is an SQL comment and adds no column.
            sb.Append("WITH Files AS \r\n        (\r\n\t        SELECT DO_Piece, COUNT(DM_Fichier) AS FilesCount\r\n\t        FROM " + Context.SchemaPrefix + "F_DOCENTETEMEDIA\r\n\t        WHERE DM_Transmettre = 1\r\n\t        GROUP BY DO_Piece\r\n        ),\r\n        "
              + "Tiers AS\r\n        (\r\n            SELECT\r\n                CT_Num as numTiers,\r\n                CT_Intitule as IntituleTiers,\r\n                [" + EscapeSqlIdentifier(parameters.FieldPeppolId) + "] as TiersPeppolId\r\n            FROM\r\n                " + Context.SchemaPrefix + "F_COMPTET\r\n        )\r\n        " +
              "SELECT \r\n        *\r\n        FROM\r\n            (\r\n                SELECT \r\n                    D.DO_Piece AS InvoiceNumber\r\n                    ,D.[" + EscapeSqlIdentifier(parameters.DocumentReferenceField) + "] AS InvoiceReference\r\n                    ,D.DO_Date AS InvoiceDate\r\n                    ,D.DO_Type AS DocumentType\r\n                    ,isnull(D.[" + EscapeSqlIdentifier(parameters.FieldStatus) + "],0) AS DocumentStatus\r\n                    ,CASE WHEN FilesCount > 0 THEN 1 ELSE 0 END AS HasFiles\r\n                    ,D.DO_Tiers AS ThirdNumber\r\n                    ,TiersDoc.IntituleTiers AS DocumentThirdName\r\n                    ,D.CT_NumPayeur AS PayerNumber\r\n                    ,TiersPayeur.IntituleTiers AS PayerName\r\n                    ,D.DO_TotalHT AS TotalHT\r\n                    --,D.DO_TotalHTNet AS TotalHTNet\r\n                    ,D.DO_TotalTTC AS TotalTTC\r\n                    ,D.cbCreation\r\n                    ,D.cbModification\r\n                FROM \r\n                    " + Context.SchemaPrefix + "F_DOCENTETE D\r\n                    LEFT JOIN Files F ON F.DO_Piece = D.DO_Piece\r\n                    LEFT JOIN Tiers TiersDoc ON TiersDoc.numTiers = D.DO_Tiers\r\n                    LEFT JOIN Tiers TiersPayeur ON TiersPayeur.numTiers = D.CT_NumPayeur\r\n                WHERE \r\n                    DO_TYPE IN (6,7)          \r\n                    AND DO_Valide = 1\r\n                    AND ISNULL(TiersPayeur.TiersPeppolId,'')<>''\r\n                    #CUSTOMFILTERQUERY#\r\n            ) AS SUB \r\n        WHERE\r\n            InvoiceDate >= @DEBUT AND InvoiceDate <= @FIN ");
            if (!string.IsNullOrEmpty(statusFilter) && statusParameters.Any())
            {
                sb.Append(statusFilter);
                paramList.AddRange(statusParameters);
            }

            // When no custom criteria are given, the placeholder is removed so the subquery keeps
            // only the fixed conditions.
            if(parameters.CriteriaCustomFilters != null)
            {
                var query = ParamHelper.GetQuery(parameters.CriteriaCustomFilters);
                sb.Replace("#CUSTOMFILTERQUERY#", "AND " + query);
                var sqlParameters = ParamHelper.GetSqlParameters(parameters.CriteriaCustomFilters);
                paramList.AddRange(sqlParameters);

            }
            else
            {
                sb.Replace("#CUSTOMFILTERQUERY#", string.Empty);
            }

            sb.Append(" ORDER BY InvoiceNumber");
            return (sb.ToString(), paramList);
        }

        private (string filter, IEnumerable<SqlParameter> parameters) ConvertStatus(IEnumerable<SageDocumentStatus> statuses, string statusField)
        {
            if (!statuses.Any())
            {
                return (string.Empty, Enumerable.Empty<SqlParameter>().ToList());
            }

            var sb = new StringBuilder();
            sb.Append("AND " + statusField + " IN (");
            int parameterIndex = 0;
            List<SqlParameter> parameters = new List<SqlParameter>();
            statuses.ToList().ForEach(
                x => parameters.Add(new SqlParameter(string.Format("@STATUT_{0}", parameterIndex++), (int)x))
            );
            string value = string.Join(",", statuses.ToList().Select((SageDocumentStatus x, int j) => string.Format("@STATUT_{0}", j)));
            sb.Append(value);
            sb.Append(")");

            return (sb.ToString(), parameters);
        }

        /// <summary>
        /// Reads columns by position, matching the SELECT order of the header query. Null dates,
        /// types, statuses and totals fall back to MinValue or 0, except the creation and
        /// modification dates, which stay nullable.
        /// </summary>
        private static InvoicePeppol ReadInvoice(DataRow row)
        {
            var invoice = new InvoicePeppol
            {
                InvoiceNumber = row[0].DbString(),
                InvoiceReference = row[1].DbString(),
                InvoiceDate = row[2].DbDate() ?? DateTime.MinValue,
                DocumentType = (SageDocumentType)(row[3].DbInt() ?? 0),
                DocumentStatus = (SageDocumentStatus)(row[4].DbInt() ?? 0),
                HasFiles = (row[5].DbInt() ?? 0) == 1,
                ThirdNumber = row[6].DbString(),
                ThirdName = row[7].DbString(),
                PayerNumber = row[8].DbString(),
                PayerName = row[9].DbString(),
                TotalHT = row[10].DbDecimal() ?? 0,
                TotalTTC = row[11].DbDecimal() ?? 0,
                CreatedDate = row[12].DbDate(),
                UpdatedDate = row[13].DbDate(),
            };

            return invoice;
        }

        /// <summary>
        /// Builds the UPDATE for one invoice. Column names are bracketed after escaping, and values
        /// go through parameters. The row is matched on DO_Piece alone, so every header with that
        /// piece number is updated. A null transactionId means only the status column is written.
        /// </summary>
        private void ChangeStatus(string invoiceNumber, SageDocumentStatus status, string fieldStatus, string fieldTransactionID = null, string transactionId = null)
        {
            string text;
            var parameters = new List<SqlParameter>();
            if (transactionId == null)
            {
                text = "UPDATE " + Context.SchemaPrefix + "F_DOCENTETE SET [" + EscapeSqlIdentifier(fieldStatus) + "] = @Status WHERE DO_Piece = @Number";
            }
            else
            {
                text = "UPDATE " + Context.SchemaPrefix + "F_DOCENTETE SET [" + EscapeSqlIdentifier(fieldStatus) + "] = @Status, [" + EscapeSqlIdentifier(fieldTransactionID) + "] = @TransactionID WHERE DO_Piece = @Number";
                parameters.Add(new SqlParameter
                {
                    ParameterName = "@TransactionID",
                    Value = transactionId,
                    DbType = DbType.String,
                    Direction = ParameterDirection.Input
                });
            }
            parameters.Add(new SqlParameter
            {
                ParameterName = "@Number",
                Value = invoiceNumber,
                DbType = DbType.String,
                Direction = ParameterDirection.Input
            });
            parameters.Add(new SqlParameter
            {
                ParameterName = "@Status",
                Value = (int)status,
                DbType = DbType.Int32,
                Direction = ParameterDirection.Input
            });

            Manager.SqlManager.ExecuteQuery(text, parameters);
        }

        /// <summary>
        /// Computes the discount for one unit: the same pricing call as for the line, but with
        /// quantity one and zero weight. The result is the unit price minus the discounted HT
        /// amount. If the helper returns 45 HT for a unit price of 50, the result is 5.
        /// </summary>
        private decimal CalculMontantRemiseLigneTypeRemisePied(LigneArticle ligneArticle)
        {
            var remises = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur1, (short)ligneArticle.RemiseType1),
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur2, (short)ligneArticle.RemiseType2),
                new Tuple<decimal?, short?>(ligneArticle.RemiseValeur3, (short)ligneArticle.RemiseType3)
            };

            var arrondis = new Arrondis
            {
                NombreDecimalesPrix = 10,
                NombreDecimalesMontant = 10,
                NombreDecimalesQuantite = 10
            };

            var montantsCalcules = SageFramework2.BL.I7_70.MontantHelper.GetMontantsCalcules((ligneArticle.LigneTTC == TypePrix.TTC) ? ligneArticle.PrixUnitaireTTC : ligneArticle.PrixUnitaire, decimal.One,
                decimal.Zero, arrondis, ligneArticle.LigneTTC == TypePrix.TTC, ligneArticle.Domaine, this.GetTaxeDatas(ligneArticle), 
                remises, ligneArticle.FacturationPoids, decimal.One, null, ligneArticle.PrixUnitaireDevise, ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            return montantsCalcules.PrixUnitaire - montantsCalcules.MontantHT;
        }

        /// <summary>
        /// Delegates to the separate PeppolHelper class, creating a new instance for each call, so
        /// none of this helper's caches or per-document fields are used.
        /// </summary>
        public DocumentInvoicePeppol GetPeppolDocumentData(TypeDocument typeDocument, string numeroDocument, ParametresLectureDocumentPeppol parametres)
        {
            PeppolHelper peppolHelper = new PeppolHelper(Manager);
            return peppolHelper.GetPeppolDocumentData(typeDocument, numeroDocument, parametres);
        } 

        /// <summary>
        /// Shipping cost excluding tax, rounded to 2 decimals. A second shipping rate is refused,
        /// and franco documents give 0. A TTC amount is divided by 1 + rate/100, for example 12 at
        /// 20% gives 12 / 1.2 = 10.00.
        /// </summary>
        private decimal GetMontantHTFraisExpedition(Document document)
        {
            if (document.ExpeditionTaux2 > decimal.Zero)
            {
                throw new ApplicationException("Cas de taux d'expédition 2 non géré pour la facturation électronique !");
            }
            if (this.EstDocumentFrancoDePort(document))
            {
                return decimal.Zero;
            }
            decimal value = document.FraisExpedition.GetValueOrDefault();
            decimal montantHT = 0;
            if (value != decimal.Zero)
            {
                montantHT = value;
                if (document.TypePrixFraisExpedition.GetValueOrDefault() == TypePrix.TTC)
                {
                    montantHT = value / (decimal.One + document.ExpeditionTaux1 / new decimal(100));
                }
            }
            return decimal.Round(montantHT, 2);
        }

        /// <summary>
        /// A zero franco threshold means no free shipping. Otherwise the valued lines' total
        /// quantity, HT amount or TTC amount is compared with the threshold, and reaching it counts
        /// as franco. A price type other than HT or TTC returns false.
        /// </summary>
        private bool EstDocumentFrancoDePort(Document document)
        {
            decimal valueOrDefault = document.FrancoDePort.GetValueOrDefault();
            if (valueOrDefault != decimal.Zero)
            {
                if (document.TypeFrancoPort.GetValueOrDefault() == TypeFrancoModeExpedition.Quantite)
                {
                    return this._ligneArticleValoriseCollection.Sum(o => o.Quantite) >= valueOrDefault;
                }
                switch (document.TypePrixFrancoPort.GetValueOrDefault())
                {
                    case TypePrix.HT:
                        return this._ligneArticleValoriseCollection.Sum(o => o.MontantHT) >= valueOrDefault;
                    case TypePrix.TTC:
                        return this._ligneArticleValoriseCollection.Sum(o => o.MontantTTC) >= valueOrDefault;
                }
            }
            return false;
        }

        /// <summary>
        /// Math.Round with 2 decimals rounds half to even, so 2.345 gives 2.34.
        /// </summary>
        private decimal Round(decimal value)
        {
            return Math.Round(value, 2);
        }

        /// <summary>
        /// Creates and disposes a HelperHolder on every call. It is called several times per
        /// article line, once for each quantity, amount and unit computation.
        /// </summary>
        private bool IsLibellePoidsNetSaisi()
        {
            using (IHelperHolder helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.ParametrageGescomHelper.IsLibellePoidsNetSaisi;
            }
        }

        /// <summary>
        /// Dates at or before 1 January 1900 are treated as unset by the date fill methods, and
        /// GetDatePaiement returns this value when there is no payment date.
        /// </summary>
        public static readonly DateTime minDateValue = new DateTime(1900, 1, 1, 0, 0, 0);

        private static int GetMultiplicator(ProvenanceDocument provenance)
        {

            // Credit notes and return invoices get -1 so that their amounts and quantities go out
            // negative. Every other provenance keeps 1. Header totals and line amounts both use
            // this factor.
            return (provenance == ProvenanceDocument.FactureAvoir || provenance == ProvenanceDocument.FactureDeRetour) ? -1 : 1;
        }
    }
}
