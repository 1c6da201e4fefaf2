using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Variables privées

        private IUserCacheHelper _userCacheHelper;
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        private const Int16 MaxLenghtNumDocument = 13;
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        #endregion Variables privées

        #region Constructeur

        public DocumentHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        #endregion Constructeur

        #region Propriétés

        IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        #endregion Propriétés

        #region Méthodes publiques

        /// <summary>
        /// Retrieve a list of document according to the provided criteria, order, page number and rows per page.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            List<Document> data = new List<Document>();
            F_DOCENTETERepository factory = GetNewF_DOCENTETERepository();

            //Réaliser une copie des paramètres
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            List<Order> listOrder = Mapper.MapOrderParam(orders, EntityType.Document);

            var infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            factory.GetByCriteria(criteriaParam, listOrder, pageNumber, rowsPerPage, infosLibres).ForEach(o => { data.Add(MapEntete(o)); });
            return data;
        }

        public Int32 GetCountDocument(Criteria criteria = null)
        {
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteriaParam);
        }

        /// <summary>
        /// Retourne le document correspondant au typedocument et au numéro pièce indiqués
        /// </summary>
        /// <param name="typeDocument">Type document à rechercher</param>
        /// <param name="numPiece">Numéro du document à rechercher</param>
        /// <returns></returns>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }

        public Document MapEntete(F_DOCENTETE objet)
        {
            Document output = null;
            Int16 typeDocument = objet.DO_Type.GetValueOrDefault();

            switch (typeDocument)
            {
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    output = new DocumentAchat((TypeDocument)typeDocument);
                    break;

                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    output = new DocumentVente((TypeDocument)typeDocument);
                    break;

                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    output = new DocumentStock((TypeDocument)typeDocument);
                    break;

                case 23:
                    output = new DocumentDepotDepot();
                    break;

                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    output = new DocumentInterne((TypeDocument)typeDocument);
                    break;

                default:
                    throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSageString));
            }

            DocumentDepotDepot doc = output as DocumentDepotDepot;

            if (doc != null)
            {
                doc.IdDepotOrigine = objet.DE_No ?? 0;
                doc.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            output.NumeroDocument = objet.DO_Piece;
            output.Date = objet.DO_Date ?? MinDateValue;
            output.Reference = objet.DO_Ref;
            output.NumeroTiers = objet.DO_Tiers;
            output.NumeroTiersPayeur = objet.CT_NumPayeur;
            output.Statut = (StatutDocument)(objet.DO_Statut ?? 0);
            output.Provenance = (ProvenanceDocument)(objet.DO_Provenance ?? 0);
            output.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            output.DateLivraisonRealisee = objet.DO_DateLivrRealisee ?? MinDateValue;
            output.DateExpedition = objet.DO_DateExpedition ?? MinDateValue;
            output.SectionAnalytique = objet.CA_Num;
            output.Contact = objet.DO_Contact;
            output.NbFactures = objet.DO_NbFacture ?? 0;
            output.NbColis = objet.DO_Colisage ?? 0;
            output.TauxEscompte = objet.DO_TxEscompte ?? 0;
            output.Langue = (LangueSage)(objet.DO_Langue ?? 0);
            output.Donnee1 = objet.DO_Coord01;
            output.Donnee2 = objet.DO_Coord02;
            output.Donnee3 = objet.DO_Coord03;
            output.Donnee4 = objet.DO_Coord04;
            output.EstImprime = (objet.DO_Imprim ?? 0) == 1;
            output.EstTransfere = (objet.DO_Transfere ?? 0) == 1;
            output.EstCloture = (objet.DO_Cloture ?? 0) == 1;
            output.EstValide = (objet.DO_Valide ?? 0) == 1;
            output.EstReliquat = (objet.DO_Reliquat ?? 0) == 1;
            output.IdSouche = (Int16)((objet.DO_Souche ?? 0) + 1);
            output.IdCollaborateur = objet.CO_No ?? 0;
            output.IdDepot = objet.DE_No ?? 0;
            output.IdAdresseLivraison = objet.LI_No ?? 0;
            output.IdModeExpedition = objet.DO_Expedit ?? 0;
            output.IdConditionLivraison = objet.DO_Condition ?? 0;
            output.IdCategorieComptable = objet.N_CatCompta ?? 0;
            output.IdCategorieTarifaire = objet.DO_Tarif ?? 0;
            output.IdModeleReglement = objet.MR_No ?? 0;
            output.IdDevise = objet.DO_Devise ?? 0;
            output.CoursDevise = objet.DO_Cours ?? 0;
            output.TypeFraisExpedition = (TypeFraisModeExpedition)(objet.DO_TypeFrais ?? 0);
            output.FraisExpedition = objet.DO_ValFrais ?? 0;
            output.TypePrixFraisExpedition = (TypePrix)(objet.DO_TypeLigneFrais ?? 0);
            output.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            output.FrancoDePort = objet.DO_ValFranco ?? 0;
            output.TypePrixFrancoPort = (TypePrix)(objet.DO_TypeLigneFranco ?? 0);
            output.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            output.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            output.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            output.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            output.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            output.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            output.NumeroCentraleAchat = objet.CT_NumCentrale;
            output.MontantHT = objet.DO_TotalHT ?? 0;
            output.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => { output.InfosLibres.Add(o); });
            output.Createur = objet.cbCreateur;
            output.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            output.DateCreation = objet.cbCreation ?? MinDateValue;
            output.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            output.TotalHTNet = objet.DO_TotalHTNet ?? 0;
            output.TotalTTC = objet.DO_TotalTTC ?? 0;
            output.NetAPayer = objet.DO_NetAPayer ?? 0;
            output.MontantRegle = objet.DO_MontantRegle ?? 0;
            output.IdMotifDevisPerdu = (short)((typeDocument == 0 && (Int16?)objet.DO_Statut == 3) ? ((Int16?)objet.DO_MotifDevis ?? 0) + 1 : 0);
            output.GuidFichierPdf = objet.DO_FactureFile;
            output.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            output.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            output.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            output.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            output.IdAbonnement = objet.AB_No ?? 0;

            return output;
        }

        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, Boolean useSageProcess = true)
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

            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o => { entete.AddInfoLibre(o); });
            }

            return entete;
        }

        /// <summary>
        /// Initialise les informations correctement pour faciliter les paramètres d'entrées de l'utilisateur
        /// </summary>
        /// <param name="document"></param>
        public void CheckInfosDocument(Document document)
        {
            if (!String.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                throw new Exception(String.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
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

                default:
                    break;
            }

            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            var criteria = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var criteria1 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria2 = new CriteriaLogical(LogicalOperator.And, new[] { criteria, criteria1 });

            var listDef = Manager.InfoLibreManager.GetInfosLibresDocument();
            var doc = repository.GetByCriteria(criteria2, null, 0, 0, listDef).FirstOrDefault();

            if (doc == null)
            {
                throw new ArgumentException(String.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            var checkInfoLibresHelper = new InfoLibreHelper(Manager);
            checkInfoLibresHelper.CheckForUpdate(listInfoLibres, listDef, "de document");
            return doc;
        }

        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            var repository = new P_INTERNERepository(Context);
            var returnList = new List<DocumentInterneInfo>();

            foreach (var interneItem in repository.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                if (interneItem.cbIndice.GetValueOrDefault() == 0) continue;

                var typeDocument = TypeDocument.DocumentInterne1;
                switch (interneItem.cbIndice.GetValueOrDefault())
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

                returnList.Add(new DocumentInterneInfo()
                {
                    Libelle = interneItem.D_Intitule,
                    TypeDocument = typeDocument,
                    TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)interneItem.D_MvtStock.Value,
                    IdDepot = interneItem.DE_No ?? 0,
                });
            }

            return returnList;
        }

        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            var returnList = new List<F_DOCREGL>();
            F_DOCREGL docregl = null;
            var reglementTiersHelper = GetNewReglementTiersHelper();
            var listReglement = new List<ReglementTiers>();

            //Récupérer la liste des reglements tiers
            if (document.IdModeleReglement == 0)
            {
                var listOrder = new List<Order>
                                            {
                                                new Order("NbJour", OrderType.Asc)
                                            };

                listReglement = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, listOrder).ToList();
            }
            else
            {
                listReglement = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            foreach (var reglementTiers in listReglement.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);
                docregl.DR_Date = reglementTiersHelper.GetNextEcheance(reglementTiers, document.Date);
                docregl.N_Reglement = reglementTiers.IdReglement;
                docregl.DR_Equil = 0;

                switch (reglementTiers.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        docregl.DR_Pourcent = reglementTiers.ValeurRepartition;
                        break;

                    //If reglementTiers is expressed in currency then write montant
                    case TypeRepartitionReglement.Montant:
                        docregl.DR_Montant = reglementTiers.ValeurRepartition;

                        if (document.IdDevise > 0)
                        {
                            var deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();

                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                docregl.DR_MontantDev = reglementTiers.ValeurRepartition * document.CoursDevise;
                            }
                        }

                        break;

                    default:
                        break;
                }

                returnList.Add(docregl);
            }

            //Construire une ligne de règlement pour le solde
            docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);
            var reglementSolde = listReglement.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();

            if (reglementSolde != null)
            {
                docregl.DR_Date = reglementTiersHelper.GetNextEcheance(reglementSolde, document.Date);
                docregl.N_Reglement = reglementSolde.IdReglement;
            }

            returnList.Add(docregl);

            return returnList;
        }

        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            var repository = GetNewF_DOCENTETERepository();
            var docentete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);
            repository.Delete(docentete);
        }

        #endregion Méthodes publiques

        #region Transaction

        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList, F_DOCENTETERepository repository = null)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            ExecuteInTransaction(() =>
            {
                var doc = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                foreach (var infoLibre in infoLibreList)
                {
                    doc.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(doc);
            });
        }

        #endregion Transaction
    }
}
