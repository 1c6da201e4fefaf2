/*
 * Transforms one or more Sage sales or purchase documents into a destination document through the
 * Objets Métiers IPMDocTransformer process, and assigns lot and serial numbers along the way.
 * TransformeDocument validates the request and checks the origin types against a rule table. Then,
 * inside one OpenExecuteClose callback, it reads the first origin document and its tiers, finds or
 * creates the destination header, and loads the requested origin lines with their quantities. It
 * then splits sales lines that carry several lot parts, assigns lots, runs Process and copies free
 * information onto the result. The instance fields hold the state of one call and are reset at its
 * start; the per-article lot contexts are cleared at its end. On failure, split lines are restored
 * and an empty destination header is removed before the exception is rethrown.
 */
using TorveVia.Extensions;
using Objets100cLib;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace TorveVia
{
    /// <summary>
    /// Members used here but not declared, such as AppGescom, HelperHolder,
    /// ConnectionParametersData and OpenExecuteClose, come from BaseActorOM. The fields below carry
    /// the state of a single TransformeDocument call from one step to the next, so two calls on the
    /// same instance must not overlap.
    /// </summary>
    internal class DocumentTransformatorOM : BaseActorOM, IDocumentTransformator
    {
        /// <summary>
        /// Tiers of the first origin document: the client for sales, the supplier for purchases. It
        /// is set before any destination lookup, and CheckAndSetTiersDocDestination compares an
        /// existing destination's tiers against it.
        /// </summary>
        private IBOTiers3 _tiersDocOrigine;
        private IBOTiers3 _tiersDocDestination;
        /// <summary>
        /// Destination header. It is either an existing piece found by
        /// InitializeDocDestinationInfos or a header built by CreationDocDestination. It stays null
        /// when the request gives no destination number. The error path reads it to remove a header
        /// that ended up without lines.
        /// </summary>
        private IBODocument3 _docDestination;
        /// <summary>
        /// First origin document read during the call. A created destination header copies its
        /// header fields and free information from it.
        /// </summary>
        private IBODocument3 _docOrigineFirstRead;
        /// <summary>
        /// Becomes true right after docTransformer.Process succeeds. From then on the split lines
        /// belong to the result, so the error path stops restoring them.
        /// </summary>
        private bool _processEffectue;
        /// <summary>
        /// Lot assignment state per article reference, compared case-insensitively. Every sales
        /// line of the same article shares one state during a call, so quantity already taken from
        /// a stock entry on one line is not offered again to the next line. The dictionary is
        /// cleared after each call, whether it succeeds or fails.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, ContexteAffectationLot> _contextesAffectationParArticle = new Dictionary<string, ContexteAffectationLot>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Converts between the request's TypeDocument values and the Objets Métiers DocumentType
        /// values. Lookup keys are built from these conversions in both directions.
        /// </summary>
        private readonly DocumentTypeHelper _documentTypeHelper;

        public DocumentTransformatorOM(
            SageFramework.Common.Interfaces.IHelperHolder helperHolder,
            OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, true)
        {
            _documentTypeHelper = new DocumentTypeHelper();
        }

        /// <summary>
        /// Falls back lazily to the origin tiers when no destination tiers was set, which is the
        /// case when the destination does not exist yet. The fallback is stored, so later reads
        /// return it without consulting the origin tiers again. Throws when both tiers are null.
        /// </summary>
        private IBOTiers3 TiersDocDestination
        {
            get
            {
                if (_tiersDocDestination == null)
                {
                    _tiersDocDestination = TiersDocOrigine;

                    if (_tiersDocDestination == null)
                    {
                        throw new System.ApplicationException("Obtention d'un Tiers de document de destination null avec un Tiers de document d'origine null !");
                    }
                }

                return _tiersDocDestination;
            }

            set
            {
                _tiersDocDestination = value;
            }
        }

        private IBOTiers3 TiersDocOrigine
        {
            get
            {
                return _tiersDocOrigine;
            }

            set
            {
                _tiersDocOrigine = value;
            }
        }

        /// <summary>
        /// Returns the piece number of the first document produced by the transformer. Argument
        /// checks and the null-complement defaults run before the callback. Every step that reads
        /// or writes Sage data runs inside the callback, and result is assigned there and returned
        /// afterwards.
        /// </summary>
        public string TransformeDocument(TransformationDocumentInfos transformationDocumentInfos, Guid idCallToken)
        {
            if (transformationDocumentInfos == null)
            {
                throw new ArgumentNullException(nameof(transformationDocumentInfos));
            }

            InformationsDocumentsOrigines informationsDocumentsOrigines = transformationDocumentInfos.InformationsDocumentsOrigines;

            if (informationsDocumentsOrigines == null)
            {
                throw new ArgumentNullException("transformationDocumentInfos.InformationsDocumentsOrigines");
            }

            InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation = transformationDocumentInfos.InformationsDocumentDestination;

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException("transformationDocumentInfos.InformationsDocumentDestination");
            }

            // Null lot complements are replaced with empty strings before any lot comparison or
            // ToUpperInvariant call can meet them.
            InitialisationValeursNulles(informationsDocumentsOrigines.InformationsDocumentOrigineList);

            string result = null;

            // The callback owns the transformer: it is created in the try and released in the
            // matching finally, whatever happens in between.
            OpenExecuteClose(() =>
            {
                // Declared outside the try so that the finally block can release it even when
                // creation failed halfway.
                IPMDocTransformer docTransformer = null;

                try
                {
                    TypeDocument typeDocumentDestination = informationsDocumentDestinationTransformation.TypeDocument;
                    // GetDomaineDocument throws for any type outside its four domains, so an
                    // unknown destination type stops the call here.
                    DomaineDocument domaineDocument = GetDomaineDocument(typeDocumentDestination);

                    // Distinct origin types only: several origin documents of the same type give
                    // one entry, so the checks below report each type once.
                    HashSet<TypeDocument> typesDocumentOrigine = informationsDocumentsOrigines.InformationsDocumentOrigineList
                        .Select(o => o.TypeDocument)
                            .ToHashSet();

                    // Both checks run before any document is read. The first rejects mixing
                    // domains, for example a BonDeCommandeAchat origin with a FactureVente
                    // destination. The second applies the transformation rule table.
                    CheckAllTypeDocumentOrigineAreInDomaineDestination(typesDocumentOrigine, typeDocumentDestination);
                    CheckCanTransformeOnTypeDocument(typesDocumentOrigine, informationsDocumentDestinationTransformation.TypeDocument);

                    // The factory returns the transformer for the destination type.
                    // ConserveDocuments is copied from the request's ConserverDocumentSiReliquat
                    // flag before any line or document is added.
                    IPMDocTransformerFactory docTransformerFactory = new IPMDocTransformerFactory(AppGescom);
                    docTransformer = docTransformerFactory.GetPMDocTransformer(informationsDocumentDestinationTransformation.TypeDocument);
                    docTransformer.ConserveDocuments = informationsDocumentsOrigines.ConserverDocumentSiReliquat;

                    // Checks that every origin exists, that all origins share one souche and one
                    // tiers, and returns that souche for a header created later. Only the Vente
                    // and Achat domains pass, so stock and internal documents are rejected here.
                    short soucheDestination = CheckTransformation(transformationDocumentInfos.InformationsDocumentsOrigines, domaineDocument);

                    InfoDocumentOrigineTransformation premierDocumentOrigine = transformationDocumentInfos.InformationsDocumentsOrigines.InformationsDocumentOrigineList.FirstOrDefault();

                    if (premierDocumentOrigine == null)
                    {
                        throw new ArgumentNullException("transformationDocumentInfos.InformationsDocumentsOrigines.InformationsDocumentOrigineList");
                    }

                    // The first origin document supplies the tiers used for the destination and
                    // the header fields copied into a created header.
                    _docOrigineFirstRead = GetFirstDocumentOrigine(premierDocumentOrigine, domaineDocument);
                    _tiersDocOrigine = GetTiersOfDocumentOrigine(_docOrigineFirstRead, domaineDocument);
                    // Reading CT_Num makes a null tiers fail here with a NullReferenceException,
                    // before any destination document is touched.
                    _ = _tiersDocOrigine.CT_Num;
                    // State left by a previous call on this instance is cleared once the origin
                    // tiers is known. The destination tiers is cleared too, so the
                    // TiersDocDestination getter falls back to the new origin tiers.
                    _docDestination = null;
                    _tiersDocDestination = null;
                    _processEffectue = false;

                    // InitializeDocDestinationInfos must run first. When the destination already
                    // exists it sets _docDestination, and the creation branch below is then
                    // skipped.
                    InitializeDocDestinationInfos(docTransformer, informationsDocumentDestinationTransformation, domaineDocument);

                    // A header is built only when the request names a destination number that does
                    // not exist yet. Without a number, no destination is handed to the transformer
                    // before Process.
                    if (!string.IsNullOrWhiteSpace(informationsDocumentDestinationTransformation.NumeroDocument) && _docDestination == null)
                    {
                        CreationDocDestination(docTransformer, informationsDocumentDestinationTransformation, domaineDocument, soucheDestination, _docOrigineFirstRead);
                    }

                    // Adds either the listed origin lines, with their requested quantities written
                    // onto them, or whole documents when the request lists no lines.
                    AjoutLignesOuDocOrigine(docTransformer, transformationDocumentInfos.InformationsDocumentsOrigines, informationsDocumentDestinationTransformation.TypeDocument, domaineDocument);

                    // Nothing to transform: this happens when every listed line was filtered out
                    // or the origin documents had no lines.
                    if (docTransformer.ListLignesATransformer.Count == 0)
                    {
                        throw new System.ApplicationException("Aucune ligne à transformer !");
                    }

                    // Records the quantities and lines changed by the split so that
                    // RollbackSplitLignes can undo them.
                    ContexteSplitLignes contexteSplit = new ContexteSplitLignes();

                    try
                    {
                        // Splitting only applies to sales. Purchase lines with several lot parts
                        // stay single lines and receive all their lots in
                        // TraitementLignesAchatAtransformer.
                        if (domaineDocument == DomaineDocument.Vente)
                        {
                            List<IBODocumentVenteLigne3> listDocumentVenteLigne = docTransformer.ListLignesATransformer.Cast<IBODocumentVenteLigne3>().ToList();

                            // Keys are origin DL_No values that appear on two or more request
                            // lines carrying lot data and that are among the transformer's lines.
                            Dictionary<int, List<LigneDocumentOrigineTransformation>> lignesASplitter = DetecterLignesAvecPlusieursLotsAAffecter(
                                transformationDocumentInfos.InformationsDocumentsOrigines,
                                listDocumentVenteLigne);

                            // With no multi-part line the split is skipped and the context stays
                            // empty, which makes RollbackSplitLignes return at once.
                            if (lignesASplitter.Count > 0)
                            {
                                ScinderLignesMultiples(
                                    lignesASplitter,
                                    docTransformer,
                                    transformationDocumentInfos.InformationsDocumentsOrigines,
                                    in contexteSplit,
                                    idCallToken);
                            }
                        }

                        // Built after the split because ScinderLignesMultiples rewrites each
                        // part's Id to the DL_No of the line that now carries it. Each transformed
                        // line therefore finds the free information of its own part.
                        Dictionary<int, ListInfoLibre> sourceDlNoToInfosLibres = MapDicoLigneDocComparaisonWs(transformationDocumentInfos.InformationsDocumentsOrigines.InformationsDocumentOrigineList);

                        // Lots must be assigned before ConstruireListeOrdonneeInfosLibres, which
                        // counts the user lots attached to each line.
                        TraitementLignesAtransformer(docTransformer, transformationDocumentInfos.InformationsDocumentsOrigines, domaineDocument);

                        IReadOnlyList<ListInfoLibre> orderedInfosLibresList = ConstruireListeOrdonneeInfosLibres(docTransformer, sourceDlNoToInfosLibres);

                        // Runs Process and, when it succeeds, maps free information and inserts
                        // additional lines; the produced piece number becomes the call's result.
                        result = ProcessFinalisationDocument(docTransformer, transformationDocumentInfos, domaineDocument, orderedInfosLibresList, idCallToken);

                        // Removes origin documents that Process left without any line.
                        SuppressionDocOrigineVide(transformationDocumentInfos.InformationsDocumentsOrigines.InformationsDocumentOrigineList, domaineDocument);
                    }
                    catch (System.Exception)
                    {
                        // Undo order: first restore the split origin lines (only while Process
                        // has not run; after it they belong to the result), then drop a
                        // destination header left without lines, then forget the lot contexts.
                        // Only after that is the original exception rethrown.
                        if (contexteSplit != null && !_processEffectue)
                        {
                            RollbackSplitLignes(contexteSplit);
                        }

                        // Runs even when Process already succeeded; a destination that holds lines
                        // by then is kept.
                        SupprimerEnteteDestinationSiVide(docTransformer);
                        _contextesAffectationParArticle.Clear();
                        throw;
                    }
                }
                finally
                {
                    // The transformer is a COM object. FinalReleaseComObject drops every runtime
                    // callable wrapper reference to it, on success and on failure alike.
                    if (docTransformer != null)
                    {
                        if (Marshal.IsComObject(docTransformer)) Marshal.FinalReleaseComObject(docTransformer);
                        docTransformer = null;
                    }
                }
            });

            // Clears the lot contexts after a successful call as well, so the next call on this
            // instance starts with no consumed entries.
            _contextesAffectationParArticle.Clear();

            return result;
        }

        /// <summary>
        /// Rule table keyed by destination type, rebuilt on every read. For a destination absent
        /// from the table, CheckCanTransformeOnTypeDocument places no constraint on the origin
        /// types. A rule whose TypesOrigines is null rejects every origin type.
        /// </summary>
        private System.Collections.Generic.IReadOnlyDictionary<TypeDocument, DocumentTransformationRule> DicoTypeOrigineAutorisesByTypeDocumentDestination
        {
            get
            {
                // Remplir ici en dur les transformations authorisées pour cet environnement

                System.Collections.Generic.List<DocumentTransformationRule> rules = new System.Collections.Generic.List<DocumentTransformationRule>();

                // VENTE

                // Transformation en devis
                rules.Add(new DocumentTransformationRule(TypeDocument.DevisVente, null));

                // Transformation en commande de ventes
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeCommandeVente, new HashSet<TypeDocument>() { TypeDocument.DevisVente }));

                // Transformation en préparation de livraison de ventes
                rules.Add(new DocumentTransformationRule(TypeDocument.PreparationDeLivraisonVente, new HashSet<TypeDocument>() { TypeDocument.DevisVente, TypeDocument.BonDeCommandeVente }));

                // Transformation en bon de livraison de ventes
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeLivraisonVente, new HashSet<TypeDocument>() { TypeDocument.DevisVente, TypeDocument.BonDeCommandeVente, TypeDocument.PreparationDeLivraisonVente }));

                // Transformation en bon de retour
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeRetourVente, new HashSet<TypeDocument>() { TypeDocument.FactureVente }, true));

                // Transformation en bon d'avoir
                rules.Add(new DocumentTransformationRule(TypeDocument.BonAvoirVente, new HashSet<TypeDocument>() { TypeDocument.FactureVente }, true));

                // Transformation en facture de ventes
                rules.Add(new DocumentTransformationRule(TypeDocument.FactureVente,
                    new HashSet<TypeDocument>() { TypeDocument.DevisVente, TypeDocument.BonDeCommandeVente, TypeDocument.PreparationDeLivraisonVente, TypeDocument.BonDeLivraisonVente, TypeDocument.BonDeRetourVente, TypeDocument.BonAvoirVente, TypeDocument.FactureVente }));

                // Transformation en facture comptabilisée de ventes
                rules.Add(new DocumentTransformationRule(TypeDocument.FactureComptabiliseeVente, null));

                // ACHAT

                // Transformation en demande d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.DemandeAchat, null));

                // Transformation en préparation de commande d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.PreparationDeCommandeAchat, new HashSet<TypeDocument>() { TypeDocument.DemandeAchat }));

                // Transformation en bon de commande d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeCommandeAchat, new HashSet<TypeDocument>() { TypeDocument.DemandeAchat, TypeDocument.PreparationDeCommandeAchat }));

                // Transformation en bon de livraison d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeLivraisonAchat, new HashSet<TypeDocument>() { TypeDocument.DemandeAchat, TypeDocument.PreparationDeCommandeAchat, TypeDocument.BonDeCommandeAchat }));

                // Transformation en bon de retour d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeRetourAchat, new HashSet<TypeDocument>() { TypeDocument.FactureAchat }, true));

                // Transformation en bon d'avoir d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.BonAvoirAchat, new HashSet<TypeDocument>() { TypeDocument.FactureAchat }, true));

                // Transformation en facture d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.FactureAchat,
                    new HashSet<TypeDocument>() { TypeDocument.DemandeAchat, TypeDocument.PreparationDeCommandeAchat, TypeDocument.BonDeCommandeAchat, TypeDocument.BonDeLivraisonAchat, TypeDocument.BonDeRetourAchat, TypeDocument.BonAvoirAchat, TypeDocument.FactureAchat }));

                // Transformation en facture comptabilisée d'achat
                rules.Add(new DocumentTransformationRule(TypeDocument.FactureComptabiliseeAchat, null));

                // STOCK

                // Transformation en entrée
                rules.Add(new DocumentTransformationRule(TypeDocument.MouvementEntreeStock, null));

                // Transformation en sortie
                rules.Add(new DocumentTransformationRule(TypeDocument.MouvementDeSortieStock, null));

                // Transformation en ajustement
                rules.Add(new DocumentTransformationRule(TypeDocument.DepreciationDeStock, null));

                // Transformation en virement de dépôt
                rules.Add(new DocumentTransformationRule(TypeDocument.VirementDeDepotDepotStock, null));

                // Transformation en Of prévisionel
                rules.Add(new DocumentTransformationRule(TypeDocument.PreparationDeFabricationStock, null));

                // Transformation et lancement en OF
                rules.Add(new DocumentTransformationRule(TypeDocument.OrdreDeFabricationStock, new HashSet<TypeDocument>() { TypeDocument.PreparationDeFabricationStock }, true));

                // Transformation en bon de fabrication
                rules.Add(new DocumentTransformationRule(TypeDocument.BonDeFabricationStock, new HashSet<TypeDocument>() { TypeDocument.PreparationDeFabricationStock, TypeDocument.OrdreDeFabricationStock }, true));

                // INTERNES

                // Transformation en Plan intervention
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne1, null));

                // Transformation en Ofs atelier
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne2, null));

                // Transformation en terrain
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne3, null));

                // Transformation en téléservice
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne4, null));

                // Transformation en devis Ofs
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne5, null));

                // Transformation en Ofs accepte
                rules.Add(new DocumentTransformationRule(TypeDocument.DocumentInterne6, null));

                // Transformation en demande
                rules.Add(new DocumentTransformationRule(TypeDocument.SaisieDuRealise, null));

                // Two rules for the same destination type make ToDictionary throw
                // ArgumentException, which is reported as a duplicate-key error with the original
                // as inner exception.
                try
                {
                    return rules.ToDictionary(
                        o => o.TypeDestination,
                        o => o);
                }
                catch (System.ArgumentException e)
                {
                    throw new System.ApplicationException("Le dictionnaire des règles de transformation de document possède une clef en double !", e);
                }
            }
        }

        /// <summary>
        /// Works out the domain of each origin type and collects every type whose domain differs
        /// from the destination's. Example: origins {DevisVente, BonDeCommandeAchat} with
        /// destination FactureVente leave the Achat group, so the message lists BonDeCommandeAchat.
        /// An origin type without a known domain throws from GetDomaineDocument.
        /// </summary>
        private void CheckAllTypeDocumentOrigineAreInDomaineDestination(HashSet<TypeDocument> typeDocumentHashset, TypeDocument typeDestination)
        {
            if (typeDocumentHashset == null)
            {
                throw new ArgumentNullException(nameof(typeDocumentHashset));
            }

            DomaineDocument domaineDocument = GetDomaineDocument(typeDestination);

            // Groups the (domain, type) pairs by domain, drops the destination's domain and
            // flattens what is left into the offending types.
            IEnumerable<TypeDocument> typeDocumentWithDifferentDomain = GetDomaineOfTypeDocuments(typeDocumentHashset)
                                .GroupBy(o => o.Item1)
                                .ToDictionary(o => o.Key, p => p.Select(d => d.Item2))
                                    .Where(o => o.Key != domaineDocument)
                                        .SelectMany(o => o.Value);

            if (typeDocumentWithDifferentDomain.Any())
            {
                throw new ApplicationException($"Les types de document d'origine suivants [{string.Join(", ", typeDocumentWithDifferentDomain)}] ne sont pas dans le même domaine [{domaineDocument}] que le type de document de destination {typeDestination} !");
            }
        }

        /// <summary>
        /// Collects every origin type that the destination's rule does not allow and throws once,
        /// naming all of them. Example: if the rule lists only DevisVente, origins {DevisVente,
        /// BonDeLivraisonVente} fail on BonDeLivraisonVente. A destination absent from the table is
        /// accepted with any origin types.
        /// </summary>
        private void CheckCanTransformeOnTypeDocument(HashSet<TypeDocument> typeDocumentOrigineHashset, TypeDocument typeDocDestination)
        {
            if (typeDocumentOrigineHashset == null)
            {
                throw new ArgumentNullException(nameof(typeDocumentOrigineHashset));
            }

            HashSet<TypeDocument> typeDocumentOrigineNonTransformable = new HashSet<TypeDocument>();

            // The table is rebuilt by this read. A destination without a rule leaves the rejected
            // set empty, so no exception follows.
            if (DicoTypeOrigineAutorisesByTypeDocumentDestination.TryGetValue(typeDocDestination, out DocumentTransformationRule docTypeRule))
            {
                HashSet<TypeDocument> typeDocumentsOrigineAutorisees = docTypeRule.TypesOrigines;

                // A rule flagged IsNotImplementedInSageOM throws at once, whatever the origin
                // types are.
                if (docTypeRule.IsNotImplementedInSageOM)
                {
                    throw new System.ApplicationException($"La transformation de document vers le {nameof(TypeDocument)} : {typeDocDestination} n'est pas implémenté dans les Objets Métiers de Sage !");
                }
                else
                {
                    foreach (TypeDocument typeDocumentOrigine in typeDocumentOrigineHashset)
                    {
                        // A null allowed set means the rule accepts no origin type, so every
                        // origin is rejected.
                        if (typeDocumentsOrigineAutorisees == null || typeDocumentsOrigineAutorisees.Contains(typeDocumentOrigine) == false)
                        {
                            typeDocumentOrigineNonTransformable.Add(typeDocumentOrigine);
                        }
                    }
                }
            }

            if (typeDocumentOrigineNonTransformable.Any())
            {
                throw new System.ApplicationException($"Les types de documents suivants ({string.Join(", ", typeDocumentOrigineNonTransformable)}) ne peuvent pas être transformés dans le type de document '{typeDocDestination}'!");
            }
        }

        /// <summary>
        /// Pairs each type with its domain. The set removes duplicate pairs, and an unknown type
        /// throws through GetDomaineDocument.
        /// </summary>
        private HashSet<(DomaineDocument, TypeDocument)> GetDomaineOfTypeDocuments(IEnumerable<TypeDocument> typeDocumentHashset)
        {
            HashSet<(DomaineDocument, TypeDocument)> result = new HashSet<(DomaineDocument, TypeDocument)>();

            typeDocumentHashset.ForEach(o =>
            {
                result.Add((GetDomaineDocument(o), o));
            });

            return result;
        }

        /// <summary>
        /// Builds a lookup from origin document (type and number) to DL_No to the request lines
        /// pointing at that DL_No, then dispatches to the sales or purchase lot assignment. Request
        /// lines with Id 0 are left out, and documents without any non-null line are skipped. Other
        /// domains get no lot assignment.
        /// </summary>
        private void TraitementLignesAtransformer(
            IPMDocTransformer docTransformer,
            InformationsDocumentsOrigines informationsDocumentsOrigines,
            DomaineDocument domaineDocument)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (informationsDocumentsOrigines == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentsOrigines));
            }

            // préparation des données

            if (informationsDocumentsOrigines.InformationsDocumentOrigineList?.Any(o => o != null) == true)
            {
                // Several request lines may share one DL_No, for example the unsplit parts of a
                // purchase line, hence the grouping into lists. If two request entries give equal
                // DocumentKey values, ToDictionary throws ArgumentException.
                Dictionary<DocumentKey, IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>>> dicoDicoLigneByLineIdByDocumentKey = informationsDocumentsOrigines.InformationsDocumentOrigineList
                    .Where(o => o != null && o.Lignes != null &&
                                o.Lignes.Any(l => l != null))
                    .ToDictionary(
                        o => new DocumentKey(o.TypeDocument, o.NumeroDocument), // key : type document & n° de document
                        o => o.Lignes
                                   .Where(l => l.Id != 0)
                                   .GroupBy(l => l.Id) // Clé = l.Id = DL_No             
                                   .ToDictionary(l => l.Key, l => l.ToList() as IReadOnlyList<LigneDocumentOrigineTransformation>) as IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>>
                    );

                if (domaineDocument == DomaineDocument.Vente)
                {
                    TraitementLignesVenteAtransformer(
                        docTransformer,
                        dicoDicoLigneByLineIdByDocumentKey);
                }
                else if (domaineDocument == DomaineDocument.Achat)
                {
                    TraitementLignesAchatAtransformer(
                        docTransformer,
                        dicoDicoLigneByLineIdByDocumentKey);
                }
            }
        }

        /// <summary>
        /// For each transformer line whose article is tracked by lot or serial and still needs
        /// quantity, finds the request lines for its origin document and DL_No. Explicit lot data
        /// goes to AffecteNumSerieLotLigneVente, followed by a check that nothing remains to
        /// supply. Without lot data the lines must be flagged SelectionLotSerieAutomatique,
        /// otherwise an error is recorded. Lines without request entries are left untouched. Errors
        /// go into a set, so identical messages appear once.
        /// </summary>
        private void TraitementLignesVenteAtransformer(
            IPMDocTransformer docTransformer,
            IReadOnlyDictionary<DocumentKey, IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>>> dicoDicoLigneByLineIdByDocumentKey)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (dicoDicoLigneByLineIdByDocumentKey == null)
            {
                throw new ArgumentNullException(nameof(dicoDicoLigneByLineIdByDocumentKey));
            }

            // Messages gathered over all lines and thrown together at the end, so one failure
            // report can name several lines.
            HashSet<string> affectationErrors = new HashSet<string>();

            try
            {
                // Casting every transformer line to IBODocumentVenteLigne3 requires a sales
                // transformation; the caller only takes this path for the Vente domain.
                var listDocumentVenteLigne = docTransformer.ListLignesATransformer.Cast<IBODocumentVenteLigne3>().ToList();

                for (int i = 0; i < listDocumentVenteLigne.Count; i++)
                {
                    IBODocumentVenteLigne3 boLigne = listDocumentVenteLigne[i];
                    IBODocument3 enteteDoc = boLigne.Document;
                    string documentPiece = enteteDoc.DO_Piece;

                    DocumentType docOMType = enteteDoc.DO_Type;
                    // The origin document's type is converted back to the request's TypeDocument
                    // so the key matches the keys built from the request.
                    TypeDocument typeDocDocumentWS = _documentTypeHelper.ConvertTypeDocOMToWS(docOMType);

                    IBOArticle3 article = boLigne.Article;
                    string refArticle = article == null ? string.Empty : article.AR_Ref;
                    double txtDLQte = boLigne.DL_Qte;
                    int dlNo = boLigne.DL_No;

                    if (article != null)
                    {
                        if (article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot ||
                            article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                        {
                            // UserLotsQteRestantAFournir is the line quantity not yet covered by
                            // user lots. Zero or less means this line needs no assignment.
                            double txtQteTotalALivrer = docTransformer.get_UserLotsQteRestantAFournir(boLigne);

                            if (txtQteTotalALivrer > 0)
                            {
                                // The key is built from the line's own document, so lines coming
                                // from several origin documents each find their own request
                                // entries.
                                DocumentKey keyDocOrigine = new DocumentKey(typeDocDocumentWS, documentPiece);

                                // récupération de l'info dictionnaire pour affecter correctement les informations de lot/série
                                if (dicoDicoLigneByLineIdByDocumentKey.TryGetValue(keyDocOrigine, out IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>> dicoListLigneOrigineByLigneIdDisplayOrder) &&
                                    dicoListLigneOrigineByLigneIdDisplayOrder.TryGetValue(boLigne.DL_No, out IReadOnlyList<LigneDocumentOrigineTransformation> listLigneOrigine))
                                {
                                    // Cas où les lignes ont été scindées manuellement côté machine creation (Un PL ajouté avec qte > 1/lot, idDlLigneOrigine pointe sur le meme idDLNo que le PL original).
                                    // Il faut scinder cette ligne dans le PL original en autant de nouvelles lignes qu'il y a de parts.
                                    // 1 stratégie est choisie :
                                    // -SplittageManuel :En splittant manuellement les parts/lots/série dans la machine creation.
                                    // "SelectionLotSerieAutomatique": doit être 'true' uniquement si à minima 1 des quantitéDemandée > 0 dans idDLLigne  en question (donc même valeur dans tous les item)

                                    IEnumerable<InfosLotSerieTransformation> informationsLotSerieTransformationsOrigine = listLigneOrigine
                                                                                                .Where(ligne => ligne.InformationsLotSerie != null)
                                                                                                    .SelectMany(ligne => ligne.InformationsLotSerie)?
                                                                                                        .ToList();

                                    // Materialised once; the null test below covers the
                                    // null-conditional chain.
                                    IReadOnlyList<InfosLotSerieTransformation> infosLotSerieTransformations = informationsLotSerieTransformationsOrigine?.ToList();

                                    if (infosLotSerieTransformations != null && infosLotSerieTransformations.Any())
                                    {
                                        IReadOnlyList<string> affectationError = AffecteNumSerieLotLigneVente(
                                            docTransformer,
                                            boLigne,
                                            infosLotSerieTransformations);

                                        if (affectationError != null && affectationError.Any())
                                        {
                                            affectationErrors.AddRange(affectationError);
                                        }
                                        else
                                        {
                                            // Read again after assignment. A positive remainder
                                            // means the requested lots did not cover the line: for
                                            // example, 10 to transform with lots supplying 7
                                            // reports 3 as missing.
                                            double txtQteRestanteAAffecter = docTransformer.get_UserLotsQteRestantAFournir(boLigne);
                                            if (txtQteRestanteAAffecter > 0)
                                            {
                                                affectationErrors.Add($"DocOrigine : {typeDocDocumentWS} '{documentPiece}' - Article : '{refArticle}' - Quantité {txtQteRestanteAAffecter} de N° série/lot manquante pour la quantité à transformer demandée sur le dépot '{boLigne.Depot.DE_Intitule}'.");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Cas où la sélection des lots/série est automatique 
                                        // Les infos de lot/série sont vides et on transforme toute la quantité restante
                                        if (listLigneOrigine.Count > 1)
                                        {
                                            // All request lines for one DL_No must agree on
                                            // SelectionLotSerieAutomatique, because the first line
                                            // alone decides the strategy below.
                                            IEnumerable<bool> distictValueOfSelectionLotSerieAutomatique = listLigneOrigine.Select(o => o.SelectionLotSerieAutomatique).Distinct();

                                            if (distictValueOfSelectionLotSerieAutomatique.Count() > 1)
                                            {
                                                throw new ArgumentException($"Il y a plusieurs lignes {nameof(LigneDocumentOrigineTransformation)} pointant sur la ligne {boLigne.DL_No} avec des valeurs différentes de '{nameof(LigneDocumentOrigineTransformation.SelectionLotSerieAutomatique)}' !");
                                            }
                                        }

                                        // No request line or a false flag falls through to the
                                        // error below, since there is neither lot data nor
                                        // permission to choose lots automatically.
                                        bool isDocTransformationLignesAutomatique = listLigneOrigine.FirstOrDefault()?.SelectionLotSerieAutomatique ?? false;

                                        if (isDocTransformationLignesAutomatique)
                                        {
                                            IEnumerable<string> affectationError = AffecteNumSerieLotLigneVenteAutomatiqueReturnAffectationErrors(
                                                docTransformer,
                                                boLigne);

                                            if (affectationError != null && affectationError.Any())
                                            {
                                                affectationErrors.AddRange(affectationError);
                                            }
                                        }
                                        else
                                        {
                                            affectationErrors.Add($"Aucune information de lot/série trouvée pour la ligne spécifiée.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception, including the flag mismatch above, stops the loop. Its message
                // joins the others, so it surfaces through the same aggregated exception.
                affectationErrors.Add(e.Message);
            }

            if (affectationErrors.Count > 0)
            {
                throw new System.Exception($"Informations quantités lots insuffisants - '{string.Join(Environment.NewLine, affectationErrors)}'");
            }
        }

        private void TraitementLignesVenteAtransformer(
            IPMDocTransformer docTransformer,
            IReadOnlyDictionary<DocumentKey, IReadOnlyList<LigneDocumentOrigineTransformation>> dicoListLigneOrigineByDocumentKey)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (dicoListLigneOrigineByDocumentKey == null)
            {
                throw new ArgumentNullException(nameof(dicoListLigneOrigineByDocumentKey));
            }

            List<string> affectationErrors = new List<string>();

            try
            {
                var listDocumentVenteLigne = docTransformer.ListLignesATransformer.Cast<IBODocumentVenteLigne3>().ToList();

                for (int i = 0; i < listDocumentVenteLigne.Count; i++)
                {
                    IBODocumentVenteLigne3 boLigne = listDocumentVenteLigne[i];
                    IBODocument3 enteteDoc = boLigne.Document;
                    string documentPiece = enteteDoc.DO_Piece;

                    DocumentType docOMType = enteteDoc.DO_Type;
                    TypeDocument typeDocDocumentWS = _documentTypeHelper.ConvertTypeDocOMToWS(docOMType);

                    IBOArticle3 article = boLigne.Article;
                    string refArticle = article == null ? string.Empty : article.AR_Ref;
                    double txtDLQte = boLigne.DL_Qte;
                    int dlNo = boLigne.DL_No;

                    if (article != null)
                    {
                        if (article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot ||
                            article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                        {
                            double txtQteTotalALivrer = docTransformer.get_UserLotsQteRestantAFournir(boLigne);

                            if (txtQteTotalALivrer > 0)
                            {
                                DocumentKey keyDocOrigine = new DocumentKey(typeDocDocumentWS, documentPiece);

                                // récupération de l'info dictionnaire pour affecter correctement les informations de lot/série

                                if (dicoListLigneOrigineByDocumentKey.TryGetValue(keyDocOrigine, out IReadOnlyList<LigneDocumentOrigineTransformation> dicoListLigneOrigineByLigneIdDisplayOrder))
                                {
                                    IReadOnlyList<LigneDocumentOrigineTransformation> listLigneOrigine = dicoListLigneOrigineByLigneIdDisplayOrder != null ?
                                        dicoListLigneOrigineByLigneIdDisplayOrder.Where(ligne => ligne.Id == boLigne.DL_No).ToList() : null;

                                    // Cas où les lignes ont été scindées manuellement côté machine creation (Un PL ajouté avec qte > 1/lot, idDlLigneOrigine pointe sur le meme idDLNo que le PL original).
                                    // Il faut scinder cette ligne dans le PL original en autant de nouvelles lignes qu'il y a de parts.
                                    // 2 stratégies s'offrent à nous :
                                    // 1 -Scinde manuellement les parts/lots/série dans la machine creation.
                                    // 2 - "SelectionLotSerieAutomatique": doit être 'true' uniquement si à minima 1 des quantitéDemandée > 0 dans idDLLigne  en question (donc même valeur dans tous les item)

                                    IEnumerable<InfosLotSerieTransformation> informationsLotSerieTransformationsOrigine = listLigneOrigine
                                                                                                .Where(ligne => ligne.InformationsLotSerie != null)
                                                                                                    .SelectMany(ligne => ligne.InformationsLotSerie)?
                                                                                                        .ToList();

                                    IReadOnlyList<InfosLotSerieTransformation> infosLotSerieTransformations = informationsLotSerieTransformationsOrigine?.ToList();

                                    if (infosLotSerieTransformations != null && infosLotSerieTransformations.Any())
                                    {
                                        IReadOnlyList<string> affectationError = AffecteNumSerieLotLigneVente(
                                            docTransformer,
                                            boLigne,
                                            infosLotSerieTransformations);

                                        if (affectationError != null && affectationError.Any())
                                        {
                                            affectationErrors.AddRange(affectationError);
                                        }
                                        else
                                        {
                                            double txtQteRestanteAAffecter = docTransformer.get_UserLotsQteRestantAFournir(boLigne);
                                            if (txtQteRestanteAAffecter > 0)
                                            {
                                                affectationErrors.Add($"DocOrigine : {typeDocDocumentWS} '{documentPiece}' - Article : {refArticle} - Quantité {txtQteRestanteAAffecter} de N° série/lot manquante pour la quantité à transformer demandée sur le dépot '{boLigne.Depot.DE_Intitule}'.");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (listLigneOrigine.Count > 1)
                                        {
                                            if (listLigneOrigine.Select(o => o.SelectionLotSerieAutomatique).Distinct().Count() > 1)
                                            {
                                                throw new ArgumentException($"Il y a plusieurs lignes {nameof(LigneDocumentOrigineTransformation)} pointant sur la ligne {boLigne.DL_No} avec des valeurs différentes de '{nameof(LigneDocumentOrigineTransformation.SelectionLotSerieAutomatique)}' !");
                                            }
                                        }

                                        bool isDocTransformationLignesAutomatique = listLigneOrigine.FirstOrDefault()?.SelectionLotSerieAutomatique ?? false;

                                        if (isDocTransformationLignesAutomatique)
                                        {
                                            IEnumerable<string> affectationError = AffecteNumSerieLotLigneVenteAutomatiqueReturnAffectationErrors(
                                                docTransformer,
                                                boLigne);

                                            if (affectationError != null && affectationError.Any())
                                            {
                                                affectationErrors.AddRange(affectationError);
                                            }
                                        }
                                        else
                                        {
                                            affectationErrors.Add($"Aucune information de lot/série trouvée pour la ligne spécifiée.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                affectationErrors.Add(e.Message);
            }

            if (affectationErrors.Count > 0)
            {
                throw new System.Exception($"Informations quantités lots insuffisants - '{string.Join(Environment.NewLine, affectationErrors)}'");
            }
        }

        /// <summary>
        /// Picks the automatic strategy from the origin line's document type. Order and
        /// delivery-preparation lines get lots chosen here from depot stock. Delivery, return,
        /// credit and invoice lines go through the Sage PreleverLot process.
        /// </summary>
        private IReadOnlyList<string> AffecteNumSerieLotLigneVenteAutomatiqueReturnAffectationErrors(
            IPMDocTransformer docTransformer,
            IBODocumentVenteLigne3 ligneDocumentVenteOM)
        {
            switch (ligneDocumentVenteOM.DO_Type)
            {
                case DocumentType.DocumentVenteBonDeCommande:
                case DocumentType.DocumentVentePreparationLivraison:
                    {
                        return ExecutePrelevementLotSerieVente(docTransformer, ligneDocumentVenteOM);
                    }

                case DocumentType.DocumentVenteBonDeLivraison:
                case DocumentType.DocumentVenteBonDeRetourMarchandise:
                case DocumentType.DocumentVenteDocAvoirFinancier:
                case DocumentType.DocumentVenteFacture:
                case DocumentType.DocumentVenteFactureComptabilisee:
                    {
                        return ExecutePrelevementAutomatiqueLotSerieVente(ligneDocumentVenteOM);
                    }
            }

            // Any other origin type yields an error message rather than an exception, so the
            // caller reports it together with the other line errors.
            return new List<string>() { $"Type de document '{ligneDocumentVenteOM.DO_Type}' non traité dans l'affectation des numéros de lot/série " };
        }

        /// <summary>
        /// Runs a PreleverLot process on this single line. When CanProcess is false the result is a
        /// generic message; when an exception occurs the result is its message followed by the
        /// process's own error list.
        /// </summary>
        private IReadOnlyList<string> ExecutePrelevementAutomatiqueLotSerieVente(IBODocumentVenteLigne3 ligneDocumentVenteOM)
        {
            List<string> affectationErrors = new List<string>();

            IPMPreleverLot oPreleverLot = null;

            try
            {
                oPreleverLot = AppGescom.CreateProcess_PreleverLot();
                oPreleverLot.AddDocumentLigne(ligneDocumentVenteOM);

                // CanProcess is asked before Process, so an invalid picking yields one message
                // instead of the process's exception.
                if (oPreleverLot.CanProcess)
                {
                    oPreleverLot.Process();
                }
                else
                {
                    affectationErrors.Add("Prélèvement automatique de lot invalide");
                }
            }
            catch (System.Exception e)
            {
                affectationErrors.Add(e.Message);

                if (oPreleverLot != null)
                {
                    // The process's error list is read only when the process object was created; a
                    // failure in CreateProcess_PreleverLot leaves just the exception message.
                    affectationErrors.AddRange(F_RecupError_IPMPreleverLot(oPreleverLot));
                }
            }

            return affectationErrors;
        }

        /// <summary>
        /// Dispatches on the article's tracking type. An article tracked neither by serial nor by
        /// lot gets nothing assigned and no error. An exception becomes two messages: one naming
        /// the line, piece and article, then the exception text.
        /// </summary>
        private IReadOnlyList<string> ExecutePrelevementLotSerieVente(IPMDocTransformer docTransformer, IBODocumentVenteLigne3 ligneDocumentVenteOM)
        {
            List<string> affectationErrors = new List<string>();

            try
            {
                switch (ligneDocumentVenteOM.Article.AR_SuiviStock)
                {
                    case SuiviStockType.SuiviStockTypeSerie:
                        SetSerie(docTransformer, ligneDocumentVenteOM);
                        break;
                    case SuiviStockType.SuiviStockTypeLot:
                        SetLot(docTransformer, ligneDocumentVenteOM);
                        break;
                }
            }
            catch (System.Exception e)
            {
                affectationErrors.Add($"Problème dans la sélection des numéros de lot/série pour la ligne {ligneDocumentVenteOM.DL_No} du document '{ligneDocumentVenteOM.Document.DO_Piece}' article '{ligneDocumentVenteOM.Article.AR_Ref}' !");
                affectationErrors.Add(e.Message);
            }

            return affectationErrors;
        }

        /// <summary>
        /// Adds one serial at a time, with quantity 1, until the line is covered or no usable
        /// serial is left. Each pass rereads the depot's lot list and takes the first serial that
        /// is not exhausted, has stock at term and is not already used by a line of the same
        /// article in this transformation. Example: 3 to supply with S1, S2 and S3 free gives three
        /// passes adding S1, S2, then S3.
        /// </summary>
        private void SetSerie(IPMDocTransformer docTransformer, IBODocumentVenteLigne3 ligneDocumentVenteOM)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            bool bOk = false;

            // bOk false means the last pass added a serial, so the remaining quantity is tested
            // again. bOk true means a full pass found nothing, which ends the loop even when
            // quantity remains.
            while (bOk == false && docTransformer.get_UserLotsQteRestantAFournir(ligneDocumentVenteOM) > 0)
            {
                IBODepot3 depot = ligneDocumentVenteOM.Depot;
                IBOArticle3 article = ligneDocumentVenteOM.Article;
                // Read again on every pass so the current lot list and its exhausted flags are
                // used.
                IBOArticleDepot3 artDepot = article.FactoryArticleDepot.ReadDepot(depot);
                // Preset to true so that an empty lot list also ends the loop.
                bOk = true;
                foreach (IBOArticleDepotLot arDepotNoSerie in artDepot.FactoryArticleDepotLot.List)
                {
                    if (!arDepotNoSerie.IsEpuised && arDepotNoSerie.StockATerme() > 0 && SerieAlreadyUse(docTransformer, ligneDocumentVenteOM, arDepotNoSerie) == false)
                    {
                        (docTransformer.get_UserLotsToUse(ligneDocumentVenteOM).AddNew() as IUserLot).Set(arDepotNoSerie, 1, arDepotNoSerie.Complement);
                        bOk = false;
                        break;
                    }

                    bOk = true;
                }
            }
        }

        /// <summary>
        /// Fills the line from the depot's lots in list order. htDispo records, per lot object
        /// during this call, how much is left after earlier takes. For each usable lot, QTelot is
        /// read again as the quantity still to supply. If the lot covers it, the whole remainder is
        /// set and the pass stops; otherwise the lot's full availability is set and the next lot is
        /// tried. Example: 10 to supply, lot A with 4, lot B with 8: A gets 4, B gets the reread
        /// remainder of 6, and 2 is recorded for B.
        /// </summary>
        private void SetLot(IPMDocTransformer docTransformer, IBODocumentVenteLigne3 ligneDocumentVenteOM)
        {
            Hashtable htDispo = new Hashtable();
            bool bOK = false;

            // Stops once a pass has visited every lot or nothing remains to supply. A break after
            // a covering lot leaves bOK false, so the remaining quantity is tested once more.
            while (bOK == false && docTransformer.get_UserLotsQteRestantAFournir(ligneDocumentVenteOM) > 0)
            {
                IBODepot3 depot = ligneDocumentVenteOM.Depot;
                IBOArticle3 article = ligneDocumentVenteOM.Article;
                IBOArticleDepot3 artDepot = article.FactoryArticleDepot.ReadDepot(depot);
                int i = 0;
                double QTelot = 0;
                // An empty lot list ends the loop after this pass, since the counter check below
                // is never reached.
                if (artDepot.FactoryArticleDepotLot.List.Count == 0)
                {
                    bOK = true;
                }
                foreach (IBOArticleDepotLot arDepotLot in artDepot.FactoryArticleDepotLot.List)
                {
                    double txtqteLDispo = 0;
                    // Read on every iteration so it reflects the user lots already set during this
                    // pass.
                    QTelot = docTransformer.get_UserLotsQteRestantAFournir(ligneDocumentVenteOM);
                    if (!arDepotLot.IsEpuised && arDepotLot.StockATerme() > 0)
                    {
                        IUserLot userlot = (IUserLot)docTransformer.get_UserLotsToUse(ligneDocumentVenteOM).AddNew();
                        // A lot seen in an earlier pass of this call is limited to what htDispo
                        // says is left, not its full stock at term.
                        if (htDispo.ContainsKey(arDepotLot) && Convert.ToDouble(htDispo[arDepotLot]) > 0)
                        {
                            txtqteLDispo = Convert.ToDouble(htDispo[arDepotLot]);
                            if (QTelot <= txtqteLDispo)
                            {
                                userlot.Set(arDepotLot, QTelot, arDepotLot.Complement);
                                htDispo[arDepotLot] = txtqteLDispo - QTelot;
                                break;
                            }
                            else
                            {
                                userlot.Set(arDepotLot, txtqteLDispo, arDepotLot.Complement);
                                htDispo[arDepotLot] = 0;
                            }
                        }
                        else
                        {
                            // First time this lot is used in the call: its stock at term is the
                            // availability, and what is left after the take is recorded.
                            double txtqteDispo = arDepotLot.StockATerme();
                            if (QTelot <= txtqteDispo)
                            {
                                userlot.Set(arDepotLot, QTelot, arDepotLot.Complement);
                                htDispo.Add(arDepotLot, txtqteDispo - QTelot);
                                break;
                            }
                            else
                            {
                                userlot.Set(arDepotLot, txtqteDispo, arDepotLot.Complement);
                                htDispo.Add(arDepotLot, 0);
                            }
                        }
                    }
                    // i counts the lots visited. Reaching the end of the list without a break ends
                    // the outer loop, even when quantity remains.
                    i = i + 1;
                    if (i == artDepot.FactoryArticleDepotLot.List.Count)
                    {
                        bOK = true;
                    }
                }
            }
        }

        /// <summary>
        /// Looks through the user lots already attached to every transformer line of the same
        /// article and reports whether the given depot lot is among them, so one serial is not
        /// placed on two lines. Lines of other articles are not inspected.
        /// </summary>
        private bool SerieAlreadyUse(IPMDocTransformer pTransfo, IBODocumentVenteLigne3 pLig, IBOArticleDepotLot pLot)
        {
            bool bOK = false;

            // Every line of the transformer is scanned, including the line being filled, so a
            // serial already set earlier on that same line is also found.
            foreach (IBODocumentVenteLigne3 DocTransfoLigne in pTransfo.ListLignesATransformer)
            {
                if (DocTransfoLigne.Article != null && (DocTransfoLigne.Article).Equals(pLig.Article))
                {
                    if (pTransfo.get_UserLotsToUse(DocTransfoLigne).Count > 0)
                    {
                        IBICollectionDispatch pProcessUsers = pTransfo.get_UserLotsToUse(DocTransfoLigne);
                        int uType = pProcessUsers.Count;

                        // The user lot collection is indexed from 1 to Count.
                        for (int j = 1; j <= uType; j++)
                        {
                            if (((IUserLot)pProcessUsers[j]).Lot.Equals(pLot))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return bOK;
        }

        /// <summary>
        /// Purchase counterpart of the sales assignment. For each lot- or serial-tracked line still
        /// to supply that has request entries, every lot entry of those entries becomes a new depot
        /// lot attached to the line. Missing lot data, assignment errors and any uncovered quantity
        /// are gathered, blank messages are dropped, and all are thrown together. There is no
        /// automatic selection, so a tracked line with request entries but no lot data is always an
        /// error.
        /// </summary>
        private void TraitementLignesAchatAtransformer(
            IPMDocTransformer docTransformer,
            IReadOnlyDictionary<DocumentKey, IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>>> dicoDicoLigneByLineIdByDocumentKey)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (dicoDicoLigneByLineIdByDocumentKey == null)
            {
                throw new ArgumentNullException(nameof(dicoDicoLigneByLineIdByDocumentKey));
            }

            HashSet<string> affectationErrors = new HashSet<string>();

            try
            {
                // Read as IBODocumentLigne3, the line interface shared by sales and purchase
                // documents.
                var listDocumentVenteLigne = docTransformer.ListLignesATransformer.Cast<IBODocumentLigne3>().ToList();

                for (int i = 0; i <= listDocumentVenteLigne.Count - 1; i++)
                {
                    IBODocumentLigne3 boLigne = listDocumentVenteLigne[i];
                    IBODocument3 enteteDoc = boLigne.Document;
                    string documentPiece = enteteDoc.DO_Piece;

                    DocumentType docOMType = enteteDoc.DO_Type;
                    TypeDocument typeDocDocumentWS = _documentTypeHelper.ConvertTypeDocOMToWS(docOMType);

                    IBOArticle3 article = boLigne.Article;
                    string refArticle = article == null ? string.Empty : article.AR_Ref;

                    if (article != null)
                    {
                        if (article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot ||
                            article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                        {
                            // Lines already fully covered are skipped without looking at the
                            // request.
                            double txtQteTotalALivrer = docTransformer.get_UserLotsQteRestantAFournir(boLigne);
                            if (txtQteTotalALivrer > 0)
                            {
                                DocumentKey keyDocOrigine = new DocumentKey(typeDocDocumentWS, documentPiece);

                                // A line needs both its origin document and its DL_No in the
                                // lookup. Lines the request does not mention are left to the
                                // transformer as they are.
                                if (dicoDicoLigneByLineIdByDocumentKey.TryGetValue(keyDocOrigine, out IReadOnlyDictionary<int, IReadOnlyList<LigneDocumentOrigineTransformation>> dicoListLigneOrigineByLigneIdDisplayOrder) &&
                                    dicoListLigneOrigineByLigneIdDisplayOrder.TryGetValue(boLigne.DL_No, out IReadOnlyList<LigneDocumentOrigineTransformation> listLigneOrigine))
                                {
                                    // cas où les lignes ont été fractionnées :
                                    //
                                    // -il a été créé un PL en accord avec la DP
                                    // -ce PL contient la même ligne de commande artFAB4001, et s’il est créé en non fractionné (le même DL_No), seul le lot le plus faible reste dans le dictionnaire. Si je crée dans le profilage 2 parts donc 2 lignes de mvtstock, chaque part avec un lot différent, qd je l’enregistre, la machine création appelle la dll et exécute TraitementLignesAtransformer(informationsDocumentsOrigines), il ne traite que 1 lot et plante (affectation de lot insuffisant manquant lot0003)

                                    // Cas où :
                                    // La stratégie est : "SelectionLotSerieAutomatique": doit être 'true' uniquement si à minima 1 des quantitéDemandée > 0 dans idDLLigne  en question (donc même valeur dans tous les item)

                                    IReadOnlyList<InfosLotSerieTransformation> infosLotSerieTransformations = listLigneOrigine
                                                                                                           .SelectMany(ligne => ligne.InformationsLotSerie)?
                                                                                                               .ToList();

                                    // Lot entries of every request line with this DL_No are
                                    // flattened into one list; the parts of a purchase line are
                                    // not split into separate lines.
                                    if (infosLotSerieTransformations == null ||
                                       infosLotSerieTransformations.Any() == false)
                                    {
                                        affectationErrors.Add($"Aucune information de lot/série trouvée pour la ligne de document [{typeDocDocumentWS} '{documentPiece}' RefArticle:'{refArticle}' Quantite:{boLigne.DL_Qte}].");
                                    }
                                    else
                                    {
                                        IEnumerable<string> affectationError = AffecteNumSerieLotLigneAchatReturnAffectationErrors(
                                            docTransformer,
                                            boLigne,
                                            infosLotSerieTransformations);

                                        if (affectationError != null && affectationError.Any())
                                        {
                                            foreach (string error in affectationError)
                                            {
                                                if (!string.IsNullOrWhiteSpace(error))
                                                {
                                                    affectationErrors.Add(error);
                                                }
                                            }
                                        }

                                        // Checked even when assignment reported errors, so a
                                        // failed line can contribute both its assignment error and
                                        // its missing quantity.
                                        double txtQteRestanteAAffecter = docTransformer.get_UserLotsQteRestantAFournir(boLigne);
                                        if (txtQteRestanteAAffecter > 0)
                                        {
                                            affectationErrors.Add($"DocOrigine : {typeDocDocumentWS} '{documentPiece}' - Article : '{refArticle}' - Quantité {txtQteRestanteAAffecter} de N° série/lot manquante pour la quantité à transformer demandée sur le dépot '{boLigne.Depot.DE_Intitule}'.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception stops the loop. Its message joins the set and is thrown with the
                // rest below.
                affectationErrors.Add(e.Message);
            }

            if (affectationErrors.Count > 0)
            {
                throw new Exception($"Informations quantités lots insuffisants - '{string.Join(Environment.NewLine, affectationErrors)}'");
            }
        }

        /// <summary>
        /// Assigns the requested lots only to valued lines that still need quantity. Other lines
        /// return no error, and the caller's remainder check then reports any uncovered quantity.
        /// Any exception becomes one prefixed message in the returned list.
        /// </summary>
        private IReadOnlyList<string> AffecteNumSerieLotLigneVente(
            IPMDocTransformer docTransformer,
            IBODocumentVenteLigne3 documentVenteLigne3,
            IReadOnlyList<InfosLotSerieTransformation> infosLotSerieTransformationList)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (documentVenteLigne3 == null)
            {
                throw new ArgumentNullException(nameof(documentVenteLigne3));
            }

            if (infosLotSerieTransformationList == null)
            {
                throw new ArgumentNullException(nameof(infosLotSerieTransformationList));
            }

            List<string> affectationErrors = new List<string>();

            try
            {
                // Both conditions must hold. A non-valued line, or one already covered, gets
                // nothing here.
                if (documentVenteLigne3.Valorisee == true && docTransformer.get_UserLotsQteRestantAFournir(documentVenteLigne3) > 0)
                {
                    IBOArticleDepot3 artDepot = documentVenteLigne3.Article.FactoryArticleDepot.ReadDepot(documentVenteLigne3.Depot);

                    if (documentVenteLigne3.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeLot ||
                        documentVenteLigne3.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                    {
                        AffecterLotsLigneTransformation(docTransformer, documentVenteLigne3, artDepot, infosLotSerieTransformationList);
                    }
                }
            }
            catch (Exception e)
            {
                affectationErrors.Add($"Erreur affectation numéro de série / lot : {e.Message}");
            }

            return affectationErrors;
        }

        /// <summary>
        /// Creates a new depot lot object for each requested entry, fills it from the request and
        /// attaches it as a user lot: quantity 1 for serial articles, the requested Quantite
        /// otherwise. A failure stops the loop and is returned as one message; lots already
        /// attached stay attached.
        /// </summary>
        private List<string> AffecteNumSerieLotLigneAchatReturnAffectationErrors(
            IPMDocTransformer docTransformer,
            IBODocumentLigne3 boDocumentLigne3,
            IReadOnlyList<InfosLotSerieTransformation> infosLotSerieTransformationList)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (boDocumentLigne3 == null)
            {
                throw new ArgumentNullException(nameof(boDocumentLigne3));
            }

            if (infosLotSerieTransformationList == null)
            {
                throw new ArgumentNullException(nameof(infosLotSerieTransformationList));
            }

            var affectationErrors = new List<string>();

            try
            {
                IBOArticleDepot3 artDepot = boDocumentLigne3.Article.FactoryArticleDepot.ReadDepot(boDocumentLigne3.Depot);
                for (int i = 0; i < infosLotSerieTransformationList.Count(); i++)
                {
                    // Create returns a new lot object from the article-depot factory. It is
                    // attached to the user lot, not written here.
                    var pArticleDepotLot = (IBOArticleDepotLot)artDepot.FactoryArticleDepotLot.Create();

                    InfosLotSerieTransformation infosLotSerieTransformation = infosLotSerieTransformationList[i];

                    // Number and complement are upper-cased. The complement cannot be null here
                    // thanks to InitialisationValeursNulles; a null lot number throws and ends up
                    // in the returned message.
                    pArticleDepotLot.NoSerie = infosLotSerieTransformation.NumeroLotSerie.ToUpperInvariant();
                    pArticleDepotLot.Complement = infosLotSerieTransformation.ComplementLotSerie.ToUpperInvariant();
                    pArticleDepotLot.DatePeremption = infosLotSerieTransformation.DatePeremption;
                    pArticleDepotLot.DateFabrication = infosLotSerieTransformation.DateFabrication;

                    // Each request entry gets its own user lot on the line, so three entries give
                    // three user lots.
                    var userLot = (IUserLot)docTransformer.get_UserLotsToUse(boDocumentLigne3).AddNew();

                    // Dans le cas série, on met la quantité à 1 (pas de quantité à préciser)
                    if (boDocumentLigne3.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                    {
                        userLot.Set(pArticleDepotLot, 1d, infosLotSerieTransformation.ComplementLotSerie);
                    }
                    else
                    {
                        userLot.Set(pArticleDepotLot, (double)infosLotSerieTransformation.Quantite, infosLotSerieTransformation.ComplementLotSerie);
                    }
                }
            }
            catch (Exception e)
            {
                affectationErrors.Add($"Erreur affectation numéro de série / lot : {e.Message}");
            }

            return affectationErrors;
        }

        /// <summary>
        /// Runs the transformer. On success it reads the resulting piece number, writes header and
        /// line free information, then inserts any additional lines onto that piece. When
        /// CanProcess is false, the transformer's errors are joined into the exception. Every
        /// failure, including one after Process, is rethrown with the 'Erreur du processus de
        /// transformation' prefix and the original as inner exception.
        /// </summary>
        private string ProcessFinalisationDocument(
            IPMDocTransformer docTransformer,
            TransformationDocumentInfos transformationDocumentInfos,
            DomaineDocument domaineDocument,
            IReadOnlyList<ListInfoLibre> orderedInfosLibresList,
            Guid? idCallToken)
        {
            try
            {
                if (docTransformer.CanProcess)
                {
                    docTransformer.Process();
                    // Set immediately after Process, before anything else can fail, so the
                    // caller's error path knows the split lines now belong to the result.
                    _processEffectue = true;

                    // Read before the mapping steps because AjoutLignesAdditionelles inserts onto
                    // this number.
                    string numDoc = GetNumDocTrans(docTransformer, domaineDocument);

                    // Header free information comes from the request's destination part; line free
                    // information comes from the list built in transformer line order.
                    MapInfosLibresEnteteDoc(docTransformer.ListDocumentsResult, transformationDocumentInfos.InformationsDocumentDestination);
                    MapInfosLibresLigneDoc(
                        docTransformer,
                        docTransformer.ListDocumentsResult,
                        domaineDocument,
                        orderedInfosLibresList);

                    // Ajout des lignes supplémentaires de frais de port
                    if (transformationDocumentInfos.LignesDocumentAdditionelles != null &&
                        transformationDocumentInfos.LignesDocumentAdditionelles.Lignes != null &&
                        transformationDocumentInfos.LignesDocumentAdditionelles.Lignes.Count > 0)
                    {
                        AjoutLignesAdditionelles(numDoc, transformationDocumentInfos.LignesDocumentAdditionelles, idCallToken);
                    }

                    return numDoc;
                }
                else
                {
                    // CanProcess false: the error list is read and formatted before Process is
                    // ever called.
                    IReadOnlyList<string> error = F_RecupError_IPMDocTransformer(docTransformer);
                    throw new System.Exception(string.Join(Environment.NewLine, error));
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception($"Erreur du processus de transformation - '{e.Message}'", e);
            }
        }

        /// <summary>
        /// Index 1 is the first element of the result collection, which counts from 1 like the
        /// Errors collections read further down. Only that document's number is returned, even when
        /// several were produced. With no result, or for a domain other than Vente or Achat, it
        /// throws.
        /// </summary>
        private string GetNumDocTrans(IPMDocTransformer docTransformer, DomaineDocument domaineDocument)
        {
            if (docTransformer.ListDocumentsResult.Count > 0)
            {
                switch (domaineDocument)
                {
                    case DomaineDocument.Vente:
                        var bodocventeRes = docTransformer.ListDocumentsResult[1] as IBODocumentVente3;
                        return bodocventeRes.DO_Piece;

                    case DomaineDocument.Achat:
                        var bodocAchatRes = docTransformer.ListDocumentsResult[1] as IBODocumentAchat3;
                        return bodocAchatRes.DO_Piece;
                }

                throw new ApplicationException("Domaine incohérent");
            }

            throw new ApplicationException($"Le processus de transformation ne possède pas de résultat de documents transformés !");
        }

        /// <summary>
        /// Logs in to the commercial management application with the connection's own credentials
        /// to get a user Guid. Every additional line is stamped with the destination number.
        /// Article lines without AdditionalParams receive one whose CalculAutoPrixUnitaire comes
        /// from the global parameter, false when absent; existing AdditionalParams are kept. All
        /// lines then go in one InsertLignes call.
        /// </summary>
        private void AjoutLignesAdditionelles(
            string numDoc,
            LignesDocumentsData lignesDocumentAdditionelles,
            Guid? idCallToken)
        {
            string userName = ConnectionParametersData.UserName;
            string password = ConnectionParametersData.Password;

            var loginAccesSageResult = HelperHolder.SageManager.UserManager.ConnectUser(
                TypeApplicationSage.GestionCommerciale,
                userName,
                password);

            Guid? idCurrentLogonUser = loginAccesSageResult.Guid;

            try
            {
                // A missing GobalParameter or a null flag both give false.
                bool calculAutoPrixUnitaire = lignesDocumentAdditionelles.GobalParameter?.CalculAutoPrixUnitaire ?? false;

                foreach (var ligneDocument in lignesDocumentAdditionelles.Lignes)
                {
                    if (ligneDocument is LigneArticle ligneArticle)
                    {
                        if (ligneArticle.AdditionalParams == null)
                        {
                            ligneArticle.AdditionalParams = new AdditionalParams()
                            {
                                CalculAutoPrixUnitaire = calculAutoPrixUnitaire
                            };
                        }
                    }

                    // Every line, article or not, is pointed at the produced piece before
                    // insertion.
                    ligneDocument.NumeroDocument = numDoc;
                }

                HelperHolder.SageManager.Gecomaes.DocumentManager.InsertLignes(
                    lignesDocumentAdditionelles.Lignes,
                    idCurrentLogonUser,
                    true,
                    null,
                    idCallToken,
                    true);
            }
            catch (System.Exception e)
            {
                throw new System.Exception($"Erreur création lignes additionnelles - '{e.Message}'", e);
            }
        }

        #region Checkers

        /// <summary>
        /// Runs three checks in order: existence of every origin, with all missing documents
        /// reported together; a common souche; a common tiers. The souche is returned for a
        /// destination header built later.
        /// </summary>
        private short CheckTransformation(
            InformationsDocumentsOrigines informationsDocumentsOrigines,
            DomaineDocument domaineDocument) // retourne la souche des documents d'origine
        {
            short idSouche = -1;

            try
            {
                List<InfoDocumentOrigineTransformation> informationsDocumentOrigineList = informationsDocumentsOrigines.InformationsDocumentOrigineList;

                // Est-ce que les documents d'origines existes-t-ils ?
                CheckDocumentOrigineExiste(informationsDocumentOrigineList);

                // Est-ce que les documents d'origines sont de la même souche ?
                idSouche = CheckAllSoucheDocumentOrigineAreEqualsAndReturnIdSouche(informationsDocumentOrigineList, domaineDocument);

                // Est-ce que les documents d'origines concernent un même Tiers ?
                CheckAllTiersOfOrigineDocumentAreSame(informationsDocumentOrigineList, domaineDocument);
            }
            catch (System.Exception)
            {
                throw;
            }

            return idSouche;
        }

        /// <summary>
        /// -1 serves as "no souche read yet". An empty origin list leaves it at -1, which is
        /// rejected below. Domains other than Vente and Achat throw before any document is read.
        /// </summary>
        private short CheckAllSoucheDocumentOrigineAreEqualsAndReturnIdSouche(
            List<InfoDocumentOrigineTransformation> infosDocOrigineTransformationList,
            DomaineDocument domaineDocument)
        {
            short idSouche = -1;

            switch (domaineDocument)
            {
                case DomaineDocument.Vente:
                    idSouche = CheckSoucheDocumentOrigineVente(infosDocOrigineTransformationList);
                    break;

                case DomaineDocument.Achat:
                    idSouche = CheckSoucheDocumentOrigineAchat(infosDocOrigineTransformationList);
                    break;

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }

            if (idSouche == -1)
            {
                throw new System.ApplicationException("La souche de transformation est à la valeur -1 !");
            }

            return idSouche;
        }

        /// <summary>
        /// Reads each purchase origin and compares its DO_Souche with the first one read; the first
        /// mismatch throws. Example: souches 0, 0 and 2 fail on the third document.
        /// </summary>
        private short CheckSoucheDocumentOrigineAchat(List<InfoDocumentOrigineTransformation> infosDocOrigineTransformationList)
        {
            short idSouche = -1;

            foreach (var infoDocOrigineTransformation in infosDocOrigineTransformationList)
            {
                DocumentType typeDocOrigine = _documentTypeHelper.ConvertTypeDocWSToOM(infoDocOrigineTransformation.TypeDocument);

                IBODocumentAchat3 doc = AppGescom.FactoryDocumentAchat.ReadPiece(typeDocOrigine, infoDocOrigineTransformation.NumeroDocument);

                if (idSouche == -1)
                {
                    idSouche = doc.DO_Souche;
                }
                else if (idSouche != doc.DO_Souche)
                {
                    throw new System.ApplicationException("Les documents d'origine ne correspondent pas à la même souche !");
                }
            }

            return idSouche;
        }

        /// <summary>
        /// Same comparison as the purchase version, applied to sales origins read with the sales
        /// factory.
        /// </summary>
        private short CheckSoucheDocumentOrigineVente(List<InfoDocumentOrigineTransformation> infosDocOrigineTransformationList)
        {
            short idSouche = -1;

            foreach (var infoDocOrigineTransformation in infosDocOrigineTransformationList)
            {
                DocumentType typeDocOrigine = _documentTypeHelper.ConvertTypeDocWSToOM(infoDocOrigineTransformation.TypeDocument);

                IBODocumentVente3 doc = AppGescom.FactoryDocumentVente.ReadPiece(typeDocOrigine, infoDocOrigineTransformation.NumeroDocument);

                if (idSouche == -1)
                {
                    idSouche = doc.DO_Souche;
                }
                else if (idSouche != doc.DO_Souche)
                {
                    throw new System.ApplicationException("Les documents d'origine ne correspondent pas à la même souche !");
                }
            }

            return idSouche;
        }

        /// <summary>
        /// Calls the existence checker for every origin and collects all failure messages rather
        /// than stopping at the first one, so a single exception names every missing document.
        /// </summary>
        private void CheckDocumentOrigineExiste(List<InfoDocumentOrigineTransformation> infosDocOrigineTransformationList)
        {
            List<string> messageErreur = new List<string>();

            foreach (InfoDocumentOrigineTransformation infoDocOrigineTransformation in infosDocOrigineTransformationList)
            {
                //Vérification d'existence du document d'origine                    
                try
                {
                    HelperHolder.ExistenceChecker.GetDocumentThrowExceptionIfNotExists(infoDocOrigineTransformation.TypeDocument, infoDocOrigineTransformation.NumeroDocument);
                }
                catch (System.Exception e)
                {
                    messageErreur.Add(e.Message);
                }
            }

            if (messageErreur.Any())
            {
                throw new ApplicationException(string.Join(Environment.NewLine, messageErreur));
            }
        }

        /// <summary>
        /// Dispatches the tiers comparison by domain. Other domains throw the same inconsistency
        /// message as the souche check.
        /// </summary>
        private void CheckAllTiersOfOrigineDocumentAreSame(
            List<InfoDocumentOrigineTransformation> infosDocOrigineTransformationList,
            DomaineDocument domaineDocument)
        {
            switch (domaineDocument)
            {
                case DomaineDocument.Vente:
                    CheckAllTiersOfOrigineDocumentVenteAreSame(infosDocOrigineTransformationList);
                    break;

                case DomaineDocument.Achat:
                    CheckAllTiersOfOrigineDocumentAchatAreSame(infosDocOrigineTransformationList);
                    break;

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }
        }

        /// <summary>
        /// Accepts only origin types ordered before FactureVente in TypeDocument; a later type
        /// throws as not transformable. Each document's Tiers is compared with the != operator
        /// against the first document's Tiers.
        /// </summary>
        private void CheckAllTiersOfOrigineDocumentVenteAreSame(List<InfoDocumentOrigineTransformation> InfosDocOrigine)
        {
            IBOTiers3 tiersDocVente = null;

            foreach (InfoDocumentOrigineTransformation infosDocOrigine in InfosDocOrigine)
            {
                TypeDocument typeDoc = infosDocOrigine.TypeDocument;
                DocumentType typeDocOrigine = _documentTypeHelper.ConvertTypeDocWSToOM(infosDocOrigine.TypeDocument);

                if (typeDoc < TypeDocument.FactureVente)
                {
                    // The piece is read through the sales factory. Its Tiers is kept as the
                    // reference when it is the first one seen.
                    IBOTiers3 tierDoc = AppGescom.FactoryDocumentVente.ReadPiece(typeDocOrigine, infosDocOrigine.NumeroDocument).Tiers;

                    if (tiersDocVente == null)
                    {
                        tiersDocVente = tierDoc;
                    }
                    else if (tiersDocVente != tierDoc)
                    {
                        throw new System.ApplicationException("Un ou plusieurs documents de vente à transformer ont des clients différents !");
                    }
                }
                else
                {
                    throw new System.ApplicationException($"Le type de document '{typeDoc}' n'est pas transformable !");
                }
            }
        }

        /// <summary>
        /// Accepts types from DemandeAchat up to, but not including, FactureAchat in enum order.
        /// Each document's Tiers is compared with the first one in the same way as for sales.
        /// </summary>
        private void CheckAllTiersOfOrigineDocumentAchatAreSame(List<InfoDocumentOrigineTransformation> InfosDocOrigine)
        {
            IBOTiers3 tiersDocVente = null;

            foreach (InfoDocumentOrigineTransformation infosDocOrigine in InfosDocOrigine)
            {
                TypeDocument typeDoc = infosDocOrigine.TypeDocument;
                DocumentType typeDocOrigine = _documentTypeHelper.ConvertTypeDocWSToOM(infosDocOrigine.TypeDocument);

                if (typeDoc >= TypeDocument.DemandeAchat && typeDoc < TypeDocument.FactureAchat)
                {
                    IBOTiers3 tierDoc = AppGescom.FactoryDocumentAchat.ReadPiece(typeDocOrigine, infosDocOrigine.NumeroDocument).Tiers;

                    if (tiersDocVente == null)
                    {
                        tiersDocVente = tierDoc;
                    }
                    else if (tiersDocVente != tierDoc)
                    {
                        throw new System.ApplicationException("Un ou plusieurs documents d'achat à transformer ont des fournisseurs différents !");
                    }
                }
                else
                {
                    throw new System.ApplicationException($"Le type de document '{typeDoc}' n'est pas transformable !");
                }
            }
        }

        /// <summary>
        /// Reads the origin piece through the factory of its domain. The request's type is
        /// converted to the Objets Métiers type for ReadPiece.
        /// </summary>
        private IBODocument3 GetFirstDocumentOrigine(InfoDocumentOrigineTransformation docOrigine, DomaineDocument domaine)
        {
            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            switch (domaine)
            {
                case DomaineDocument.Vente:
                    return GetFirstDocumentOrigineDomaineVente(docOrigine);

                case DomaineDocument.Achat:
                    return GetFirstDocumentOrigineDomaineAchat(docOrigine);

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }
        }

        private IBODocument3 GetFirstDocumentOrigineDomaineAchat(InfoDocumentOrigineTransformation docOrigine)
        {
            return AppGescom.FactoryDocumentAchat.ReadPiece(_documentTypeHelper.ConvertTypeDocWSToOM(docOrigine.TypeDocument), docOrigine.NumeroDocument);
        }

        private IBODocument3 GetFirstDocumentOrigineDomaineVente(InfoDocumentOrigineTransformation docOrigine)
        {
            return AppGescom.FactoryDocumentVente.ReadPiece(_documentTypeHelper.ConvertTypeDocWSToOM(docOrigine.TypeDocument), docOrigine.NumeroDocument);
        }

        /// <summary>
        /// The casts assume the document belongs to the given domain. The Vente branch returns
        /// Client and the Achat branch returns Fournisseur.
        /// </summary>
        private IBOTiers3 GetTiersOfDocumentOrigine(IBODocument3 docOrigine, DomaineDocument domaine)
        {
            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            switch (domaine)
            {
                case DomaineDocument.Vente:
                    return GetTiersOfDocumentOrigineDomaineVente(docOrigine);

                case DomaineDocument.Achat:
                    return GetTiersOfDocumentOrigineDomaineAchat(docOrigine);

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }
        }

        private IBOTiers3 GetTiersOfDocumentOrigineDomaineAchat(IBODocument3 docOrigine)
        {
            return ((IBODocumentAchat3)docOrigine).Fournisseur;
        }

        private IBOTiers3 GetTiersOfDocumentOrigineDomaineVente(IBODocument3 docOrigine)
        {
            return ((IBODocumentVente3)docOrigine).Client;
        }

        /// <summary>
        /// Returns null when the piece does not exist; otherwise it returns the document with its
        /// client or supplier as the tiers.
        /// </summary>
        private Tuple<IBODocument3, IBOTiers3> GetDocumentDestinationInfosIfExists(
            TypeDocument typeDocument,
            string numeroDocument,
            DomaineDocument domaine)
        {
            switch (domaine)
            {
                case DomaineDocument.Vente:
                    return GetDocumentVenteIfExist(typeDocument, numeroDocument);

                case DomaineDocument.Achat:
                    return GetDocumentAchatIfExist(typeDocument, numeroDocument);

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }
        }

        private Tuple<IBODocument3, IBOTiers3> GetDocumentVenteIfExist(TypeDocument typeDocument, string numeroDocument)
        {
            Tuple<IBODocument3, IBOTiers3> result = null;

            DocumentType typeDocInOM = _documentTypeHelper.ConvertTypeDocWSToOM(typeDocument);

            // ExistPiece is asked first, so ReadPiece only runs on a piece that exists.
            if (AppGescom.FactoryDocumentVente.ExistPiece(typeDocInOM, numeroDocument))
            {
                IBODocumentVente3 docVente = AppGescom.FactoryDocumentVente.ReadPiece(typeDocInOM, numeroDocument);

                IBOTiers3 tiersDocumentDest = docVente.Client;

                result = new Tuple<IBODocument3, IBOTiers3>(docVente, tiersDocumentDest);
            }

            return result;
        }

        private Tuple<IBODocument3, IBOTiers3> GetDocumentAchatIfExist(TypeDocument typeDocument, string numeroDocument)
        {
            Tuple<IBODocument3, IBOTiers3> result = null;

            DocumentType typeDocInOM = _documentTypeHelper.ConvertTypeDocWSToOM(typeDocument);

            if (AppGescom.FactoryDocumentAchat.ExistPiece(typeDocInOM, numeroDocument))
            {
                IBODocumentAchat3 docAchat = AppGescom.FactoryDocumentAchat.ReadPiece(typeDocInOM, numeroDocument);

                IBOTiers3 tiersDocumentDest = docAchat.Fournisseur;

                result = new Tuple<IBODocument3, IBOTiers3>(docAchat, tiersDocumentDest);
            }

            return result;
        }

        /// <summary>
        /// Builds the destination header through an IPMDocument process of the destination type.
        /// The process document is filled with the destination tiers, date, delivery date, souche
        /// and number, plus header fields copied from the first origin document. After Process the
        /// result receives the origin's free information, is written and is handed to the
        /// transformer as its destination. Any failure is rethrown with the requested piece number
        /// in the message.
        /// </summary>
        private void CreationDocDestination(
            IPMDocTransformer docTransformer,
            InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation,
            DomaineDocument domaineDocument,
            short soucheDestination,
            IBODocument3 docOrigineFirstRead)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentDestinationTransformation));
            }

            try
            {
                IPMDocument processDocument;

                DocumentType typeDocumentDestination = _documentTypeHelper.ConvertTypeDocWSToOM(informationsDocumentDestinationTransformation.TypeDocument);
                // The process is created for the Objets Métiers type converted from the request's
                // destination type.
                processDocument = AppGescom.CreateProcess_Document(typeDocumentDestination);

                switch (domaineDocument)
                {
                    case DomaineDocument.Vente:
                        FillDocumentDestinationVenteInfos(processDocument, informationsDocumentDestinationTransformation, soucheDestination, docOrigineFirstRead);
                        break;

                    case DomaineDocument.Achat:
                        FillDocumentDestinationAchatInfos(processDocument, informationsDocumentDestinationTransformation, soucheDestination, docOrigineFirstRead);
                        break;
                }

                if (processDocument.CanProcess)
                {
                    processDocument.Process();

                    if (domaineDocument == DomaineDocument.Vente || domaineDocument == DomaineDocument.Achat)
                    {
                        _docDestination = processDocument.DocumentResult;

                        // Free information is cloned onto the created document after Process and
                        // saved by the Write that follows.
                        CloneInfoLibre(_docDestination, docOrigineFirstRead);

                        _docDestination.Write();

                        // Handed to the transformer through AddDocumentDestination, the same call
                        // InitializeDocDestinationInfos makes for an existing piece.
                        docTransformer.AddDocumentDestination(_docDestination);
                    }
                }
                else
                {
                    // CanProcess false: the process's own errors, formatted by GetProcessErrors,
                    // become the message.
                    IEnumerable<string> erreurProcess = GetProcessErrors(processDocument);

                    throw new ApplicationException(string.Join(Environment.NewLine, erreurProcess));
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Echec de la création de l'entête de pièce N° '" + informationsDocumentDestinationTransformation.NumeroDocument + "' - " + e.Message);
            }
        }

        /// <summary>
        /// Copies the origin header's free information onto the destination header through
        /// InfosLibresMapper; writing is left to the caller.
        /// </summary>
        private void CloneInfoLibre(IBODocument3 docDestTemp, IBODocument3 docOrigine)
        {
            if (docDestTemp == null)
            {
                throw new ArgumentNullException(nameof(docDestTemp));
            }

            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            var infosLibresMapper = new InfosLibresMapper();

            infosLibresMapper.CloneInfosLibresOM(docOrigine.InfoLibre, docDestTemp.InfoLibre);
        }

        /// <summary>
        /// Fills a sales process document. The client comes first, then dates, souche and number,
        /// then the fields copied from the origin header.
        /// </summary>
        private void FillDocumentDestinationVenteInfos(
            IPMDocument processDocument,
            InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation,
            short soucheDestination,
            IBODocument3 docOrigineFirstRead)
        {
            if (processDocument == null)
            {
                throw new ArgumentNullException(nameof(processDocument));
            }

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentDestinationTransformation));
            }

            IBODocumentVente3 docVente = (IBODocumentVente3)processDocument.Document;

            // TiersDocDestination falls back to the origin client when no existing destination set
            // it. The cast requires that tiers to be a client.
            docVente.SetDefaultClient((IBOClient3)TiersDocDestination);

            SetCommonDatas(docVente, informationsDocumentDestinationTransformation, soucheDestination);
            SetHeadDatas(docVente, docOrigineFirstRead);
        }

        /// <summary>
        /// Purchase twin of the sales filler. The supplier is set first, then the common data and
        /// the header copy.
        /// </summary>
        private void FillDocumentDestinationAchatInfos(
            IPMDocument processDocument,
            InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation,
            short soucheDestination,
            IBODocument3 docOrigineFirstRead)
        {
            if (processDocument == null)
            {
                throw new ArgumentNullException(nameof(processDocument));
            }

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentDestinationTransformation));
            }

            IBODocumentAchat3 docAchat = (IBODocumentAchat3)processDocument.Document;

            // The cast requires the destination tiers to be a supplier.
            docAchat.SetDefaultFournisseur((IBOFournisseur3)TiersDocDestination);

            SetCommonDatas(docAchat, informationsDocumentDestinationTransformation, soucheDestination);
            SetHeadDatas(docAchat, docOrigineFirstRead);
        }

        #region numero serie /lots

        /// <summary>
        /// Assigns each requested lot to the sales line using the article's shared context. The
        /// context is reloaded only when the requested lot number changes, so successive requests
        /// for one number, on this line or on a later line of the same article, keep consuming the
        /// same working list. Example: two lines each asking 5 of lot L holding 8: the first takes
        /// 5, the second finds 3 left and takes them, and the caller then reports the 2 still
        /// missing.
        /// </summary>
        private void AffecterLotsLigneTransformation(
            IPMDocTransformer processTransfo,
            IBODocumentVenteLigne3 ligneATransformer,
            IBOArticleDepot3 artDepot,
            IReadOnlyList<InfosLotSerieTransformation> infosLotSerieList)
        {
            string articleReference = ligneATransformer.Article.AR_Ref;

            // One context per article reference. It lives for the whole TransformeDocument call
            // because the dictionary is a field.
            if (!_contextesAffectationParArticle.TryGetValue(articleReference, out ContexteAffectationLot contexte))
            {
                contexte = new ContexteAffectationLot();
                _contextesAffectationParArticle.Add(articleReference, contexte);
            }

            foreach (InfosLotSerieTransformation infoLotDemande in infosLotSerieList)
            {
                double qteAAffecter = (double)infoLotDemande.Quantite;

                // A different number discards the working list of the previous number and loads
                // the entries of the new one.
                if (contexte.NumeroLotEnCours != infoLotDemande.NumeroLotSerie)
                {
                    RechargerLotsDisponibles(contexte, artDepot, infoLotDemande.NumeroLotSerie);
                }

                double qteRestanteAAffecter = TenterAffecterLotDemande(
                    processTransfo, ligneATransformer, infoLotDemande, qteAAffecter, contexte);
            }
        }

        /// <summary>
        /// Lists the non-exhausted stock entries for one lot or serial number. Each entry is
        /// identified by the DL_No of its entry line, and its free quantity is real stock minus
        /// reserved minus what this call already assigned from it. Entries at zero or below are
        /// marked consumed and skipped in later reloads. Example: stock 8, reserved 1 and 5 already
        /// assigned leave 2, so the entry stays available.
        /// </summary>
        private void RechargerLotsDisponibles(ContexteAffectationLot contexte, IBOArticleDepot3 artDepot, string numeroLotSerie)
        {
            contexte.NumeroLotEnCours = numeroLotSerie;
            List<IBOArticleDepotLot> lotsDisponibles = new List<IBOArticleDepotLot>();

            foreach (IBOArticleDepotLot lotEnStock in artDepot.FactoryArticleDepotLot.QueryNonEpuiseNoSerie(numeroLotSerie))
            {
                // Entries already used up earlier in the call are skipped without looking at their
                // stock.
                int dlNo = lotEnStock.LigneEntree.DL_No;
                if (!contexte.LotsDejaConsommes.Contains(dlNo))
                {
                    contexte.QuantitesDejaAffecteesParDlNoIn.TryGetValue(dlNo, out double txtQuantiteDejaAffecteeForLotEnStock);

                    double txtQuantiteRestanteForLotEnStock = lotEnStock.StockReel() - lotEnStock.QteReserved - txtQuantiteDejaAffecteeForLotEnStock;

                    if (txtQuantiteRestanteForLotEnStock <= 0)
                    {
                        contexte.LotsDejaConsommes.Add(dlNo);
                    }
                    else
                    {
                        lotsDisponibles.Add(lotEnStock);
                    }
                }
            }

            // stockage du contexte de lot actuel, afin de pouvoir avoir la possibilité de propager 
            // les lots/numéros de série restants pris en charge sur plusieurs lignes
            contexte.LotsDisponiblesEnCours = lotsDisponibles;

            // copie de travail pour consommer les lots au fur et à mesure
            contexte.LotsDisponiblesTravail = new List<IBOArticleDepotLot>(lotsDisponibles);
        }

        /// <summary>
        /// Walks a snapshot of the working list, because assignments remove entries from it, and
        /// skips entries whose complement or dates do not match the request. Serial articles take
        /// one unit per matching entry; lot articles take as much as each entry allows. Returns the
        /// quantity still unassigned, which is zero once the request is covered.
        /// </summary>
        private double TenterAffecterLotDemande(
            IPMDocTransformer processTransfo,
            IBODocumentVenteLigne3 ligneATransformer,
            InfosLotSerieTransformation infoLotDemande,
            double quantiteAAffecterInitiale,
            ContexteAffectationLot contexte)
        {
            double quantiteAAffecter = quantiteAAffecterInitiale;

            // ToList copies the list, so removals made by the assignment helpers do not break the
            // enumeration.
            foreach (IBOArticleDepotLot lotEnStock in contexte.LotsDisponiblesTravail.ToList())
            {
                if (quantiteAAffecter <= 0)
                {
                    break;
                }

                if (!VerifierCorrespondanceLot(lotEnStock, infoLotDemande))
                {
                    continue;
                }

                // A serial entry always gives exactly one unit, whatever quantity the request asks
                // for.
                if (ligneATransformer.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeSerie)
                {
                    AffecterNumeroSerie(processTransfo, ligneATransformer, lotEnStock, infoLotDemande, contexte);
                    quantiteAAffecter--;
                }
                else
                {
                    quantiteAAffecter = AffecterQuantiteLot(
                        processTransfo, ligneATransformer, lotEnStock, infoLotDemande, quantiteAAffecter, contexte);
                }
            }

            return quantiteAAffecter;
        }

        /// <summary>
        /// A request field only constrains the match when it is supplied. A blank complement
        /// matches any complement, and dates that the helper turns into the minimum value match any
        /// date. Otherwise the entry's complement, expiry date and manufacturing date must equal
        /// the request's exactly.
        /// </summary>
        private bool VerifierCorrespondanceLot(IBOArticleDepotLot lotEnStock, InfosLotSerieTransformation infoLotDemande)
        {
            DateTime validDatePeremption = HelperHolder.DateHelper.GetMinValueIfInvalidDate(infoLotDemande.DatePeremption);
            DateTime validDateFabrication = HelperHolder.DateHelper.GetMinValueIfInvalidDate(infoLotDemande.DateFabrication);

            // The complement is compared with the != operator on strings, so case counts here.
            if (!string.IsNullOrWhiteSpace(infoLotDemande.ComplementLotSerie) &&
                lotEnStock.Complement != infoLotDemande.ComplementLotSerie)
            {
                LogLotNonCorrespondant(lotEnStock, infoLotDemande, "Complément différent");
                return false;
            }

            if (validDatePeremption > HelperHolder.DateValuesHolder.MinDateValue && lotEnStock.DatePeremption != validDatePeremption)
            {
                LogLotNonCorrespondant(lotEnStock, infoLotDemande, "Date péremption différente");
                return false;
            }

            // Si la date de fabrication est fournie, elle doit correspondre
            if (validDateFabrication > HelperHolder.DateValuesHolder.MinDateValue && lotEnStock.DateFabrication != validDateFabrication)
            {
                LogLotNonCorrespondant(lotEnStock, infoLotDemande, "Date fabrication différente");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Attaches the serial with quantity 1 and retires its entry at once, both from the working
        /// list and, through LotsDejaConsommes, from later reloads. The assigned count is still
        /// recorded per entry line.
        /// </summary>
        private void AffecterNumeroSerie(
            IPMDocTransformer processTransfo,
            IBODocumentVenteLigne3 ligneATransformer,
            IBOArticleDepotLot lotEnStock,
            InfosLotSerieTransformation infoLotDemande,
            ContexteAffectationLot contexte)
        {
            var userLot = (IUserLot)processTransfo.get_UserLotsToUse(ligneATransformer).AddNew();
            userLot.Set(lotEnStock, 1, infoLotDemande.ComplementLotSerie);
            int dlNo = lotEnStock.LigneEntree.DL_No;
            contexte.LotsDisponiblesTravail.Remove(lotEnStock);
            contexte.LotsDejaConsommes.Add(dlNo);
            if (!contexte.QuantitesDejaAffecteesParDlNoIn.ContainsKey(dlNo))
                contexte.QuantitesDejaAffecteesParDlNoIn[dlNo] = 0;

            contexte.QuantitesDejaAffecteesParDlNoIn[dlNo] += 1;
        }

        /// <summary>
        /// Takes from one stock entry as much as it can give. Free quantity is real stock minus
        /// reserved minus what this call already took from it. Examples with 5 wanted: free 8 gives
        /// 5, returns 0 and keeps the entry with 3 left; free 5 gives 5, returns 0 and retires the
        /// entry; free 2 gives 2, retires the entry and returns 3 for the next entry.
        /// </summary>
        private double AffecterQuantiteLot(
            IPMDocTransformer processTransfo,
            IBODocumentVenteLigne3 ligneATransformer,
            IBOArticleDepotLot lotEnStock,
            InfosLotSerieTransformation infoLotDemande,
            double quantiteAAffecterInitiale,
            ContexteAffectationLot contexte)
        {
            double quantiteAAffecter = quantiteAAffecterInitiale;
            int dlNo = lotEnStock.LigneEntree.DL_No;
            double stockInitial = lotEnStock.StockReel() - lotEnStock.QteReserved;

            contexte.QuantitesDejaAffecteesParDlNoIn.TryGetValue(dlNo, out double dejaAffectee);

            double disponible = stockInitial - dejaAffectee;

            // Nothing left on this entry: it is retired without any user lot being added, and the
            // full quantity is returned.
            if (disponible <= 0)
            {
                contexte.LotsDisponiblesTravail.Remove(lotEnStock);
                contexte.LotsDejaConsommes.Add(dlNo);
                return quantiteAAffecter;
            }

            // The user lot is added only once the free quantity is known to be positive.
            var userLot = (IUserLot)processTransfo.get_UserLotsToUse(ligneATransformer).AddNew();

            // Partial take: the entry stays in the working list, so a later request or line of the
            // same article can use its rest.
            if (disponible > quantiteAAffecter)
            {
                userLot.Set(lotEnStock, quantiteAAffecter, infoLotDemande.ComplementLotSerie);
                contexte.QuantitesDejaAffecteesParDlNoIn[dlNo] = dejaAffectee + quantiteAAffecter;
                return 0;
            }
            else if (disponible == quantiteAAffecter)
            {
                userLot.Set(lotEnStock, quantiteAAffecter, infoLotDemande.ComplementLotSerie);
                contexte.LotsDisponiblesTravail.Remove(lotEnStock);
                contexte.QuantitesDejaAffecteesParDlNoIn[dlNo] = dejaAffectee + quantiteAAffecter;
                // Marquer le lot comme consommé dans le contexte
                contexte.LotsDejaConsommes.Add(dlNo);
                return 0;
            }
            else
            {
                // The entry cannot cover the request. All of it is taken, and the rest is left for
                // the following entries.
                userLot.Set(lotEnStock, disponible, infoLotDemande.ComplementLotSerie);
                contexte.LotsDisponiblesTravail.Remove(lotEnStock);
                contexte.QuantitesDejaAffecteesParDlNoIn[dlNo] = dejaAffectee + disponible;
                contexte.LotsDejaConsommes.Add(dlNo);
                quantiteAAffecter -= disponible;
                return quantiteAAffecter;
            }
        }

        private void LogLotNonCorrespondant(
            IBOArticleDepotLot lotEnStock,
            InfosLotSerieTransformation infoLotDemande,
            string raison)
        {
        }
        #endregion numero serie /lots

        #region Split de lignes multiples

        // 1 stratégie est nécessaire pour le traitement des lignes multiples :
        // - Splittage manuel : En répliquant manuellement les parts/lots/série dans la machine creation.

        //Description stratégie "SplittageManuel"
        //Cas où le profilage a généré des PL avec la même ligne de commande :
        //- il a été créé un PL en accord avec la DP avec différents lots
        //- ce PL contient la même ligne de commande artFAB4001,
        //- s’il est créé en non fraction le même DL_No, seul le lot le plus faible reste dans le dictionnaire.
        //- Si je crée dans le profilage 2 parts donc 2 lignes de mvtstock, chaque part avec un lot différent,
        //qd je l’enregistre, la machine création appelle la dll et exécute TraitementLignesAtransformer(informationsDocumentsOrigines),
        //il ne traite que 1 lot et plante (affectation de lot insuffisant manquant lot0003)

        // La solution est d'utiliser la méthode ScinderLignesMultiples() qui va scinder les lignes multiples 
        // et créer les lignes supplémentaires nécessaires avant la transformation principale.

        private class ContexteSplitLignes
        {
            /// <summary>
            /// DL_No of the lines created by the split. Rollback removes them from each source
            /// document.
            /// </summary>
            public List<int> DL_NoLignesCreees { get; set; } = new List<int>();
            /// <summary>
            /// DL_Qte of each resized line before the split, keyed by its DL_No, so rollback can
            /// restore it.
            /// </summary>
            public Dictionary<int, double> QuantitesOriginalesLignes { get; set; } = new Dictionary<int, double>();
            /// <summary>
            /// Sales documents holding split lines, each stored once. Rollback rereads their lines.
            /// </summary>
            public List<IBODocument3> DocumentsSource { get; set; } = new List<IBODocument3>();
        }

        /// <summary>
        /// Détecte les lignes qui contiennent plusieurs informations de lots/série
        /// </summary>
        private Dictionary<int, List<LigneDocumentOrigineTransformation>> DetecterLignesAvecPlusieursLotsAAffecter(
            InformationsDocumentsOrigines informationsDocumentsOrigines,
            List<IBODocumentVenteLigne3> listDocumentVenteLigne)
        {
            // Keyed by the original DL_No. When several documents contain a group with the same
            // key, the later one replaces the earlier.
            var lignesASplitter = new Dictionary<int, List<LigneDocumentOrigineTransformation>>();

            foreach (var infoDocOrigineTransformation in informationsDocumentsOrigines.InformationsDocumentOrigineList)
            {
                if (infoDocOrigineTransformation.Lignes != null)
                {
                    // Only request lines with at least one lot entry count, and a DL_No needs two
                    // or more such lines to be split. Example: three request lines with Id 57 and
                    // lot data give one group of three, while a single line holding several lot
                    // entries is not split here.
                    var groupesLignesOrigine = infoDocOrigineTransformation.Lignes
                        .Where(l => l.InformationsLotSerie != null && l.InformationsLotSerie.Any())
                        .GroupBy(l => l.Id)
                        .Where(g => g.Count() > 1)
                        .ToList();

                    foreach (var groupe in groupesLignesOrigine)
                    {
                        var dlNo = groupe.Key;
                        // A DL_No absent from the transformer lines is ignored, so requests for
                        // lines not being transformed cause no split.
                        var ligneOriginale = listDocumentVenteLigne.FirstOrDefault(l => l.DL_No == dlNo);

                        if (ligneOriginale != null)
                        {
                            lignesASplitter[dlNo] = groupe.ToList();
                        }
                    }
                }
            }

            return lignesASplitter;
        }

        /// <summary>
        /// Stratégie de splittage manuel des lignes multiples
        /// </summary>
        private void ScinderLignesMultiples(
            IReadOnlyDictionary<int, List<LigneDocumentOrigineTransformation>> lignesASplitter,
            IPMDocTransformer docTransformer,
            InformationsDocumentsOrigines informationsDocumentsOrigines,
            in ContexteSplitLignes contexte,
            Guid idCallToken)
        {
            try
            {
                // Splits each group so that every lot part ends up on its own line. The first part
                // stays on the original line, and every later part is queued for a new line cloned
                // from it. Original quantities and source documents are recorded in the context
                // before anything is written.
                if (lignesASplitter.Count == 0) return;

                // InsertLignes needs the Guid of a logged-in user, obtained with the connection's
                // own credentials.
                var userName = ConnectionParametersData.UserName;
                var password = ConnectionParametersData.Password;
                var loginAccesSageResult = HelperHolder.SageManager.UserManager.ConnectUser(
                    TypeApplicationSage.GestionCommerciale,
                    userName,
                    password);

                Guid? currentGuid = loginAccesSageResult.Guid;

                // Parts still to be created, grouped by the DL_No of their model line.
                Dictionary<int, InfoLigneDocForCreation> lignesDocumentADupliquer = new Dictionary<int, InfoLigneDocForCreation>();

                // Traiter chaque ligne originale avec plusieurs parts
                foreach (var kvp in lignesASplitter)
                {
                    var dlNoOriginal = kvp.Key;

                    var lignesOrigine = kvp.Value;

                    var ligneOriginale = docTransformer.ListLignesATransformer.Cast<IBODocumentVenteLigne3>()
                        .FirstOrDefault(l => l.DL_No == dlNoOriginal);

                    if (ligneOriginale != null)
                    {
                        // Stocker la quantité originale pour le rollback
                        contexte.QuantitesOriginalesLignes[dlNoOriginal] = ligneOriginale.DL_Qte;

                        // Stocker la référence au document source
                        if (!contexte.DocumentsSource.Contains(ligneOriginale.DocumentVente))
                        {
                            contexte.DocumentsSource.Add(ligneOriginale.DocumentVente);
                        }

                        // true only for the first part of a group; it switches to false once the
                        // original line is resized.
                        var split = true;

                        // Créer les nouvelles lignes pour chaque part supplémentaire
                        foreach (var lignePart in lignesOrigine)
                        {
                            // A part without quantity counts as 0.
                            var quantite = (double)(lignePart.Quantite ?? 0);

                            if (split)
                            {
                                // met à jour la première ligne avec la première part
                                double txtQteLigneOrigine = 0;

                                if (informationsDocumentsOrigines == null)
                                {
                                    throw new ArgumentNullException(nameof(informationsDocumentsOrigines));
                                }

                                if (informationsDocumentsOrigines.InformationsDocumentOrigineList == null)
                                {
                                    throw new ArgumentNullException(nameof(informationsDocumentsOrigines.InformationsDocumentOrigineList));
                                }

                                // The original line keeps its unrequested rest plus the first
                                // part. Example: DL_Qte 10 with parts 3 and 4 leaves a rest of 10
                                // − 7 = 3, so the line becomes 3 + 3 = 6 and the part of 4 gets a
                                // new line; 6 + 4 gives back 10. The sum covers every request line
                                // with this Id, with or without lot data, and skips null
                                // quantities.
                                txtQteLigneOrigine = ligneOriginale.DL_Qte - System.Convert.ToDouble(informationsDocumentsOrigines.InformationsDocumentOrigineList.Where(o => o.Lignes != null).SelectMany(o => o.Lignes).Where(o => o.Id == ligneOriginale.DL_No).Sum(o => o.Quantite));

                                // Parts summing above the line quantity give a negative rest and
                                // stop the split before anything is written.
                                if (txtQteLigneOrigine < 0)
                                {
                                    throw new System.Exception($"La quantité totale à transformer ({quantite.ToString()}) est supérieure à la quantité d'origine ({ligneOriginale.DL_Qte.ToString()}) de la ligne ({ligneOriginale.DL_No}) pour l'article {ligneOriginale.Article.AR_Ref} du document {ligneOriginale.DocumentVente.DO_Piece}");
                                }

                                // EU_Qte is kept equal to DL_Qte, and the line is written at once
                                // so the database holds the reduced quantity.
                                ligneOriginale.DL_Qte = quantite + txtQteLigneOrigine;
                                ligneOriginale.EU_Qte = quantite + txtQteLigneOrigine;
                                ligneOriginale.Write();

                                // The type-specific quantity field is then set to the first part
                                // only, 3 in the example above, while DL_Qte holds 6. The call
                                // throws when that part exceeds the field.
                                MajQuantiteVenteATransformer(_documentTypeHelper.ConvertTypeDocOMToWS(ligneOriginale.DO_Type), ligneOriginale, quantite);

                                // The part keeps pointing at the original DL_No, which now carries
                                // only that part.
                                lignePart.Id = ligneOriginale.DL_No;

                                split = false;
                                continue;
                            }

                            // Later parts are queued under their model line, and one queue entry
                            // is created per model line.
                            if (!lignesDocumentADupliquer.TryGetValue(ligneOriginale.DL_No, out InfoLigneDocForCreation liste))
                            {
                                liste = new InfoLigneDocForCreation(ligneOriginale);
                                lignesDocumentADupliquer.Add(ligneOriginale.DL_No, liste);
                            }

                            liste.Add(lignePart);
                        }
                    }
                }

                // Créer les nouvelles lignes et les ajouter à la transformation
                CreerNouvellesLignesPL(
                    lignesDocumentADupliquer,
                    currentGuid,
                    docTransformer,
                    contexte,
                    idCallToken);
            }
            catch
            {
                throw;
            }
        }

        private IBODocumentVenteLigne3 CreerNouvelleLignePL(
            IBODocumentVenteLigne3 ligneModele,
            double quantite,
            Guid? guid,
            Guid? idCallToken)
        {
            IBODocumentVenteLigne3 result = null;

            try
            {
                // Charger l'objet LigneArticle complet
                var ligneArticleSage = HelperHolder.SageManager.Gecomaes.DocumentManager.GetLigneDocument(ligneModele.DL_No);

                if (ligneArticleSage is LigneArticle ligne)
                {
                    // Forcer DL_No=0 pour que la BDD crée un nouveau DL_No
                    ligne.Id = 0; // DL_No = Id dans l'objet métier
                    ligne.NumeroLigne = 0;

                    // Affectation de la quantité à la part actuelle
                    ligne.Quantite = (decimal)quantite;
                    ligne.QuantiteConditionnement = (decimal)quantite;

                    ligne.QuantiteBC = 0;
                    ligne.QuantiteBL = 0;
                    ligne.QuantitePL = 0;
                    ligne.QuantiteDE = 0;

                    var pLigneLongueur = new List<LigneDocument> { ligne };

                    // IMPORTANT : gérer les lignes invalides à true car cela peut influencer les stocks dans F_ArtStock
                    var dlNoCreesListe = HelperHolder.SageManager.Gecomaes.DocumentManager.InsertLignes(
                             pLigneLongueur,
                             guid,
                             true,
                             null,
                             idCallToken,
                             true);

                    var docVenteRes = (IBODocumentVente3)ReadPieceVente(ligneModele.DO_Type, ligneModele.DocumentVente.DO_Piece);

                    int dlNoCree = dlNoCreesListe.FirstOrDefault();

                    result = docVenteRes.FactoryDocumentLigne.List.Cast<IBODocumentVenteLigne3>().FirstOrDefault(l => l.DL_No == dlNoCree);

                    if (result == null)
                    {
                        throw new System.Exception($"Impossible de retrouver la ligne créée pour l'article {ligne.RefArticle}");
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                throw new Exception("Erreur lors de la création d'une nouvelle ligne PL: " + e.Message, e);
            }
        }

        /// <summary>
        /// Creates one database line per queued part, cloned from its model line with Id and line
        /// number reset and only the part's quantity kept. Each part is then linked to its new
        /// line, and that line is added to the transformer. All lines go in one InsertLignes call,
        /// and their DL_No values are recorded for rollback before any linking, so a linking
        /// failure can still be undone.
        /// </summary>
        private void CreerNouvellesLignesPL(
            IReadOnlyDictionary<int, InfoLigneDocForCreation> infoForCreationLinesDictionary,
            Guid? guid,
            in IPMDocTransformer docTransformer,
            in ContexteSplitLignes contexte,
            Guid idCallToken)
        {
            try
            {
                // Construire les critères de filtre : liste des DL_No des lignes modèles
                Criteria criteria = new CriteriaIn("Id", true, infoForCreationLinesDictionary.Select(i => (object)i.Key));

                // Définir l'ordre de récupération des lignes par Id
                List<Order> orderCriteria = new List<Order>()
                        {
                            new Order()
                            {
                                FieldName = "Id",
                                OrderType = OrderType.Asc
                            },
                        };

                // Model lines are read from the database by their DL_No, in ascending Id order.
                var lignesAclonerBDD = HelperHolder.SageManager.Gecomaes.DocumentManager.GetListLigneDocumentByCriteria(
                    criteria,
                    orderCriteria);

                // Parts grouped by origin document, in the order their clones are added, which the
                // positional pairing below relies on.
                Dictionary<DocumentOMKey, List<LigneDocumentOrigineTransformation>> liens = new Dictionary<DocumentOMKey, List<LigneDocumentOrigineTransformation>>();

                List<LigneDocument> lignesCreees = new List<LigneDocument>();

                foreach (var ligne in lignesAclonerBDD)
                {
                    if (ligne is LigneArticle ligneArticle)
                    {
                        // Only database lines that are article lines and that have queued parts
                        // are cloned.
                        if (infoForCreationLinesDictionary.TryGetValue(ligneArticle.Id, out InfoLigneDocForCreation infoLigneDocForCreation))
                        {
                            DocumentOMKey docOrigine = new DocumentOMKey(infoLigneDocForCreation.TypeDocument, infoLigneDocForCreation.NumeroDocument);

                            if (!liens.TryGetValue(docOrigine, out List<LigneDocumentOrigineTransformation> ligneOrigine))
                            {
                                ligneOrigine = new List<LigneDocumentOrigineTransformation>();
                                liens.Add(docOrigine, ligneOrigine);
                            }

                            foreach (var part in infoLigneDocForCreation.LigneDocumentOrigineTransformations)
                            {
                                ligneOrigine.Add(part);

                                // Each part gets its own clone. The packaging quantity and the
                                // type-specific quantities are zeroed, so the new line carries
                                // only the part quantity.
                                LigneArticle clonedLigne = Clone(ligneArticle);

                                lignesCreees.Add(clonedLigne);

                                clonedLigne.Id = 0; // DL_No
                                clonedLigne.NumeroLigne = 0;
                                clonedLigne.Quantite = part.Quantite.Value;
                                clonedLigne.QuantiteConditionnement = 0;
                                clonedLigne.QuantiteDE = 0;
                                clonedLigne.QuantiteBC = 0;
                                clonedLigne.QuantiteBL = 0;
                                clonedLigne.QuantitePL = 0;
                            }
                        }
                    }
                }

                // Insertion des lignes sans recalcul des lignes invalides
                var dlnoCreesListe = new HashSet<int>(
                    HelperHolder.SageManager.Gecomaes.DocumentManager.InsertLignes(
                    lignesCreees,
                    guid,
                    true,
                    null,
                    idCallToken,
                    false
                    )
                    );

                // Recorded as soon as the insert returns, so rollback can remove these lines even
                // if the linking below fails.
                contexte.DL_NoLignesCreees.AddRange(dlnoCreesListe);

                foreach (KeyValuePair<DocumentOMKey, List<LigneDocumentOrigineTransformation>> lien in liens)
                {
                    DocumentOMKey docOrigine = lien.Key;
                    List<LigneDocumentOrigineTransformation> lignesOrigine = lien.Value;

                    // The document is reread so that its line list includes the newly inserted
                    // lines.
                    var enteteDocument = ((IBODocumentVente3)ReadPieceVente(docOrigine.TypeDocument, docOrigine.NumeroDocument));

                    // Only this document's new lines, in ascending DL_No order.
                    IReadOnlyList<IBODocumentVenteLigne3> liggnesCreeesOM = enteteDocument.FactoryDocumentLigne.List.Cast<IBODocumentVenteLigne3>()
                        .Where(o => dlnoCreesListe.Contains(o.DL_No)).OrderBy(o => o.DL_No).ToList();

                    // Pairing is positional: the i-th part of a document takes that document's
                    // i-th new line by ascending DL_No. This matches the part order only if
                    // InsertLignes hands out increasing DL_No values in list order. Each part's Id
                    // is rewritten to its new DL_No, which the later lookups by DL_No rely on.
                    for (int i = 0; i < lignesOrigine.Count; i++)
                    {
                        LigneDocumentOrigineTransformation part = lignesOrigine[i];
                        IBODocumentVenteLigne3 ligneOm = liggnesCreeesOM[i];

                        part.Id = ligneOm.DL_No;

                        // The new line joins the transformation alongside the resized original.
                        docTransformer.AddDocumentLigne(ligneOm);
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erreur lors de la création de nouvelles lignes PL: " + e.Message, e);
            }
        }

        /// <summary>
        /// Undoes ScinderLignesMultiples on each recorded sales document. It restores DL_Qte,
        /// EU_Qte and the type-specific quantity of every resized line, removes the created lines,
        /// then writes the document. When the split recorded nothing it returns at once. A failure
        /// is rethrown with a rollback prefix.
        /// </summary>
        private void RollbackSplitLignes(ContexteSplitLignes contexte)
        {
            if (contexte == null || (contexte.DL_NoLignesCreees.Count == 0 && contexte.QuantitesOriginalesLignes.Count == 0))
            {
                return;
            }

            try
            {
                // Restaurer les quantités originales
                foreach (var docSource in contexte.DocumentsSource)
                {
                    foreach (IBODocumentVenteLigne3 ligne in docSource.FactoryDocumentLigne.List)
                    {
                        // Only lines resized by the split have a stored quantity; every other line
                        // is left as it is.
                        if (contexte.QuantitesOriginalesLignes.TryGetValue(ligne.DL_No, out double quantiteOriginale))
                        {
                            ligne.DL_Qte = quantiteOriginale;
                            ligne.EU_Qte = quantiteOriginale;

                            // Ajuster les champs spécifiques par type de document
                            switch (ligne.DO_Type)
                            {
                                // Restores the field that MajQuantiteVenteATransformer overwrote
                                // for orders, preparations and deliveries. For invoice-like types
                                // that field is DL_Qte, already restored above.
                                case DocumentType.DocumentVenteBonDeCommande:
                                    ligne.DL_QteBC = quantiteOriginale;
                                    break;
                                case DocumentType.DocumentVentePreparationLivraison:
                                    ligne.DL_QtePL = quantiteOriginale;
                                    break;
                                case DocumentType.DocumentVenteBonDeLivraison:
                                    ligne.DL_QteBL = quantiteOriginale;
                                    break;
                            }

                            ligne.Write();
                        }
                    }

                    // Supprimer les lignes créées
                    foreach (var dlNoCree in contexte.DL_NoLignesCreees)
                    {
                        // Each created DL_No is searched in every recorded document; only the
                        // document holding it removes it.
                        IBODocumentVenteLigne3 ligneCree = docSource.FactoryDocumentLigne.List
                            .Cast<IBODocumentVenteLigne3>()
                            .FirstOrDefault(l => l.DL_No == dlNoCree);

                        if (ligneCree != null)
                        {
                            ligneCree.Remove();
                        }
                    }

                    // The document is written once, after its lines are restored and the created
                    // lines removed.
                    docSource.Write();
                }
            }
            catch (Exception e)
            {
                throw new Exception("Erreur lors du rollback des lignes scindées: " + e.Message, e);
            }
        }

        /// <summary>
        /// Rereads the destination and removes it when it has no lines. This covers a header built
        /// for this call that never received lines, and also an existing destination that has none.
        /// Nothing happens when no destination header was set.
        /// </summary>
        private void SupprimerEnteteDestinationSiVide(IPMDocTransformer docTransformer)
        {
            try
            {
                if (_docDestination != null)
                {
                    // Read again so the line list reflects what was really saved before the
                    // failure.
                    _docDestination.Read();

                    if (_docDestination.FactoryDocumentLigne.List.Count == 0)
                    {
                        _docDestination.Remove();
                    }
                }
            }
            catch (Exception)
            {
                // la suppression de l'entête vide ne doit pas masquer l'erreur d'origine
            }
        }

        /// <summary>
        /// Copies the listed fields one by one into a new LigneArticle of the same document type,
        /// with free information copied through DataModelObjectCloner. Properties not listed keep
        /// what the constructor sets. Id and quantities are copied here and overwritten by the
        /// caller.
        /// </summary>
        private static LigneArticle Clone(LigneArticle ligne)
        {
            var clone = new LigneArticle(ligne.TypeDocument)
            {
                CMUP = ligne.CMUP,
                CodeTaxe1 = ligne.CodeTaxe1,
                CodeTaxe2 = ligne.CodeTaxe2,
                CodeTaxe3 = ligne.CodeTaxe3,
                ComplementLotSerie = ligne.ComplementLotSerie,
                Conditionnement = ligne.Conditionnement,
                Createur = ligne.Createur,
                Date = ligne.Date,
                DateBC = ligne.DateBC,
                DateBL = ligne.DateBL,
                DateCreation = ligne.DateCreation,
                DateDE = ligne.DateDE,
                DateFabrication = ligne.DateFabrication,
                DateLivraison = ligne.DateLivraison,
                DateModification = ligne.DateModification,
                DatePeremption = ligne.DatePeremption,
                DatePL = ligne.DatePL,
                Designation = ligne.Designation,
                IdDepot = ligne.IdDepot,
                EstNomenclature = ligne.EstNomenclature,
                EstTypeRemiseExceptionnelle = ligne.EstTypeRemiseExceptionnelle,
                EstTypeRemisePied = ligne.EstTypeRemisePied,
                EstValorise = ligne.EstValorise,
                FacturationPoids = ligne.FacturationPoids,
                Id = ligne.Id,
                IdCollaborateur = ligne.IdCollaborateur,
                IdEmplacement = ligne.IdEmplacement,
                IdGamme1 = ligne.IdGamme1,
                IdGamme2 = ligne.IdGamme2,
                InfosLibres = ListInfoLibre.Create(DataModelObjectCloner.CloneCollectionInfoLibre(ligne.InfosLibres)),
                LigneTTC = ligne.LigneTTC,
                MontantHT = ligne.MontantHT,
                MontantTTC = ligne.MontantTTC,
                NumeroDocument = ligne.NumeroDocument,
                NumeroDocumentBC = ligne.NumeroDocumentBC,
                NumeroDocumentBL = ligne.NumeroDocumentBL,
                NumeroDocumentDE = ligne.NumeroDocumentDE,
                NumeroDocumentPL = ligne.NumeroDocumentPL,
                NumeroLigne = ligne.NumeroLigne,
                NumeroTiers = ligne.NumeroTiers,
                NumLotSerie = ligne.NumLotSerie,
                PoidsBrut = ligne.PoidsBrut,
                PoidsNet = ligne.PoidsNet,
                PrixRevientUnitaire = ligne.PrixRevientUnitaire,
                PrixUnitaire = ligne.PrixUnitaire,
                PrixUnitaireBC = ligne.PrixUnitaireBC,
                PrixUnitaireDevise = ligne.PrixUnitaireDevise,
                PrixUnitaireTTC = ligne.PrixUnitaireTTC,
                Quantite = ligne.Quantite,
                QuantiteBC = ligne.QuantiteBC,
                QuantiteBL = ligne.QuantiteBL,
                QuantiteConditionnement = ligne.QuantiteConditionnement,
                QuantiteDE = ligne.QuantiteDE,
                QuantitePL = ligne.QuantitePL,
                RefArticle = ligne.RefArticle,
                RefArticleCompose = ligne.RefArticleCompose,
                RefClient = ligne.RefClient,
                Reference = ligne.Reference,
                ReferenceExterne = ligne.ReferenceExterne,
                RefFournisseur = ligne.RefFournisseur,
                RemiseType1 = ligne.RemiseType1,
                RemiseType2 = ligne.RemiseType2,
                RemiseType3 = ligne.RemiseType3,
                RemiseValeur1 = ligne.RemiseValeur1,
                RemiseValeur2 = ligne.RemiseValeur2,
                RemiseValeur3 = ligne.RemiseValeur3,
                SectionAnalytique = ligne.SectionAnalytique,
                Taux1 = ligne.Taux1,
                Taux2 = ligne.Taux2,
                Taux3 = ligne.Taux3,
                TexteSupplementaire = ligne.TexteSupplementaire,
                TypeMouvement = ligne.TypeMouvement,
                TypeTaux1 = ligne.TypeTaux1,
                TypeTaux2 = ligne.TypeTaux2,
                TypeTaux3 = ligne.TypeTaux3,
                TypeTaxe1 = ligne.TypeTaxe1,
                TypeTaxe2 = ligne.TypeTaxe2,
                TypeTaxe3 = ligne.TypeTaxe3,
                UtilisateurCreateur = ligne.UtilisateurCreateur
            };

            return clone;
        }

        #endregion Split de lignes multiples

        /// <summary>
        /// When the request names an existing destination piece, registers it with the transformer
        /// and checks that its tiers matches the origin tiers; that tiers then becomes
        /// TiersDocDestination. When CompleterDocumentDestinationSiExistant is false, it throws
        /// instead. With no number, or when no such piece exists, nothing is set, so a header may
        /// be built afterwards.
        /// </summary>
        private void InitializeDocDestinationInfos(
            IPMDocTransformer docTransformer,
            InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation,
            DomaineDocument domaineDocument)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentDestinationTransformation));
            }

            // Vérification d'existence de document destination et synchronistion du Tiers Destination pour continuer la transformation si besoin.
            if (!string.IsNullOrWhiteSpace(informationsDocumentDestinationTransformation.NumeroDocument))
            {
                // Null means the piece does not exist in the destination's domain.
                Tuple<IBODocument3, IBOTiers3> infosDocDestinationExistant =
                    GetDocumentDestinationInfosIfExists(informationsDocumentDestinationTransformation.TypeDocument, informationsDocumentDestinationTransformation.NumeroDocument, domaineDocument);

                if (infosDocDestinationExistant != null && infosDocDestinationExistant.Item1 != null)
                {
                    IBOTiers3 tiersDocumentDest = infosDocDestinationExistant.Item2;
                    _docDestination = infosDocDestinationExistant.Item1;

                    // Registered before the completion option is checked, so _docDestination is
                    // already set when the exception below is thrown.
                    docTransformer.AddDocumentDestination(_docDestination);
                    if (informationsDocumentDestinationTransformation.CompleterDocumentDestinationSiExistant == false)
                    {
                        throw new System.ApplicationException("Erreur : Document de destination N° " + informationsDocumentDestinationTransformation.NumeroDocument + " déjà existant - Option 'Compléter document destination si existant' à 'NON'  !");
                    }

                    CheckAndSetTiersDocDestination(tiersDocumentDest, domaineDocument);
                }
            }
        }

        /// <summary>
        /// Compares account numbers (CT_Num) case-insensitively. A mismatch throws, with client or
        /// supplier wording depending on the domain; on a match the destination tiers is stored.
        /// </summary>
        private void CheckAndSetTiersDocDestination(IBOTiers3 tiersDestination, DomaineDocument domaineDocument)
        {
            if (tiersDestination == null)
            {
                throw new ArgumentNullException(nameof(tiersDestination));
            }

            string tiersDocOrigineNum = TiersDocOrigine.CT_Num;
            string tiersDocDestinationNum = tiersDestination.CT_Num;

            if (TiersDocOrigine != null && !string.Equals(tiersDocOrigineNum, tiersDocDestinationNum, StringComparison.InvariantCultureIgnoreCase))
            {
                switch (domaineDocument)
                {
                    case DomaineDocument.Vente:
                        throw new System.ApplicationException("Erreur : le client '" + tiersDestination.CT_Num + "' du document de destination est différent du client '" + _tiersDocOrigine.CT_Num + "' des documents d'origine !");

                    case DomaineDocument.Achat:
                        throw new System.ApplicationException("Erreur : le fournisseur '" + tiersDestination.CT_Num + "' du document de destination est différent du fournisseur '" + _tiersDocOrigine.CT_Num + "' des documents d'origine !");
                }
            }

            // Stored explicitly, so the getter's fallback to the origin tiers is no longer used.
            TiersDocDestination = tiersDestination;
        }

        /// <summary>
        /// Walks every request line's lot entries and turns a null ComplementLotSerie into an empty
        /// string, so later upper-casing and comparisons need no null check. Null entries are
        /// skipped but stay in the list. Any failure, including a null origin list, is wrapped in
        /// one ApplicationException.
        /// </summary>
        private void InitialisationValeursNulles(List<InfoDocumentOrigineTransformation> informationsDocumentOrigineList)
        {
            try
            {
                if (informationsDocumentOrigineList == null)
                {
                    throw new ArgumentNullException(nameof(informationsDocumentOrigineList));
                }

                foreach (var infosOrigine in informationsDocumentOrigineList)
                {
                    if (infosOrigine.Lignes != null)
                    {
                        foreach (var ligne in infosOrigine.Lignes)
                        {
                            // Filters null entries into a working list; the entries themselves are
                            // shared, so the change below reaches the request.
                            var infosLotSerieTransformationsOrigine = ligne.InformationsLotSerie?
                                .Where(o => o != null)
                                    .ToList();

                            if (infosLotSerieTransformationsOrigine != null && infosLotSerieTransformationsOrigine.Any())
                            {
                                // set valeurs par défaut
                                infosLotSerieTransformationsOrigine.ForEach(o =>
                                {
                                    if (o.ComplementLotSerie == null)
                                    {
                                        o.ComplementLotSerie = string.Empty;
                                    }
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Problème lors de l'initialisation des valeurs nulles - '" + e.Message + "'", e);
            }
        }

        /// <summary>
        /// After a successful Process, removes every origin document whose line list is now empty.
        /// Documents that no longer exist are skipped.
        /// </summary>
        private void SuppressionDocOrigineVide(List<InfoDocumentOrigineTransformation> informationsDocumentOrigineList, DomaineDocument domaineDocument)
        {
            // suppression du doc origine si il est vide car vidé par la transfo. 
            try
            {
                foreach (var infosDocOrigine in informationsDocumentOrigineList)
                {
                    DocumentType docOrigineType = _documentTypeHelper.ConvertTypeDocWSToOM(infosDocOrigine.TypeDocument);
                    // Null for a missing piece or for a domain other than Vente and Achat, so such
                    // entries are never removed.
                    IBODocument3 docOrigine = ReadExistingPiece(docOrigineType, infosDocOrigine.NumeroDocument, domaineDocument);
                    if (docOrigine != null && docOrigine.FactoryDocumentLigne.List.Count == 0)
                    {
                        docOrigine.Remove();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for a missing piece or a domain other than Vente and Achat, instead of
        /// throwing.
        /// </summary>
        private IBODocument3 ReadExistingPiece(DocumentType documentType, string numeroDocument, DomaineDocument domaineDocument)
        {
            switch (domaineDocument)
            {
                case DomaineDocument.Vente:
                    return ReadExistingPieceVente(documentType, numeroDocument);

                case DomaineDocument.Achat:
                    return ReadExistingPieceAchat(documentType, numeroDocument);

                default:
                    return null;
            }
        }

        private IBODocument3 ReadExistingPieceAchat(DocumentType documentType, string numeroDocument)
        {
            if (AppGescom.FactoryDocumentAchat.ExistPiece(documentType, numeroDocument))
                return ReadPieceAchat(documentType, numeroDocument);

            return null;
        }

        private IBODocument3 ReadExistingPieceVente(DocumentType documentType, string numeroDocument)
        {
            if (AppGescom.FactoryDocumentVente.ExistPiece(documentType, numeroDocument))
                return ReadPieceVente(documentType, numeroDocument);

            return null;
        }

        /// <summary>
        /// Maps each request line's Id to its InfosLibres. When several request lines share an Id,
        /// the first one in list order wins. Example: two lines with Id 12 and different free
        /// information give one entry holding the first line's values.
        /// </summary>
        private Dictionary<int, ListInfoLibre> MapDicoLigneDocComparaisonWs(
            List<InfoDocumentOrigineTransformation> informationsDocumentOrigineList)
        {
            Dictionary<int, ListInfoLibre> result = new Dictionary<int, ListInfoLibre>();

            foreach (InfoDocumentOrigineTransformation informationsDocumentOrigine in informationsDocumentOrigineList)
            {
                if (informationsDocumentOrigine.Lignes != null)
                {
                    foreach (LigneDocumentOrigineTransformation ligneDocumentOrigineTransformation in informationsDocumentOrigine.Lignes)
                    {
                        int sourceDlNo = ligneDocumentOrigineTransformation.Id;

                        if (!result.ContainsKey(sourceDlNo))
                        {
                            result.Add(sourceDlNo, ligneDocumentOrigineTransformation.InfosLibres);
                        }
                    }
                }
            }

            return result;
        }

        private IReadOnlyList<ListInfoLibre> ConstruireListeOrdonneeInfosLibres(
            IPMDocTransformer docTransformer,
            IReadOnlyDictionary<int, ListInfoLibre> sourceDlNoToInfosLibres)
        {
            List<ListInfoLibre> orderedListInfoLibres = new List<ListInfoLibre>();

            foreach (IBODocumentLigne3 ligne in docTransformer.ListLignesATransformer)
            {
                // A missing key leaves infoLibre null, which the later mapping skips.
                sourceDlNoToInfosLibres.TryGetValue(ligne.DL_No, out ListInfoLibre infoLibre);

                int nombreDeLigneAAjouter = 1;
                try
                {
                    // vérification de la présence de lot/série uniquement pour déterminer si la ligne initiale est décomposée ou non
                    int lotCount = docTransformer.get_UserLotsToUse(ligne).Count;
                    // Each lot is counted as one slot, so the positions match the line counter
                    // used in MapInfosLibresLigneDoc.
                    if (lotCount > 0)
                    {
                        nombreDeLigneAAjouter = lotCount;
                    }
                }
                catch (Exception)
                {
                    // en cas d'erreur on considère qu'il s'agit d'une seule ligne sans lots/série
                }

                // remet tous les lots/série dans la bonne ordre
                for (int i = 0; i < nombreDeLigneAAjouter; i++)
                {
                    orderedListInfoLibres.Add(infoLibre);
                }
            }

            return orderedListInfoLibres;
        }

        /// <summary>
        /// Writes the requested quantity into the field matching the origin line's own type:
        /// DL_QteBC for orders, DL_QtePL for preparations, DL_QteBL for deliveries, and DL_Qte for
        /// returns, credits and invoices. It first checks that the quantity does not exceed the
        /// field's current value. Example: a preparation line with DL_QtePL 10 accepts 6 and
        /// rejects 12. Any other type throws.
        /// </summary>
        private void MajQuantiteVenteATransformer(TypeDocument typeDocumentDestination, IBODocumentVenteLigne3 ligne, double quantite)
        {
            try
            {
                switch (ligne.DO_Type)
                {
                    case DocumentType.DocumentVenteBonDeCommande:
                        if (quantite > ligne.DL_QteBC)
                        {
                            throw new Exception($"La quantité totale à transformer ({quantite.ToString()}) est supérieure à la quantité d'origine ({ligne.DL_QteBC.ToString()}) de la ligne ({ligne.DL_No}) pour l'article {ligne.Article.AR_Ref} du document {ligne.DocumentVente.DO_Piece}");
                        }

                        ligne.DL_QteBC = quantite;
                        break;

                    case DocumentType.DocumentVentePreparationLivraison:
                        if (quantite > ligne.DL_QtePL)
                        {
                            throw new Exception($"La quantité totale à transformer ({quantite.ToString()}) est supérieure à la quantité d'origine ({ligne.DL_QtePL.ToString()}) de la ligne ({ligne.DL_No}) pour l'article {ligne.Article.AR_Ref} du document {ligne.DocumentVente.DO_Piece}");
                        }

                        ligne.DL_QtePL = quantite;
                        break;

                    case DocumentType.DocumentVenteBonDeLivraison:
                        if (quantite > ligne.DL_QteBL)
                        {
                            throw new Exception($"La quantité totale à transformer ({quantite.ToString()}) est supérieure à la quantité d'origine ({ligne.DL_QteBL.ToString()}) de la ligne ({ligne.DL_No}) pour l'article {ligne.Article.AR_Ref} du document {ligne.DocumentVente.DO_Piece}");
                        }

                        ligne.DL_QteBL = quantite;
                        break;

                    case DocumentType.DocumentVenteBonDeRetourMarchandise:
                    case DocumentType.DocumentVenteDocAvoirFinancier:
                    case DocumentType.DocumentVenteFacture:
                    case DocumentType.DocumentVenteFactureComptabilisee:
                        if (quantite > ligne.DL_Qte)
                        {
                            throw new Exception($"La quantité totale à transformer ({quantite.ToString()}) est supérieure à la quantité d'origine ({ligne.DL_Qte.ToString()}) de la ligne ({ligne.DL_No}) pour l'article {ligne.Article.AR_Ref} du document {ligne.DocumentVente.DO_Piece}");
                        }

                        ligne.DL_Qte = quantite;
                        break;

                    default:
                        throw new System.ApplicationException($"{ligne.DO_Type} - Option invalide !");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the field from the destination type: BonDeCommandeAchat writes DL_QteBC,
        /// BonDeLivraisonAchat DL_QteBL, and FactureAchat DL_Qte. Any other destination throws.
        /// </summary>
        private void MajQuantiteAchatATransformer(TypeDocument typeDocumentDestination, IBODocumentAchatLigne3 ligne, double quantite)
        {
            try
            {
                switch (typeDocumentDestination)
                {
                    case TypeDocument.BonDeCommandeAchat:
                        ligne.DL_QteBC = quantite;
                        break;

                    case TypeDocument.BonDeLivraisonAchat:
                        ligne.DL_QteBL = quantite;
                        break;

                    case TypeDocument.FactureAchat:
                        ligne.DL_Qte = quantite;
                        break;

                    default:
                        throw new System.ApplicationException($"{ligne.DO_Type} - Option invalide !");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads a purchase piece by type and number; callers check existence first when the piece
        /// may be missing.
        /// </summary>
        private IBODocument3 ReadPieceAchat(DocumentType documentType, string numeroDocument)
        {
            return AppGescom.FactoryDocumentAchat.ReadPiece(documentType, numeroDocument);
        }

        private IBODocument3 ReadPieceVente(DocumentType documentType, string numeroDocument)
        {
            return AppGescom.FactoryDocumentVente.ReadPiece(documentType, numeroDocument);
        }

        /// <summary>
        /// Uses the request date unless it is at or below the minimum date value, in which case
        /// today's date is used. The delivery date passes through GetMinValueIfInvalidDate. The
        /// souche comes from the origin documents and the number from the request.
        /// </summary>
        private void SetCommonDatas(IBODocumentPart3 boDocument, InformationsDocumentDestinationTransformation informationsDocumentDestinationTransformation, short soucheDestination)
        {
            if (boDocument == null)
            {
                throw new ArgumentNullException(nameof(boDocument));
            }

            if (informationsDocumentDestinationTransformation == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentDestinationTransformation));
            }

            boDocument.DO_Date = boDocument.DO_Date = informationsDocumentDestinationTransformation.Date <= HelperHolder.DateValuesHolder.MinDateValue ? System.DateTime.Today : informationsDocumentDestinationTransformation.Date;
            boDocument.DO_DateLivr = HelperHolder.DateHelper.GetMinValueIfInvalidDate(informationsDocumentDestinationTransformation.DateLivraison);
            boDocument.DO_Souche = soucheDestination;
            boDocument.DO_Piece = informationsDocumentDestinationTransformation.NumeroDocument;
        }

        /// <summary>
        /// Copies the header fields common to sales and purchase documents when both sides are
        /// IBODocumentPart3, including coordinates 1 to 4, then the fields of the domain. The
        /// domain casts assume origin and destination share a domain, which the earlier domain
        /// check on types provides.
        /// </summary>
        private void SetHeadDatas(IBODocument3 docDestTemp, IBODocument3 docOrigine)
        {
            if (docDestTemp == null)
            {
                throw new ArgumentNullException(nameof(docDestTemp));
            }

            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            if (docDestTemp is IBODocumentPart3 docDestTempPart)
            {
                if (docOrigine is IBODocumentPart3 docOriginepart)
                {
                    docDestTempPart.DepotStockage = docOriginepart.DepotStockage;
                    docDestTempPart.ConditionLivraison = docOriginepart.ConditionLivraison;
                    docDestTempPart.DO_Transaction = docOriginepart.DO_Transaction;
                    docDestTempPart.DO_Regime = docOriginepart.DO_Regime;
                    docDestTempPart.DO_Langue = docOriginepart.DO_Langue;
                    docDestTempPart.TiersPayeur = docOriginepart.TiersPayeur;
                    docDestTempPart.CategorieCompta = docOriginepart.CategorieCompta;
                    docDestTempPart.Collaborateur = docOriginepart.Collaborateur;
                    docDestTempPart.CompteA = docOriginepart.CompteA;
                    docDestTempPart.CompteG = docOriginepart.CompteG;
                    docDestTempPart.Devise = docOriginepart.Devise;
                    docDestTempPart.DO_TxEscompte = docOriginepart.DO_TxEscompte;
                    docDestTempPart.DO_Ref = docOriginepart.DO_Ref;
                    docDestTempPart.DO_Contact = docOriginepart.DO_Contact;
                    // Coordinates are indexed 1 through 4; the bound < 5 stops after the fourth.
                    for (short i = 1; i < 5; i++)
                    {
                        docDestTempPart.set_DO_Coord(i, docOriginepart.get_DO_Coord(i));
                    }
                }
            }

            // The destination's domain decides which extra fields are copied; any other domain
            // throws.
            switch (docDestTemp.DO_Domaine)
            {
                case DomaineType.DomaineTypeVente:
                    SetHeadDatasDomaineVente((IBODocumentVente3)docDestTemp, (IBODocumentVente3)docOrigine);
                    break;

                case DomaineType.DomaineTypeAchat:
                    SetHeadDatasDomaineAchat((IBODocumentAchat3)docDestTemp, (IBODocumentAchat3)docOrigine);
                    break;

                default:
                    throw new System.ApplicationException($"Il y a une incohérence dans le processus de transformation. Il n'est possible de transformer que des documents des domaine {DomaineDocument.Vente} ou {DomaineDocument.Achat} !");
            }
        }

        /// <summary>
        /// Purchase-only header fields: payment condition and shipping.
        /// </summary>
        private void SetHeadDatasDomaineAchat(IBODocumentAchat3 docDestTemp, IBODocumentAchat3 docOrigine)
        {
            docDestTemp.ConditionPaiement = docOrigine.ConditionPaiement;
            docDestTemp.Expedition = docOrigine.Expedition;
        }

        /// <summary>
        /// Sales-only header fields, copied from the first origin document as they are.
        /// </summary>
        private void SetHeadDatasDomaineVente(IBODocumentVente3 docDestTemp, IBODocumentVente3 docOrigine)
        {
            docDestTemp.LieuLivraison = docOrigine.LieuLivraison;
            docDestTemp.Expedition = docOrigine.Expedition;
            docDestTemp.ConditionLivraison = docOrigine.ConditionLivraison;
            docDestTemp.CodeRoutage = docOrigine.CodeRoutage;
            docDestTemp.Periodicite = docOrigine.Periodicite;
            docDestTemp.CategorieTarif = docOrigine.CategorieTarif;
            docDestTemp.DO_NbFacture = docOrigine.DO_NbFacture;
            docDestTemp.ConditionPaiement = docOrigine.ConditionPaiement;
            docDestTemp.CentraleAchat = docOrigine.CentraleAchat;
            docDestTemp.DO_Colisage = docOrigine.DO_Colisage;
            docDestTemp.DO_RefExterne = docOrigine.DO_RefExterne;
            docDestTemp.DO_NoWeb = docOrigine.DO_NoWeb;
        }

        /// <summary>
        /// Reads each origin document. When the request lists lines, it resolves missing DL_No
        /// values, sums the requested quantities per DL_No and adds the matching lines with those
        /// quantities written onto them. When the request lists none, the whole document is handed
        /// to the transformer.
        /// </summary>
        private void AjoutLignesOuDocOrigine(
            IPMDocTransformer docTransformer,
            InformationsDocumentsOrigines informationsDocumentsOrigines,
            TypeDocument typeDocumentDestination,
            DomaineDocument domaineDocument)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (informationsDocumentsOrigines == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentsOrigines));
            }

            IBODocument3 boDocEnteteOrigine = null;

            try
            {
                foreach (var infosDocOrigine in informationsDocumentsOrigines.InformationsDocumentOrigineList)
                {
                    // Récupération du document d'origine en mode lecture pour connaître les informations 
                    DocumentType docOrigineType = _documentTypeHelper.ConvertTypeDocWSToOM(infosDocOrigine.TypeDocument);

                    switch (domaineDocument)
                    {
                        case DomaineDocument.Vente:
                            boDocEnteteOrigine = ReadPieceVente(docOrigineType, infosDocOrigine.NumeroDocument);
                            break;

                        case DomaineDocument.Achat:
                            boDocEnteteOrigine = ReadPieceAchat(docOrigineType, infosDocOrigine.NumeroDocument);
                            break;
                    }

                    if (infosDocOrigine.Lignes != null && infosDocOrigine.Lignes.Count > 0)
                    {
                        // méthode permettant de compléter les DL_No des lignes à transformer
                        CompleteEtControleDlNo(infosDocOrigine);

                        // Must follow CompleteEtControleDlNo, since quantities are keyed by the
                        // resolved Id.
                        Dictionary<int, double> dicoQuantiteALivrerByDlNo = GetDicoQuantiteALivrerByDlNo(infosDocOrigine, boDocEnteteOrigine);

                        switch (domaineDocument)
                        {
                            case DomaineDocument.Vente:
                                AddDocumentLinesVente(
                                    docTransformer, typeDocumentDestination, boDocEnteteOrigine, dicoQuantiteALivrerByDlNo, informationsDocumentsOrigines);
                                break;

                            case DomaineDocument.Achat:
                                AddDocumentLinesAchat(
                                    docTransformer, typeDocumentDestination, boDocEnteteOrigine, dicoQuantiteALivrerByDlNo, informationsDocumentsOrigines);
                                break;
                        }
                    }
                    else
                    {
                        // No listed lines: the whole origin document is handed over with its own
                        // quantities.
                        docTransformer.AddDocument(boDocEnteteOrigine);
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        private static Dictionary<int, double> GetDicoQuantiteALivrerByDlNo(
            InfoDocumentOrigineTransformation docOrigine,
            IBODocument3 enteteDocOM)
        {
            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            if (enteteDocOM == null)
            {
                throw new ArgumentNullException(nameof(enteteDocOM));
            }

            // Origin lines keyed by DL_No, used only to fill in missing quantities.
            IDictionary<int, IBODocumentLigne3> dicoLignesOM = enteteDocOM.FactoryDocumentLigne.List
                .Cast<IBODocumentLigne3>().ToDictionary(
                o => o.DL_No, // DL No = SourceDisplayOrder "clef" permettant d'identifier dans ce document 
                o => o);
            Dictionary<int, double> dicoQuantiteALivrerByDlNo = new Dictionary<int, double>();

            foreach (LigneDocumentOrigineTransformation ligne in docOrigine.Lignes)
            {
                double? quantiteALivrer = (double?)ligne.Quantite;

                if (quantiteALivrer == null)
                {
                    // met la valeur de quantité restante à livrer si la valeur dans le WS n'est pas renseignée
                    quantiteALivrer = dicoLignesOM.TryGetValue(ligne.Id, out IBODocumentLigne3 lignOMCourante) ? lignOMCourante.DL_Qte : 0d;
                }

                if (dicoQuantiteALivrerByDlNo.TryGetValue(ligne.Id, out double quantite))
                {
                    dicoQuantiteALivrerByDlNo[ligne.Id] += quantiteALivrer.Value;
                }
                else
                {
                    dicoQuantiteALivrerByDlNo.Add(ligne.Id, quantiteALivrer.Value);
                }
            }

            return dicoQuantiteALivrerByDlNo;
        }

        /// <summary>
        /// Adds every line without an article or without stock tracking as it is. A tracked line is
        /// added only when the request names its DL_No, after its quantity field has been set for
        /// the destination type.
        /// </summary>
        private void AddDocumentLinesAchat(
            IPMDocTransformer docTransformer,
            TypeDocument typeDocumentDestination,
            IBODocument3 boDocEnteteOrigine,
            IReadOnlyDictionary<int, double> dicoQuantiteALivrerByDlNo,
            InformationsDocumentsOrigines informationsDocumentsOrigines)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (boDocEnteteOrigine == null)
            {
                throw new ArgumentNullException(nameof(boDocEnteteOrigine));
            }

            if (dicoQuantiteALivrerByDlNo == null)
            {
                throw new ArgumentNullException(nameof(dicoQuantiteALivrerByDlNo));
            }

            if (informationsDocumentsOrigines == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentsOrigines));
            }

            foreach (var boLigne in boDocEnteteOrigine.FactoryDocumentLigne.List)
            {
                // Article inexistant (ligne commentaire) ou sans suivi de stock --> transformer la ligne
                IBODocumentAchatLigne3 boLigneAchat = (IBODocumentAchatLigne3)boLigne;

                // Comment lines and untracked article lines are always transformed on the purchase
                // side; no request option is consulted.
                if (boLigneAchat.Article == null || boLigneAchat.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeAucun)
                {
                    docTransformer.AddDocumentLigne(boLigneAchat);
                }
                else if (boLigneAchat.Article.AR_SuiviStock != SuiviStockType.SuiviStockTypeAucun)
                {
                    if (dicoQuantiteALivrerByDlNo.TryGetValue(boLigneAchat.DL_No, out double quantiteALL))
                    {
                        // Mise à jour de la quantité à transformer
                        MajQuantiteAchatATransformer(typeDocumentDestination, boLigneAchat, quantiteALL);
                        docTransformer.AddDocumentLigne(boLigneAchat);
                    }
                }
            }
        }

        /// <summary>
        /// Comment lines and untracked article lines are added whole when their option is on. Every
        /// other line, including those two kinds when their option is off, is added only if the
        /// request names its DL_No, after MajQuantiteVenteATransformer has written the requested
        /// quantity.
        /// </summary>
        private void AddDocumentLinesVente(
            IPMDocTransformer docTransformer,
            TypeDocument typeDocumentDestination,
            IBODocument3 boDocEnteteOrigine,
            IReadOnlyDictionary<int, double> dicoQuantiteALivrerByDlNo,
            InformationsDocumentsOrigines informationsDocumentsOrigines)
        {
            if (docTransformer == null)
            {
                throw new ArgumentNullException(nameof(docTransformer));
            }

            if (boDocEnteteOrigine == null)
            {
                throw new ArgumentNullException(nameof(boDocEnteteOrigine));
            }

            if (dicoQuantiteALivrerByDlNo == null)
            {
                throw new ArgumentNullException(nameof(dicoQuantiteALivrerByDlNo));
            }

            if (informationsDocumentsOrigines == null)
            {
                throw new ArgumentNullException(nameof(informationsDocumentsOrigines));
            }

            foreach (var boLigne in boDocEnteteOrigine.FactoryDocumentLigne.List)
            {
                // Condition pour transformer uniquement les lignes désirées

                IBODocumentVenteLigne3 boLigneVente = (IBODocumentVenteLigne3)boLigne;

                // Article inexistant --> ligne commentaire --> transformer si option désirée
                if (boLigneVente.Article == null && informationsDocumentsOrigines.TransformerLigneCommentaireDocument == true)
                {
                    docTransformer.AddDocumentLigne(boLigneVente);
                }
                // suivi stock = Sans géstion de stock --> Transformer si option désirée
                else if (boLigneVente.Article != null && boLigneVente.Article.AR_SuiviStock == SuiviStockType.SuiviStockTypeAucun &&
                         informationsDocumentsOrigines.TransformerLigneArticleNonSuiviEnStockDocument == true)
                {
                    docTransformer.AddDocumentLigne(boLigneVente);
                }
                // suivi stock
                else
                {
                    // A DL_No the request does not name leaves the line out of the transformation.
                    if (dicoQuantiteALivrerByDlNo.TryGetValue(boLigneVente.DL_No, out double quantiteAL))
                    {
                        // Mise à jour de la quantité à transformer
                        MajQuantiteVenteATransformer(typeDocumentDestination, boLigneVente, quantiteAL);
                        docTransformer.AddDocumentLigne(boLigneVente);
                    }
                }
            }
        }

        /// <summary>
        /// Request lines with Id 0 are resolved from their IdPosition to a DL_No of the origin
        /// document through the helper. Positions that cannot be found are collected and reported
        /// together. This must run before quantities are keyed by Id.
        /// </summary>
        private void CompleteEtControleDlNo(InfoDocumentOrigineTransformation docOrigine)
        {
            if (docOrigine == null)
            {
                throw new ArgumentNullException(nameof(docOrigine));
            }

            try
            {
                var lignesAvecIdZero = docOrigine.Lignes?.Where(o => o.Id == 0) ?? new LigneDocumentOrigineTransformation[0];

                var lignesAvecIdZeroList = lignesAvecIdZero.ToList();

                // Positions of the unresolved lines only; lines that already carry an Id are not
                // looked up.
                HashSet<int> idPositionLignesAvecIdZero = lignesAvecIdZeroList
                    .Select(l => l.IdPosition)
                        .ToHashSet() ?? new HashSet<int>();

                IReadOnlyDictionary<int, int> idTransfoLignesAvecIdZero = HelperHolder.GetDlNoByDlLigneAndDoPieceHelper
                    .GetDlNoByDlLigneAndNoPiece(docOrigine.TypeDocument, docOrigine.NumeroDocument, idPositionLignesAvecIdZero);

                HashSet<int> lignesIntrouvables = new HashSet<int>();

                foreach (var ligne in lignesAvecIdZeroList)
                {
                    // The resolved DL_No is written back onto the request line, and every later
                    // step uses it.
                    if (idTransfoLignesAvecIdZero.TryGetValue(ligne.IdPosition, out int dlNo))
                    {
                        ligne.Id = dlNo;
                    }
                    else
                    {
                        lignesIntrouvables.Add(ligne.IdPosition);
                    }
                }

                if (lignesIntrouvables.Any())
                {
                    throw new System.ApplicationException($"Impossibilité de retrouver les lignes du document d'origine {docOrigine.TypeDocument} '{docOrigine.NumeroDocument}' pour les {nameof(LigneDocumentOrigineTransformation.IdPosition)} suivants : [{string.Join(", ", lignesIntrouvables)}]");
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the request's header free information onto every produced document and saves each
        /// one.
        /// </summary>
        private void MapInfosLibresEnteteDoc(IBICollection enteteDocumentInserted, InformationsDocumentDestinationTransformation infoTrans)
        {
            if (enteteDocumentInserted == null)
            {
                throw new ArgumentNullException(nameof(enteteDocumentInserted));
            }

            if (infoTrans == null)
            {
                throw new ArgumentNullException(nameof(infoTrans));
            }

            try
            {
                foreach (var omEntete in enteteDocumentInserted)
                {
                    IBODocument3 boDoc = (IBODocument3)omEntete;

                    InfosLibresMapper.MapInfoLibresWsToOm(boDoc.InfoLibre, infoTrans.InfosLibres);

                    boDoc.Write();
                }
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("Erreur affectation infos libres d'entête - '" + e.Message + "'", e);
            }
        }

        /// <summary>
        /// Walks the lines of the produced documents in list order, with one counter across all
        /// documents, and gives line n the n-th entry of the ordered list. Only lines the helper
        /// traces back to an origin piece receive free information, but every line advances the
        /// counter. Null entries and positions past the end of the list are skipped.
        /// </summary>
        private void MapInfosLibresLigneDoc(
            IPMDocTransformer docTransformer,
            IBICollection enteteDocumentInserted,
            DomaineDocument domaineDocument,
            IReadOnlyList<ListInfoLibre> orderedInfosLibresList)
        {
            int ligneCounter = 0;

            // récupération des lignes DL_No correctement ordonnées similairement à l'insertion des valeurs dans la table des lignes

            try
            {
                foreach (IBODocument3 doc in docTransformer.ListDocumentsResult)
                {
                    // DL_No values of this document's lines, used to ask the helper for the origin
                    // piece and type of each line.
                    HashSet<int> ids = doc.FactoryDocumentLigne.List.ToHashSetDLNos();

                    Dictionary<int, (TypeDocument TypeDocument, string NumeroDocument)>
                        dlPieceAndOrigineTypeHelperDico = HelperHolder.GetNewGetDLPieceAndOrigineTypeHelper.GetDLPieceAndOrigineTypeHelperDico(ids, domaineDocument);
                    
                    // vu que l'on parcourt les lignes dans leur ordre d'insertion on aura bien les bonnes informations libres affectées

                    foreach (var ligne in doc.FactoryDocumentLigne.List)
                    {
                        if ((IBODocumentLigne3)ligne is IBODocumentLigne3 ligneBoDocOMI3)
                        {
                            if (dlPieceAndOrigineTypeHelperDico.TryGetValue(ligneBoDocOMI3.DL_No, out (TypeDocument TypeDocument, string NumeroDocument) origine))
                            {                                               
                                // Positions beyond the ordered list receive nothing rather than
                                // throwing.
                                if (ligneCounter < orderedInfosLibresList.Count)
                                {
                                    ListInfoLibre infosLibre = orderedInfosLibresList[ligneCounter];

                                    if (infosLibre != null)
                                    {
                                        InfosLibresMapper.MapInfoLibresWsToOm(ligneBoDocOMI3.InfoLibre, infosLibre);
                                        ligneBoDocOMI3.Write();
                                    }
                                }
                            }
                        }

                        // cette variable nous permet d'avancer dans les différents maps  
                        // ça permet que la suite des enregistrements n'est pas des informations libres alloué à celui ci
                        ligneCounter++;
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new ApplicationException($"Erreur affectation infos libres de lignes - {e.Message} !", e);
            }
        }

        /// <summary>
        /// Formats each entry of the 1-based Errors collection with its code, index and text. If
        /// reading the collection throws, the exception's message chain is appended instead, inner
        /// exceptions last.
        /// </summary>
        public IReadOnlyList<string> F_RecupError_IPMDocTransformer(IPMDocTransformer OM_DocTransformer)
        {
            var errStr = new List<string>();

            try
            {
                for (int i = 1; i <= OM_DocTransformer.Errors.Count; i++)
                {
                    IFailInfo v = OM_DocTransformer.Errors[i];
                    errStr.Add(string.Format("Code Erreur : {0}{1}Indice : {2}{3}Description : {4}{5}{6}", v.ErrorCode, Environment.NewLine, v.Indice, Environment.NewLine, v.Text, Environment.NewLine, Environment.NewLine));
                }
            }
            catch (System.Exception e)
            {
                // Follows InnerException down to the last one, adding each message in turn.
                System.Exception recursif = e;

                while (recursif != null)
                {
                    errStr.Add(recursif.Message);
                    recursif = recursif.InnerException;
                }
            }

            return errStr;
        }

        /// <summary>
        /// Same formatting for an IPMDocument process, without a catch around the collection.
        /// </summary>
        private IReadOnlyList<string> GetProcessErrors(IPMDocument omDocument)
        {
            List<string> errStr = new List<string>();

            for (int i = 1; i <= omDocument.Errors.Count; i++)
            {
                IFailInfo v = omDocument.Errors[i];
                errStr.Add(string.Format("Code Erreur : {0}{1}Indice : {2}{3}Description : {4}{5}{6}", v.ErrorCode, Environment.NewLine, v.Indice, Environment.NewLine, v.Text, Environment.NewLine, Environment.NewLine));
            }

            return errStr;
        }

        /// <summary>
        /// Same formatting and fallback as for the transformer, applied to a PreleverLot process.
        /// </summary>
        public IReadOnlyList<string> F_RecupError_IPMPreleverLot(IPMPreleverLot OM_PrelevementLot)
        {
            var errStr = new List<string>();

            try
            {
                for (int i = 1; i <= OM_PrelevementLot.Errors.Count; i++)
                {
                    IFailInfo v = OM_PrelevementLot.Errors[i];
                    errStr.Add(string.Format("Code Erreur : {0}{1}Indice : {2}{3}Description : {4}{5}{6}", v.ErrorCode, Environment.NewLine, v.Indice, Environment.NewLine, v.Text, Environment.NewLine, Environment.NewLine));
                }
            }
            catch (System.Exception e)
            {
                System.Exception recursif = e;

                while (recursif != null)
                {
                    errStr.Add(recursif.Message);
                    recursif = recursif.InnerException;
                }
            }

            return errStr;
        }

        /// <summary>
        /// Maps each type to one of four domains; any other value throws. Only Vente and Achat
        /// survive the later checks, although Stock and DocumentInterne are recognised here.
        /// </summary>
        private static DomaineDocument GetDomaineDocument(TypeDocument typeDocument)
        {
            switch (typeDocument)
            {
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    return DomaineDocument.Achat;

                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                case TypeDocument.FactureComptabiliseeVente:
                    return DomaineDocument.Vente;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.VirementDeDepotDepotStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    return DomaineDocument.Stock;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    return DomaineDocument.DocumentInterne;

                default:
                    throw new ApplicationException($"Impossible d'obtenir le domaine de document à partir du type '{typeDocument}' !");
            }
        }

        #endregion Checkers

        /// <summary>
        /// Lot assignment state for one article during one TransformeDocument call, shared by all
        /// of that article's sales lines.
        /// </summary>
        private class ContexteAffectationLot
        {
            public List<IBOArticleDepotLot> LotsDisponiblesEnCours { get; set; }
            /// <summary>
            /// Lot or serial number whose entries are currently loaded; a request for a different
            /// number triggers a reload.
            /// </summary>
            public string NumeroLotEnCours { get; set; } = "";
            /// <summary>
            /// Entries still usable for the current number. Entries are removed as they are used
            /// up, and the list is replaced on each reload.
            /// </summary>
            public List<IBOArticleDepotLot> LotsDisponiblesTravail { get; set; }
            /// <summary>
            /// Entry-line DL_No values used up during the call; they are skipped in every later
            /// reload.
            /// </summary>
            public HashSet<int> LotsDejaConsommes { get; set; } = new HashSet<int>();
            /// <summary>
            /// Quantity already taken from each stock entry during the call, keyed by entry-line
            /// DL_No. It is subtracted from the entry's stock in both reloads and takes.
            /// </summary>
            public Dictionary<int, double> QuantitesDejaAffecteesParDlNoIn { get; set; } = new Dictionary<int, double>();
        }

		/// <summary>
		/// Collects the parts that will become new lines for one model sales line. The document
		/// type and number are read from the model line's document each time they are needed.
		/// </summary>
		internal class InfoLigneDocForCreation
		{
			private List<LigneDocumentOrigineTransformation> _list;

			public InfoLigneDocForCreation(IBODocumentVenteLigne3 ligneDocumentVente)
			{
				// A null model line is rejected at once, since every property below reads from it.
				LigneDocumentModele = ligneDocumentVente ?? throw new ArgumentNullException(nameof(ligneDocumentVente));
				_list = new List<LigneDocumentOrigineTransformation>();
			}

			internal int IdLigneDocumentOrigineTransformation => LigneDocumentModele.DL_No;

			private IBODocument3 Document => LigneDocumentModele.Document;

			internal string NumeroDocument => Document.DO_Piece;

			internal DocumentType TypeDocument => Document.DO_Type;

			internal IBODocumentVenteLigne3 LigneDocumentModele { get; private set; }

			internal IEnumerable<LigneDocumentOrigineTransformation> LigneDocumentOrigineTransformations => _list;
			internal void Add(LigneDocumentOrigineTransformation ligneDocumentOrigineTransformation)
			{
				if (ligneDocumentOrigineTransformation == null)
				{
					throw new ArgumentNullException(nameof(ligneDocumentOrigineTransformation));
				}

				_list.Add(ligneDocumentOrigineTransformation);
			}
		}

		/// <summary>
		/// Dictionary key made of document type and piece number, with the number compared
		/// ordinally ignoring case, so 'bl001' and 'BL001' are one key. Null or blank numbers are
		/// rejected at construction.
		/// </summary>
		internal readonly struct DocumentOMKey : IEquatable<DocumentOMKey>
		{
			private static readonly StringComparer Comparer = StringComparer.OrdinalIgnoreCase;

			public DocumentOMKey(DocumentType typeDocument, string numDocument)
			{
				TypeDocument = typeDocument;

				if (numDocument == null)
				{
					throw new ArgumentNullException(nameof(numDocument));
				}

				if (string.IsNullOrWhiteSpace(numDocument))
                {
					throw new ArgumentException($"{nameof(numDocument)} est vide ou espace blanc !", nameof(numDocument));
				}

				NumeroDocument = numDocument;
			}

			internal string NumeroDocument { get; }
			internal DocumentType TypeDocument { get; }

			/// <summary>
			/// The type must match exactly, and the number matches ignoring case.
			/// </summary>
			public bool Equals(DocumentOMKey other)
			{
				return TypeDocument == other.TypeDocument
					&& Comparer.Equals(NumeroDocument, other.NumeroDocument);
			}

			public override bool Equals(object obj)
			{
				return obj is DocumentOMKey key && Equals(key);
			}

			/// <summary>
			/// Multiply-add combination in an unchecked block, so overflow wraps instead of
			/// throwing. The number's hash uses the same case-insensitive comparer as Equals, so
			/// equal keys always hash alike. A default key with a null number hashes that part as
			/// 0.
			/// </summary>
			public override int GetHashCode()
			{
				unchecked
				{
					int hash = 17;
					hash = hash * 23 + TypeDocument.GetHashCode();
					hash = hash * 23 + (NumeroDocument != null ? Comparer.GetHashCode(NumeroDocument) : 0);
					return hash;
				}
			}

			public static bool operator ==(DocumentOMKey left, DocumentOMKey right) => left.Equals(right);
			public static bool operator !=(DocumentOMKey left, DocumentOMKey right) => !left.Equals(right);
		}
	}
}
