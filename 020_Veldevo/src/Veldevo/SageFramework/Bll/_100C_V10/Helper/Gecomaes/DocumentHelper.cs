/*
 * Maps Sage commercial document headers between F_DOCENTETE rows and Document objects, and
 * validates, counts, lists, updates and deletes them. GetList and GetCountDocument both turn a
 * Criteria into repository parameters and add the ignored-document-type filter before querying.
 * GetList then sends each row through MapEntete, which picks the Document subclass from DO_Type
 * and copies header fields, replacing nulls with defaults. MapEnteteInsert goes the other way by
 * domain, CheckInfosDocument validates a document before it is written, and
 * CreateListReglementDocument builds its payment schedule rows. UpdateInfosLibres loads the header
 * through CheckInfosLibresUpdate and writes the free fields inside one transaction.
 */
using P = Veldevo.SageFramework.Dal._100C_V10.Dto;
using D = Veldevo.SageFramework.DataModel;
using SapConstants = Veldevo.SageFramework.Dal.Common;

using System;
using System.Linq;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Document = Veldevo.SageFramework.DataModel.Document;
using TypeDocument = Veldevo.SageFramework.DataModel.TypeDocument;
using DocumentAchat = Veldevo.SageFramework.DataModel.DocumentAchat;
using DocumentStock = Veldevo.SageFramework.DataModel.DocumentStock;
using DocumentVente = Veldevo.SageFramework.DataModel.DocumentVente;
using DocumentInterne = Veldevo.SageFramework.DataModel.DocumentInterne;
using TypeFraisModeExpedition = Veldevo.SageFramework.DataModel.TypeFraisModeExpedition;
using TypePrix = Veldevo.SageFramework.DataModel.TypePrix;
using TypeFrancoModeExpedition = Veldevo.SageFramework.DataModel.TypeFrancoModeExpedition;
using Criteria = Veldevo.SageFramework.DataModel.Criteria;
using CriteriaLogical = Veldevo.SageFramework.DataModel.CriteriaLogical;
using TypeMouvementStockDocInterne = Veldevo.SageFramework.DataModel.TypeMouvementStockDocInterne;
using TypeRepartitionReglement = Veldevo.SageFramework.DataModel.TypeRepartitionReglement;
using Order = Veldevo.SageFramework.DataModel.Order;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.F_DOCENTETERepository;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;
using P_INTERNE = Veldevo.SageFramework.Dal._100C_V10.Dto.P_INTERNE;
using P_INTERNERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.P_INTERNERepository;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Set once in the constructor to a one-entry list and exposed read-only through
        /// TypeApplicationSageCollection.
        /// </summary>
        private readonly System.Collections.Generic.IEnumerable<D.TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Backing field for UserCacheHelper; it stays null until that property is first read.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        private const short MaxLenghtNumDocument = 13;
        /// <summary>
        /// Value put into any Document date whose column is null in MapEntete, so callers get the
        /// SQL minimum date rather than default(DateTime).
        /// </summary>
        private readonly System.DateTime MinDateValue = SapConstants.SqlDateTime.MinValue;

        /// <summary>
        /// Limits the helper to the commercial management application through the single-entry
        /// collection built here.
        /// </summary>
        public DocumentHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new System.Collections.Generic.List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }
        /// <summary>
        /// Lazily created on first read through GetNewUserCacheHelper, then the same instance is
        /// reused for the life of this helper.
        /// </summary>
        private IUserCacheHelper UserCacheHelper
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
        private System.Collections.Generic.IEnumerable<D.TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }
        /// <summary>
        /// Translates the domain criteria and orders into repository parameters, loads matching
        /// headers page by page and maps each one. pageNumber and rowsPerPage default to 0 and are
        /// passed through unchanged. The document free-info definitions are fetched first so the
        /// repository can load those columns, which MapEntete later copies into InfosLibres.
        /// </summary>
        public System.Collections.Generic.IList<Document> GetList(Criteria criteria = null, System.Collections.Generic.List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            var list = new System.Collections.Generic.List<Document>();
            var repository = GetNewF_DOCENTETERepository();
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            var orderParam = Mapper.MapOrderParam(orders, EntityType.Document);
            var infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();
            //Prise en compte des types de document, qui sont à ignorer en client/serveur
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            // Each row goes through MapEntete, so a single row with an unsupported DO_Type throws
            // and the whole list is lost.
            repository.GetByCriteria(criteriaParam, orderParam, pageNumber, rowsPerPage, infoLibreList).ForEach(o => list.Add(MapEntete(o)));
            return list;
        }

        /// <summary>
        /// Builds the Document subclass that matches DO_Type, then copies the header columns onto
        /// it. Nullable numbers fall back to their default, nullable dates fall back to
        /// MinDateValue, and 0/1 columns become booleans.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;
            // A null DO_Type becomes 0, which falls into the DocumentVente branch below.
            short typeDocument = objet.DO_Type.GetValueOrDefault();
            switch (typeDocument)
            {
                // Types 10 to 17 become purchase documents and keep their numeric value as the
                // TypeDocument.
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    document = new DocumentAchat((TypeDocument)typeDocument);
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    document = new DocumentVente((TypeDocument)typeDocument);
                    break;
                // Types 20 to 26 are stock documents, except 23, which gets its own
                // DocumentDepotDepot class with origin and destination depots.
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    document = new DocumentStock((TypeDocument)typeDocument);
                    break;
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
                    document = new DocumentInterne((TypeDocument)typeDocument);
                    break;
                // Any other value, for example 30 or 47, throws, and the message includes the Sage
                // version string.
                default:
                    throw new System.Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSageString));
            }

            // For DocumentDepotDepot, DO_Tiers holds the destination depot number as text.
            // Convert.ToInt32 gives 0 for a null string and throws FormatException for non-numeric
            // text.
            if (document is DocumentDepotDepot dco)
            {
                dco.IdDepotOrigine = objet.DE_No.GetValueOrDefault();
                dco.IdDepotDestination = System.Convert.ToInt32(objet.DO_Tiers);
            }
            document.NumeroDocument = objet.DO_Piece;
            // A null date is replaced by MinDateValue; the same pattern applies to every date
            // column below.
            document.Date = objet.DO_Date.HasValue ? objet.DO_Date.GetValueOrDefault() : MinDateValue;
            document.Reference = objet.DO_Ref;
            document.NumeroTiers = objet.DO_Tiers;
            document.NumeroTiersPayeur = objet.CT_NumPayeur;
            document.Statut = (StatutDocument)objet.DO_Statut.GetValueOrDefault();
            document.Provenance = (ProvenanceDocument)objet.DO_Provenance.GetValueOrDefault();
            document.DateLivraison = objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.GetValueOrDefault() : MinDateValue;
            document.DateLivraisonRealisee = objet.DO_DateLivrRealisee.HasValue ? objet.DO_DateLivrRealisee.GetValueOrDefault() : MinDateValue;
            document.DateExpedition = objet.DO_DateExpedition.HasValue ? objet.DO_DateExpedition.GetValueOrDefault() : MinDateValue;
            document.SectionAnalytique = objet.CA_Num;
            document.Contact = objet.DO_Contact;
            document.NbFactures = objet.DO_NbFacture.GetValueOrDefault();
            document.NbColis = objet.DO_Colisage.GetValueOrDefault();
            document.TauxEscompte = objet.DO_TxEscompte.GetValueOrDefault();
            document.Langue = (LangueSage)objet.DO_Langue.GetValueOrDefault();
            document.Donnee1 = objet.DO_Coord01;
            document.Donnee2 = objet.DO_Coord02;
            document.Donnee3 = objet.DO_Coord03;
            document.Donnee4 = objet.DO_Coord04;
            // Flags are stored as numbers and only the value 1 reads as true, so a null or any
            // other value gives false.
            document.EstImprime = objet.DO_Imprim.GetValueOrDefault() == 1;
            document.EstTransfere = objet.DO_Transfere.GetValueOrDefault() == 1;
            document.EstCloture = objet.DO_Cloture.GetValueOrDefault() == 1;
            document.EstValide = objet.DO_Valide.GetValueOrDefault() == 1;
            document.EstReliquat = objet.DO_Reliquat.GetValueOrDefault() == 1;
            // The stored souche index is zero-based while IdSouche is one-based: DO_Souche 0 gives
            // IdSouche 1, and a null column also gives 1.
            document.IdSouche = (short)(objet.DO_Souche.GetValueOrDefault() + 1);
            document.IdCollaborateur = objet.CO_No.GetValueOrDefault();
            document.IdDepot = objet.DE_No.GetValueOrDefault();
            document.IdAdresseLivraison = objet.LI_No.GetValueOrDefault();
            document.IdModeExpedition = objet.DO_Expedit.GetValueOrDefault();
            document.IdConditionLivraison = objet.DO_Condition.GetValueOrDefault();
            document.IdCategorieComptable = objet.N_CatCompta.GetValueOrDefault();
            document.IdCategorieTarifaire = objet.DO_Tarif.GetValueOrDefault();
            document.IdModeleReglement = objet.MR_No.GetValueOrDefault();
            document.IdDevise = objet.DO_Devise.GetValueOrDefault();
            document.CoursDevise = objet.DO_Cours.GetValueOrDefault();
            document.TypeFraisExpedition = (TypeFraisModeExpedition)objet.DO_TypeFrais.GetValueOrDefault();
            document.FraisExpedition = objet.DO_ValFrais.GetValueOrDefault();
            document.TypePrixFraisExpedition = (TypePrix)objet.DO_TypeLigneFrais.GetValueOrDefault();
            document.TypeFrancoPort = (TypeFrancoModeExpedition)objet.DO_TypeFranco.GetValueOrDefault();
            document.FrancoDePort = objet.DO_ValFranco.GetValueOrDefault();
            document.TypePrixFrancoPort = (TypePrix)objet.DO_TypeLigneFranco.GetValueOrDefault();
            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1.GetValueOrDefault();
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2.GetValueOrDefault();
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3.GetValueOrDefault();
            document.NumeroCentraleAchat = objet.CT_NumCentrale;
            document.MontantHT = objet.DO_TotalHT.GetValueOrDefault();
            // A fresh list is filled from the free-info values that the repository loaded on this
            // row.
            document.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => document.InfosLibres.Add(o));
            document.Createur = objet.cbCreateur;
            // The modification date uses DefaultCbModificationDateValue instead of MinDateValue;
            // both hold the SQL minimum date.
            document.DateModification = objet.cbModification.HasValue ? objet.cbModification.GetValueOrDefault() : DefaultCbModificationDateValue;
            document.DateCreation = objet.cbCreation.HasValue ? objet.cbCreation.GetValueOrDefault() : MinDateValue;
            // The creating user's name is looked up from the stored creation-user value rather
            // than copied from the row.
            document.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            document.TotalHTNet = objet.DO_TotalHTNet.GetValueOrDefault();
            document.TotalTTC = objet.DO_TotalTTC.GetValueOrDefault();
            document.NetAPayer = objet.DO_NetAPayer.GetValueOrDefault();
            document.MontantRegle = objet.DO_MontantRegle.GetValueOrDefault();
            // Only a sales quote with status Perdu gets a motif, shifted by one: DO_MotifDevis 0
            // gives 1, and a null motif also gives 1. Every other document gets 0.
            document.IdMotifDevisPerdu = (short)(typeDocument == (int)TypeDocument.DevisVente && objet.DO_Statut == (int)StatutDocument.Perdu ? (objet.DO_MotifDevis.GetValueOrDefault()) + 1 : 0);
            document.PaiementTvaDebit = objet.DO_TVADebit.GetValueOrDefault() == 1;
            document.GuidFichierPdf = objet.DO_FactureFile;
            document.DateDebutAbonnement = objet.DO_DebutAbo.HasValue ? objet.DO_DebutAbo.GetValueOrDefault() : MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo.HasValue ? objet.DO_FinAbo.GetValueOrDefault() : MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod.HasValue ? objet.DO_DebutPeriod.GetValueOrDefault() : MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod.HasValue ? objet.DO_FinPeriod.GetValueOrDefault() : MinDateValue;
            document.IdAbonnement = objet.AB_No.GetValueOrDefault();
            return document;
        }
        /// <summary>
        /// Builds the type-and-number criteria and queries through the manager's DocumentManager.
        /// It returns the first match, or null when nothing matches.
        /// </summary>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }
        /// <summary>
        /// Null replacement for cbModification in MapEntete, kept separate from MinDateValue
        /// although both hold the same value.
        /// </summary>
        private readonly System.DateTime DefaultCbModificationDateValue = SapConstants.SqlDateTime.MinValue;

        /// <summary>
        /// Applies the same ignored-document-type filter as GetList, so the count matches what
        /// GetList would return for the same criteria.
        /// </summary>
        public int GetCountDocument(Criteria criteria = null)
        {
            var criteriaParam = Mapper.MapCritereParam(criteria, EntityType.Document);
            //Prise en compte des types de document, qui sont à ignorer en client/serveur
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteriaParam);
        }
        /// <summary>
        /// Dispatches to the domain-specific builder for the document's domain and passes
        /// guidCreateur and useSageProcess through unchanged. It then post-processes the header and
        /// appends the document's free fields.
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
                default:
                    break;
            }

            // Post-processing runs before the free fields are added, so it sees the header without
            // them.
            PostTraitementF_DOCENTETE(entete);
            // A null InfosLibres list is skipped, which leaves the header without free-field
            // values.
            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o => entete.AddInfoLibre(o));
            }
            return entete;
        }
        /// <summary>
        /// Validates a document before it is written. The order is: number format, date range, enum
        /// values, domain-specific rules, the lost-quote motif, and finally free fields. The first
        /// failure throws and stops the rest.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            // The number is checked only when one is supplied; an empty or null number skips this
            // check.
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }
            // The year must lie between 2000 and 2099 inclusive. For example, 1999-12-31 throws,
            // and so does MinDateValue.
            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                throw new System.Exception(string.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
            }

            // Enum fields are checked before the domain rules, so those rules work on known
            // values.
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

            // The lost-quote motif is checked against the type and status after the domain checks.
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        /// <summary>
        /// Compares the supplied free fields with the document free-info definitions, through
        /// InfoLibreHelper.CheckOrInitializeInfosLibres.
        /// </summary>
        public void CheckInfosLibres(System.Collections.Generic.List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }
        /// <summary>
        /// Loads the header whose DO_Type and DO_Piece both match, checks the new free-field values
        /// against the definitions, and returns the header for the caller to change. It throws
        /// ArgumentException when no header matches.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, System.Collections.Generic.List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            // When the caller passes a repository, the header is loaded through it;
            // UpdateInfosLibres relies on this to read and update with the same repository.
            if (repository == null) repository = GetNewF_DOCENTETERepository();
            Criteria criteria1 = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteria2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria1, criteria2 });
            var infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument();
            var entete = repository.GetByCriteria(criteria, null, 0, 0, infoLibreList).FirstOrDefault();

            if (entete == null)
            {
                throw new System.ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            // The text "de document" is passed to CheckForUpdate along with the list and the
            // definitions.
            infoLibreHelper.CheckForUpdate(listInfoLibres, infoLibreList, "de document");
            return entete;
        }
        /// <summary>
        /// Reads P_INTERNE rows whose D_Intitule is not empty and turns each one with a non-zero
        /// cbIndice into a DocumentInterneInfo.
        /// </summary>
        internal System.Collections.Generic.List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            P_INTERNERepository interneRepository = new P_INTERNERepository(Context);
            System.Collections.Generic.List<DocumentInterneInfo> docInterneInfoList = new System.Collections.Generic.List<DocumentInterneInfo>();

            foreach (P_INTERNE p_interne in interneRepository.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                // Rows with cbIndice 0 or null are skipped.
                if (p_interne.cbIndice.GetValueOrDefault() != 0)
                {
                    TypeDocument typeDoc = TypeDocument.DocumentInterne1;

                    // Indexes 1 to 6 map to DocumentInterne1 to 6, and 7 maps to SaisieDuRealise.
                    // Any other non-zero index keeps the DocumentInterne1 default set above.
                    switch (p_interne.cbIndice.GetValueOrDefault())
                    {
                        case 1:
                            typeDoc = TypeDocument.DocumentInterne1;
                            break;
                        case 2:
                            typeDoc = TypeDocument.DocumentInterne2;
                            break;
                        case 3:
                            typeDoc = TypeDocument.DocumentInterne3;
                            break;
                        case 4:
                            typeDoc = TypeDocument.DocumentInterne4;
                            break;
                        case 5:
                            typeDoc = TypeDocument.DocumentInterne5;
                            break;
                        case 6:
                            typeDoc = TypeDocument.DocumentInterne6;
                            break;
                        case 7:
                            typeDoc = TypeDocument.SaisieDuRealise;
                            break;
                    }
                    // D_MvtStock is read with .Value, so a row where it is null throws
                    // InvalidOperationException and stops the whole list.
                    docInterneInfoList.Add(new DocumentInterneInfo
                    {
                        Libelle = p_interne.D_Intitule,
                        TypeDocument = typeDoc,
                        TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)p_interne.D_MvtStock.Value,
                        IdDepot = p_interne.DE_No.GetValueOrDefault()
                    });
                }
            }
            return docInterneInfoList;
        }

        /// <summary>
        /// Builds the payment rows for a document. There is one row for each payment line that is
        /// not Equilibre, in source order, and one final balance row is always appended. Each row
        /// starts from CreateF_DOCREGLFromDocument, and its due date comes from GetNextEcheance
        /// applied to the document date.
        /// </summary>
        public System.Collections.Generic.List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            System.Collections.Generic.List<F_DOCREGL> f_docreglList = new System.Collections.Generic.List<F_DOCREGL>();

            F_DOCREGL f_docregl = null;
            var reglementTiersHelper = GetNewReglementTiersHelper();

            System.Collections.Generic.List<ReglementTiers> reglementsTiers = new System.Collections.Generic.List<ReglementTiers>();
            // With no payment model (IdModeleReglement 0), the third party's own payment lines are
            // used, sorted by NbJour ascending. Otherwise the model's lines are used.
            if (document.IdModeleReglement == 0)
            {
                var orders = new System.Collections.Generic.List<Order> { new Order(nameof(ConditionReglement.NbJour), OrderType.Asc) };
                reglementsTiers = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else
            {
                reglementsTiers = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            foreach (ReglementTiers reglementTiers in reglementsTiers.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                f_docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);

                f_docregl.DR_Date = reglementTiersHelper.GetNextEcheance(reglementTiers, document.Date);
                f_docregl.N_Reglement = reglementTiers.IdReglement;
                // DR_Equil 0 marks these rows as split rows rather than the balance row.
                f_docregl.DR_Equil = (short)0;
                switch (reglementTiers.TypeRepartition)
                {
                    // A percentage line fills DR_Pourcent and an amount line fills DR_Montant. Any
                    // other non-Equilibre type sets neither field.
                    case (TypeRepartitionReglement.Pourcentage):
                        f_docregl.DR_Pourcent = (reglementTiers.ValeurRepartition);
                        break;
                    case (TypeRepartitionReglement.Montant):
                        f_docregl.DR_Montant = (reglementTiers.ValeurRepartition);
                        // A converted amount is set only when the document has a currency that
                        // differs from the folder's currency. For example, ValeurRepartition 100
                        // with CoursDevise 1.1 gives DR_MontantDev 110.
                        if (document.IdDevise > 0)
                        {
                            Devise dossierDevise = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (dossierDevise != null && dossierDevise.Id != document.IdDevise)
                            {
                                f_docregl.DR_MontantDev = (reglementTiers.ValeurRepartition * document.CoursDevise);
                            }
                        }
                        break;
                }
                f_docreglList.Add(f_docregl);
            }

            // The balance row is always added. Only the first Equilibre line, if there is one,
            // supplies its due date and payment type; otherwise the row keeps what
            // CreateF_DOCREGLFromDocument set.
            f_docregl = CreateF_DOCREGLFromDocument(document, guidCreateur);
            ReglementTiers soldeReglementTiers = reglementsTiers.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();

            if (soldeReglementTiers != null)
            {
                f_docregl.DR_Date = reglementTiersHelper.GetNextEcheance(soldeReglementTiers, document.Date);
                f_docregl.N_Reglement = soldeReglementTiers.IdReglement;
            }
            f_docreglList.Add(f_docregl);
            return f_docreglList;
        }

        /// <summary>
        /// Loads the header through a helper that throws when the document is missing or in use,
        /// then deletes only that F_DOCENTETE row through the same repository.
        /// </summary>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository aRep = GetNewF_DOCENTETERepository();
            var entete = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, aRep, false);
            aRep.Delete(entete);
        }

        /// <summary>
        /// Inside one transaction, checks the document and the new values through
        /// CheckInfosLibresUpdate, sets each value by name on the loaded header, and saves it. If
        /// the check throws, the header is not updated.
        /// </summary>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, System.Collections.Generic.List<InfoLibre> infoLibreList, F_DOCENTETERepository repository = null)
        {
            if (repository == null) repository = GetNewF_DOCENTETERepository();
            ExecuteInTransaction(delegate
            {
                F_DOCENTETE entete = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    entete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                repository.Update(entete);
            });
        }
    }
}
