/*
 * Reads, maps, validates, deletes and updates Sage document headers (F_DOCENTETE rows) and builds
 * the payment lines (F_DOCREGL) for new documents. Reads go from a façade Criteria, mapped to
 * repository criteria and filtered by GetCriteriaCompletedWithIgnoreDocumentTypes, to the
 * repository, and each row is turned into a typed Document by MapEntete. Writes go the other way:
 * CheckInfosDocument validates a Document, MapEnteteInsert turns it into an F_DOCENTETE, and
 * CreateListReglementDocument derives its payment schedule. The free-field (info libre)
 * definitions come from Manager.InfoLibreManager. They are passed to the repository on reads and
 * used to check values on writes. Info libre updates run inside ExecuteInTransaction, so the
 * lookup, the check and the write form one unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;
using ReglementTiersHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.ReglementTiersHelper;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Classe Helper pour les Documents
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region private

        /// <summary>
        /// Backing field for UserCacheHelper; it stays null until that property is first read.
        /// </summary>
        IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Holds one entry, GestionCommerciale, and is exposed unchanged through
        /// TypeApplicationSageCollection.
        /// </summary>
        readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection = new List<TypeApplicationSage>
         { TypeApplicationSage.GestionCommerciale };

        /// <summary>
        /// Length limit of 13 for a document number.
        /// </summary>
        const short MaxLenghtNumDocument = 13;

        IUserCacheHelper UserCacheHelper
        {
            get
            {
                // Lazy creation: the first read builds the helper through GetNewUserCacheHelper,
                // and every later read on this instance returns that same object.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Gets le type d'application pour lequel ce helper est utilisable
        /// </summary>
        IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }

        /// <summary>
        /// Fallback for null dates in MapEntete; it is the SqlDateTime minimum converted to
        /// DateTime, so mapped dates stay within the range of a SQL Server datetime column.
        /// </summary>
        readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Same value as MinDateValue but kept as its own field, so the fallback for cbModification
        /// can be changed on its own.
        /// </summary>
        readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        #endregion


        #region ctor

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="manager">Le manager</param>
        public DocumentHelper(ISageManager manager)
            : base(manager)
        {
        }

        #endregion

        #region public

        /// <summary>
        /// Récupérer une liste d'objets en fonction du critère spécifié
        /// </summary>
        /// <param name="criteria">Critère de recherche</param>
        /// <param name="orders">Une collection des ordres</param>
        /// <param name="pageNumber">Le numéro de la page</param>
        /// <param name="rowsPerPage">Le nombre d'élements dans la page</param>
        /// <returns>Une collection d'objets</returns>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Results keep the repository order: each row is mapped through MapEntete and appended
            // in turn; pageNumber and rowsPerPage are passed through untouched, with 0 as their
            // defaults.
            List<Document> data = new List<Document>();

            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();

            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            List<Order> ordersParam = Mapper.MapOrderParam(orders, EntityType.Document);
            // The document info libre definitions are handed to the repository so that each
            // returned entity carries its free-field values, which MapEntete later reads through
            // GetInfoLibres.
            List<InfoLibre> ListInfolibre = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();

            // Dans GBME, il faut ajouter des filtres pour ne pas lister les factures d'acompte !
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);

            // MapEntete throws on an unsupported DO_Type, so one such row aborts the whole call
            // and no partial list is returned.
            repository.GetByCriteria(criteriaParam, ordersParam, pageNumber, rowsPerPage, ListInfolibre).ForEach(
                o =>
                {
                    data.Add(MapEntete(o));
                });
            return data;
        }

        /// <summary>
        /// Permet de trouver le nombre de documents en fonction du critère spécifié
        /// </summary>
        /// <param name="criteria">Permet de spécifier le critère de recherche</param>
        /// <returns>Le nombre d'objets trouvés</returns>
        public Int32 GetCountDocument(Criteria criteria = null)
        {
            // Uses the same criteria mapping and the same completion step as GetList, so the count
            // matches what GetList would return for the same criteria.
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            // Dans GBME, il faut ajouter des filtres pour ne pas lister les factures d'acompte !
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteriaParam);
        }

        /// <summary>
        /// Permet de renvoyer un document via son type étendu et son num piece.
        /// </summary>
        /// <param name="typeDocument">type étendu</param>
        /// <param name="numPiece">num piece</param>
        /// <returns>Document du type et num piece</returns>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            // The lookup goes through Manager.Gecomaes.DocumentManager.GetList rather than calling
            // this class directly; when no document matches, FirstOrDefault returns null instead
            // of throwing.
            Criteria criteria = this.BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return this.Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }


        /// <summary>
        /// Méthode qui permet le mapping d'un document provenant de Sage vers le type attendu par une facade
        /// </summary>
        /// <param name="objet">Le document Sage</param>
        /// <returns>Le document attendu par la facade</returns>
        public Document MapEntete(F_DOCENTETE objet)
        {
            // Picks the concrete Document subclass from DO_Type (achat, vente, stock,
            // dépôt-à-dépôt or interne), then copies the header columns across, replacing null
            // numbers with 0 and null dates with MinDateValue.
            Document result = null;
            switch (objet.DO_Type)
            {
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                case (short)TypeDocument.BonAvoirAchat:
                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                    result = new DocumentAchat((TypeDocument)objet.DO_Type);
                    break;
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.BonAvoirVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                    result = new DocumentVente((TypeDocument)objet.DO_Type);
                    break;
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    result = new DocumentStock((TypeDocument)objet.DO_Type);
                    break;
                case (short)TypeDocument.VirementDeDepotDepotStock:
                    // This is the one branch whose constructor takes no type argument.
                    result = new DocumentDepotDepot();
                    break;
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.SaisieDuRealise:
                    result = new DocumentInterne((TypeDocument)objet.DO_Type);
                    break;
                // Any DO_Type not listed above ends here, so new Sage document types must be added
                // to one of the groups before they can be read.
                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, VersionSageString));
            }
            // For a depot-to-depot transfer, the destination depot is stored as text in DO_Tiers.
            // Convert.ToInt32 gives 0 for a null string and throws FormatException for non-numeric
            // text. DE_No is also reused as the origin depot.
            DocumentDepotDepot doc = result as DocumentDepotDepot;
            if (doc != null)
            {
                doc.IdDepotOrigine = objet.DE_No ?? 0;
                doc.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }
            result.NumeroDocument = objet.DO_Piece;
            result.Date = objet.DO_Date ?? MinDateValue;
            result.Reference = objet.DO_Ref;
            result.NumeroTiers = objet.DO_Tiers;
            result.NumeroTiersPayeur = objet.CT_NumPayeur;
            // Enum casts from nullable shorts default to 0; there is no range check, so an unknown
            // stored value becomes an undefined enum value rather than an error.
            result.Statut = (StatutDocument)(objet.DO_Statut ?? 0);
            result.Provenance = (ProvenanceDocument)(objet.DO_Provenance ?? 0);
            result.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            result.DateLivraisonRealisee = objet.DO_DateLivrRealisee ?? MinDateValue;
            result.DateExpedition = objet.DO_DateExpedition ?? MinDateValue;
            result.SectionAnalytique = objet.CA_Num;
            result.Contact = objet.DO_Contact;
            result.NbFactures = objet.DO_NbFacture ?? 0;
            result.NbColis = objet.DO_Colisage ?? 0;
            result.TauxEscompte = objet.DO_TxEscompte ?? 0;
            result.Langue = (LangueSage)(objet.DO_Langue ?? 0);
            result.Donnee1 = objet.DO_Coord01;
            result.Donnee2 = objet.DO_Coord02;
            result.Donnee3 = objet.DO_Coord03;
            result.Donnee4 = objet.DO_Coord04;
            // Each flag is true only when the stored value is exactly 1; null or any other value
            // gives false.
            result.EstImprime = (objet.DO_Imprim ?? 0) == 1;
            result.EstTransfere = (objet.DO_Transfere ?? 0) == 1;
            result.EstCloture = (objet.DO_Cloture ?? 0) == 1;
            result.EstValide = (objet.DO_Valide ?? 0) == 1;
            result.EstReliquat = (objet.DO_Reliquat ?? 0) == 1;
            // The stored souche index is shifted by one: DO_Souche 0 gives IdSouche 1, and a null
            // DO_Souche also gives 1.
            result.IdSouche = (short)((objet.DO_Souche ?? 0) + 1);
            result.IdCollaborateur = objet.CO_No ?? 0;
            result.IdDepot = objet.DE_No ?? 0;
            result.IdAdresseLivraison = objet.LI_No ?? 0;
            result.IdModeExpedition = objet.DO_Expedit ?? 0;
            result.IdConditionLivraison = objet.DO_Condition ?? 0;
            result.IdCategorieComptable = objet.N_CatCompta ?? 0;
            result.IdCategorieTarifaire = objet.DO_Tarif ?? 0;
            result.IdModeleReglement = objet.MR_No ?? 0;
            result.IdDevise = objet.DO_Devise ?? 0;
            result.CoursDevise = objet.DO_Cours ?? 0;
            result.TypeFraisExpedition = (TypeFraisModeExpedition)(objet.DO_TypeFrais ?? 0);
            result.FraisExpedition = objet.DO_ValFrais ?? 0;
            result.TypePrixFraisExpedition = (TypePrix)(objet.DO_TypeLigneFrais ?? 0);
            result.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            result.FrancoDePort = objet.DO_ValFranco ?? 0;
            result.TypePrixFrancoPort = (TypePrix)(objet.DO_TypeLigneFranco ?? 0);
            result.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            result.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            result.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            result.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            result.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            result.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            result.NumeroCentraleAchat = objet.CT_NumCentrale;
            result.MontantHT = objet.DO_TotalHT ?? 0;
            result.InfosLibres = new ListInfoLibre();
            // Copies each info libre entry of the entity into a fresh ListInfoLibre, so the result
            // does not share the entity's list object.
            objet.GetInfoLibres().ForEach(o => result.InfosLibres.Add(o));
            result.Createur = objet.cbCreateur;
            result.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            result.DateCreation = objet.cbCreation ?? MinDateValue;
            // The creator's user name is resolved from cbCreationUser through
            // GetNomUtilisateurByCbCreationUser.
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            result.TotalHTNet = objet.DO_TotalHTNet ?? 0;
            result.TotalTTC = objet.DO_TotalTTC ?? 0;
            result.NetAPayer = objet.DO_NetAPayer ?? 0;
            result.MontantRegle = objet.DO_MontantRegle ?? 0;

            // Non-zero only for a DevisVente in status Perdu, with the stored motif shifted by
            // one: DO_MotifDevis 2 gives 3 and null gives 1. Every other document gets 0, so 0
            // always means that no motif applies.
            result.IdMotifDevisPerdu = (short)(objet.DO_Type == (short)TypeDocument.DevisVente && objet.DO_Statut == (short)StatutDocument.Perdu ? objet.DO_MotifDevis.GetValueOrDefault() + 1 : 0);

            result.GuidFichierPdf = objet.DO_FactureFile;
            result.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            result.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            result.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            result.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            result.IdAbonnement = objet.AB_No ?? 0;
            return result;
        }

        /// <summary>
        /// Permet de convertir un document en F_DOCENTETE.
        /// </summary>
        /// <param name="document">Document à mapper</param>
        /// <param name="guidCreateur">Guid du créateur</param>
        /// <param name="useSageProcess">Utilisation des process Sage</param>
        /// <returns>Un F_DOCENTETE</returns>
        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            // The Domaine selects which builder produces the entity; each builder receives
            // guidCreateur and useSageProcess unchanged.
            F_DOCENTETE entete = null;
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    {
                        entete = Get_F_DOCENTETE_Vente(document, guidCreateur, useSageProcess);
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        entete = Get_F_DOCENTETE_Achat(document, guidCreateur, useSageProcess);
                        break;
                    }
                case DomaineDocument.Stock:
                    {
                        entete = Get_F_DOCENTETE_Stock(document, guidCreateur, useSageProcess);
                        break;
                    }
                case DomaineDocument.DocumentInterne:
                    {
                        entete = Get_F_DOCENTETE_Interne(document, guidCreateur, useSageProcess);
                        break;
                    }
            }
            // Post-processing runs on the entity from the domain builder, before the free fields
            // are attached.
            PostTraitementF_DOCENTETE(entete);
            if (document.InfosLibres != null)
            {
                // Free fields are added last, one at a time; a null InfosLibres list adds none.
                document.InfosLibres.ForEach(o => entete.AddInfoLibre(o));
            }
            return entete;
        }

        /// <summary>
        /// Vérifie les données
        /// </summary>
        /// <param name="document">Le document</param>
        public void CheckInfosDocument(Document document)
        {
            // The number is checked only when one is supplied; a null or empty number skips this
            // check.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            // The year must lie between 2000 and 2099 inclusive. A date left at MinDateValue or at
            // default(DateTime) fails here.
            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                throw new Exception(string.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
            }
            // The order of checks is: common enum values, then the domain-specific checks, then
            // the lost-quote motif, then the free fields; the first check that throws stops the
            // rest.
            CheckEnumsValueValidity(document);
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    {
                        CheckInfoDocumentVente(document);
                        break;
                    }
                case DomaineDocument.Achat:
                    {
                        CheckInfoDocumentAchat(document);
                        break;
                    }
                case DomaineDocument.Stock:
                    {
                        CheckInfoDocumentStock(document);
                        break;
                    }
                case DomaineDocument.DocumentInterne:
                    {
                        CheckInfoDocumentInterne(document);
                        break;
                    }
            }
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        /// <summary>
        /// Vérifie les infos libres d'un document
        /// </summary>
        /// <param name="infosLibres">La liste des infos libres du document</param>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            // Checks the supplied list against the document info libre definitions through a new
            // InfoLibreHelper built on the same Manager.
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        /// <summary>
        /// Vérifie les infos libres d'un document lors d'une modification.
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="listInfoLibres">Liste des infos libres à modifier</param>
        /// <param name="repository">F_DOCENTETERepository, un nouveau est créé si null</param>
        /// <returns>Document entête sage</returns>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            // The repository is optional so that a caller can pass its own, as UpdateInfosLibres
            // does, and then update the same entity it loaded here.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }
            // The document is found by the pair DO_Type and DO_Piece; the TypeDocument enum is
            // passed to the comparison as it is.
            Criteria typeCriteria = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria numPieceCriteria = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, typeCriteria, numPieceCriteria);
            List<InfoLibre> infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument();
            // The definitions are passed so that the loaded entity carries its free-field values;
            // only the first match is kept.
            F_DOCENTETE entete = repository.GetByCriteria(criteria, null, 0, 0, infoLibreList).FirstOrDefault();
            if (entete == null)
            {
                // A missing document throws before the supplied free fields are checked.
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);

            // The free-field check runs only after the document is known to exist, against the
            // same definitions used to load it.
            infoLibreHelper.CheckForUpdate(listInfoLibres, infoLibreList, "de document");
            return entete;
        }

        /// <summary>
        /// Permet de récuperer la liste des Docuemnts Internes
        /// </summary>
        /// <returns>la liste des Docuemnts Internes</returns>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            // Builds one DocumentInterneInfo for each configured internal document type; rows
            // whose cbIndice is outside 1 to 7 are skipped.
            P_INTERNERepository repository = new P_INTERNERepository(Context);
            List<DocumentInterneInfo> internes = new List<DocumentInterneInfo>();
            // ISNULL makes a NULL title count as empty, so rows with either a NULL or an empty
            // D_Intitule are left out.
            foreach (P_INTERNE entete in repository.GetByWhere("ISNULL(D_Intitule,'')<>''", null, null, 0, 0))
            {
                switch (entete.cbIndice)
                {
                    case 1: // Prix de revient
                        {
                            // D_MvtStock.Value throws InvalidOperationException if the column is
                            // null, while a null DE_No becomes 0; this holds the same way in all
                            // seven branches.
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne1,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    case 2:  // Ecart de revient
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne2,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    case 3:  // Opération de transfert
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne3,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    case 4: // Opération de transfert
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne4,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    case 5: // Gain
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne5,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    case 6:  // Dépense
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.DocumentInterne6,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                    // Index 7 maps to SaisieDuRealise rather than to a seventh DocumentInterne
                    // value.
                    case 7:  // Facture de reliquat d'achat
                        {
                            internes.Add(new DocumentInterneInfo
                            {
                                Libelle = entete.D_Intitule,
                                TypeDocument = TypeDocument.SaisieDuRealise,
                                TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)entete.D_MvtStock.Value,
                                IdDepot = entete.DE_No.GetValueOrDefault()
                            });
                            break;
                        }
                }
            }
            return internes;
        }

        #region GBME

        /// <summary>
        /// Permet de créer la liste des DocRegl à ajouter au F_DOCENTETE.
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="guidCreateur">Guid du créateur.</param>
        /// <returns>Liste des DocRegl à ajouter au F_DOCENTETE.</returns>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            // The terms come from the tiers' own payment rules, sorted by NbJour ascending, when
            // IdModeleReglement is 0, or from the chosen payment model otherwise. Each
            // non-Equilibre rule becomes one line, in source order. One extra line is always
            // appended, so the result is never empty: an empty source list gives a single line.
            List<F_DOCREGL> result = new List<F_DOCREGL>();
            F_DOCREGL docregl = null;
            ReglementTiersHelper helper = GetNewReglementTiersHelper();
            List<ReglementTiers> reglementTiersList = new List<ReglementTiers>();
            if (document.IdModeleReglement == 0)
            {
                List<Order> reglementOrderList = new List<Order> { new Order("NbJour", OrderType.Asc) };
                reglementTiersList = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, reglementOrderList).ToList();
            }
            else
            {
                reglementTiersList = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }
            // Each line's due date is computed by GetNextEcheance from the rule and the document
            // date.
            foreach (ReglementTiers reglement in reglementTiersList.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);
                docregl.DR_Date = helper.GetNextEcheance(reglement, document.Date);
                docregl.N_Reglement = (short?)reglement.IdReglement;
                // DR_Equil is set to 0 explicitly on these lines; the final line keeps whatever
                // CreateF_DOCREGLFromDocument puts there.
                docregl.DR_Equil = 0;
                switch (reglement.TypeRepartition)
                {
                    // Pourcentage fills DR_Pourcent and Montant fills DR_Montant; any other
                    // distribution type sets neither field.
                    case TypeRepartitionReglement.Pourcentage:
                        {
                            docregl.DR_Pourcent = reglement.ValeurRepartition;
                            break;
                        }
                    case TypeRepartitionReglement.Montant:
                        {
                            docregl.DR_Montant = reglement.ValeurRepartition;
                            // A foreign-currency amount is added only when the document has a
                            // currency (IdDevise > 0), the dossier currency is known, and the two
                            // differ. For example, 100 at CoursDevise 1.2 gives DR_MontantDev 120.
                            if (document.IdDevise > 0)
                            {
                                Devise deviseFRancs = Manager.CommonManager.DossierManager.GetDeviseDossier();
                                if (deviseFRancs != null && deviseFRancs.Id != document.IdDevise)
                                {
                                    docregl.DR_MontantDev = reglement.ValeurRepartition * document.CoursDevise;
                                }
                            }
                            break;
                        }
                }
                result.Add(docregl);
            }
            // s'il y a un reglement spécial , il doit etre créé en dernier
            docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);
            // Only the first Equilibre rule is used; any further Equilibre rules are ignored. With
            // none, the final line keeps the date and reglement from CreateF_DOCREGLFromDocument.
            var registement = reglementTiersList.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            if (registement != null)
            {
                docregl.DR_Date = helper.GetNextEcheance(registement, document.Date);
                docregl.N_Reglement = (short?)registement.IdReglement;
            }
            // The balancing line is added after all others, so it comes last in the list.
            result.Add(docregl);
            return result;
        }
        #endregion


        #endregion

        #region internal

        /// <summary>
        /// Permet de supprimer une entete
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            // Loads the header through GetF_DOCENTETEThrowExceptionIfNullOrInUse using the same
            // repository, so Delete acts on the instance that repository loaded.
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();
            F_DOCENTETE entete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);
            repository.Delete(entete);
        }

        /// <summary>
        /// Permet de modifier des infos libres d'un document.
        /// </summary>
        /// <param name="typeDocument">Type du document à modifier</param>
        /// <param name="numeroDocument">Numero du document à modifier</param>
        /// <param name="infoLibreList">Liste des infos libres à modifier</param>
        /// <param name="repository">Repository pour accèder au document, facultatif, défaut = null</param>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList, F_DOCENTETERepository repository = null)
        {
            // A repository passed in by the caller is reused; otherwise a new one is created here,
            // before the transaction begins.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }
            ExecuteInTransaction(() =>
            {
                // Lookup and validation run inside the transaction; if CheckInfosLibresUpdate
                // throws, Update is never reached and nothing is written.
                F_DOCENTETE entete = this.CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);
                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    // Values are set by name in list order, so a name that appears twice ends with
                    // its last value.
                    entete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                // A single Update writes all changed free fields in one call.
                repository.Update(entete);
            });
        }
        #endregion

    }
}
