/*
 * Reads, maps, validates and updates Sage document headers (F_DOCENTETE rows) and builds their
 * payment schedule rows. Listing and counting turn a Criteria into repository parameters through
 * Mapper and then add the ignored document types. Each header row returned then goes through
 * MapEntete, which picks a concrete Document subclass from DO_Type. Inserts go the other way
 * through MapEnteteInsert, which dispatches on the document domain, post-processes the header and
 * then appends free information values. The update and delete helpers first find the header by
 * DO_Type and DO_Piece and throw when it is missing; the update helpers run their writes through
 * ExecuteInTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V2.Helper.Gecomaes
{
    /// <summary>
    /// Classe: DocumentHelper
    /// Description: Helper pour la gestion des documents, contenant les méthodes pour mapper les objets et effectuer des opérations liées aux documents.
    /// Cette classe étend AbstractSageManagerable et fournit des fonctionnalités de mapping entre les objets de données et les objets de modèle.
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Fallback for every nullable date read in MapEntete. It is also the value always given to
        /// DateCreation there.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fallback used only for a null cbModification, so the modification date has its own
        /// floor, separate from the other dates.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        private const short MaxLenghtNumDocument = 9;

        /// <summary>
        /// Constructeur de la classe DocumentHelper.
        /// </summary>
        /// <param name="manager">Le manager Sage à utiliser.</param>
        public DocumentHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// The free information definitions for documents are handed to the repository with each
        /// query, and every row is converted by MapEntete. A single row whose DO_Type is not
        /// supported therefore makes the whole call throw instead of being skipped.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var data = new List<Document>();
            var repo = GetNewF_DOCENTETERepository();
            var critereParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            var orderParam = Mapper.MapOrderParam(orders, EntityType.Document);
            var infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();
            // The ignored document types are merged in after mapping, the same way
            // GetCountDocument does it, so a count and a list built from the same Criteria cover
            // the same rows.
            critereParam = GetCriteriaCompletedWithIgnoreDocumentTypes(critereParam);
            repo.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage, infosLibres).ForEach(o => { data.Add(MapEntete(o)); });
            return data;
        }

        public int GetCountDocument(Criteria criteria = null)
        {
            var critereParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            // This completion must stay the same as in GetList, or the count will no longer match
            // the number of rows the list returns.
            critereParam = GetCriteriaCompletedWithIgnoreDocumentTypes(critereParam);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(critereParam);
        }

        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var critere = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            // The search goes through the manager's DocumentManager rather than this helper's
            // GetList, and the first match is returned, or null when no document matches.
            return Manager.Gecomaes.DocumentManager.GetList(critere).FirstOrDefault();
        }

        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;
            // A null DO_Type becomes 0 and then goes through the switch like any other value.
            var typeDocument = (short?)objet.DO_Type ?? 0;
            switch (typeDocument)
            {
                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:  
                case (short)TypeDocument.BonAvoirAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                    document = new DocumentAchat((TypeDocument)typeDocument); 
                    break;
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.BonAvoirVente:
                case (short)TypeDocument.FactureVente:
                    document = new DocumentVente((TypeDocument)typeDocument); 
                    break;
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock((TypeDocument)typeDocument);
                    break;
                case (short)TypeDocument.VirementDeDepotDepotStock:
                    document = new DocumentDepotDepot();
                    break;
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne((TypeDocument)typeDocument); 
                    break;
                // Any type not listed above throws. The message names the type value and the Sage
                // version string.
                default:
                    throw new Exception($"Le type de document [{typeDocument}] n'est pas supporté n'est pas supporté dans la version {VersionSageString} de Sage !");
            }
            // For a depot-to-depot transfer, DE_No is the origin depot and DO_Tiers holds the
            // destination depot number. Convert.ToInt32 turns a null DO_Tiers into 0 and throws on
            // text that is not a number.
            if (document is DocumentDepotDepot documentDepot)
            {
                documentDepot.IdDepotOrigine = objet.DE_No ?? 0;
                documentDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }
            // The common fields below are filled for every subclass, so a depot transfer also gets
            // NumeroTiers from DO_Tiers and IdDepot from DE_No.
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
            // Each flag is true only when its column equals exactly 1; null or any other value
            // gives false.
            document.EstImprime = objet.DO_Imprim == 1;
            document.EstTransfere = objet.DO_Transfere == 1;
            document.EstCloture = objet.DO_Cloture == 1;
            document.EstValide = objet.DO_Valide == 1;
            document.EstReliquat = objet.DO_Reliquat == 1;
            //+1 pour ne pas avoir le souche par défaut à 0
            document.IdSouche = (short)((objet.DO_Souche ?? 0) + 1);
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
            document.TypeFraisExpedition = (TypeFraisModeExpedition)(objet.DO_TypeFrais ?? 0);
            document.FraisExpedition = objet.DO_ValFrais ?? 0;
            // A null DO_TypeLigneFrais falls back to the TypePrix value 0, and DO_TypeLigneFranco
            // below is handled the same way.
            document.TypePrixFraisExpedition = (TypePrix?)objet.DO_TypeLigneFrais ?? 0;
            document.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            document.FrancoDePort = objet.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix?)objet.DO_TypeLigneFranco ?? 0;
            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            document.NumeroCentraleAchat = objet.CT_NumCentrale;

            // il semble que cette valeur ne soit pas calculée en temps réel, il faudrait attendre une validation.
            document.MontantHT = objet.DO_TotalHT ?? 0;

            //infos libres
            document.InfosLibres = new ListInfoLibre();
            // The free information values already loaded on the row are copied into a new list, so
            // the document does not share the row's collection.
            objet.GetInfoLibres().ForEach(o => document.InfosLibres.Add(o));

            //on ne renseigne pas les attributs hors model i.e attributs Standard
            document.Createur = objet.cbCreateur;
            document.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            // These fields are not read from the row: the creation date gets the minimum date, the
            // creating user is null and the totals and the lost-quote reason are zero, whatever
            // the database holds.
            document.DateCreation = MinDateValue;
            document.UtilisateurCreateur = null;
            document.TotalHTNet = decimal.Zero;
            document.TotalTTC = decimal.Zero;
            document.NetAPayer = decimal.Zero;
            document.MontantRegle = decimal.Zero;
            document.IdMotifDevisPerdu = 0;


            // The subscription dates use the same minimum-date fallback when null, and a null
            // AB_No becomes subscription id 0.
            document.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;

            return document;
        }


        /// <summary>
        /// The domain-specific builder creates the header from the document, the creator guid and
        /// the useSageProcess flag. Post-processing runs next, and the free information values are
        /// added last.
        /// </summary>
        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE entete = null;
            switch (document.Domaine)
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

            PostTraitementF_DOCENTETE(entete);

            // Free information is optional on insert: a null list adds nothing, and an empty list
            // gives the same result.
            if (document.InfosLibres is not null)
            {
                document.InfosLibres.ForEach(o => { entete.AddInfoLibre(o); });
            }

            return entete;
        }

        public void CheckInfosDocument(Document document)
        {
            // The number is checked only when one is given; an empty number skips that check.
            if (!string.IsNullOrEmpty(document.NumeroDocument)) 
            {
                CheckNumeroDocument(document.NumeroDocument);
            }
            
            // Only years 2000 to 2099, inclusive, pass. For example 31/12/1999 is rejected, and so
            // is a date left at DateTime's default of year 1.
            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                throw new Exception($"La date du document est invalide '{document.Date.ToShortDateString()}' !");
            }

            // General checks run first, then the checks for the document's domain, then the status
            // and lost-reason rule, and the free information last. The first check that fails
            // stops the others.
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
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helpIl = new InfoLibreHelper(Manager);
            // The list is checked, or filled in, against the free information defined for
            // documents, not against the definitions of other entities.
            helpIl.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            // A caller can pass its own repository so that the lookup and the later Update use the
            // same instance; without one, a new repository is created.
            repository ??= GetNewF_DOCENTETERepository();

            var critereTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var critereNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, critereTypeDoc, critereNumDoc);

            var infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument();
            // Only the first header matching both type and number is used, and it is loaded with
            // its free information columns so the caller can set values on them.
            var docEntete = repository.GetByCriteria(criteria, null, 0, 0, infosLibres).FirstOrDefault();
            if (docEntete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }

            var helpIl = new InfoLibreHelper(Manager);
            // The given values are checked against the document definitions only after the header
            // is known to exist.
            helpIl.CheckForUpdate(listInfoLibres, infosLibres, "de document");

            return docEntete;
        }

        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            var repo = new P_INTERNERepository(Context);
            var list = new List<DocumentInterneInfo>();
            // Only internal-document settings with a non-empty title are read.
            foreach (var o in repo.GetByWhere($"ISNULL(D_Intitule,'')<>''"))
            {
                var indice = o.cbIndice ?? 0;
                // A null or zero cbIndice is skipped, so these rows never appear in the result.
                if (indice == 0) continue;
                var tdoc = TypeDocument.DocumentInterne1;
                // Indexes 1 to 6 map to DocumentInterne1 to DocumentInterne6 and 7 maps to
                // SaisieDuRealise; for example cbIndice 3 gives DocumentInterne3. Any other index
                // keeps the default DocumentInterne1.
                switch (indice)
                {
                    case 1: tdoc = TypeDocument.DocumentInterne1; break;
                    case 2: tdoc = TypeDocument.DocumentInterne2; break;
                    case 3: tdoc = TypeDocument.DocumentInterne3; break;
                    case 4: tdoc = TypeDocument.DocumentInterne4; break;
                    case 5: tdoc = TypeDocument.DocumentInterne5; break;
                    case 6: tdoc = TypeDocument.DocumentInterne6; break;
                    case 7: tdoc = TypeDocument.SaisieDuRealise; break;
                        
                }
                // .Value throws an InvalidOperationException when D_MvtStock is null, and a null
                // DE_No becomes depot 0.
                list.Add(new DocumentInterneInfo {Libelle = o.D_Intitule, TypeDocument = tdoc, TypeMouvementStockDocInterne = ((TypeMouvementStockDocInterne?)o.D_MvtStock).Value, IdDepot = o.DE_No ?? 0 });
            }
            return list;
        }

        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur) 
        {
            var listDocReg = new List<F_DOCREGL>();
            F_DOCREGL docReg = null;

            var repoReglementTiers = GetNewReglementTiersHelper();
            //cas des conditions de reglement passées dans le document
            var listCondReg = new List<ReglementTiers>();
            // With no payment model on the document, the third party's own payment conditions are
            // used, sorted by day count in ascending order; otherwise the conditions of the chosen
            // model are used.
            if (document.IdModeleReglement == 0)
            {
                var orders = new List<Order>() { new Order("NbJour", OrderType.Asc) };
                listCondReg = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else 
            {
                listCondReg = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            // Each condition that is not the balancing one gives one schedule row. Its due date
            // comes from the condition and the document date, and DR_Equil is set to 0.
            foreach (var condReg in listCondReg.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                docReg = CreateF_DOCREGLFromDocument(document, guidCreateur);
                docReg.DR_Date = repoReglementTiers.GetNextEcheance(condReg, document.Date);
                docReg.N_Reglement = condReg.IdReglement;
                docReg.DR_Equil = 0;
                switch (condReg.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        docReg.DR_Pourcent = condReg.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        docReg.DR_Montant = condReg.ValeurRepartition;
                        // A currency amount is set only when the document has a currency and that
                        // currency differs from the company file's currency. For example, an
                        // amount of 100 at a rate of 1.1 gives DR_MontantDev 110.
                        if (document.IdDevise > 0)
                        {
                            var dossierDevise = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if ((dossierDevise is not null) && (dossierDevise.Id != document.IdDevise))
                            {
                                docReg.DR_MontantDev = condReg.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        break;
                }

                listDocReg.Add(docReg);
            }

            // A balance row is always added last, even when no balancing condition exists, so the
            // result holds the number of non-balancing conditions plus one row. Only the first
            // balancing condition gives it a due date and a payment id; without one, the row keeps
            // the values from CreateF_DOCREGLFromDocument.
            docReg = CreateF_DOCREGLFromDocument(document, guidCreateur);
            var condregSolde = listCondReg.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            if (condregSolde is not null)
            {
                docReg.DR_Date = repoReglementTiers.GetNextEcheance(condregSolde, document.Date);
                docReg.N_Reglement = condregSolde.IdReglement;
            }
            listDocReg.Add(docReg);

            return listDocReg;
        }

        /// <summary>
        /// Méthode utilitaire permettant de supprimer un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            var repository = GetNewF_DOCENTETERepository();
            // The header is fetched with the check that throws when it is missing or in use, and
            // the last argument passed is false. Here the delete is not wrapped in
            // ExecuteInTransaction.
            var docEntete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);
            repository.Delete(docEntete);
        }

        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            var repository = GetNewF_DOCENTETERepository();
            // The lookup, the checks, the setting of each value by name and the Update all run in
            // one transaction. So any failed check leaves the header unchanged.
            ExecuteInTransaction(() =>
            {
                var docEntete = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);
                foreach (var il in infoLibreList)
                {
                    docEntete.SetInfoLibreValue(il.Name, il.Value);
                }
                repository.Update(docEntete);
            });
        }

        /// <summary>
        /// Methode utilitaire permettant de metre à jour un champs standard du document
        /// </summary>
        /// <remarks>
        /// Les champs possibles pour la mise à jour sont définis en fonction du type du document et de son état (périmés ou non)
        /// </remarks>
        /// <param name="typeDocument"></param> 
        /// <param name="numeroDocument"></param>
        /// <param name="champs"></param>
        /// <param name="value"></param>
        /// <param name="guidUtilisateur"></param>
        internal void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidUtilisateur)
        {
            // The repository here is built directly from Context, and the lookup below loads the
            // header without free information columns.
            var repository = new F_DOCENTETERepository(Context);

            var critereTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var critereNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, critereTypeDoc, critereNumDoc);

            var fDocEnTete = repository.GetByCriteria(criteria).FirstOrDefault();
            if (fDocEnTete == null)
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' n'existe pas !");
            }
            // The in-use check runs only after the header is known to exist, so a missing document
            // reports "n'existe pas" and not "en cours d'utilisation".
            if (Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException($"Le document {typeDocument} '{numeroDocument}' est en cours d'utilisation !");
            }

            //Champs possibles pour la mise à jour en fonction du type document et de son état
            var isDocValid = Convert.ToBoolean(fDocEnTete.DO_Valide);
            if (!CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance, champs, isDocValid, fDocEnTete.DO_Piece))
            {
                throw new ArgumentException($"Il est impossible de mettre à jour le champs '{champs}' sur un document de type '{typeDocument}' !");
            }
            // The new value is checked and written onto the header in memory before the
            // transaction opens. Only the database update and the display refresh happen inside
            // it.
            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            ExecuteInTransaction(() =>
            {
                repository.Update(fDocEnTete);
                // The Sage display refresh is part of the same transaction as the update, with the
                // MiseAJour operation type.
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            });
        }
    }
}
