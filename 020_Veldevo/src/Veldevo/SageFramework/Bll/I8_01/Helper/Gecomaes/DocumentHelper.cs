/*
 * Maps document headers between the Sage header table (F_DOCENTETE rows) and the Document model,
 * and validates documents before they are written. Reads turn caller criteria and orders into
 * table criteria, add the document types to ignore, query the repository with the document
 * info-libre definitions, and map each row through MapEntete. Writes go the other way:
 * CheckInfosDocument validates, MapEnteteInsert builds the row, and CreateListReglementDocument
 * builds its payment lines. Info-libre updates and header deletes share one repository for the
 * lookup and the write, and the update runs inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;

using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;

using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;

using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        private const Int16 MaxLenghtNumDocument = 9;

        /// <summary>
        /// Stands in for every null date read from a row, so mapped documents never carry a null
        /// date.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Same value as MinDateValue, kept separate so the fallback for a missing cbModification
        /// can change on its own.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public DocumentHelper(ISageManager manager) : base(manager) { }

        /// <summary>
        /// pageNumber and rowsPerPage are passed straight to the repository; the default 0 for both
        /// is what GetDocumentByTypeExtendedAndNumPiece and CheckInfosLibresUpdate also pass.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Document> data = new List<Document>();
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();

            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            List<Order> ordreParam = Mapper.MapOrderParam(orders, EntityType.Document);
            // The info-libre definitions go to the repository so each row comes back with its free
            // fields, which MapEntete copies through GetInfoLibres.
            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();

            // Done after mapping so the ignored types are added to the table-level criteria,
            // matching GetCountDocument.
            critereParam = GetCriteriaCompletedWithIgnoreDocumentTypes(critereParam);

            repository.GetByCriteria(critereParam, ordreParam, pageNumber, rowsPerPage, infoLibreList).ForEach(o => { data.Add(MapEntete(o)); });

            return data;
        }

        /// <summary>
        /// Uses the same criteria pipeline as GetList, including the ignored types, so the count
        /// agrees with the rows GetList returns for the same criteria.
        /// </summary>
        public Int32 GetCountDocument(Criteria criteria = null)
        {
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Document);

            critereParam = GetCriteriaCompletedWithIgnoreDocumentTypes(critereParam);

            return GetNewF_DOCENTETERepository().GetCountByCriteria(critereParam);
        }

        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, String numPiece)
        {
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);

            // Goes through the manager's GetList without paging and returns the first match, or
            // null when no document has that type and number.
            return Manager.Gecomaes.DocumentManager.GetList(criteria, null, 0, 0).FirstOrDefault();
        }

        /// <summary>
        /// Picks the Document subclass from DO_Type, then copies the header columns onto it;
        /// unknown types throw rather than return a partial object.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;

            // A null DO_Type becomes 0 and is then matched like any other value, so it throws
            // unless 0 is one of the listed types.
            TypeDocument typeDocument = (TypeDocument)(objet.DO_Type ?? 0);
            switch (typeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                case TypeDocument.FactureVente:
                    document = new DocumentVente(typeDocument);
                    break;

                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                case TypeDocument.FactureAchat:
                    document = new DocumentAchat(typeDocument);
                    break;

                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                case TypeDocument.DepreciationDeStock:
                case TypeDocument.PreparationDeFabricationStock:
                case TypeDocument.OrdreDeFabricationStock:
                case TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock(typeDocument);
                    break;

                case TypeDocument.VirementDeDepotDepotStock:
                    document = new DocumentDepotDepot();
                    break;

                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                case TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne(typeDocument);
                    break;

                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSageString));
            }

            // Only a depot-to-depot transfer has two depots: the origin comes from DE_No and the
            // destination from the tiers column.
            DocumentDepotDepot documentDeDepot = document as DocumentDepotDepot;
            if (documentDeDepot != null)
            {
                documentDeDepot.IdDepotOrigine = objet.DE_No ?? 0;
                documentDeDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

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
            // Flags are true only when the column is exactly 1; null and every other value read as
            // false.
            document.EstImprime = objet.DO_Imprim == 1;
            document.EstTransfere = objet.DO_Transfere == 1;
            document.EstCloture = objet.DO_Cloture == 1;
            document.EstValide = objet.DO_Valide == 1;
            document.EstReliquat = objet.DO_Reliquat == 1;

            // The stored souche is shifted up by one, so DO_Souche 0 gives IdSouche 1, and a null
            // DO_Souche also gives 1.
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
            // Nullable-typed properties still get 0, not null, when the column is null, because of
            // the ?? 0 before the cast.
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

            // A fresh list is built for each document, so the row's info libres are copied in
            // rather than shared.
            document.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => { document.InfosLibres.Add(o); });
            document.Createur = objet.cbCreateur;
            document.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;

            // These properties are not read from the row; they are set to fixed defaults, so a
            // mapped document always shows zero totals, no creator user and MinDateValue as its
            // creation date.
            document.DateCreation = MinDateValue;
            document.UtilisateurCreateur = null;
            document.TotalHTNet = Decimal.Zero;
            document.TotalTTC = Decimal.Zero;
            document.NetAPayer = Decimal.Zero;
            document.MontantRegle = Decimal.Zero;
            document.IdMotifDevisPerdu = 0;

            document.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;


            return document;
        }

        /// <summary>
        /// Each domain builds its own header row; post-processing runs before the info libres are
        /// added, so it sees the header columns only.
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

            // A null InfosLibres list is skipped, so the row keeps whatever the domain builder and
            // post-processing set.
            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o => { entete.AddInfoLibre(o); });
            }

            return entete;
        }

        /// <summary>
        /// Checks run in a fixed order (type, number, date, enums, domain rules, lost-quote reason,
        /// info libres), and the first failure throws and stops the rest.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            if (document.TypeDocument == TypeDocument.DemandeAchat)
            {
                throw new Exception("Le type de document 'Demande d'achat' n'existe pas dans la version " + VersionSageString + " de Sage !");
            }

            // An empty or null number is not checked here, which lets a new document be sent
            // without a number.
            if(!string.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            // Only years 2000 to 2099 inclusive pass: 31/12/1999 throws, 01/01/2000 passes, and an
            // unset DateTime (year 1) also throws.
            if (document.Date.Year < 2000 || document.Date.Year >2099)
            {
                throw new Exception(string.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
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

            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);

            CheckInfosLibres(document.InfosLibres);
        }

        /// <summary>
        /// Compares the given info libres with the document definitions held by the info-libre
        /// manager; the method name says it may also initialize them.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);

            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        /// <summary>
        /// Takes a repository so the caller can reuse the one it will update with; when none is
        /// given a new one is created.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, String numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            // A header is identified by its type and number together, since the same number can
            // exist under different types.
            Criteria criteriaTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria critereParam = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaTypeDoc, criteriaNumDoc });

            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument();
            F_DOCENTETE entete = repository.GetByCriteria(critereParam, null, 0, 0, infoLibreList).FirstOrDefault();

            if (entete == null)
            {
                // A missing document throws ArgumentException before any info-libre check runs.
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            // The values are checked against the same definitions that were used to load the
            // header row.
            infoLibreHelper.CheckForUpdate(listInfoLibres, infoLibreList, "de document");

            return entete;
        }

        /// <summary>
        /// Lists only the internal document settings that have a non-empty title, each tied to its
        /// TypeDocument by its cbIndice slot.
        /// </summary>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            P_INTERNERepository repository = new P_INTERNERepository(Context);
            List<DocumentInterneInfo> data = new List<DocumentInterneInfo>();
            foreach (var item in repository.GetByWhere(@"ISNULL(D_Intitule,'')<>''"))
            {
                // A null or zero cbIndice has no matching document type, so the row is skipped.
                if ((item.cbIndice ?? 0) == 0)
                {
                    continue;
                }

                // Starts at DocumentInterne1, so a cbIndice outside 1 to 7 also maps to
                // DocumentInterne1.
                TypeDocument typeDocument = TypeDocument.DocumentInterne1;
                switch (item.cbIndice ?? 0)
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
                    default:
                        break;
                }

                data.Add(new DocumentInterneInfo()
                {
                    Libelle = item.D_Intitule,
                    TypeDocument = typeDocument,
                    TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)(item.D_MvtStock.Value),
                    IdDepot = item.DE_No ?? 0
                });
            }

            return data;
        }

        /// <summary>
        /// Builds one payment line for each percentage or amount condition, then one last line for
        /// the balance, so a document with no conditions still gets one line.
        /// </summary>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            List<F_DOCREGL> data = new List<F_DOCREGL>();
            F_DOCREGL reglement = null;
            
            ReglementTiersHelper reglementTiersHelper = GetNewReglementTiersHelper();

            // c'est soit le document n'a pas de mode de réglement soit c'est la condition de réglement standard
            List<ReglementTiers> listCondReg = new List<ReglementTiers>();
            // With no payment model the tiers conditions are used, sorted by NbJour ascending;
            // otherwise the lines of the document's model are used in the order the manager
            // returns them.
            if (document.IdModeleReglement == 0)
            {
                List<Order> orders = new List<Order>() { new Order(nameof(ReglementTiers.NbJour), OrderType.Asc) };
                listCondReg = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else
            {
                listCondReg = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            // 1) on traite les réglements en pourcentage ou en montant
            foreach (ReglementTiers item in listCondReg.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                // Each line starts from the document's common values; the due date is computed
                // from the document date by the condition's rule.
                reglement = CreateF_DOCREGLFromDocument(document, guidCreateur);

                reglement.DR_Date = reglementTiersHelper.GetNextEcheance(item, document.Date);
                reglement.N_Reglement = item.IdReglement;
                // These lines carry a fixed share, so they are not marked as the balance line.
                reglement.DR_Equil = 0;

                switch (item.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        reglement.DR_Pourcent = item.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        reglement.DR_Montant = item.ValeurRepartition;
                        // The amount in currency is set only when the document has a currency and
                        // it differs from the dossier currency: 100 at a rate of 1.1 gives
                        // DR_MontantDev 110.
                        if (document.IdDevise > 0)
                        {
                            Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                reglement.DR_MontantDev = item.ValeurRepartition * document.CoursDevise;
                            }
                        }

                        break;
                    default:
                        break;
                }

                data.Add(reglement);
            }

            // 2) on traite le réglement à l'origine du montant standard
            reglement = CreateF_DOCREGLFromDocument(document, guidCreateur);

            // Only the first balance condition is used; when there is none, the line keeps the
            // date and payment type given by CreateF_DOCREGLFromDocument.
            ReglementTiers formuleComplement = listCondReg.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            if (formuleComplement != null)
            {
                reglement.DR_Date = reglementTiersHelper.GetNextEcheance(formuleComplement, document.Date);
                reglement.N_Reglement = formuleComplement.IdReglement;
            }

            data.Add(reglement);

            return data;
        }
        #region Delete

        /// <summary>
        /// The lookup throws when the header is missing or in use, so Delete only runs on a header
        /// that passed that check.
        /// </summary>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();
            F_DOCENTETE entete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);

            repository.Delete(entete);
        }
        #endregion

        #region Update

        /// <summary>
        /// The check, the value changes and the update all use one repository inside one
        /// transaction, so a failed check throws before anything is written.
        /// </summary>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();

            ExecuteInTransaction(delegate
            {
                F_DOCENTETE entete = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                // Values are set by info-libre name; the list was already checked against the
                // definitions by CheckInfosLibresUpdate.
                foreach (InfoLibre item in infoLibreList)
                {
                    entete.SetInfoLibreValue(item.Name, item.Value);
                }

                repository.Update(entete);
            });
        }
        #endregion
    }
}
