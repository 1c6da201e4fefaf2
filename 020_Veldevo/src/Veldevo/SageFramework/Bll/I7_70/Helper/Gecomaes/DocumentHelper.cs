/*
 * Reads, validates, builds and updates Sage commercial document headers (F_DOCENTETE rows) and
 * their payment schedule lines (F_DOCREGL). On the read side, GetList and GetCountDocument
 * normalise caller criteria, add the document-type exclusions, query the repository and turn each
 * row into a typed Document through MapEntete. On the write side, a caller is expected to run
 * CheckInfosDocument before MapEnteteInsert and CreateListReglementDocument, which turn a Document
 * back into rows. Free information fields (InfoLibre) follow the document both ways, and their
 * definitions are read from Manager.InfoLibreManager on each call. Updates and deletes look up the
 * header by DO_Type and DO_Piece.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.I7_70.Dto;
    using Veldevo.SageFramework.Dal.I7_70.Repository;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class DocumentHelper: AbstractSageManagerable
    {
        private const short MaxLenghtNumDocument = 9; //Longueur maximal du champ DO_Piece permetement de gerer 99 => 9 999 999 pieces (max +1)
        /// <summary>
        /// Placeholder for every missing date when a row is mapped, so callers get a non-nullable
        /// DateTime instead of null.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Separate field for a missing cbModification, so the modification-date placeholder can
        /// change without touching the other dates.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public DocumentHelper(ISageManager manager): base(manager)
        {
        }

        /// <summary>
        /// Paging values of 0 are passed unchanged to the repository, as CheckInfosLibresUpdate
        /// does for an unpaged search.
        /// </summary>
        public IList<Document> GetList(Criteria criteria=null, List<Order> orders=null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Document> listResult = new List<Document>();

            F_DOCENTETERepository F_DOCENTETERepository = GetNewF_DOCENTETERepository();

            // Caller criteria and orders are translated into the Document entity's terms before
            // any type filter is added; a null criteria or order list is handed to the mapper as
            // is.
            Criteria criteriaComplete = Mapper.MapCritereParam(criteria, EntityType.Document);
            List<Order> orderComplet = Mapper.MapOrderParam(orders, EntityType.Document);
            // The free-info definitions go to the repository so it can read those columns, and
            // MapEntete later copies them from each row.
            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList(); //To Map infolibres into F_DOCENTETE
            
            // Adds the document-type exclusions, so rows of ignored types never reach MapEntete
            // and its unsupported-type exception.
            criteriaComplete = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaComplete); ;

            // Rows keep the repository's order, and each one becomes its own Document subclass.
            F_DOCENTETERepository.GetByCriteria(criteriaComplete, orderComplet, pageNumber, rowsPerPage, infoLibres).ForEach((o)=> { listResult.Add(MapEntete(o));});

            return listResult;
        }

        /// <summary>
        /// Runs the same criteria mapping and type exclusions as GetList, so the count matches the
        /// number of documents GetList returns without paging.
        /// </summary>
        public int GetCountDocument(Criteria criteria = null)
        {
            Criteria criteriaComplete = Mapper.MapCritereParam(criteria, EntityType.Document);

            criteriaComplete = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaComplete); ;
            
            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteriaComplete);
        }

        #region Doc Achat, Vente & Stock
        /// <summary>
        /// Goes through the manager's GetList and not this helper's directly, then returns the
        /// first match, or null when no document has that type and number.
        /// </summary>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            var document = Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();

            return document;
        }
        #endregion


        #region Conversion objets vers DataModel

        /// <summary>
        /// Picks the Document subclass from DO_Type, then copies the header columns, turning nulls
        /// into 0, MinDateValue or false.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;

            // A null DO_Type is read as 0 and gives a sales document of type 0.
            short typeDocument = objet.DO_Type??0;
            // Codes outside the listed cases, for example 8 or 18, fall to the default branch and
            // throw.
            switch (typeDocument)
            {
                //Vente
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    // The raw code is cast straight to TypeDocument, so the enum values must match
                    // the DO_Type codes listed here.
                    document = new DocumentVente((TypeDocument)typeDocument);
                    break;
                
                //Achat
                case 11: 
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    document = new DocumentAchat((TypeDocument)typeDocument);
                    break;
                
                //Stock
                case 20: //Demande de transfert
                case 21: //Transfert
                case 22: //Proposition de transfert
                case 24: //Sortie
                case 25: //Commande de préparation livraison C#
                case 26: //Préparation livraison C#
                    document = new DocumentStock((TypeDocument)typeDocument);
                    break;

                //Transfert depot depot
                case 23: //Transfert sortie entre dépots
                    // Type 23 has its own class with no type argument, because its depots come
                    // from other columns, set just below.
                    document = new DocumentDepotDepot();
                    break;

                //Interne
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    document = new DocumentInterne((TypeDocument)typeDocument);
                    break;

                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSageString));
            }

            //Data Specifique DocDepotDepot
            if (document as DocumentDepotDepot != null)
            {
                // The destination depot is stored in DO_Tiers as text, so Convert.ToInt32 turns a
                // null into 0 and throws FormatException on a value that is not a number.
                DocumentDepotDepot documentDepotDepot = (DocumentDepotDepot)document;

                documentDepotDepot.IdDepotOrigine = objet.DE_No ?? 0;
                documentDepotDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            //Data commun
            document.NumeroDocument = objet.DO_Piece;
            // Every nullable date below follows this pattern: a null column becomes MinDateValue
            // and never null.
            document.Date = objet.DO_Date.HasValue ? objet.DO_Date.Value : MinDateValue;
            document.Reference = objet.DO_Ref;
            document.NumeroTiers = objet.DO_Tiers;
            document.NumeroTiersPayeur = objet.CT_NumPayeur;
            document.Statut = (StatutDocument)(objet.DO_Statut??0);
            document.Provenance = (ProvenanceDocument)(objet.DO_Provenance??0);
            document.DateLivraison = objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.Value : MinDateValue;
            document.DateLivraisonRealisee = objet.DO_DateLivrRealisee.HasValue ? objet.DO_DateLivrRealisee.Value : MinDateValue;
            document.DateExpedition = objet.DO_DateExpedition.HasValue ? objet.DO_DateExpedition.Value : MinDateValue;
            document.SectionAnalytique = objet.CA_Num;
            document.Contact = objet.DO_Contact;
            document.NbFactures = objet.DO_NbFacture??0;
            document.NbColis = objet.DO_Colisage??0;
            document.TauxEscompte = objet.DO_TxEscompte??0;
            document.Langue = (LangueSage)(objet.DO_Langue??0);
            document.Donnee1 = objet.DO_Coord01;
            document.Donnee2 = objet.DO_Coord02;
            document.Donnee3 = objet.DO_Coord03;
            document.Donnee4 = objet.DO_Coord04;
            // Flags count as true only when the column holds exactly 1; null, 0 or any other value
            // gives false.
            document.EstImprime = (objet.DO_Imprim??0)==1;
            document.EstTransfere = (objet.DO_Transfere??0)==1;
            document.EstCloture = (objet.DO_Cloture ?? 0) == 1;
            document.EstValide = (objet.DO_Valide ?? 0) == 1;
            document.EstReliquat = (objet.DO_Reliquat??0) == 1;

            // Example: DO_Souche 0 gives IdSouche 1, and a null DO_Souche also gives 1.
            document.IdSouche = (short)((objet.DO_Souche??0)+1); //On ajoute 1 car la valeur en base commence a 0 alors que dans Sage sa commence à 1
            document.IdCollaborateur = objet.CO_No ?? 0;
            document.IdDepot = objet.DE_No ?? 0;
            document.IdAdresseLivraison = objet.LI_No ?? 0;
            document.IdModeExpedition = objet.DO_Expedit??0;
            document.IdConditionLivraison = objet.DO_Condition??0;
            document.IdCategorieComptable = objet.N_CatCompta??0;
            document.IdCategorieTarifaire = objet.DO_Tarif??0;
            document.IdModeleReglement = objet.MR_No ?? 0;
            document.IdDevise = objet.DO_Devise??0;
            document.CoursDevise = objet.DO_Cours??0;
            document.TypeFraisExpedition = (TypeFraisModeExpedition)(objet.DO_TypeFrais ?? 0);
            document.FraisExpedition = objet.DO_ValFrais ?? 0;
            document.TypePrixFraisExpedition = (TypePrix)(objet.DO_TypeLigneFrais ?? 0);
            document.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            document.FrancoDePort = objet.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix)(objet.DO_TypeLigneFranco ?? 0);
            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1??0;
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            document.NumeroCentraleAchat = objet.CT_NumCentrale;

            #region Record SOT
            document.MontantHT = objet.DO_TotalHT??0;
            #endregion

            // A new list is made for each mapped document, so documents never share free-info
            // collections.
            document.InfosLibres = new ListInfoLibre();

            objet.GetInfoLibres().ForEach((o) => { document.InfosLibres.Add(o); });

            document.Createur = objet.cbCreateur;
            // The creation date is not read from the row and is always MinDateValue here, and the
            // creating user is left null.
            document.DateCreation = MinDateValue;
            // cbModification falls back to DefaultCbModificationDateValue and not to MinDateValue.
            document.DateModification = objet.cbModification.HasValue ? objet.cbModification.Value : DefaultCbModificationDateValue;
            document.UtilisateurCreateur = null;
            document.TotalHTNet = 0; //Calcule par Sage après l'insert du doc
            document.TotalTTC = 0; //Calcule par Sage après l'insert du doc
            document.NetAPayer = 0; //Calcule par Sage après l'insert du doc
            document.MontantRegle = 0; //Calcule par Sage après l'insert du doc
            document.IdMotifDevisPerdu = 0; //Calcule par Sage après l'insert du doc
            document.DateDebutAbonnement = objet.DO_DebutAbo.HasValue ? objet.DO_DebutAbo.Value : MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo.HasValue ? objet.DO_FinAbo.Value : MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod.HasValue ? objet.DO_DebutPeriod.Value : MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod.HasValue ? objet.DO_FinPeriod.Value : MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;

            return document;
        }
        #endregion

        #region Conversion DataModel vers objets
        /// <summary>
        /// Builds the header row for insertion by handing off to a per-domain builder chosen from
        /// document.Domaine; useSageProcess and guidCreateur are passed through unchanged.
        /// </summary>
        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            //On crée la première ligne dans la table F_DOCENTETE (Entete)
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

            // Post-processing runs on the built header before the free-info values are attached.
            PostTraitementF_DOCENTETE(entete);

            // A null InfosLibres list adds no free information, and each entry is added in list
            // order.
            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach((o) =>
                {
                    entete.AddInfoLibre(o);
                });
            }
            
            return entete;
        }
        #endregion

        #region Controles validités
        /// <summary>
        /// Checks run in order and stop at the first exception: unsupported type, document number,
        /// date range, enum values, domain rules, lost-quote reason, then free information.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            if (document.TypeDocument == TypeDocument.DemandeAchat)
            {
                throw new Exception("Le type de document 'Demande d'achat' n'existe pas dans la version " + VersionSageString + " de Sage !");
            }

            // A null or empty number skips the number check.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            // Accepts years 2000 to 2099 inclusive; an unset DateTime (year 1) or a date in 2100
            // throws.
            if (document.Date.Year < 2000 || document.Date.Year > 2099) throw new Exception(string.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));

            CheckEnumsValueValidity(document);
            // A domain with no case here gets no domain-specific check, but the checks that follow
            // still run.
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
        /// Hands the list and the document free-info definitions to
        /// InfoLibreHelper.CheckOrInitializeInfosLibres, which does the checking or setup.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }
        #endregion

        #region Maj Infos libres
        /// <summary>
        /// Loads the header to be updated and checks the new free-info values against the document
        /// definitions, then returns the row loaded with its free-info columns.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            // A caller may pass its own repository so the load and its later Update share one
            // repository; a null one is replaced with a new repository.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            Criteria criteriaTypeDoc = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteriaNumDoc = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            // The header is found by type and number together, because a piece number is looked up
            // within a document type.
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaTypeDoc, criteriaNumDoc);
            List<InfoLibre> infoLibresDocument = Manager.InfoLibreManager.GetInfosLibresDocument();

            // The definitions are passed to the search so the returned row carries its free-info
            // columns for SetInfoLibreValue; with several matches the first wins.
            F_DOCENTETE dbObj = repository.GetByCriteria(criteria, null, 0, 0, infoLibresDocument).FirstOrDefault();

            if (dbObj == null)
            {
                // The missing-document check comes first, so an unknown document fails before its
                // values are checked.
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(listInfoLibres, infoLibresDocument, "de document");

            return dbObj;
        }
        #endregion

        #region Document interne
        /// <summary>
        /// Lists the internal document types that have a label, with the stock movement type and
        /// depot of each.
        /// </summary>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            P_INTERNERepository repository = new P_INTERNERepository(this.Context);
            List<DocumentInterneInfo> list = new List<DocumentInterneInfo>();

            // The SQL filter keeps only rows whose D_Intitule is neither null nor empty.
            List<P_INTERNE> listDto = repository.GetByWhere("ISNULL(D_Intitule,'')<>''");

            foreach (var dto in listDto)
            {
                // A null or zero cbIndice skips the row.
                int indice = dto.cbIndice.GetValueOrDefault();
                if (indice != 0)
                {
                    // An index not matched below, for example 8, keeps this default of
                    // DocumentInterne1.
                    TypeDocument typeDocument = TypeDocument.DocumentInterne1;
                    switch (indice)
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
                            // Index 7 maps to SaisieDuRealise and not to a seventh internal
                            // document.
                            typeDocument = TypeDocument.SaisieDuRealise;
                            break;
                    }

                    // D_MvtStock is read with .Value, so a null movement type throws
                    // InvalidOperationException, while a null DE_No gives depot 0.
                    list.Add(new DocumentInterneInfo() { Libelle = dto.D_Intitule, TypeDocument = typeDocument, TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)dto.D_MvtStock.Value, IdDepot = dto.DE_No??0});
                }
            }
            return list;
        }
        #endregion

        #region Document Règlement

        /// <summary>
        /// Builds the F_DOCREGL schedule lines: one for each non-balance condition, then one last
        /// balance line.
        /// </summary>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            List<F_DOCREGL> listF_DOCREGL = new List<F_DOCREGL>();
            F_DOCREGL docregl=null;
            ReglementTiersHelper reglementTiersHelper = GetNewReglementTiersHelper();

            // Récupération des échéances de la table 'F_MODEREGLE' ou 'F_CONDITIONREGLT' si pas de mode de règlement défini sur le document
            List<ReglementTiers> listCondReglement = new List<ReglementTiers>();
            // With no payment model on the document, the third party's own conditions are used,
            // sorted by NbJour ascending so due dates follow that order.
            if (document.IdModeleReglement == 0)
            {
                List<Order> orders = new List<Order>() { new Order(nameof(ReglementTiers.NbJour), OrderType.Asc) };
                listCondReglement = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else
            {
                // With a payment model set, its conditions are used in the order the manager
                // returns.
                listCondReglement = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            //Creation des regl. de repartition en %, montant et solde brut
            foreach (ReglementTiers condReglement in listCondReglement.Where(r=>r.TypeRepartition!=TypeRepartitionReglement.Equilibre))
            {
                // Each line starts from the document's common values, and the loop then sets the
                // due date, payment method, repartition and a DR_Equil of 0.
                docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);

                //--4510 Ajout des champs manquants , on insert meme si les valeurs sont null, sinon Sage crée une erreur de champs obligatoires dans le cas ou la valeur par defaut n'existe pas sous Sage
                
                //Date d'échéance
                docregl.DR_Date = reglementTiersHelper.GetNextEcheance(condReglement, document.Date);

                // Example: a 30% condition produces one line with DR_Pourcent 30, and the last
                // line added after the loop gives the list two entries.
                docregl.N_Reglement = condReglement.IdReglement;
                docregl.DR_Equil = 0;

                // Conditions other than percentage and amount get no repartition value here.
                switch (condReglement.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        docregl.DR_Pourcent = condReglement.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        docregl.DR_Montant = condReglement.ValeurRepartition;

                        //Gestion échéance en montant en devise
                        if (document.IdDevise > 0)
                        {
                            Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                docregl.DR_MontantDev = condReglement.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        break;
                }
                listF_DOCREGL.Add(docregl);
            }

            //Creation des regl. de repartition en espèce
            docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);

            // Only the first balance condition is used; without one, the date and payment method
            // of the last line stay as CreateF_DOCREGLFromDocument set them.
            ReglementTiers espece =  listCondReglement.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            if (espece != null)
            {
                docregl.DR_Date = reglementTiersHelper.GetNextEcheance(espece, document.Date);
                docregl.N_Reglement = espece.IdReglement;
            }
            
            listF_DOCREGL.Add(docregl);

            return listF_DOCREGL;
        }

        #endregion

        /// <summary>
        /// Loads the header through the shared lookup, passing false, with the same repository that
        /// then deletes it.
        /// </summary>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();

            F_DOCENTETE dbObj = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);

            repository.Delete(dbObj);
        }

        /// <summary>
        /// Checks the new values and writes them inside one transaction, so an exception during the
        /// check or the update leaves the stored row unchanged.
        /// </summary>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();

            ExecuteInTransaction(()=> { 
                
                // The method's repository is passed in, so the row loaded here is the one updated
                // below.
                F_DOCENTETE dbObj = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                //D'abord, MAJ des infos libres
                foreach (var infoLibre in infoLibreList)
                {
                    // Each value is set by its name on the loaded row, and a name appearing twice
                    // in the list keeps its last value.
                    dbObj.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                // One Update call writes all the changed free-info values at once.
                repository.Update(dbObj);
                
            });
            
        }
    }
}
