/*
 * Converts document header rows (F_DOCENTETE) into Document objects and back, and checks a
 * Document before it is written. Reads go through GetList and GetCountDocument, which map criteria
 * the same way and pass rows to MapEntete. For inserts, MapEnteteInsert builds a header per domain
 * and CheckInfosDocument validates the document. The class also builds payment schedule rows,
 * lists the internal document kinds defined in P_INTERNE, and deletes headers or updates their
 * free fields and single fields. The update methods open transactions through the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V3.Repository.F_DOCENTETERepository;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V3.Dto.F_DOCREGL;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        private const Int16 MaxLenghtNumDocument = 13;
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Used only for DateModification when cbModification is null, so it can differ from the
        /// fallback used for the other dates.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;

        public DocumentHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Maps the caller's criteria and orders from Document field names onto the header table,
        /// adds the ignored-type filter, then turns each returned row into a Document through
        /// MapEntete. The paging arguments are passed to the repository unchanged.
        /// </summary>
        public IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0)
        {
            List<Document> listDocument = new List<Document>();
            F_DOCENTETERepository fDocEnTeteRep = GetNewF_DOCENTETERepository();

            criteria = Mapper.MapCritereParam(criteria, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.Document);
            List<Order> ordersMapped = Mapper.MapOrderParam(orders, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.Document);

            // The free-field definitions go to the repository so that each loaded row carries its
            // free-field values, which MapEntete later copies onto the document.
            List<InfoLibre> infosLibresType = this.Manager.InfoLibreManager.GetInfosLibresDocument().ToList();

            // GetCountDocument applies the same step, so a count and a list built from the same
            // criteria cover the same set of rows.
            criteria = GetCriteriaCompletedWithIgnoreDocumentTypes(criteria);

            fDocEnTeteRep.GetByCriteria(criteria, ordersMapped, pageNumber, rowsPerPage, infosLibresType).ForEach(o =>
            {
                listDocument.Add(MapEntete(o));
            });

            return listDocument;
        }

        /// <summary>
        /// Applies the same criteria mapping and ignored-type filter as GetList, without orders or
        /// paging, so the count matches the unpaged list.
        /// </summary>
        public Int32 GetCountDocument(Criteria criteria = null)
        {
            criteria = Mapper.MapCritereParam(criteria, Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType.Document);
            criteria = GetCriteriaCompletedWithIgnoreDocumentTypes(criteria);
            return GetNewF_DOCENTETERepository().GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Goes through the manager's DocumentManager rather than this.GetList. It returns null
        /// when no document matches the type and number.
        /// </summary>
        public Document GetDocumentByTypeExtendedAndNumPiece(TypeDocument typeDocument, string numPiece)
        {
            Criteria criteria = BuildCriteriaForSearchByTypeExtendedAndNumPiece(typeDocument, numPiece);
            return Manager.Gecomaes.DocumentManager.GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Chooses the Document subclass from DO_Type, then copies the header columns onto it. A
        /// null DO_Type is read as 0 by the switch.
        /// </summary>
        public Document MapEntete(F_DOCENTETE objet)
        {
            Document document = null;

            // Ranges: 0 to 7 are sales, 10 to 17 purchases, 20 to 22 and 24 to 26 stock, 23 depot
            // to depot, and 40 to 46 internal. For example, DO_Type 12 gives a DocumentAchat of
            // type 12.
            switch (objet.DO_Type.GetValueOrDefault())
            {
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    document = new DocumentAchat((TypeDocument)objet.DO_Type);
                    break;

                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    document = new DocumentVente((TypeDocument)objet.DO_Type);
                    break;

                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    document = new DocumentStock((TypeDocument)objet.DO_Type);
                    break;

                // Type 23 is the only case built without passing the type, and it gets the extra
                // depot fields set below.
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
                    document = new DocumentInterne((TypeDocument)objet.DO_Type);
                    break;

                // Any value outside the listed ranges, such as 8, 18 or 30, stops the mapping with
                // an exception naming the Sage version.
                default:
                    throw new Exception(String.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", objet.DO_Type, VersionSageString));
            }

            // For depot-to-depot documents, DE_No is the origin depot and the destination depot
            // number is held as text in DO_Tiers.
            DocumentDepotDepot documentDepotDepot = document as DocumentDepotDepot;

            if (documentDepotDepot != null)
            {
                documentDepotDepot.IdDepotOrigine = objet.DE_No.GetValueOrDefault();
                // Convert.ToInt32 on a string gives 0 for null and throws FormatException for
                // non-numeric text.
                documentDepotDepot.IdDepotDestination = Convert.ToInt32(objet.DO_Tiers);
            }

            document.NumeroDocument = objet.DO_Piece;
            // Null dates here and below become MinDateValue instead of staying empty.
            document.Date = objet.DO_Date.HasValue ? objet.DO_Date.Value : MinDateValue;
            document.Reference = objet.DO_Ref;
            document.NumeroTiers = objet.DO_Tiers;
            document.NumeroTiersPayeur = objet.CT_NumPayeur;
            document.Statut = (StatutDocument)objet.DO_Statut.GetValueOrDefault();
            document.Provenance = (ProvenanceDocument)objet.DO_Provenance.GetValueOrDefault();
            document.DateLivraison = objet.DO_DateLivr.HasValue ? objet.DO_DateLivr.Value : MinDateValue;
            document.DateLivraisonRealisee = objet.DO_DateLivrRealisee.HasValue ? objet.DO_DateLivrRealisee.Value : MinDateValue;
            document.DateExpedition = objet.DO_DateExpedition.HasValue ? objet.DO_DateExpedition.Value : MinDateValue;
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
            // These flags are true only when the stored value is exactly 1. Null, 0 or any other
            // value gives false.
            document.EstImprime = objet.DO_Imprim.GetValueOrDefault() == 1;
            document.EstTransfere = objet.DO_Transfere.GetValueOrDefault() == 1;
            document.EstCloture = objet.DO_Cloture.GetValueOrDefault() == 1;
            document.EstValide = objet.DO_Valide.GetValueOrDefault() == 1;
            document.EstReliquat = objet.DO_Reliquat.GetValueOrDefault() == 1;
            // The stored DO_Souche is shifted up by one, so a stored 0 (or null) becomes IdSouche
            // 1.
            document.IdSouche = (Int16)(objet.DO_Souche.GetValueOrDefault() + 1); 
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
            // A fresh list is always created, so InfosLibres is never null on a mapped document,
            // even when the row has no free fields.
            document.InfosLibres = new ListInfoLibre();
            objet.GetInfoLibres().ForEach(o => { document.InfosLibres.Add(o); } );
            document.Createur = objet.cbCreateur;
            // When cbModification is missing, the smaller default is used instead of MinDateValue.
            document.DateModification = objet.cbModification.HasValue ? objet.cbModification.Value : DefaultCbModificationDateValue;
            // The fields from here to IdMotifDevisPerdu are not read from the row. They always get
            // fixed defaults: a minimal creation date, no creating user, zero totals and no
            // lost-quote reason.
            document.DateCreation = MinDateValue;
            document.UtilisateurCreateur = null;
            document.TotalHTNet = 0;
            document.TotalTTC = 0;
            document.NetAPayer = 0;
            document.MontantRegle = 0;
            document.IdMotifDevisPerdu = 0;
            document.GuidFichierPdf = objet.DO_FactureFile;
            document.DateDebutAbonnement = objet.DO_DebutAbo.HasValue ? objet.DO_DebutAbo.Value : MinDateValue;
            document.DateFinAbonnement = objet.DO_FinAbo.HasValue ? objet.DO_FinAbo.Value : MinDateValue;
            document.DateDebutPeriodeAbonnement = objet.DO_DebutPeriod.HasValue ? objet.DO_DebutPeriod.Value : MinDateValue;
            document.DateFinPeriodeAbonnement = objet.DO_FinPeriod.HasValue ? objet.DO_FinPeriod.Value : MinDateValue;
            document.IdAbonnement = objet.AB_No.GetValueOrDefault();

            return document;
        }

        /// <summary>
        /// Dispatches on Domaine to the builder for that domain, then runs
        /// PostTraitementF_DOCENTETE on the result. Free fields are added last so that they sit on
        /// the finished header.
        /// </summary>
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

            // A document with no free-field list is mapped without free fields rather than
            // failing.
            if (document.InfosLibres != null)
            {
                document.InfosLibres.ForEach(o => { entete.AddInfoLibre(o); });
            }

            return entete;
        }

        /// <summary>
        /// Checks run in this order: the number (only when one is given), the date year, enum
        /// values, domain-specific rules, the lost-quote status and reason, and finally the free
        /// fields. The first failing check throws.
        /// </summary>
        public void CheckInfosDocument(Document document)
        {
            if (!String.IsNullOrEmpty(document.NumeroDocument))
            {
                CheckNumeroDocument(document.NumeroDocument);
            }

            // Only years 2000 to 2099 are accepted. For example, 31/12/1999 or an unset DateTime
            // (year 1) throws.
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
            }

            CheckStatutPerduMotif(document.TypeDocument, document.Statut, document.IdMotifDevisPerdu);
            CheckInfosLibres(document.InfosLibres);
        }

        /// <summary>
        /// Validates the given free fields against the document free-field definitions through
        /// InfoLibreHelper.
        /// </summary>
        public void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var manager = new InfoLibreHelper(Manager);
            manager.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresDocument());
        }

        /// <summary>
        /// Loads the header matching DO_Type and DO_Piece and throws ArgumentException if none
        /// exists. It then checks the new free-field values and returns the loaded header for the
        /// caller to change.
        /// </summary>
        internal F_DOCENTETE CheckInfosLibresUpdate(TypeDocument typeDocument, String numeroDocument, List<InfoLibre> listInfoLibres, F_DOCENTETERepository repository)
        {
            // Callers can pass their own repository so that the same instance loads and later
            // updates the header, as UpdateInfosLibres does. With null, a new one is created.
            if (repository == null)
                repository = GetNewF_DOCENTETERepository(); ;
            Criteria critereTypeDocument = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria critereNumeroPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, critereTypeDocument, critereNumeroPiece);

            List<InfoLibre> infoLibreTypeList = Manager.InfoLibreManager.GetInfosLibresDocument();
            // Passing the definitions makes the loaded header carry its free-field columns, which
            // SetInfoLibreValue later writes to.
            var fDocEnTete = repository.GetByCriteria(criteria, null, 0, 0, infoLibreTypeList).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException(String.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            InfoLibreHelper infosLibreHelper = new InfoLibreHelper(Manager);
            // The lookup happens before this check, so a missing document is reported before any
            // free-field error.
            infosLibreHelper.CheckForUpdate(listInfoLibres, infoLibreTypeList, "de document");

            return fDocEnTete;
        }

        /// <summary>
        /// Builds the list of internal document kinds that have a label in P_INTERNE, with their
        /// stock movement kind and depot.
        /// </summary>
        internal List<DocumentInterneInfo> GetListDocumentInterneInfo()
        {
            P_INTERNERepository fDocInterneEnTeteRep = new P_INTERNERepository(Context);
            List<DocumentInterneInfo> listDocInterneInfo = new List<DocumentInterneInfo>();

            // The SQL filter drops rows whose D_Intitule is null or empty before they are read.
            foreach (var p_interne in fDocInterneEnTeteRep.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                // Rows with a null or zero cbIndice are skipped entirely.
                if (p_interne.cbIndice.GetValueOrDefault() != 0)
                {
                    // Indices 1-7 map to the seven internal types. Any other non-zero index keeps
                    // the default DocumentInterne1 instead of throwing.
                    var typeDoc = TypeDocument.DocumentInterne1;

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

                        // The seventh index is not DocumentInterne7 but SaisieDuRealise.
                        case 7:
                            typeDoc = TypeDocument.SaisieDuRealise;
                            break;
                    }

                    listDocInterneInfo.Add(new DocumentInterneInfo()
                    {
                        Libelle = p_interne.D_Intitule,
                        TypeDocument = typeDoc,
                        TypeMouvementStockDocInterne = (TypeMouvementStockDocInterne)p_interne.D_MvtStock,
                        IdDepot = p_interne.DE_No.GetValueOrDefault()
                    });
                }
            }

            return listDocInterneInfo;
        }

        /// <summary>
        /// Builds the payment rows for a document. When no payment model is set (IdModeleReglement
        /// 0), the third party's own terms are used, sorted by NbJour. Otherwise the model's lines
        /// are used. The result has one row per non-balance line plus one final balance row. For
        /// example, 30% due at 30 days plus a balance line gives a 30% row, then a balance row.
        /// </summary>
        public List<F_DOCREGL> CreateListReglementDocument(Document document, Guid? guidCreateur)
        {
            List<F_DOCREGL> listFDocRegl = new List<F_DOCREGL>();
            F_DOCREGL docRegl = null;
            var reglementTiersHelper = GetNewReglementTiersHelper();
            List<ReglementTiers> listReglementTiers = new List<ReglementTiers>();

            if (document.IdModeleReglement == 0)
            {
                var orders = new List<Order>(){new Order("NbJour", OrderType.Asc)};
                listReglementTiers = Manager.CommonManager.ReglementTiersManager.GetListByTiers(document.NumeroTiers, orders).ToList();
            }
            else
            {
                listReglementTiers = Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(document.IdModeleReglement).ToList();
            }

            // Lines of type Equilibre are left for the final row, and the other lines keep their
            // source order.
            foreach (ReglementTiers reglementTier in listReglementTiers.Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                docRegl = CreateF_DOCREGLFromDocument(document, guidCreateur);
                // Each due date is computed from the document date by the helper, using that
                // line's own terms.
                docRegl.DR_Date = reglementTiersHelper.GetNextEcheance(reglementTier, document.Date);
                docRegl.N_Reglement = reglementTier.IdReglement;
                // DR_Equil is cleared on these fixed-share rows. The final row keeps whatever
                // CreateF_DOCREGLFromDocument sets.
                docRegl.DR_Equil = 0;

                switch (reglementTier.TypeRepartition)
                {
                    // A percentage row sets only DR_Pourcent. A Montant row sets DR_Montant
                    // instead, and leaves the percentage as the factory set it.
                    case TypeRepartitionReglement.Pourcentage:
                        docRegl.DR_Pourcent = reglementTier.ValeurRepartition;
                        break;

                    case TypeRepartitionReglement.Montant:
                        docRegl.DR_Montant = reglementTier.ValeurRepartition;
                        // The currency amount is filled only when the document has a currency that
                        // differs from the company file's currency. For example, 100 at a rate of
                        // 1.1 gives DR_MontantDev 110.
                        if (document.IdDevise > 0)
                        {
                            Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();
                            if (deviseDossier != null && deviseDossier.Id != document.IdDevise)
                            {
                                docRegl.DR_MontantDev = reglementTier.ValeurRepartition * document.CoursDevise;
                            }
                        }
                        break;
                }

                listFDocRegl.Add(docRegl);
            }

            // The balance row is always added, even when no Equilibre line exists. In that case
            // its date and payment method stay as the factory set them.
            docRegl = CreateF_DOCREGLFromDocument(document, guidCreateur);
            // Only the first Equilibre line is used, and any further ones are ignored.
            var reglement = listReglementTiers.Where(r => r.TypeRepartition == TypeRepartitionReglement.Equilibre).FirstOrDefault();

            if (reglement != null)
            {
                docRegl.DR_Date = reglementTiersHelper.GetNextEcheance(reglement, document.Date);
                docRegl.N_Reglement = reglement.IdReglement;
            }

            listFDocRegl.Add(docRegl);

            return listFDocRegl;
        }

        /// <summary>
        /// Loads the header through GetF_DOCENTETEThrowExceptionIfNullOrInUse, using the same
        /// repository that then deletes it.
        /// </summary>
        internal void DeleteDocumentEntete(TypeDocument typeDocument, String numeroDocument)
        {
            F_DOCENTETERepository fDocEnTeteRep = GetNewF_DOCENTETERepository();
            F_DOCENTETE fDocEnTete = this.GetF_DOCENTETEThrowExceptionIfNullOrInUse(typeDocument, numeroDocument, fDocEnTeteRep);
            fDocEnTeteRep.Delete(fDocEnTete);
        }

        /// <summary>
        /// Replaces free-field values on one document header. The lookup, the checks, the value
        /// changes and the save all run in a single transaction.
        /// </summary>
        internal void UpdateInfosLibres(TypeDocument typeDocument, String numeroDocument, List<InfoLibre> infoLibreList)
        {
            F_DOCENTETERepository docEntetRep = GetNewF_DOCENTETERepository();
            
            base.ExecuteInTransaction(() =>
            {
                F_DOCENTETE fDocEnTete = this.CheckInfosLibresUpdate(typeDocument, numeroDocument, infoLibreList, docEntetRep);
                // Values are set by name on the loaded header and saved with one Update after all
                // of them are applied.
                foreach (var infoLibre in infoLibreList)
                {
                    fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                docEntetRep.Update(fDocEnTete);
            }
            );
        }

        /// <summary>
        /// Changes one header field. It finds the document, throws if it is missing or in use,
        /// checks that the field may change for this type, source and state, and applies the value.
        /// Then it saves and refreshes the Sage display.
        /// </summary>
        internal void UpdateChampsDocument(TypeDocument typeDocument, String numeroDocument, ChampsDocumentUpdate champs, Object value, Guid? guidUtilisateur)
        {
            F_DOCENTETERepository fDocEnTeteRep = new F_DOCENTETERepository(Context);
            Criteria critereTypeDocument = new CriteriaComparison("DO_Type", ComparisonOperator.Equals, typeDocument);
            Criteria critereNumeroPiece = new CriteriaComparison("DO_Piece", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, critereTypeDocument, critereNumeroPiece);

            F_DOCENTETE fDocEnTete = fDocEnTeteRep.GetByCriteria(criteria).FirstOrDefault();

            if (fDocEnTete == null)
            {
                throw new ArgumentException(String.Format("Le document {0} '{1}' n'existe pas !", typeDocument, numeroDocument));
            }

            if (this.Manager.CommonManager.UtilitiesManager.IsDocumentInUse(typeDocument, numeroDocument))
            {
                throw new ArgumentException(String.Format("Le document {0} '{1}' est en cours d'utilisation !", typeDocument, numeroDocument));
            }

            // Convert.ToBoolean gives true for any non-zero DO_Valide and false for 0 or null.
            Boolean provisoire = Convert.ToBoolean(fDocEnTete.DO_Valide);

            if (!this.CanUpdateChamps(typeDocument, (ProvenanceDocument)fDocEnTete.DO_Provenance.Value, champs, provisoire, fDocEnTete.DO_Piece))
            {
                throw new ArgumentException(String.Format("Il est impossible de mettre à jour le champs '{0}' sur un document de type '{1}' !", champs, typeDocument));
            }

            // The value is written onto the loaded header before the transaction opens, so the
            // transaction covers only the save and the display refresh.
            CheckAndMapChampsDocumentUpdated(fDocEnTete, champs, value);

            ExecuteInTransaction(() =>
            {
                fDocEnTeteRep.Update(fDocEnTete);
                // The display refresh runs inside the same transaction as the update, right after
                // the save.
                this.Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(typeDocument, numeroDocument, OperationType.MiseAJour);
            }
            );
        }
    }
}
