/*
 * Creates a Sage commercial document through the Objets Métiers library from a web-service
 * Document, and optionally inserts its lines. The steps run in a fixed order: create a process
 * (or, for returns and credit notes, a direct invoice), assign the tiers, check the delivery
 * address, set the shipping, map the common fields, and then map the purchase, sale, stock or
 * internal fields. After that the process runs or the document is written. Lines are inserted
 * afterwards under the generated piece number, either as depot-to-depot transfers or through
 * LigneInsertor. Each written document is registered with RollbackManager when one is set.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Common.Extensions;
using DocumentProvenanceType = Objets100cLib.DocumentProvenanceType;
using DocumentType = Objets100cLib.DocumentType;
using TypeDocument = Veldevo.SageFramework.DataModel.TypeDocument;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class DocumentInsertorOM : BaseActorOM, IDocumentInsertor
    {
        /// <summary>
        /// Lookup helpers over Objets Métiers factories. Each one is built from a factory, that
        /// factory's List and the property naming each record, and GetById reads a record from it.
        /// </summary>
        private GenericHelper<IBPExpeditionFactory3, IBPExpedition3> _modeExpeditionHelper;
        private GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta> _categorieComptaVenteHelper;
        private GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta> _categorieComptaAchatHelper;
        private GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif> _categorieComptaTarifHelper;
        private GenericHelper<IBISoucheFactory, IBPSoucheVente> _soucheVenteHelper;
        private GenericHelper<IBISoucheFactory, IBPSoucheAchat> _soucheAchatHelper;
        private GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison> _conditionLivraisonHelper;

        public DocumentInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, true)
        {
        }

        /// <summary>
        /// Builds the souche, shipping, sale accounting category, delivery condition and price
        /// category helpers from the AppGescom factories.
        /// </summary>
        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _soucheVenteHelper = new GenericHelper<IBISoucheFactory, IBPSoucheVente>(AppGescom.FactorySoucheVente, f => f.List, r => r.Intitule);
            _soucheAchatHelper = new GenericHelper<IBISoucheFactory, IBPSoucheAchat>(AppGescom.FactorySoucheAchat, f => f.List, r => r.Intitule);
            _modeExpeditionHelper = new GenericHelper<IBPExpeditionFactory3, IBPExpedition3>(AppGescom.FactoryExpedition, f => f.List, r => r.E_Intitule);
            _categorieComptaVenteHelper = new GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta>(AppGescom.FactoryCategorieComptaVente, f => f.List, r => r.Intitule);
            _conditionLivraisonHelper = new GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison>(AppGescom.FactoryConditionLivraison, f => f.List, r => r.C_Intitule);
            _categorieComptaTarifHelper = new GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif>(AppGescom.FactoryCategorieTarif, f => f.List, r => r.CT_Intitule);
        }


        /// <summary>
        /// Insert a document and his Docenttete
        /// </summary>
        /// <param name="document">Document to insert</param>
        /// <returns>Num document inserted</returns>
        public string InsertDocument(Document document, Guid? guidCreateur, bool useSageProcess)
        {
            // The document is checked before OpenExecuteClose, so an invalid request is rejected
            // before any document object is created.
            HelperHolder.DocumentChecker.CheckInfosDocument(document);
            string numDocInserted = string.Empty;
            // The lambda stores the generated piece number in the local, and that value is
            // returned once OpenExecuteClose finishes.
            OpenExecuteClose(() =>
            {
                var docInserted = InsertDocumentPrivate(document);
                numDocInserted = docInserted.DO_Piece;
            }
            );
            return numDocInserted;
        }


        /// <summary>
        /// Both checks run before OpenExecuteClose: one on the document alone and one on the
        /// document together with its lines. The header and the lines are then inserted in the same
        /// OpenExecuteClose call.
        /// </summary>
        public string InsertDocumentAndLines(Document document, List<LigneDocument> ligneList, Guid? guidCreateur, bool useSageProcess, List<ParametreNomenclature> parametreNomenclatureList)
        {
            HelperHolder.DocumentChecker.CheckInfosDocument(document);
            HelperHolder.DocumentAndLignesOMChecker.Check(document, ligneList);
            string numDocInserted = string.Empty;
            IBODocument3 docOMInserted = null;
            // Lines are split by runtime type. LigneDepotDepot items go to the transfer path and
            // every other line goes to LigneInsertor. A null list gives two empty lists.
            var lignesDepotDepot = ligneList?.OfType<LigneDepotDepot>().ToList() ?? new List<LigneDepotDepot>();
            var lignesDocumentToInsert = ligneList?.Except(lignesDepotDepot).ToList() ?? new List<LigneDocument>();

            try
            {
                OpenExecuteClose(() =>
                {
                    docOMInserted = InsertDocumentPrivate(document);
                    numDocInserted = docOMInserted.DO_Piece;


                    // With a null or empty list, only the header is inserted.
                    if (ligneList?.Count > 0)
                    {
                        // Each line receives the piece number just generated, including one Sage
                        // chose through SetDefaultDO_Piece, so the line checks and inserts see the
                        // real document number.
                        ligneList.ForEach(ligne => ligne.NumeroDocument = numDocInserted);
                        // The checker gets the whole list, transfer lines included.
                        HelperHolder.LigneOMChecker.CheckInsert(ligneList, parametreNomenclatureList, false);

                        // For a stock transfer document, only the depot-to-depot lines are grouped
                        // and inserted by ProcessTransferDepotDepot, which shares this actor's
                        // RollbackManager. The return only leaves the lambda, so no other line is
                        // inserted for such a document.
                        if ((docOMInserted as IBODocumentStock3)?.DO_Type == DocumentType.DocumentTypeStockVirement)
                        {
                            var lignesInserted = new ProcessTransferDepotDepot(AppGescom, PredicateBuilder, DepotEmplacementHelper) { RollbackManager = this.RollbackManager }.GroupAndInsertLignesDepotDepot(lignesDepotDepot, deleteDocumentIfRollback: true);
                            return;
                        }

                        // Every other document type inserts the remaining lines through a new
                        // LigneInsertor. SetAppGescomAndInitHelpers is called on it before
                        // InsertListLignesPublic.
                        var lignesDocumentService = new LigneInsertor(HelperHolder, ConnectionParametersData);
                        lignesDocumentService.SetAppGescomAndInitHelpers();
                        lignesDocumentService.InsertListLignesPublic(lignesDocumentToInsert, parametreNomenclatureList, useSageProcess, null);
                    }
                }
                );
            }
            catch (Exception)
            {
                throw;
            }


            return numDocInserted;
        }

        private IBODocument3 InsertDocumentPrivate(Document documentWS)
        {
            IBODocument3 docOMInserted = null;

            try
            {
                // Returns the written document, and callers read the final number from its
                // DO_Piece.
                docOMInserted = InsertAndReturnDocOM(documentWS);

            }
            catch (Exception)
            {
                throw;
            }

            return docOMInserted;
        }

        private IBODocument3 InsertAndReturnDocOM(Document docWS)
        {
            // The process is null for return and credit-note invoices, and FinalizeDocument uses
            // that to choose between Process and Write.
            var (process, documentOM) = CreateDocumentOM(docWS);

            // 3. Affecter le Tiers si pertinent (p.ex. seulement pour les documents Part3)
            IBOTiers3 tiersOM = null;

            IBODocumentVente3 docVenteOM = null;
            IBOClient3 clientFromDoc = null;
            // The tiers is assigned before any other mapping because the delivery-address check,
            // the shipping defaults, the collaborator fallback, the analytic and general accounts
            // and MapVente all read it.
            AffecterTiers(documentOM, docWS, ref tiersOM);

            // Vérification de l'adresse de livraison
            if (docWS.IdAdresseLivraison != 0 && TryGetDocumentVente(documentOM, out docVenteOM) && TryGetClient(tiersOM, out clientFromDoc))
            {
                // Runs only for a sale document with a client tiers and a non-zero address id. The
                // address read by id must belong to that same client, or the insert stops.
                // Internal documents check their address later, in MapDocumentInterne.
                var clientLivraison = ClientLivraisonHelper.GetById(docWS.IdAdresseLivraison);
                if (clientLivraison.Client != clientFromDoc)
                {
                    throw new Exception($"L'adresse de livraison '{docWS.IdAdresseLivraison}' n'appartient pas au client '{docVenteOM.Tiers.CT_Num}' !");
                }
                docVenteOM.LieuLivraison = clientLivraison;
            }

            // 4. Affecter l'Expédition / adresse livraison, etc. uniquement pour Part3
            if (documentOM is IBODocumentPart3 docPart3)
            {
                // Shipping is set only on documents that carry a tiers (IBODocumentPart3).
                AffecterExpedition(docPart3, docWS, tiersOM);
            }

            // 5. Mapping commun
            MapCommon(documentOM, docWS, ref tiersOM);

            if (documentOM is IBODocumentPart3 sourceDocPart3)
            {
                // Documents with a tiers get the fields shared by purchase and sale. These are the
                // accounting category, the analytic and general accounts, currency, contact,
                // coordinates, delivery dates, language, status, discount rate and paying tiers.
                MapAchatVenteCommon(sourceDocPart3, docWS, tiersOM);
            }
            


            // Each typed mapping needs the Objets Métiers document type and the web-service
            // subclass to match, and for purchase and sale also the kind of tiers. If any of them
            // does not match, that mapping is skipped without an error.
            if (documentOM is IBODocumentAchat3 docAchatOM && docWS is DocumentAchat docWSAchat && tiersOM is IBOFournisseur3 fournisseurOM)
            {
                MapAchat(docAchatOM, docWSAchat, fournisseurOM);
            }


            // Needs a sale document, a DocumentVente request and a client tiers, because MapVente
            // copies the client's periodicity.
            if (TryGetDocumentVente(documentOM, out docVenteOM) && docWS is DocumentVente docWSVente && TryGetClient(tiersOM, out clientFromDoc))
            {
                MapVente(docVenteOM, docWSVente, clientFromDoc);
            }

            if (documentOM is IBODocumentStock3 docStockOM && docWS is DocumentStock docWSStock)
            {
                MapStock(docStockOM, docWSStock);
            }

            if (documentOM is IBODocumentInterne3 docInterneOM && docWS is DocumentInterne docWSStockInterne)
            {
                MapDocumentInterne(docInterneOM, docWSStockInterne, tiersOM);
            }

            // Saving happens only in FinalizeDocument, after every mapping above.
            return FinalizeDocument(process, documentOM, docWS);
        }

        // Crée soit un "document process", soit un document pur (selon le provenance)
        private (IPMDocument process, IBODocument3 document) CreateDocumentOM(Document docWS)
        {
            var provenanceOM = ProvenanceDocumentMapper.ConvertWSTypeToOMType(docWS.Provenance);
            var documentTypeOM = TypeDocumentMapper.ConvertWSTypeToOMType(docWS.TypeDocument);

            // Example: provenance Avoir with a sale invoice type gives
            // FactoryDocumentVente.CreateFacture(Avoir) and a null process. Provenance Normale
            // with any type goes through CreateProcess_Document and uses the process's Document.
            if (provenanceOM == DocumentProvenanceType.DocumentProvenanceRetour ||
                provenanceOM == DocumentProvenanceType.DocumentProvenanceAvoir)
            {
                var docFromOM = CreateFactureFromProvenance(provenanceOM, documentTypeOM);

                return (null, docFromOM);
            }
            else // Provenance du document = Normale ou autre 
            {
                var process = CreateProcessDocument(docWS.TypeDocument);

                return (process, process.Document);
            }
        }

        // --------------------------------------------------------------------
        // 3) Méthode "CreateFactureFromProvenance"
        // --------------------------------------------------------------------
        private IBODocument3 CreateFactureFromProvenance(DocumentProvenanceType provenanceOM, DocumentType documentTypeOM)
        {
            // Ici on suppose qu’on crée soit une facture vente, soit une facture achat,
            // en fonction documentTypeOM (ou documentTypeWS).

            if (documentTypeOM == DocumentType.DocumentTypeVenteFacture)
            {
                return AppGescom.FactoryDocumentVente.CreateFacture(provenanceOM);
            }
            else if (documentTypeOM == DocumentType.DocumentTypeAchatFacture)
            {
                return AppGescom.FactoryDocumentAchat.CreateFacture(provenanceOM);
            }
            else
            {
                // Return and credit-note provenances are accepted only for sale or purchase
                // invoices, and any other document type throws.
                throw new Exception(
                    $"Le type de document '{documentTypeOM}' n'est pas supporté pour la provenance '{provenanceOM}'."
                );
            }
        }

        // --------------------------------------------------------------------
        // 4) Méthode "FinalizeDocument"
        //    - Réalise la partie "if process != null => process.Process() else => doc.Write()"
        // --------------------------------------------------------------------
        private IBODocument3 FinalizeDocument(IPMDocument process, IBODocument3 documentOM, Document docWS)
        {
            // Si c'est un process
            if (process != null && process.CanProcess)
            {
                // On exécute le process
                process.Process();
                // On récupère le document résultant du process
                var docFromProcess = process.DocumentResult;

                // The resulting document is registered for removal before its free fields are
                // mapped and written, so it is registered even if that Write throws.
                RollbackManager?.AddRemoveAction(docFromProcess);
                InfosLibresMapper.MapInfoLibresWsToOm(docFromProcess.InfoLibre, docWS.InfosLibres);
                docFromProcess.Write();

                return docFromProcess;
            }
            else if (process == null && documentOM != null)
            {
                // Without a process, WriteDefault runs first and the document is registered right
                // after. The free fields are then mapped and saved by a further Write.
                documentOM.WriteDefault();
                RollbackManager?.AddRemoveAction(documentOM);
                InfosLibresMapper.MapInfoLibresWsToOm(documentOM.InfoLibre, docWS.InfosLibres);

                // Pas de process, on écrit directement documentOM
                documentOM.Write();
                return documentOM;
            }
            else
            {
                // Reached when a process exists but CanProcess is false. Its Errors are gathered
                // into the exception message.
                var omErrors = RecupSbErrors(process.Errors);

                throw new Exception($"Erreur lors du process du document {documentOM?.DO_Piece} :\n{omErrors}");
            }
        }

        // --------------------------------------------------------------------
        // EXTRAIT 5.1 : Méthode pour créer le "Process Document"
        // --------------------------------------------------------------------
        private IPMDocument CreateProcessDocument(TypeDocument typeDocWS)
        {
            // The web-service type is converted to the Objets Métiers type that chooses which
            // document process AppGescom creates.
            var documentTypeOM = TypeDocumentMapper
                .ConvertWSTypeToOMType(typeDocWS);

            return AppGescom.CreateProcess_Document(documentTypeOM);
        }

        // --------------------------------------------------------------------
        // EXTRAIT 5.2 : Méthode pour le mapping commun à tous les docs
        // (DO_Date, DO_Ref, Souche, DO_Piece, etc.)
        // --------------------------------------------------------------------
        private void MapCommon(IBODocument3 documentOM, Document documentWS, ref IBOTiers3 tiersOM)
        {
            // NumeroTiers is required in every domain. For stock documents it holds a depot
            // number, read by AffecterDepot and MapStock.
            if (String.IsNullOrEmpty(documentWS.NumeroTiers))
            {
                throw new ArgumentNullException($"Le paramètre 'NumeroTiers' est obligatoire !");
            }


            // Runs after AffecterTiers, so the tiers's representative is available as the fallback
            // collaborator.
            AffecterCollaborateur(documentOM, documentWS);

            documentOM.DO_Date = documentWS.Date;
            documentOM.DO_Ref = documentWS.Reference;

            // An IdSouche of 0 leaves the souche untouched. A non-zero id is read from the sale or
            // purchase souche list according to the domain, and any other domain ignores it.
            if (documentWS.IdSouche != 0)
            {
                switch (documentOM.DO_Domaine)
                {
                    case DomaineType.DomaineTypeVente:
                        var soucheVente = _soucheVenteHelper.GetById(documentWS.IdSouche);
                        documentOM.Souche = soucheVente;
                        break;
                    case DomaineType.DomaineTypeAchat:
                        var soucheAchat = _soucheAchatHelper.GetById(documentWS.IdSouche);
                        documentOM.Souche = soucheAchat;
                        break;
                }
            }

            // The souche is already assigned here, so SetDefaultDO_Piece runs with it in place. A
            // given NumeroDocument is used as is.
            if (string.IsNullOrEmpty(documentWS.NumeroDocument))
            {
                documentOM.SetDefaultDO_Piece();
            }
            else
            {
                documentOM.DO_Piece = documentWS.NumeroDocument;
            }



            // Called last in MapCommon, after the NumeroTiers check above.
            AffecterDepot(documentOM, documentWS);
        }

        private void AffecterTiers(IBODocument3 documentOM, Document documentWS, ref IBOTiers3 tiersOM)
        {
            // On peut ensuite affecter sur un document de type "part3" (Client, Fournisseur, etc.)
            if (documentOM is IBODocumentPart3 sourceDocTemp3)

            {
                // Only documents with a tiers read one, and the tiers is returned to the caller
                // through the ref parameter.
                tiersOM = AppCompta.FactoryTiers.ReadNumero(documentWS.NumeroTiers);

                // On contrôle si le type de document (Vente, Achat), concordante avec le type du tiers (client, fournisseur)
                if (documentOM.DO_Domaine == DomaineType.DomaineTypeVente && !(tiersOM is IBOClient3))
                {
                    // Example: a sale whose NumeroTiers names a supplier throws here, and a
                    // purchase naming a client throws just below. Other domains only go through
                    // the IBOTiersPart3 test.
                    throw new Exception("Le tiers '" + tiersOM.CT_Num + "' n'est pas un client !");
                }
                if (documentOM.DO_Domaine == DomaineType.DomaineTypeAchat && !(tiersOM is IBOFournisseur3))
                {
                    throw new Exception("Le tiers '" + tiersOM.CT_Num + "' n'est pas un fournisseur !");
                }

                // Even after the domain checks, the tiers must be a client or supplier
                // (IBOTiersPart3) to be set on the document.
                if (tiersOM is IBOTiersPart3 sourceTiers)
                {
                    sourceDocTemp3.Tiers = sourceTiers;
                }
                else
                {
                    throw new Exception($"Le tiers '{tiersOM.CT_Num}' doit être de type client ou fournisseur !");
                }
            }
        }


        /// <summary>
        /// Affecte le collaborateur donnée dans le WS, sinon récup le représentant du tiers, maj pour chaque type de document
        /// </summary>
        /// <param name="documentOM"></param>
        /// <param name="documentWS"></param>
        private void AffecterCollaborateur(IBODocument3 documentOM, Document documentWS)
        {
            if (documentOM.DO_Domaine == DomaineType.DomaineTypeStock)
            {
                return; // ne fait rien pour les documents de stock
            }

            IBOCollaborateur collabOM = null;

            // On commence par essayer de recuperer le collaborateur du document WS
            if (documentWS.IdCollaborateur != 0)
            {
                // An explicit id takes precedence. Otherwise the tiers's representative is used,
                // and when that is null no collaborator is set.
                collabOM = CollaborateurHelper.GetById(documentWS.IdCollaborateur);
            }
            else if (documentOM is IBODocumentPart3 docPart3)
            {
                // Si pas trouvé, on recupere le representant du tiers (seulement pour les documents avec tiers)
                collabOM = docPart3.Tiers?.Representant;
            }


            if (collabOM != null)
            {
                // The collaborator is checked against the document's domain before it is assigned.
                CollaborateurHelper.EnsureCollaborateurIsValidForDomaine(collabOM, documentOM.DO_Domaine);
                documentOM.Collaborateur = collabOM;
            }
        }

        /// <summary>
        /// Examples: id 0 on a purchase from a supplier copies the supplier's shipping. Id 0 on a
        /// sale reads mode 1 and then calls SetDefault. Id 3 reads mode 3 without calling
        /// SetDefault.
        /// </summary>
        private void AffecterExpedition(IBODocumentPart3 docPart3, Document docWS, IBOTiers3 tiersOM)
        {
            if (docWS.IdModeExpedition == 0 && docPart3.DO_Domaine == DomaineType.DomaineTypeAchat


                    && tiersOM is IBOFournisseur3 fournisseurOM)
            {
                // Cas : id = 0 && Achat => on prend l'expédition du fournisseur
                docPart3.Expedition = fournisseurOM.Expedition;
            }
            else
            {
                // Sinon : on prend l'id passé par le WS, ou bien 1 par défaut
                int expeditionId = docWS.IdModeExpedition != 0 ? docWS.IdModeExpedition : 1;

                // Récupération de l'expédition via le helper
                var modeExpeditionOM = ModeExpeditionHelper.GetById(expeditionId);

                // On affecte l'expédition selon le type
                if (docPart3 is IBODocumentVente3 docVente)
                {
                    docVente.Expedition = modeExpeditionOM;
                }
                else if (docPart3 is IBODocumentAchat3 docAchat)
                {
                    docAchat.Expedition = modeExpeditionOM;
                }
                else if (docPart3 is IBODocumentInterne3 docInterne)
                {
                    docInterne.Expedition = modeExpeditionOM;
                }

                // Si l'Id est 1, appel de la méthode SetDefault
                if (expeditionId == 1)
                {
                    // SetDefault runs here, before MapCommon and the later mappers, so the values
                    // they set are applied on top of it.
                    docPart3.SetDefault();
                }
            }

            // Gérer les frais d'expédition
            if (docWS.FraisExpedition.HasValue)
            {
                // Shipping costs are set only when a value is given, and that value is cast to
                // double for the Objets Métiers field.
                docPart3.FraisExpedition = (double)docWS.FraisExpedition.Value;
            }
        }




        private void AffecterDepot(IBODocument3 docOM, Document docWS)
        {
            // Dépôt source / destination
            if (docOM is IBODocumentStock3 doStockOM)
            {
                int numDepotDest = 0;
                // On tente de convertir NumeroTiers -> entier pour le dépôt
                try
                {
                    // MapCommon has already required a non-empty NumeroTiers, and text that is not
                    // a number throws with the depot message. Example: "2" sets DepotStockage to
                    // depot 2, while "0" leaves it unchanged.
                    numDepotDest = Convert.ToInt32(docWS.NumeroTiers);
                }
                catch (Exception e)
                {
                    throw new Exception($"'{docWS.NumeroTiers}' ne peut pas être convertir en identifiant de dépôt !", e);

                }

                if (numDepotDest != 0)
                {
                    // Récupération du dépôt via le helper
                    doStockOM.DepotStockage = DepotHelper.GetById(numDepotDest);
                }
            }
            else
            {
                // Cas 2 : un dépôt est renseigné mais le document n'est PAS un IBODocumentStock3
                // => on utilise la propriété DepotStockage du document
                if (docWS.IdDepot != 0 && !(docOM is IBODocumentStock3))
                {
                    // For any other document, a non-zero IdDepot gives the storage depot.
                    docOM.DepotStockage = DepotHelper.GetById(docWS.IdDepot);
                }
            }
        }



        private void MapAchatVenteCommon(IBODocumentPart3 docPart3, Document docWS, IBOTiers3 tiersOM)
        {
            // Vérification de l'appel avec la liste des IdCategorieComptable
            if (docWS.IdCategorieComptable != 0 && !(docPart3 is IBODocumentInterne3))
            {
                IBICategorieCompta categCompta = null;

                // On déclenche la recup de la catégorie comptable en fonction du domaine du document
                switch (docPart3.DO_Domaine)
                {
                    case DomaineType.DomaineTypeVente:
                        // The category is read from the sale or purchase list according to
                        // DO_Domaine.
                        categCompta = CategorieComptaVenteHelper.GetById(docWS.IdCategorieComptable);
                        break;
                    case DomaineType.DomaineTypeAchat:
                        categCompta = CategorieComptaAchatHelper.GetById(docWS.IdCategorieComptable);
                        break;
                }

                // Internal documents skip this block. A domain other than sale or purchase leaves
                // categCompta null, so this throws.
                docPart3.CategorieCompta = categCompta ?? throw new Exception($"Aucune catégorie comptable ne correspond à l'Id '{docWS.IdCategorieComptable}' !");
            }

            // Section analytique
            if (docWS.SectionAnalytique.HasValue())
            {
                // Récup le plan analytique de l'affaire donnée dans ParamGescom
                short idPlanAffaire = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;

                // The plan id comes from the Gescom settings, and the section number is read
                // within that plan.
                var planAnalytiqueAffaireOM = PlanAnalytiqueHelper.GetById(idPlanAffaire);
                var compteAOM = AppCompta.FactoryCompteA.ReadNumero(planAnalytiqueAffaireOM, docWS.SectionAnalytique);

                docPart3.CompteA = compteAOM;
            }
            else
            {
                // Without a section, the tiers's own analytic account is used when it has one.
                // docPart3.Tiers was set by AffecterTiers.
                var compteATiers = docPart3.Tiers.CompteA;
                if (compteATiers != null)
                {
                    docPart3.CompteA = compteATiers;
                }
            }

            // Compte général du tiers (= CompteG pour Part3)
            if (tiersOM != null)
            {
                // The general account always follows the tiers's main general account.
                docPart3.CompteG = tiersOM.CompteGPrinc;
            }

            if (docWS.IdDevise != 0)
            {
                docPart3.Devise = DeviseHelper.GetById(docWS.IdDevise);
            }
            // The contact and the four coordinate fields are copied as given, empty or not.
            docPart3.DO_Contact = docWS.Contact;

            // Coordonnées : 1..4
            docPart3.set_DO_Coord(1, docWS.Donnee1);
            docPart3.set_DO_Coord(2, docWS.Donnee2);
            docPart3.set_DO_Coord(3, docWS.Donnee3);
            docPart3.set_DO_Coord(4, docWS.Donnee4);

            if (docWS.CoursDevise != 0)
            {
                // A rate of 0 leaves DO_Cours unchanged.
                docPart3.DO_Cours = (double)docWS.CoursDevise;
            }

            // Dates livraisons
            docPart3.DO_DateLivr = docWS.DateLivraison;
            // Both delivery dates are copied unconditionally, as are the language, status and
            // discount rate below.
            docPart3.DO_DateLivrRealisee = docWS.DateLivraisonRealisee;

            // Langue
            docPart3.DO_Langue = LangueHelper.ConvertWSTypeToOMType(docWS.Langue);

            // Statut
            docPart3.DO_Statut = StatutMapper.ConvertWSTypeToOMType(docWS.Statut);

            // Taux d'escompte
            docPart3.DO_TxEscompte = (double)docWS.TauxEscompte;

            // Tiers payeur (seulement part3)
            if (docWS.NumeroTiersPayeur.HasValue())
            {
                // The paying tiers must be a client or supplier. The domain tests below use the
                // request's Domaine, not DO_Domaine. Example: a sale with a supplier as payer
                // throws.
                var tiersPayeurOM = AppCompta.FactoryTiers.ReadNumero(docWS.NumeroTiersPayeur) as IBOTiersPart3;

                if (tiersPayeurOM == null)
                {
                    throw new Exception($"Le tiers '{docWS.NumeroTiersPayeur}' ne peut pas être un tiers payeur ! Seuls les clients ou les fournisseurs peuvent être des tiers payeurs !");
                }

                // Verification compatabilité type de tiers
                if (docWS.Domaine == DomaineDocument.Vente /* another version, DomaineDocument has no DomaineVenteLiaison: ||
                    docWS.Domaine == DomaineDocument.DomaineVenteLiaison */)
                {
                    if (!(tiersPayeurOM is IBOClient3))
                    {
                        throw new Exception("Le tiers payeur pour un client doit être un client !");
                    }
                }
                if (docWS.Domaine == DomaineDocument.Achat && !(tiersPayeurOM is IBOFournisseur3))
                {
                    throw new Exception("Le tiers payeur pour un fournisseur doit être un fournisseur !");
                }

                docPart3.TiersPayeur = tiersPayeurOM;
            }
        }

        private void MapAchat(IBODocumentAchat3 docAchatOM, DocumentAchat docWS, IBOFournisseur3 fournisseurOM)
        {
            // The payment model and the delivery condition are set only for non-zero ids.
            if (docWS.IdModeleReglement != 0)
            {
                docAchatOM.ModeleReglement = ModeleReglementHelper.GetById(docWS.IdModeleReglement);
            }

            if (docWS.IdConditionLivraison != 0)
            {
                var conditionLivraison = _conditionLivraisonHelper.GetById(docWS.IdConditionLivraison);
                docAchatOM.ConditionLivraison = conditionLivraison;
            }
        }

        private void MapVente(IBODocumentVente3 docVenteOM, DocumentVente docWS, IBOClient3 clientOM)
        {
            if (docWS.IdCategorieTarifaire != 0)
            {
                // The price category is set only for a non-zero id.
                docVenteOM.CategorieTarif = CategorieComptaTarifHelper.GetById(docWS.IdCategorieTarifaire);
            }

            if (docWS.NumeroCentraleAchat.HasValue())
            {
                // The buying group must be a client, and any other tiers throws.
                var centraleAchat = AppCompta.FactoryTiers.ReadNumero(docWS.NumeroCentraleAchat) as IBOClient3;
                if (centraleAchat != null)
                {
                    docVenteOM.CentraleAchat = centraleAchat;
                }
                else
                {
                    throw new Exception("La centrale d'achat '" + docWS.NumeroCentraleAchat + "' n'est pas du type client ! ");
                }
            }

            // The parcel and invoice counts are copied unconditionally.
            docVenteOM.DO_Colisage = docWS.NbColis;

            docVenteOM.DO_NbFacture = docWS.NbFactures;

            if (docWS.IdModeleReglement != 0)
            {
                docVenteOM.ModeleReglement = ModeleReglementHelper.GetById(docWS.IdModeleReglement);
            }

            // The periodicity always comes from the document's client, never from the request.
            docVenteOM.Periodicite = clientOM.Periodicite;

            if (docWS.IdConditionLivraison != 0)
            {
                var conditionLivraison = _conditionLivraisonHelper.GetById(docWS.IdConditionLivraison);
                docVenteOM.ConditionLivraison = conditionLivraison;
            }
        }

        private void MapStock(IBODocumentStock3 docStockOM, DocumentStock docWS)
        {

            // Compte analytique si specifié
            if (docWS.SectionAnalytique.HasValue())
            {
                // Same analytic lookup as for documents with a tiers, but a stock document without
                // a section gets no fallback account.
                short idPlanAffaire = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;
                var planAnalytiqueAffaireOM = PlanAnalytiqueHelper.GetById(idPlanAffaire);
                var compteAOM = AppCompta.FactoryCompteA.ReadNumero(planAnalytiqueAffaireOM, docWS.SectionAnalytique);
                docStockOM.CompteA = compteAOM;
            }


            // Vérification du type si c'est un doc de stock donc ici Virement depot-depot
            if (docStockOM.DO_Type == DocumentType.DocumentTypeStockVirement)
            {
                int numDepotDest = docWS.IdDepot;
                int IdDepotOrigine = 0;

                // On tente de convertir NumeroTiers -> entier pour le dépôt
                try
                {
                    // Example: NumeroTiers "2" and IdDepot 1 give destination depot 2 and origin
                    // depot 1. A non-numeric value has already failed in AffecterDepot, so a 0
                    // here comes from "0".
                    IdDepotOrigine = Convert.ToInt32(docWS.NumeroTiers);
                }
                catch (Exception)
                {
                }

                if (IdDepotOrigine == 0)
                {
                    throw new Exception("Il est obligatoire de définir le dépôt de destination sur un document de type VirementDeDepotDepotStock (propriété NumeroTiers) !");
                }

                // NumeroTiers names the destination depot, which AffecterDepot has also set as
                // DepotStockage.
                docStockOM.DepotDestination = DepotHelper.GetById(IdDepotOrigine);

                if (numDepotDest != 0)
                {
                    // The origin depot is set only when IdDepot is non-zero.
                    docStockOM.DepotOrigine = DepotHelper.GetById(numDepotDest);
                }
            }
        }

        private void MapDocumentInterne(IBODocumentInterne3 docInterneOM, DocumentInterne docWS, IBOTiers3 tiersOM)
        {
            if (docWS.IdCategorieTarifaire != 0)
            {
                docInterneOM.CategorieTarif = CategorieComptaTarifHelper.GetById(docWS.IdCategorieTarifaire);
            }

            if (docWS.NumeroCentraleAchat.HasValue())
            {
                // As for sales, the buying group must be a client.
                var centraleAchat = AppCompta.FactoryTiers.ReadNumero(docWS.NumeroCentraleAchat) as IBOClient3;
                if (centraleAchat != null)
                {
                    docInterneOM.CentraleAchat = centraleAchat;
                }
                else
                {
                    throw new Exception("La centrale d'achat '" + docWS.NumeroCentraleAchat + "' n'est pas du type client ! ");
                }
            }

            // The invoice count is copied unconditionally.
            docInterneOM.DO_NbFacture = docWS.NbFactures;

            // Lieu de livraison
            if (docWS.IdAdresseLivraison != 0)
            {
                var clientLivraison = ClientLivraisonHelper.GetById(docWS.IdAdresseLivraison);
                // The address must belong to the internal document's own Client, or the insert
                // stops.
                if (clientLivraison.Client != docInterneOM.Client)
                {
                    throw new Exception($"L'adresse de livraison '{docWS.IdAdresseLivraison}' n'appartient pas au client '{docInterneOM.Tiers.CT_Num}' !");
                }
                docInterneOM.LieuLivraison = clientLivraison;
            }
        }


        //---------------------------------------------------------------------------------
        // Méthodes utilitaires
        //---------------------------------------------------------------------------------

        /// <summary>
        /// Tente de caster un objet 'source' vers un type 'TTarget'.
        /// Renvoie true si OK, false sinon.
        /// La valeur castée est dans 'target'.
        /// </summary>
        private static bool TryCast<TSource, TTarget>(TSource source, out TTarget target) where TTarget : class
        {
            // The as operator gives null both for a null source and for an object of another type,
            // so both cases return false.
            target = source as TTarget;

            return target != null;
        }

        private static bool TryGetDocumentVente(IBODocument3 docOM, out IBODocumentVente3 docVenteOM)
        {
            // Used both before the delivery-address check and before MapVente.
            return TryCast(docOM, out docVenteOM);
        }

        private static bool TryGetClient(IBOTiers3 tiersOM, out IBOClient3 clientOM)
        {
            // A null tiersOM gives false, so the client-dependent steps are skipped.
            return TryCast(tiersOM, out clientOM);
        }
    }
}
