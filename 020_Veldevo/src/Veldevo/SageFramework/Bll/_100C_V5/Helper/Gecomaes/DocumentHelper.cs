/*
 * Maps Sage commercial document headers (F_DOCENTETE rows) to Document objects and back, validates
 * documents before they are written, builds payment schedule rows and deletes or updates headers.
 * Reads go through GetList and GetCountDocument: they translate the caller's criteria with Mapper,
 * add the document types to ignore, and query the F_DOCENTETE repository. Each returned row then
 * goes through MapEntete, which picks the concrete Document subclass from DO_Type. Writes start
 * with CheckInfosDocument and MapEnteteInsert, which dispatch on the document's domain to
 * per-domain checks and builders. UpdateInfosLibres loads, checks and updates one header inside a
 * transaction, and the user cache helper is created on first use and shared by later calls on the
 * same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Manager;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_DOCENTETERepository;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
	/// <summary>
	/// Helper Document
	/// </summary>
	internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Stays null until the UserCacheHelper property is first read, which then creates and
        /// keeps it.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Set once in the constructor and exposed read-only through TypeApplicationSageCollection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;


        // NOTE: contournement pour éviter le bug du provider SQL de croire que c'est une date nulle au lieu de la 01/01/1753 qu'il a inscrit dans SQLConexion
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        // NOTE: contournement pour éviter le bug du provider SQL de croire que c'est une date nulle au lieu de la date par défaut du projet de type documents
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        /// <summary>
        /// Taille maximale de la numérotation de pièce
        /// </summary>
        private const short MaxLenghtNumDocument = 13;

		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="manager"></param>
		public DocumentHelper(ISageManager manager)
			: base(manager)
		{
            // The list holds a single entry, GestionCommerciale, so TypeApplicationSageCollection
            // ties this helper to that application type alone.
            _typeApplicationSageCollection = new List<TypeApplicationSage>
			{
				TypeApplicationSage.GestionCommerciale
			};
		}


        /// <summary>
        /// Lazy getter: on first read it calls GetNewUserCacheHelper and stores the result, and
        /// later reads on the same instance reuse that helper.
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

		/// <summary>
		/// Returns the list built in the constructor.
		/// </summary>
		private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
		{
			get
			{
				return _typeApplicationSageCollection;
			}
		}


        /// <summary>
		/// Retourne une liste de document ordonnées suivant l'ordre fournit en paramètre et filtrées suivant les critères fournit en paramètre.
		/// </summary>
		/// <param name="criteria">Critère</param>
		/// <param name="orders">Tri des données</param>
		/// <param name="pageNumber">Numéro de page</param>
		/// <param name="rowsPerPage">Nombre de ligne par page</param>
		/// <returns>Liste de documents</returns>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            // Starts empty, so a query with no matching row returns an empty list rather than
            // null.
            IList<Document> data = new List<Document>();

            // Récupération du Repository
            F_DOCENTETERepository f_DOCENTETERepository = GetNewF_DOCENTETERepository();

            // Composition de la requéte
            Criteria crit = Mapper.MapCritereParam(criteria, EntityType.Document);
            List<Order> order = Mapper.MapOrderParam(orders, EntityType.Document);
            // The document free-info definitions are loaded first and passed to the repository, so
            // returned rows carry their free fields, which MapEntete reads back through
            // GetInfoLibres.
            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();

            // Compléter les critères avec les types de document à ignorer
            crit = GetCriteriaCompletedWithIgnoreDocumentTypes(crit);

            // Execution de la requête
            f_DOCENTETERepository.GetByCriteria(crit, order, pageNumber, rowsPerPage, infoLibres).ForEach(o =>
            {
                // Each row goes through MapEntete, so a single row with an unsupported DO_Type
                // aborts the whole list with the exception thrown there.
                data.Add(MapEntete(o));
            });

            return data;
        }
        /// <summary>
        /// Retourne le nombre de document répondant à un critere
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public int GetCountDocument(Criteria criteria = null)
        {
            // Composition de la requéte
            Criteria crit = Mapper.MapCritereParam(criteria,EntityType.Document);

            // Compléter les critères avec les types de document à ignorer
            crit = GetCriteriaCompletedWithIgnoreDocumentTypes(crit);

            // Execution de la requête
            return GetNewF_DOCENTETERepository().GetCountByCriteria(crit);
        }

        /// <summary>
        /// Retourne un document en fonction du numero de piece et du type
        /// </summary>
        /// <returns></returns>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            // The criteria match on both the document type and the piece number.
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            
            // Goes through the manager's DocumentManager.GetList with no ordering; FirstOrDefault
            // yields null when nothing matches and the first row when several do.
            return Manager.Gecomaes.DocumentManager.GetList(criteria, null).FirstOrDefault();
        }

        /// <summary>
		/// Retourne un document en commerative.
		/// </summary>
		/// <param name="objet">Parametrage entête de dcoument</param>
		/// <returns></returns>
		public Document MapEntete(F_DOCENTETE objet)
		{
            Document document = null;
            // A null DO_Type becomes 0 and is then matched like a stored 0.
            short typeDocument = objet.DO_Type.GetValueOrDefault();

            // Groups the stored type codes into five classes: purchase, sales, stock,
            // depot-to-depot transfer and internal; any other code reaches the default branch.
            switch (typeDocument)
            {
                case (short) TypeDocument.BonDeCommandeAchat:
                case (short) TypeDocument.PreparationDeCommandeAchat:
                case (short) TypeDocument.BonDeRetourAchat:
                case (short) TypeDocument.BonDeLivraisonAchat:
                case (short) TypeDocument.DemandeAchat:
                case (short) TypeDocument.FactureAchat:
                case (short) TypeDocument.BonAvoirAchat:
                case (short) TypeDocument.FactureComptabiliseeAchat:
                    // Purchase, sales, stock and internal classes receive the exact TypeDocument
                    // through their constructor.
                    document = new DocumentAchat((TypeDocument) typeDocument);
                    break;
                case (short) TypeDocument.DevisVente:
                case (short) TypeDocument.BonDeCommandeVente:
                case (short) TypeDocument.BonDeLivraisonVente:
                case (short) TypeDocument.BonDeRetourVente:
                case (short) TypeDocument.PreparationDeLivraisonVente:
                case (short) TypeDocument.FactureVente:
                case (short) TypeDocument.BonAvoirVente:
                case (short) TypeDocument.FactureComptabiliseeVente:
                    document = new DocumentVente((TypeDocument)typeDocument);
                    break;
                case (short) TypeDocument.DepreciationDeStock:
                case (short) TypeDocument.MouvementEntreeStock:
                case (short) TypeDocument.MouvementDeSortieStock:
                case (short) TypeDocument.PreparationDeFabricationStock:
                case (short) TypeDocument.OrdreDeFabricationStock:
                case (short) TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock((TypeDocument) typeDocument);
                    break;
                case (short) TypeDocument.VirementDeDepotDepotStock:
                    // The depot-to-depot class is the only one built without a type argument.
                    document = new DocumentDepotDepot();
                    break;
                case (short) TypeDocument.DocumentInterne1:
                case (short) TypeDocument.DocumentInterne2:
                case (short) TypeDocument.DocumentInterne3:
                case (short) TypeDocument.DocumentInterne4:
                case (short) TypeDocument.DocumentInterne5:
                case (short) TypeDocument.DocumentInterne6:
                case (short) TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne((TypeDocument) typeDocument);
                    break;
                default :
                    // Thrown before any field is set, with the raw code and the Sage version in
                    // the message.
                    throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !",
                        typeDocument, VersionSageString));
            }

            // Depot transfer extras: the origin depot comes from DE_No, or 0 when it is null. The
            // destination depot is parsed from DO_Tiers with Convert.ToInt32, so for this type the
            // tiers column carries a depot number. A null value gives 0 and non-numeric text
            // throws FormatException.
            var docDepotDepot = document as DocumentDepotDepot;
            if (docDepotDepot != null) 
            {
                docDepotDepot.IdDepotOrigine = objet.DE_No ?? 0;
                docDepotDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            document.NumeroDocument = objet.DO_Piece;
            // Nullable columns are defaulted as they are copied: dates fall back to MinDateValue
            // and numbers to 0. The Document therefore never receives null for these fields.
            document.Date = objet.DO_Date ?? MinDateValue;
            document.Reference = objet.DO_Ref;
            document.NumeroTiers = objet.DO_Tiers;
            document.NumeroTiersPayeur = objet.CT_NumPayeur;
            // Enum fields are cast straight from the stored shorts, so a code not defined in the
            // enum passes through unchecked.
            document.Statut = (StatutDocument)(objet.DO_Statut ?? 0);
            document.Provenance = (ProvenanceDocument)(objet.DO_Provenance ?? 0);

            document.DateLivraison = objet.DO_DateLivr ?? MinDateValue;
            document.DateLivraisonRealisee = objet.DO_DateLivrRealisee ?? MinDateValue;
            document.DateExpedition =  objet.DO_DateExpedition ?? MinDateValue;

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
            // Only a stored value of exactly 1 maps to true; null, 0 or any other value gives
            // false.
            document.EstImprime = (objet.DO_Imprim ?? 0) == 1;
            document.EstTransfere = (objet.DO_Transfere ?? 0) == 1;
            document.EstCloture = (objet.DO_Cloture ?? 0) == 1;
            document.EstValide = (objet.DO_Valide ?? 0) == 1;
            document.EstReliquat = (objet.DO_Reliquat ?? 0) == 1;
            // The stored souche index is shifted up by one: a stored 0 gives IdSouche 1, and a
            // null gives 1 as well.
            document.IdSouche = (short)((objet.DO_Souche ?? 0) + 1);
            document.IdCollaborateur = objet.CO_No ?? 0;
            // Also read from DE_No, so for a depot transfer IdDepot equals IdDepotOrigine.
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
            document.TypePrixFraisExpedition = (TypePrix)(objet.DO_TypeLigneFrais ?? 0);
            document.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            document.FrancoDePort =  objet.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix)(objet.DO_TypeLigneFranco ?? 0);
            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;

            document.NumeroCentraleAchat = objet.CT_NumCentrale;

            document.MontantHT = objet.DO_TotalHT ?? 0;

            // Création des InfoLibres si il y en a
            document.InfosLibres = new ListInfoLibre();
            // Copies every free-info entry the repository attached to the row; the list was just
            // created, so it stays empty rather than null when there are none.
            objet.GetInfoLibres().ForEach(o =>
            {
                document.InfosLibres.Add(o);
            });
            // Fin Création des InfoLibres si il y en a

            document.Createur = objet.cbCreateur;
            // A null modification date falls back to DefaultCbModificationDateValue, which holds
            // the same value as MinDateValue here.
            document.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            document.DateCreation = objet.cbCreation ?? MinDateValue;
            // Turns the stored creating-user value into a user name through
            // GetNomUtilisateurByCbCreationUser.
            document.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);
            document.TotalHTNet = objet.DO_TotalHTNet ?? 0;
            document.TotalTTC = objet.DO_TotalTTC ?? 0;
            document.NetAPayer = objet.DO_NetAPayer ?? 0;
            document.MontantRegle = objet.DO_MontantRegle ?? 0;

            // The lost-quote reason is set only for a sales quote with DO_Statut 3, and it is
            // shifted up by one. A stored DO_MotifDevis of 0 gives 1 and 2 gives 3, and a null
            // reason gives 1. Any other type or status gives 0.
            document.IdMotifDevisPerdu = (short)((typeDocument == (short)TypeDocument.DevisVente &&
                                               objet.DO_Statut == 3)
                ? (objet.DO_MotifDevis??0) + 1
                : 0);
            document.GuidFichierPdf = objet.DO_FactureFile;

            document.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue; 
            document.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;

            return document;
        }


        
        /// <summary>
        /// Builds the header row to insert by dispatching on the document's domain to one of four
        /// builders, forwarding guidCreateur and useSageProcess unchanged.
        /// </summary>
        public F_DOCENTETE MapEnteteInsert(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE Entete = null;
            switch (document.Domaine)
            {
                case DomaineDocument.Vente:
                    Entete = Get_F_DOCENTETE_Vente(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.Achat:
                    Entete = Get_F_DOCENTETE_Achat(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.Stock:
                    Entete = Get_F_DOCENTETE_Stock(document, guidCreateur, useSageProcess);
                    break;
                case DomaineDocument.DocumentInterne:
                    Entete = Get_F_DOCENTETE_Interne(document, guidCreateur, useSageProcess);
                    break;
            }

        	// Post-processing runs on the built row first. The document's free-info values are
        	// then attached with AddInfoLibre, and a null InfosLibres list is skipped.
        	PostTraitementF_DOCENTETE(Entete);

            // Création des InfosLibres si il y en a
            if (document.InfosLibres != null)
                document.InfosLibres.ForEach(o => Entete.AddInfoLibre(o));
            // Fin Création des InfosLibres si il y en a

            return Entete;
        }


        /// <summary>
        /// Contrôle la validité des informations du document en paramètre
        /// </summary>
        /// <param name="document"></param>
        public void CheckInfosDocument(Document document)
        {

            // Vérification de la validité du numéro du document
            if (!string.IsNullOrEmpty(document.NumeroDocument))
            {
                // The number is checked only when present; a null or empty number passes this
                // step.
                CheckNumeroDocument(document.NumeroDocument);
            }
            
            // Vérification de la validité de la date du document
            if (document.Date.Year < 2000 || document.Date.Year > 2099)
            {
                // Only years 2000 to 2099 are accepted. A default DateTime (year 1) or
                // MinDateValue (year 1753) is rejected, so a document mapped from a row with a
                // null date fails this check.
                throw new Exception(String.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
            }

            // Vérification de la validité des valeurs des champs de type Enum
            CheckEnumsValueValidity(document);


            // Vérification de la validité et de la cohérence du statut et du motif de perte du document
            switch (document.Domaine)
            {
                // Each of the four domains runs its own checks; a domain outside these cases gets
                // no domain-specific check.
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


            // Tout d'abord vérifier la validité des données
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);

            // Vérification de la validité des libellés des champs informations libres
            CheckInfosLibres(document.InfosLibres);
        }
        /// <summary>
        /// Builds a fresh InfoLibreHelper on each call and passes it the given list together with
        /// the document free-info definitions.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }
        /// <summary>
        /// Finds the header by type and piece number and throws ArgumentException when it is
        /// missing. It then checks the new free-info values against the definitions and returns the
        /// loaded row so the caller can change and save it. A caller's repository can be passed so
        /// the same one serves the later Update; null creates a new one.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }
            var criteriaDocType = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            var criteriaCatComptableNo = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            // The two comparisons are combined with And; if several rows share the type and
            // number, the first one returned is used.
            var crit = new CriteriaLogical(LogicalOperator.And, new[] { criteriaDocType, criteriaCatComptableNo });
            var infoLibreList = Manager.InfoLibreManager.GetInfosLibresDocument();
            // The row is loaded together with the free-info definitions, so it carries the free
            // fields that SetInfoLibreValue later writes.
            var docEntete = repository.GetByCriteria(crit, null, 0, 0, infoLibreList).FirstOrDefault();
            if (docEntete == null)
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }
            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(listInfoLibres, infoLibreList, "de document");
            return docEntete;
        }


        /// <summary>
        /// Retourne une liste de documentInterneInfo en fonction du fichier P_Interne
        /// </summary>
        /// <returns></returns>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            // Reads the P_INTERNE rows whose D_Intitule is non-empty; the ISNULL in the where
            // clause also drops rows whose title is null.
            var pInterneRepository = new P_INTERNERepository(this.Context);
            var listDocumentInterneInfo = new List<DocumentInterneInfo>();
            var listPInterne = pInterneRepository.GetByWhere("ISNULL(D_Intitule,'')<>''");
            foreach (var result in listPInterne)
            {
                // Rows with a null or zero cbIndice are skipped and produce no entry.
                if (result.cbIndice == null)
                    continue;

                var indice = (int)result.cbIndice;
                if (indice == 0)
                    continue;

                var typeDocument = TypeDocument.DocumentInterne1;
                // Indices 1 to 6 map to DocumentInterne1 to DocumentInterne6 and 7 maps to
                // SaisieDuRealise; any other non-zero index keeps the initial DocumentInterne1.
                switch (indice)
                {
                    case 1: typeDocument = TypeDocument.DocumentInterne1; break;
                    case 2: typeDocument = TypeDocument.DocumentInterne2; break;
                    case 3: typeDocument = TypeDocument.DocumentInterne3; break;
                    case 4: typeDocument = TypeDocument.DocumentInterne4; break;
                    case 5: typeDocument = TypeDocument.DocumentInterne5; break;
                    case 6: typeDocument = TypeDocument.DocumentInterne6; break;
                    case 7: typeDocument = TypeDocument.SaisieDuRealise; break;
                }

                // D_MvtStock is read with .Value, so a row with a null stock-movement code throws
                // InvalidOperationException and stops the whole list.
                var documentInterneInfo = new DocumentInterneInfo
                {
                    Libelle = result.D_Intitule,
                    TypeDocument = typeDocument,
                    TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)(int)(result.D_MvtStock.Value),
                    IdDepot = result.DE_No ?? 0
                };
                listDocumentInterneInfo.Add(documentInterneInfo);
            }
            return listDocumentInterneInfo;
        }

        /// <summary>
        /// Récupère et compose les règlements du document en fonction du modèle de règlement
        /// </summary>
        /// <param name="document"></param>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            // Builds the payment schedule lines of a document; each line starts from
            // CreateF_DOCREGLFromDocument.
            var f_DOCREGLs = new List<F_DOCREGL>();
            F_DOCREGL f_DOCREGL = null;
            var reglementTiersHelper = GetNewReglementTiersHelper();
            var reglementsTiers = new List<ReglementTiers>();
            // With no payment model (IdModeleReglement 0), the tiers' own payment conditions are
            // used, sorted by NbJour ascending; otherwise the model's payment lines are used.
            if(document.IdModeleReglement == 0)
            {
                var orders = new List<Order>()
                {
                    new Order("NbJour", OrderType.Asc)
                };
                reglementsTiers = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else
            {
                reglementsTiers = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            // Entries that are not of the balance type come first, in source order, and each gets
            // a due date computed from the document date. Percentage entries fill DR_Pourcent and
            // amount entries fill DR_Montant.
            foreach (var reglementTiers in reglementsTiers.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                f_DOCREGL = CreateF_DOCREGLFromDocument(document, guidCreateur);
                f_DOCREGL.DR_Date = reglementTiersHelper.GetNextEcheance(reglementTiers, document.Date);
                f_DOCREGL.N_Reglement = reglementTiers.IdReglement;
                f_DOCREGL.DR_Equil = 0;
                switch (reglementTiers.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        f_DOCREGL.DR_Pourcent = reglementTiers.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        f_DOCREGL.DR_Montant = reglementTiers.ValeurRepartition;
                        // The foreign-currency amount is set only when the document has a currency
                        // that differs from the folder currency. For example, an amount of 100
                        // with CoursDevise 1.2 gives DR_MontantDev 120.
                        if (document.IdDevise > 0)
                        {
                            var deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                f_DOCREGL.DR_MontantDev = reglementTiers.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        
                        break;
                }
                f_DOCREGLs.Add(f_DOCREGL);
            }
            // on force le reste sur la dernière ligne (contrainte SAGE)
            f_DOCREGL = CreateF_DOCREGLFromDocument(document, guidCreateur);
            // Only the first balance-type entry is used; any further balance entries are ignored.
            var equilibreReglementTiers = reglementsTiers.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            // Without a balance entry, the last line keeps the date and payment type set by
            // CreateF_DOCREGLFromDocument.
            if (equilibreReglementTiers != null)
            {
                f_DOCREGL.DR_Date = reglementTiersHelper.GetNextEcheance(equilibreReglementTiers, document.Date);
                f_DOCREGL.N_Reglement = equilibreReglementTiers.IdReglement;
            }
            // The balance line is always added last, even when the source has no balance entry. A
            // 30% entry plus a balance entry gives two lines, and a source with no entries gives
            // just this one line.
            f_DOCREGLs.Add(f_DOCREGL);
            return f_DOCREGLs;
        }
        /// <summary>
        /// Efface l'entête d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        internal void DeleteDocumentEntete(TypeDocument typeDocument,string numeroDocument)
        {
            var repository = GetNewF_DOCENTETERepository();
            // The header is fetched through GetF_DOCENTETEThrowExceptionIfNullOrInUse, using the
            // same repository that then deletes it; only the header row is passed to Delete.
            var documentAsset = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);
            repository.Delete(documentAsset);
        }
        /// <summary>
        /// Mets à jour un F_DOCENTETE avec de nouvelles informations libre.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="infoLibreList"></param>
        /// <param name="repository"></param>
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList, F_DOCENTETERepository repository = null)
        {
            // A null repository is replaced by a new one, which is then shared by the lookup and
            // the Update.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }
            // The lookup, the checks, the value writes and the Update run in a single
            // ExecuteInTransaction call. A missing document or a failed check throws before Update
            // is reached.
            ExecuteInTransaction(() =>
            {
                var docEntete = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);
                foreach (var infoLibre in infoLibreList)
                {
                    // Each value is written by its Name onto the loaded row; nothing is saved
                    // until the single Update that follows.
                    docEntete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                repository.Update(docEntete);
            });
        }
    }
}
