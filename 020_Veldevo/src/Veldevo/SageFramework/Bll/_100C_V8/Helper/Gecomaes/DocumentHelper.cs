/*
 * Converts Sage commercial-management document headers (F_DOCENTETE rows) into Document objects
 * and back, and checks, lists, deletes and updates them. On the read side, GetList and
 * GetCountDocument map the caller's criteria to column terms and add the same document-type
 * exclusion, so a count matches the rows a list returns. GetList then turns each loaded row into
 * the right Document subclass through MapEntete. On the write side, MapEnteteInsert picks a
 * builder by domain, post-processes the entity and attaches free-info values.
 * CreateListReglementDocument builds the payment-schedule rows for a header from the tiers' or the
 * model's payment conditions. UpdateInfosLibres does its lookup, validation and write through one
 * repository inside ExecuteInTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Backing field for UserCacheHelper, filled on first read of that property.
        /// </summary>
        IUserCacheHelper _userCacheHelper;
        IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The first read creates the helper, and every later read on this instance returns
                // that same object.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// Assigned once in the constructor and never replaced, so it always holds the single value
        /// GestionCommerciale.
        /// </summary>
        readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get
            {
                return _typeApplicationSageCollection;
            }
        }

        const short MaxLenghtNumDocument = 13;
        /// <summary>
        /// Fallback dates used by MapEntete when a nullable date column is null. The modification
        /// date has its own field so its default can be set apart from the others.
        /// </summary>
        readonly DateTime MinDateValue = SqlDateTime.MinValue;
        readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;

        public DocumentHelper(ISageManager manager)
            : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        #region List<Document>, ...
        /// <summary>
        /// Criteria and orders are mapped from Document field terms to the repository's terms.
        /// pageNumber and rowsPerPage go to the repository unchanged, and each row returned is
        /// converted with MapEntete in repository order.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Document> list = new List<Document>();

            F_DOCENTETERepository entetRepo = GetNewF_DOCENTETERepository();
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, Bll.I7_70.Helper.Common.EntityType.Document);
            var orderParam = Mapper.MapOrderParam(orders, Bll.I7_70.Helper.Common.EntityType.Document);
            // The document free-info definitions are passed to the repository so the loaded rows
            // carry those extra columns, which MapEntete copies into Document.InfosLibres.
            var infosLibres = Manager.InfoLibreManager.GetInfosLibresDocument().ToList();
            // The same type exclusion is applied in GetCountDocument, so the count and this list
            // filter the same rows.
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);
            entetRepo.GetByCriteria(criteriaParam, orderParam, pageNumber, rowsPerPage, infosLibres).ForEach(o =>
            {
                list.Add(MapEntete(o));
            });

            return list;
        }

        public int GetCountDocument(Criteria criteria = null)
        {
            Criteria criteriaParam = Mapper.MapCritereParam(criteria, Bll.I7_70.Helper.Common.EntityType.Document);
            // Keeps the count consistent with GetList by applying the identical mapping and
            // exclusion before counting.
            criteriaParam = GetCriteriaCompletedWithIgnoreDocumentTypes(criteriaParam);

            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteriaParam);
        }

        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            var criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            // Goes through DocumentManager.GetList, so the type exclusion and mapping apply.
            // Returns null when no row matches, and the first row in repository order when several
            // do.
            return Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }
        #endregion

        #region MapDocument(...)
        /// <summary>
        /// DO_Type selects the subclass, and a null type reads as 0. For example, DO_Type 3 gives
        /// DocumentVente with TypeDocument 3, DO_Type 23 gives DocumentDepotDepot, and a null type
        /// gives a sales document of type 0. Values outside the listed cases, such as 18 or 30,
        /// throw.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;
            short typeDocument = objet.DO_Type ?? 0;
            switch (typeDocument)
            {
                // Achat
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
                // Vente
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
                // Stock
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    document = new DocumentStock((TypeDocument)typeDocument);
                    break;
                // Dépôt à dépôt
                case 23:
                    document = new DocumentDepotDepot();
                    break;
                // Interne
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
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !",
                        typeDocument, VersionSageString));
            }

            // For a depot-to-depot transfer, DO_Tiers holds the destination depot number as text.
            // Convert.ToInt32 returns 0 for a null string and throws FormatException for
            // non-numeric text.
            DocumentDepotDepot documentDepotDepot = document as DocumentDepotDepot;
            if (documentDepotDepot != null)
            {
                documentDepotDepot.IdDepotOrigine = objet.DE_No ?? 0;
                documentDepotDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            document.NumeroDocument = objet.DO_Piece;
            // Nullable columns default to 0, or to MinDateValue for dates, so the Document never
            // carries nulls for these values.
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
            // Flags are stored as numbers where only 1 means true; 0, other values and null all
            // map to false.
            document.EstImprime = (objet.DO_Imprim == 1);
            document.EstTransfere = (objet.DO_Transfere == 1);
            document.EstCloture = (objet.DO_Cloture == 1);
            document.EstValide = (objet.DO_Valide == 1);
            document.EstReliquat = (objet.DO_Reliquat == 1);
            // Example: DO_Souche 0 or null gives IdSouche 1, and DO_Souche 2 gives 3.
            document.IdSouche = (short)((objet.DO_Souche ?? 0) + 1); // La souche par défaut est 0 dans F_DOCENTETE.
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

            // Frais de port (Expédition)
            document.TypeFraisExpedition = (TypeFraisModeExpedition)(objet.DO_TypeFrais ?? 0);
            document.FraisExpedition = objet.DO_ValFrais ?? 0;
            document.TypePrixFraisExpedition = (TypePrix)(objet.DO_TypeLigneFrais ?? 0);

            // Franco de port
            document.TypeFrancoPort = (TypeFrancoModeExpedition)(objet.DO_TypeFranco ?? 0);
            document.FrancoDePort = objet.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix)(objet.DO_TypeLigneFranco ?? 0);

            document.ExpeditionCodeTaxe1 = objet.DO_CodeTaxe1;
            document.ExpeditionTaux1 = objet.DO_Taxe1 ?? 0;
            document.ExpeditionCodeTaxe2 = objet.DO_CodeTaxe2;
            document.ExpeditionTaux2 = objet.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = objet.DO_CodeTaxe3;
            document.ExpeditionTaux3 = objet.DO_Taxe3 ?? 0;
            document.NumeroCentraleAchat = objet.CT_NumCentrale;

            document.MontantHT = objet.DO_TotalHT ?? 0;

            #region Infos libres
            // A new list is built from the free-info values loaded with the row.
            document.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o =>
            {
                document.InfosLibres.Add(o);
            });
            #endregion

            document.Createur = objet.cbCreateur;
            document.DateModification = objet.cbModification ?? DefaultCbModificationDateValue;
            document.DateCreation = objet.cbCreation ?? MinDateValue;
            // Turns the stored creation-user value into a user name through
            // GetNomUtilisateurByCbCreationUser, which relies on UserCacheHelper.
            document.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser);

            document.TotalHTNet = objet.DO_TotalHTNet ?? 0;
            document.TotalTTC = objet.DO_TotalTTC ?? 0;
            document.NetAPayer = objet.DO_NetAPayer ?? 0;
            document.MontantRegle = objet.DO_MontantRegle ?? 0;
            // The lost-quote reason is kept only for type 0 with status 3, and is shifted up by
            // one. For example, DO_MotifDevis 2 gives 3, and a null motif on a lost quote gives 1.
            // Every other type or status gives 0.
            document.IdMotifDevisPerdu = (short)(typeDocument == 0 && objet.DO_Statut == 3 ? (objet.DO_MotifDevis ?? 0) + 1 : 0);
            document.GuidFichierPdf = objet.DO_FactureFile;

            document.DateDebutAbonnement = objet.DO_DebutAbo ?? MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo ?? MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod ?? MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod ?? MinDateValue;
            document.IdAbonnement = objet.AB_No ?? 0;

            return document;
        }

        /// <summary>
        /// Domaine selects the domain-specific builder, and guidCreateur and useSageProcess are
        /// passed through unchanged. Post-processing then runs on the built entity before free
        /// infos are added.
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

            // When InfosLibres is null, no free-info values are added to the entity.
            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o =>
                {
                    entete.AddInfoLibre(o);
                });
            }

            return entete;
        }
        #endregion

        #region Méthodes de contrôle
        /// <summary>
        /// Checks run in a fixed order: number, date, enum values, domain rules, lost-quote motif,
        /// then free infos. The first failing check throws, and later checks do not run.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            // Champ numéro de pièces
            if (!String.IsNullOrEmpty(document.NumeroDocument))
            {
                // Only a non-empty number is checked, so a document with an empty or null number
                // passes this step.
                CheckNumeroDocument(document.NumeroDocument);
            }

            // Date
            if (document.Date.Year < 2000 ||
                document.Date.Year > 2099)
            {
                // The year must fall between 2000 and 2099 inclusive. For example, 31/12/1999
                // throws and 31/12/2099 passes, and a default DateTime (year 1) also throws.
                throw new Exception(string.Format("La date du document est invalide '{0}' !", document.Date.ToShortDateString()));
            }

            // Check enums Values
            CheckEnumsValueValidity(document);

            // Infos spécifiques par domaine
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
            // Checked for every domain, using the type, status and motif together.
            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);

            // Check InfosLibres
            CheckInfosLibres(document.InfosLibres);
        }
        #endregion

        #region CheckInfosLibres, ...
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper helper = new InfoLibreHelper(Manager);
            // Validates the supplied values against the full set of document free-info
            // definitions.
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        /// <summary>
        /// The caller may pass a repository so the entity returned here is the one it later
        /// updates; when null, a new one is created. Throws ArgumentException if no header matches
        /// the type and number, and validates the new values only after the header is found.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            Criteria criteria1 = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria criteria2 = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria1, criteria2 });

            List<InfoLibre> allListInfoLibre = Manager.InfoLibreManager.GetInfosLibresDocument();
            // Loading with every free-info definition means the returned entity carries all
            // free-info columns, which UpdateInfosLibres then sets by name.
            F_DOCENTETE document = repository.GetByCriteria(criteria, null, 0, 0, allListInfoLibre).FirstOrDefault();

            if (document == null)
            {
                throw new ArgumentException(string.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            InfoLibreHelper helper = new InfoLibreHelper(Manager);
            helper.CheckForUpdate(listInfoLibres, allListInfoLibre, "de document");

            return document;
        }
        #endregion

        #region GetListDocumentInterneInfo()
        /// <summary>
        /// Only P_INTERNE rows with a non-empty label are read, and rows whose cbIndice is 0 or
        /// null are skipped. Indexes 1 to 6 map to DocumentInterne1 to 6, 7 maps to
        /// SaisieDuRealise, and any other non-zero index keeps the DocumentInterne1 default.
        /// </summary>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            P_INTERNERepository intRepo = new P_INTERNERepository(Context);

            List<DocumentInterneInfo> list = new List<DocumentInterneInfo>();

            foreach (Dal._100C_V2.Dto.P_INTERNE objet in intRepo.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                int type = objet.cbIndice ?? 0;
                if (type != 0)
                {
                    TypeDocument typeDocument = TypeDocument.DocumentInterne1;
                    switch (type)
                    {
                        case 1: typeDocument = TypeDocument.DocumentInterne1; break;
                        case 2: typeDocument = TypeDocument.DocumentInterne2; break;
                        case 3: typeDocument = TypeDocument.DocumentInterne3; break;
                        case 4: typeDocument = TypeDocument.DocumentInterne4; break;
                        case 5: typeDocument = TypeDocument.DocumentInterne5; break;
                        case 6: typeDocument = TypeDocument.DocumentInterne6; break;
                        case 7: typeDocument = TypeDocument.SaisieDuRealise; break;
                    }

                    // D_MvtStock.Value throws InvalidOperationException when the column is null.
                    list.Add(new DocumentInterneInfo
                    {
                        Libelle = objet.D_Intitule,
                        TypeDocument = typeDocument,
                        TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)objet.D_MvtStock.Value,
                        IdDepot = objet.DE_No ?? 0
                    });
                }
            }

            return list;
        }
        #endregion

        #region CreateListReglementDocument(...)
        /// <summary>
        /// If IdModeleReglement is 0, the tiers' own payment conditions are used, sorted by NbJour
        /// ascending; otherwise the model's lines are used. Each non-balance condition adds one row
        /// in list order, and one balance row is always added last.
        /// </summary>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            List<F_DOCREGL> dt = new List<F_DOCREGL>();
            F_DOCREGL reglement = null;

            ReglementTiersHelper repo = GetNewReglementTiersHelper();
            List<ReglementTiers> reglementTiersList = new List<ReglementTiers>();
            if (document.IdModeleReglement == 0)
            {
                List<Order> orders = new List<Order> { new Order("NbJour", OrderType.Asc) };
                reglementTiersList = (Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders)).ToList();
            }
            else
            {
                reglementTiersList = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            foreach (ReglementTiers regTiers in reglementTiersList.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                // En-tête
                reglement = CreateF_DOCREGLFromDocument(document, guidCreateur);
                // The due date is computed by GetNextEcheance from the document date and the
                // condition.
                reglement.DR_Date = repo.GetNextEcheance(regTiers, document.Date);
                reglement.N_Reglement = regTiers.IdReglement;
                reglement.DR_Equil = 0;
                // Percentage conditions fill DR_Pourcent and amount conditions fill DR_Montant;
                // other types fill neither.
                switch (regTiers.TypeRepartition)
                {
                    case TypeRepartitionReglement.Pourcentage:
                        reglement.DR_Pourcent = regTiers.ValeurRepartition;
                        break;
                    case TypeRepartitionReglement.Montant:
                        reglement.DR_Montant = regTiers.ValeurRepartition;
                        // The foreign-currency amount is filled only when IdDevise is above 0 and
                        // differs from the dossier currency. For example, 100 at CoursDevise 1.2
                        // gives DR_MontantDev 120.
                        if (document.IdDevise > 0)
                        {
                            Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                reglement.DR_MontantDev = regTiers.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        break;
                }
                dt.Add(reglement);
            }

            // Solde
            reglement = CreateF_DOCREGLFromDocument(document, guidCreateur);
            // Only the first balance condition is used. If there is none, the balance row keeps
            // the date and payment values set by CreateF_DOCREGLFromDocument.
            ReglementTiers regTiersSolde = reglementTiersList.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();
            if (regTiersSolde != null)
            {
                reglement.DR_Date = repo.GetNextEcheance(regTiersSolde, document.Date);
                reglement.N_Reglement = regTiersSolde.IdReglement;
            }
            dt.Add(reglement);

            return dt;
        }
        #endregion

        #region DeleteDocumentEntete(...)
        internal void DeleteDocumentEntete(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository repository = GetNewF_DOCENTETERepository();
            // The header is fetched and deleted through the same repository instance.
            F_DOCENTETE document = GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, repository, false);
            repository.Delete(document);
        }
        #endregion

        #region UpdateInfosLibres(...)
        internal void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infoLibreList,
            F_DOCENTETERepository repository = null)
        {
            // A repository passed by the caller is reused, so CheckInfosLibresUpdate loads and
            // Update writes through that same instance.
            if (repository == null)
            {
                repository = GetNewF_DOCENTETERepository();
            }

            // Lookup, validation, value assignment and update all run in one ExecuteInTransaction
            // call, so a throw during validation stops the work before anything is set.
            ExecuteInTransaction(() =>
            {
                F_DOCENTETE document = CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    // Each supplied value is set by name; free-info columns not in the list keep
                    // the values loaded with the row.
                    document.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(document);
            });
        }
        #endregion
    }
}
