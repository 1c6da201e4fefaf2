/*
 * Converts document header rows (F_DOCENTETE) into typed Document objects and back, validates
 * documents before they are written, and builds payment schedule rows (F_DOCREGL). Reads go
 * through GetList or GetCountDocument. Both map domain criteria to column criteria with Mapper,
 * add the ignored-type filter, query a fresh F_DOCENTETE repository and pass each row through
 * MapEntete. Writes validate with CheckInfosDocument and build a row with MapEnteteInsert. The
 * update and delete methods reload the header by DO_Type and DO_Piece before changing it. All work
 * shares the Manager and Context supplied through the base class.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        private const Int16 MaxLenghtNumDocument = 9;
        /// <summary>
        /// Used in place of every null date column read in MapEntete, and as DateCreation, so
        /// mapped documents never carry a null date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback used only for a null cbModification, kept separate from MinDateValue.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        /// <summary>
        /// The base class keeps the manager, which supplies Manager and Context to every method
        /// below.
        /// </summary>
        public DocumentHelper(ISageManager manager) : base(manager)
        {

        }

        /// <summary>
        /// Domain criteria and orders are translated to column terms, then the repository fetches
        /// the page and each row goes through MapEntete. A row with an unsupported DO_Type makes
        /// MapEntete throw, which aborts the whole list rather than skipping that row.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            var listReturn = new List<Document>();

            var repository = GetNewF_DOCENTETERepository();
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Document);
            var newOrders = Mapper.MapOrderParam(orders, EntityType.Document);
            // Passing the free-field definitions makes the repository load those columns, which
            // MapEntete later reads through GetInfoLibres.
            var infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();

            // Applied after mapping, so the extra filter is in column terms. GetCountDocument
            // applies the same step, which keeps counts and lists in agreement.
            newCriteria = GetCriteriaCompletedWithIgnoreDocumentTypes(newCriteria);
            repository.GetByCriteria(newCriteria, newOrders, pageNumber, rowsPerPage, infosLibres).ForEach(o =>
            {
                listReturn.Add(MapEntete(o));
            });

            return listReturn;
        }

        /// <summary>
        /// Follows the same criteria path as GetList but skips orders and paging, so the result
        /// equals the number of rows an unpaged GetList would return.
        /// </summary>
        public int GetCountDocument(Criteria criteria = null)
        {
            var newCriteria = Mapper.MapCritereParam(criteria, EntityType.Document);

            newCriteria = GetCriteriaCompletedWithIgnoreDocumentTypes(newCriteria);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(newCriteria);
        }

        /// <summary>
        /// Runs the search through the manager's DocumentManager rather than this helper's GetList,
        /// and returns null when nothing matches.
        /// </summary>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Picks the Document subclass from DO_Type, then copies the shared header columns. For
        /// example, DO_Type 12 gives DocumentAchat typed 12, 3 gives DocumentVente, 23 gives
        /// DocumentDepotDepot. Codes outside the listed sets, such as 8, 18 or 30, throw.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;
            // A null type counts as 0, so such a row becomes a DocumentVente.
            var type = objet.DO_Type ?? 0;
            switch (type)
            {
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    document = new DocumentAchat((TypeDocument)type);
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    document = new DocumentVente((TypeDocument)type);
                    break;
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    document = new DocumentStock((TypeDocument)type);
                    break;
                // Code 23 is the only one with a dedicated class and no type argument; it is left
                // out of the stock group above for that reason.
                case 23:
                    document = new DocumentDepotDepot();
                    break;
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    document = new DocumentInterne((TypeDocument)type);
                    break;
                default:
                    throw new Exception($"Le type de document [{type}] n'est pas supporté n'est pas supporté dans la version {VersionSageString} de Sage !");
            }

            // For a depot-to-depot move, DE_No is the origin depot and DO_Tiers is read as the
            // destination depot id. The conversion throws if DO_Tiers holds text that is not a
            // number.
            if (document is DocumentDepotDepot documentMDD)
            {
                documentMDD.IdDepotOrigine = objet.DE_No ?? 0;
                documentMDD.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            // From here on, nullable numeric columns default to 0 and nullable dates to
            // MinDateValue.
            document.NumeroDocument = objet.DO_Piece;
            document.Date = objet.DO_Date ?? MinDateValue;
            document.Reference = objet.DO_Ref;
            document.NumeroTiers = objet.DO_Tiers;
            document.NumeroTiersPayeur = objet.CT_NumPayeur;
            document.Statut = (StatutDocument)(objet.DO_Statut ?? 0);
            document.Provenance = (ProvenanceDocument)(objet.DO_Provenance ?? 0);
            document.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            document.DateLivraisonRealisee = objet.DO_DateLivrRealisee ?? MinDateValue;
            document.DateExpedition = objet.DO_DateExpedition ?? MinDateValue;
            document.SectionAnalytique = objet.CA_Num;
            document.Contact = objet.DO_Contact;
            document.NbFactures = objet.DO_NbFacture ?? 0;
            document.NbColis = objet.DO_Colisage ?? 0;
            document.TauxEscompte = objet.DO_TxEscompte ?? 0;
            document.Langue = (LangueSage)(objet.DO_Langue ?? 0);
            document.Donnee1 = objet.DO_Coord01;
            document.Donnee2 = objet.DO_Coord02;
            document.Donnee3 = objet.DO_Coord03;
            document.Donnee4 = objet.DO_Coord04;
            // Each flag is true only when its column equals 1 exactly; null or any other value
            // gives false.
            document.EstImprime = objet.DO_Imprim == 1;
            document.EstTransfere = objet.DO_Transfere == 1;
            document.EstCloture = objet.DO_Cloture == 1;
            document.EstValide = objet.DO_Valide == 1;
            document.EstReliquat = objet.DO_Reliquat == 1;
            // DO_Souche is zero-based and IdSouche one-based: column 0 gives 1, column 2 gives 3,
            // and null also gives 1.
            document.IdSouche = (Int16)((objet.DO_Souche ?? 0) + 1);
            document.IdCollaborateur = objet.CO_No ?? 0;
            document.IdDepot = objet.DE_No ?? 0;
            document.IdAdresseLivraison = objet.LI_No ?? 0;
            document.IdModeExpedition = objet.DO_Expedit ?? 0;
            document.IdConditionLivraison = objet.DO_Condition ?? 0;
            document.IdCategorieComptable = objet.N_CatCompta ?? 0;
            document.IdCategorieTarifaire = objet.DO_Tarif ?? 0;
            document.IdModeleReglement = objet.MR_No ?? 0;
            document.IdDevise = objet.DO_Devise ?? 0;
            document.CoursDevise = objet.DO_Cours ?? 0;
            // Null codes are replaced by 0 before the cast to a nullable enum, so these properties
            // never come out null.
            document.TypeFraisExpedition = (TypeFraisModeExpedition?)(objet.DO_TypeFrais ?? 0);
            document.FraisExpedition = objet.DO_ValFrais ?? 0;
            document.TypePrixFraisExpedition = (TypePrix?)(objet.DO_TypeLigneFrais ?? 0);
            document.TypeFrancoPort = (TypeFrancoModeExpedition?)(objet.DO_TypeFranco ?? 0);
            document.FrancoDePort = objet.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix?)(objet.DO_TypeLigneFranco ?? 0);
            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            document.NumeroCentraleAchat = objet.CT_NumCentrale;
            document.MontantHT = objet.DO_TotalHT ?? 0;
            // A fresh list is filled each call from the free-field columns the repository loaded
            // with the row.
            document.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o =>
            {
                document.InfosLibres.Add(o);
            });

            document.Createur = objet.cbCreateur;
            document.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

            // These values are not read from the row and are reset to fixed defaults; totals,
            // amount paid and lost-quote reason are always 0 here.
            document.DateCreation = MinDateValue;
            document.UtilisateurCreateur = null;

            document.TotalHTNet = 0;
            document.TotalTTC = 0;
            document.NetAPayer = 0;
            document.MontantRegle = 0;
            document.IdMotifDevisPerdu = 0;
            // Subscription dates and id use the same null defaults as the other header columns.
            document.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;

            return document;
        }

        /// <summary>
        /// Each of the four domains has its own builder, and every builder gets the same creator
        /// guid and process flag. Post-processing then runs on the built row, and the document's
        /// free fields are added last.
        /// </summary>
        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE entete = null;
            var domaineType = document.Domaine;

            switch (domaineType)
            {
                case DomaineDocument.Vente:
                    entete = Get_F_DOCENTETE_Vente(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.Achat:
                    entete = Get_F_DOCENTETE_Achat(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.Stock:
                    entete = Get_F_DOCENTETE_Stock(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.DocumentInterne:
                    entete = Get_F_DOCENTETE_Interne(document, guidCreateur, useSageProcess);
                    break;
            }

            // Runs after the domain builder, so it sees a fully populated header, and before the
            // free fields are attached.
            PostTraitementF_DOCENTETE(entete);

            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o => entete.AddInfoLibre(o));
            }

            return entete;
        }
        /// <summary>
        /// Validation works by throwing, so the first failing check stops the rest. The number is
        /// checked only when one is supplied. The year must fall in 2000–2099 inclusive: 31/12/1999
        /// throws, 31/12/2099 passes. Enum, domain, lost-status and free-field checks follow in
        /// that order.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                throw new Exception($"La date du document est invalide '{document.Date.ToShortDateString()}' !");
            }

            CheckEnumsValueValidity(document);

            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    CheckInfoDocumentVente(document);
                    break;
                case DomaineDocument.Achat:
                    CheckInfoDocumentAchat(document);
                    break;
                case DomaineDocument.Stock:
                    CheckInfoDocumentStock(document);
                    break;
                case DomaineDocument.DocumentInterne:
                    CheckInfoDocumentInterne(document);
                    break;
            }

            // Checks the lost-quote status together with its reason id, using the document type.
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        /// <summary>
        /// Hands the list to InfoLibreHelper along with the document free-field definitions; a
        /// fresh helper is built on each call.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);

            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        #region Internal Methods
        /// <summary>
        /// Reuses the caller's repository when one is given, so UpdateInfosLibres can update
        /// through the same instance. Throws ArgumentException when no header matches the type and
        /// number. It then checks the new values against the definitions and returns the loaded
        /// header for the caller to change.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            var crit1 = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var crit2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit1, crit2 });
            var infosLibresDocument = Manager.InfoLibreManager.GetInfosLibresDocument();
            // Loading with the free-field definitions makes the returned entity carry those
            // columns, which SetInfoLibreValue later changes.
            var entete = repository.GetByCriteria(criteria, null, 0, 0, infosLibresDocument).FirstOrDefault();

            if (entete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            var helperInfo = new InfoLibreHelper(Manager);

            helperInfo.CheckForUpdate(listInfoLibres, infosLibresDocument, "de document");

            return entete;
        }
        /// <summary>
        /// Reads the internal-document settings rows and turns each labelled row into a
        /// DocumentInterneInfo. cbIndice 1 to 6 map to DocumentInterne1 to 6, and 7 maps to
        /// SaisieDuRealise.
        /// </summary>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            var repository = new P_INTERNERepository(Context);
            var returnList = new List<DocumentInterneInfo>();
            // Raw SQL filter that drops rows whose label is null or empty, so unlabelled slots
            // never reach the list.
            var test = "ISNULL(D_Intitule,'')<>''";
            var lstDocIntInfo = repository.GetByWhere(test);

            foreach (var item in lstDocIntInfo)
            {
                var iIndice = item.cbIndice ?? 0;

                // Index 0 is skipped, and an index above 7 keeps the default DocumentInterne1 type.
                if (iIndice != 0)
                {
                    var typeDocument = TypeDocument.DocumentInterne1;

                    switch (iIndice)
                    {
                        case 1:
                            typeDocument = TypeDocument.DocumentInterne1;
                            break;
                        case 2:
                            typeDocument = TypeDocument.DocumentInterne2;
                            break;
                        case 3:
                            typeDocument = TypeDocument.DocumentInterne3;
                            break;
                        case 4:
                            typeDocument = TypeDocument.DocumentInterne4;
                            break;
                        case 5:
                            typeDocument = TypeDocument.DocumentInterne5;
                            break;
                        case 6:
                            typeDocument = TypeDocument.DocumentInterne6;
                            break;
                        case 7:
                            typeDocument = TypeDocument.SaisieDuRealise;
                            break;
                    }
                    returnList.Add(
                        new DocumentInterneInfo
                        {
                            Libelle = item.D_Intitule,
                            TypeDocument = typeDocument,
                            TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)(int)item.D_MvtStock,
                            IdDepot = item.DE_No ?? 0
                        });
                }
            }

            return returnList;
        }

        /// <summary>
        /// The payment source is the third party's payment list, ordered by NbJour, when the
        /// document has no payment model, and the model's list otherwise. Each non-balance entry
        /// gives one line, and one final balance line is always added, so N such entries give N+1
        /// rows. For example, a model with a 30% entry and a balance entry gives a 30% line and a
        /// balance line.
        /// </summary>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            var result = new List<F_DOCREGL>();
            F_DOCREGL ligneRegl = null;
            var helper = GetNewReglementTiersHelper();

            List<ReglementTiers> list;
            // Id 0 means no payment model is set.
            if (document.IdModeleReglement == 0) // Si pas de modéle ==> On prend la liste des règlements du tiers
            {
                var orders = new List<Order>
                {
                    new Order("NbJour")
                };

                list = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else // Si modéle ==> On prend la liste des règlements du modèle
            {
                list = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            // Règlements : N'est pas un règlement comptant au taux
            foreach (var reglement in list.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                // Each line starts from the document defaults and takes its due date from
                // GetNextEcheance, based on the document date. DR_Equil is cleared because these
                // lines are not the balance line.
                ligneRegl = CreateF_DOCREGLFromDocument(document, guidCreateur);
                ligneRegl.DR_Date = helper.GetNextEcheance(reglement, document.Date);
                ligneRegl.N_Reglement = reglement.IdReglement;
                ligneRegl.DR_Equil = 0;

                // Percentage entries fill DR_Pourcent and amount entries fill DR_Montant; any
                // other type sets neither.
                switch (reglement.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        ligneRegl.DR_Pourcent = reglement.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        ligneRegl.DR_Montant = reglement.ValeurRepartition;
                        // The foreign-currency amount is set only when the document has a
                        // currency, the file currency is known and the two differ. For example,
                        // 100 at rate 1.1 gives DR_MontantDev 110.
                        if (document.IdDevise > 0)
                        {
                            var deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise) // La devise du document est différente ==> On la met
                            {
                                ligneRegl.DR_MontantDev = reglement.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        break;
                }

                result.Add(ligneRegl);
            }

            // Règlement : Comptant au taux
            ligneRegl = CreateF_DOCREGLFromDocument(document, guidCreateur);
            // Only the first balance entry is used, and any further ones are ignored. With none,
            // the final line keeps just the defaults from CreateF_DOCREGLFromDocument.
            var taux = list.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();

            if (taux != null)
            {
                ligneRegl.DR_Date = helper.GetNextEcheance(taux, document.Date);
                ligneRegl.N_Reglement = taux.IdReglement;
            }

            result.Add(ligneRegl);

            return result;
        }

        /// <summary>
        /// The lookup throws if the header is missing or in use, and the same repository then
        /// deletes it. No transaction is opened here.
        /// </summary>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            var repository = GetNewF_DOCENTETERepository();
            var entete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository);

            repository.Delete(entete);
        }

        /// <summary>
        /// Lookup, validation, value assignment and the update all run in one transaction on a
        /// shared repository, so a validation exception stops the work before Update. Values are
        /// matched to columns by free-field name.
        /// </summary>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            var repository = GetNewF_DOCENTETERepository();

            ExecuteInTransaction(() =>
            {
                var entete = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                foreach (var infoLibre in infoLibreList)
                {
                    entete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(entete);
            });
        }
        /// <summary>
        /// The existence, in-use and field-permission checks all run before anything changes.
        /// CanUpdateChamps also considers the document's provenance, validation state and number.
        /// The new value is mapped onto the entity outside the transaction; only the write and the
        /// display refresh run inside it.
        /// </summary>
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            var repository = new F_DOCENTETERepository(Context);
            var crit1 = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var crit2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { crit1, crit2 });
            var fDocEnTete = repository.GetByCriteria(criteria, null, 0, 0, null).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            // Any nonzero DO_Valide counts as validated.
            var validated = Convert.ToBoolean(fDocEnTete.DO_Valide);

            if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance, champs, validated, fDocEnTete.DO_Piece))
            {
                throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");
            }

            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            // The row update and the display refresh are grouped in one transaction call, so they
            // run as a single unit.
            ExecuteInTransaction(() =>
            {
                repository.Update(fDocEnTete);
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            });
        }
        #endregion
    }
}
