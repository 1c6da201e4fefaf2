/*
 * Gives the holder lazy access to several kinds of objects: article checkers and initializers,
 * facture électronique checkers for tiers and routing, mappers, and accounting-entry insertors and
 * checkers. Every getter follows the same pattern. It passes its own backing field by reference to
 * GetOrCreateIfNull, along with a lambda that asks CheckersFactory, HelpersFactory, MappersFactory
 * or ActorsFactory for a new instance built with this holder. The factory call sits inside a
 * lambda, so reading a property never calls a factory directly; only GetOrCreateIfNull can invoke
 * it. Because the field is passed by ref, anything GetOrCreateIfNull stores there is what later
 * reads of the same property go through.
 */
namespace SageFramework2.BL
{
    #region NameSpaces

    using System;

    using SageFramework.Common.Interfaces;

    using SageFramework2.Common;

    #endregion

    internal partial class HelperHolder 
        : AbstractBaseSageManagerable, 
          IHelperHolder,
          IDisposable
    {
        #region Properties

        /// <summary>
        /// The property has only a getter, so callers cannot swap in their own checker. The only
        /// way an instance reaches the field is through GetOrCreateIfNull and the CheckersFactory
        /// lambda below.
        /// </summary>
        public IArticleConditionnementChecker ArticleConditionnementChecker
        {
            get
            {
                // The field is passed by ref so GetOrCreateIfNull can both read the holder's own
                // field and assign to it. Passing it by value would hand over a copy, and any
                // instance created would never be stored in the holder.
                return this.GetOrCreateIfNull(
                    ref _articleConditionnementChecker, 
                    () => CheckersFactory.GetNewArticleConditionnementChecker(this));
            }
        }

        /// <summary>
        /// Each property has its own backing field. Reading this one never touches
        /// _articleConditionnementChecker, and the reverse is also true.
        /// </summary>
        public ICatalogueHierarchieChecker CatalogueHierarchieChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _catalogueHierarchieChecker, 
                    () => CheckersFactory.GetNewCatalogueHierarchieChecker(this));
            }
        }

        public IStatistiquesArticleChecker StatistiquesArticleChecker
        {
            get
            {
                // The backing field is spelled _statistiqueArticleChecker, while the property and
                // the factory method use Statistiques. The getter is the only thing that pairs
                // them, so a rename has to change both together.
                return this.GetOrCreateIfNull(
                    ref _statistiqueArticleChecker, 
                    () => CheckersFactory.GetNewStatistiquesArticleChecker(this));
            }
        }

        public ICompatibiliteVenteAuDebitChecker CompatibiliteVenteAuDebitChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _compatibiliteVenteAuDebitChecker, 
                    () => CheckersFactory.GetNewCompatibiliteVenteAuDebitChecker(this));
            }
        }

        /// <summary>
        /// The enum-validity checker comes from CheckersFactory like the checkers above. It is held
        /// in its own field, _articleEnumsValidityChecker.
        /// </summary>
        public IArticleEnumsValidityChecker ArticleEnumsValidityChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleEnumsValidityChecker, 
                    () => CheckersFactory.GetNewArticleEnumsValidityChecker(this));
            }
        }

        /// <summary>
        /// The initializers start here, and their lambdas call HelpersFactory instead of
        /// CheckersFactory. The factory named in the lambda, not the property's name, decides where
        /// the construction code lives.
        /// </summary>
        public IArticleCatalogueInitializer ArticleCatalogueInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleCatalogueInitializer, 
                    () => HelpersFactory.GetNewArticleCatalogueInitializer(this));
            }
        }

        public IArticleCodeFiscalInitializer ArticleCodeFiscalInitializer
        {
            get
            {
                // The code fiscal initializer follows the same pattern: its own field, plus a
                // HelpersFactory call that receives this holder.
                return this.GetOrCreateIfNull(
                    ref _articleCodeFiscalInitializer, 
                    () => HelpersFactory.GetNewArticleCodeFiscalInitializer(this));
            }
        }

        public IArticleCodeBarresInitializer ArticleCodeBarresInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleCodeBarresInitializer, 
                    () => HelpersFactory.GetNewArticleCodeBarresInitializer(this));
            }
        }

        public IArticleCoefficientInitializer ArticleCoefficientInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleCoefficientInitializer, 
                    () => HelpersFactory.GetNewArticleCoefficientInitializer(this));
            }
        }

        /// <summary>
        /// ArticlePoidsBrutInitializer and ArticlePoidsNetInitializer have separate fields and
        /// separate factory methods. The first read of one builds only that one.
        /// </summary>
        public IArticlePoidsBrutInitializer ArticlePoidsBrutInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePoidsBrutInitializer, 
                    () => HelpersFactory.GetNewArticlePoidsBrutInitializer(this));
            }
        }

        public IArticlePoidsNetInitializer ArticlePoidsNetInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePoidsNetInitializer, 
                    () => HelpersFactory.GetNewArticlePoidsNetInitializer(this));
            }
        }

        /// <summary>
        /// The coût standard initializer is stored in _articleCoutStandardInitializer and built by
        /// HelpersFactory.GetNewArticleCoutStandardInitializer, the only place its construction
        /// happens in this getter.
        /// </summary>
        public IArticleCoutStandardInitializer ArticleCoutStandardInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleCoutStandardInitializer, 
                    () => HelpersFactory.GetNewArticleCoutStandardInitializer(this));
            }
        }

        /// <summary>
        /// The three délai initializers (livraison, fabrication, sécurité) each call a different
        /// HelpersFactory method and store into their own field. Any one of them can exist without
        /// the other two.
        /// </summary>
        public IArticleDelaiLivraisonInitializer ArticleDelaiLivraisonInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleDelaiLivraisonInitializer, 
                    () => HelpersFactory.GetNewArticleDelaiLivraisonInitializer(this));
            }
        }

        public IArticleDelaiFabricationInitializer ArticleDelaiFabricationInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleDelaiFabricationInitializer, 
                    () => HelpersFactory.GetNewArticleDelaiFabricationInitializer(this));
            }
        }

        public IArticleDelaiSecuriteInitializer ArticleDelaiSecuriteInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleDelaiSecuriteInitializer, 
                    () => HelpersFactory.GetNewArticleDelaiSecuriteInitializer(this));
            }
        }

        /// <summary>
        /// The code EDI initializer for articles is a different object from CodeEDITiersChecker
        /// further down. They use different fields and different factories.
        /// </summary>
        public IArticleCodeEDIInitializer ArticleCodeEDIInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleCodeEDIInitializer, 
                    () => HelpersFactory.GetNewArticleCodeEDIInitializer(this));
            }
        }

        public IArticleGarantieInitializer ArticleGarantieInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleGarantieInitializer, 
                    () => HelpersFactory.GetNewArticleGarantieInitializer(this));
            }
        }

        /// <summary>
        /// Like every getter here, this one passes `this` to the factory, so the initializer it
        /// gets is bound to this holder instance and not to any other HelperHolder.
        /// </summary>
        public IArticleLanguesInitializer ArticleLanguesInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleLanguesInitializer, 
                    () => HelpersFactory.GetNewArticleLanguesInitializer(this));
            }
        }

        public IArticleNbColisInitializer ArticleNbColisInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleNbColisInitializer, 
                    () => HelpersFactory.GetNewArticleNbColisInitializer(this));
            }
        }

        public IArticlePaysInitializer ArticlePaysInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePaysInitializer, 
                    () => HelpersFactory.GetNewArticlePaysInitializer(this));
            }
        }

        public IArticlePhotoInitializer ArticlePhotoInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePhotoInitializer, 
                    () => HelpersFactory.GetNewArticlePhotoInitializer(this));
            }
        }

        public IArticlePrevisionInitializer ArticlePrevisionInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePrevisionInitializer, 
                    () => HelpersFactory.GetNewArticlePrevisionInitializer(this));
            }
        }

        /// <summary>
        /// The prix initializer is built on demand by HelpersFactory.GetNewArticlePrixInitializer
        /// and kept in _articlePrixInitializer.
        /// </summary>
        public IArticlePrixInitializer ArticlePrixInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articlePrixInitializer, 
                    () => HelpersFactory.GetNewArticlePrixInitializer(this));
            }
        }

        public IArticleQuantitesInitializer ArticleQuantitesInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleQuantitesInitializer, 
                    () => HelpersFactory.GetNewArticleQuantitesInitializer(this));
            }
        }

        /// <summary>
        /// The substitut initializer has its own backing field, so its lifetime is independent of
        /// the other article initializers.
        /// </summary>
        public IArticleSubstitutInitializer ArticleSubstitutInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleSubstitutInitializer, 
                    () => HelpersFactory.GetNewArticleSubstitutInitializer(this));
            }
        }

        public IArticleUniteVenteInitializer ArticleUniteVenteInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleUniteVenteInitializer, 
                    () => HelpersFactory.GetNewArticleUniteVenteInitializer(this));
            }
        }

        /// <summary>
        /// The code switches back to CheckersFactory for the nomenclature and mandatory-field
        /// checkers. Their fields sit alongside the initializer fields on the same holder.
        /// </summary>
        public IArticleNomenclatureChecker ArticleNomenclatureChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleNomenclatureChecker, 
                    () => CheckersFactory.GetNewArticleNomenclatureChecker(this));
            }
        }

        public IArticleMandatoryFieldChecker ArticleMandatoryFieldChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleMandatoryFieldChecker, 
                    () => CheckersFactory.GetNewArticleMandatoryFieldChecker(this));
            }
        }

        /// <summary>
        /// This property sits among the checkers, but it is an initializer and is still obtained
        /// from HelpersFactory.
        /// </summary>
        public IArticleDelaiPeremptionInitializer ArticleDelaiPeremptionInitializer
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleDelaiPeremptionInitializer, 
                    () => HelpersFactory.GetNewArticleDelaiPeremptionInitializer(this));
            }
        }

        /// <summary>
        /// The update checker is stored in _articleUpdateChecker and built by CheckersFactory with
        /// this holder.
        /// </summary>
        public IArticleUpdateChecker ArticleUpdateChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleUpdateChecker, 
                    () => CheckersFactory.GetNewArticleUpdateChecker(this));
            }
        }

        /// <summary>
        /// TrackingHelper and ArticleTrackingHelper use two fields and two HelpersFactory methods.
        /// Reading one never builds the other.
        /// </summary>
        public ITrackingHelper TrackingHelper
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _trackingHelper, 
                    () => HelpersFactory.GetNewTrackingHelper(this));
            }
        }

        public IArticleTrackingHelper ArticleTrackingHelper
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _articleTrackingHelper, 
                    () => HelpersFactory.GetNewArticleTrackingHelper(this));
            }
        }
        
        /// <summary>
        /// The stock-tracking checker is built by CheckersFactory.GetNewSuiviStockArticleChecker on
        /// demand.
        /// </summary>
        public ISuiviStockArticleChecker SuiviStockArticleChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                    ref _suiviStockArticleChecker, 
                    () => CheckersFactory.GetNewSuiviStockArticleChecker(this));
            }
        }

        /// <summary>
        /// The facture électronique checkers for tiers start here. Each one still comes from
        /// CheckersFactory through its own ref field.
        /// </summary>
        public IFactureElectroniqueAssujettissementTVATiersChecker FactureElectroniqueAssujettissementTVATiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _factureElectroniqueAssujettissementTVATiersChecker,
                        () => CheckersFactory.GetNewFactureElectroniqueAssujettissementTVATiersChecker(this));
            }
        }

        public ICodeEDITiersChecker CodeEDITiersChecker
        {
            get
            {
                // CodeEDITiersChecker is kept in _codeEDITiersChecker and does not share state
                // with ArticleCodeEDIInitializer.
                return this.GetOrCreateIfNull(
                        ref _codeEDITiersChecker,
                        () => CheckersFactory.GetNewCodeEDITiersChecker(this));
            }
        }

        public IFactureElectroniqueAutreIdentifiantTiersChecker FactureElectroniqueAutreIdentifiantTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _factureElectroniqueAutreIdentifiantTiersChecker,
                        () => CheckersFactory.GetNewFactureElectroniqueAutreIdentifiantTiersChecker(this));
            }
        }

        /// <summary>
        /// The long property name matches the interface, the field and the factory method one to
        /// one. Renaming any of them means updating all four in this getter.
        /// </summary>
        public IFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker,
                        () => CheckersFactory.GetNewFactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker(this));
            }
        }

        /// <summary>
        /// The first mapper uses MappersFactory, the third factory in this file. Its instance is
        /// stored in _paysMapper.
        /// </summary>
        public IPaysMapper PaysMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _paysMapper,
                        () => MappersFactory.GetNewPaysMapper(this));
            }
        }

        /// <summary>
        /// This helper for client tariffs is built by HelpersFactory even though it sits among the
        /// mappers. Position in the file does not affect how it is constructed.
        /// </summary>
        public ITarifClientHelper TarifClientHelper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _tarifClientHelper,
                        () => HelpersFactory.GetNewTarifClientHelper(this));
            }
        }

        /// <summary>
        /// The intitulé statistiques mapper has its own field, separate from the
        /// StatistiqueTiersMapper and EnumereStatistiqueTiersMapper below.
        /// </summary>
        public IIntituleStatistiquesMapper IntituleStatistiquesMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _intituleStatistiquesMapper,
                        () => MappersFactory.GetNewIntituleStatistiquesMapper(this));
            }
        }

        /// <summary>
        /// The routing mapper for received facture électronique is built by MappersFactory and kept
        /// apart from the routing checkers that follow.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueMapper RoutageReceptionFactureElectroniqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueMapper,
                        () => MappersFactory.GetNewRoutageReceptionFactureElectroniqueMapper(this));
            }
        }

        public IRoutageReceptionFactureElectroniqueCodeRoutageChecker RoutageReceptionFactureElectroniqueCodeRoutageChecker
        {
            get
            {
                // This property is named for the CodeRoutage checker, but its backing field is
                // _routageReceptionFactureElectroniqueValeurChecker. A rename has to keep this
                // getter and that field paired.
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueValeurChecker,
                        () => CheckersFactory.GetNewRoutageReceptionFactureElectroniqueCodeRoutageChecker(this));
            }
        }

        /// <summary>
        /// Each routing checker (type, intitulé, index, numéro tiers) has a distinct field and
        /// factory method. Each is created only when its own property is read.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueTypeRoutageChecker RoutageReceptionFactureElectroniqueTypeRoutageChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueTypeRoutageChecker,
                        () => CheckersFactory.GetNewRoutageReceptionFactureElectroniqueTypeRoutageChecker(this));
            }
        }

        public IRoutageReceptionFactureElectroniqueIntituleChecker RoutageReceptionFactureElectroniqueIntituleChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueIntituleChecker,
                        () => CheckersFactory.GetNewRoutageReceptionFactureElectroniqueIntituleChecker(this));
            }
        }

        public IRoutageReceptionFactureElectroniqueIndexChecker RoutageReceptionFactureElectroniqueIndexChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueIndexChecker,
                        () => CheckersFactory.GetNewRoutageReceptionFactureElectroniqueIndexChecker(this));
            }
        }

        /// <summary>
        /// The numéro tiers routing checker is the last of the routing group. It is held in
        /// _routageReceptionFactureElectroniqueNumeroTiersChecker.
        /// </summary>
        public IRoutageReceptionFactureElectroniqueNumeroTiersChecker RoutageReceptionFactureElectroniqueNumeroTiersChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _routageReceptionFactureElectroniqueNumeroTiersChecker,
                        () => CheckersFactory.GetNewRoutageReceptionFactureElectroniqueNumeroTiersChecker(this));
            }
        }

        /// <summary>
        /// StatistiqueTiersMapper and EnumereStatistiqueTiersMapper are two separate MappersFactory
        /// products with two separate fields.
        /// </summary>
        public IStatistiqueTiersMapper StatistiqueTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _statistiqueTiersMapper,
                        () => MappersFactory.GetNewStatistiqueTiersMapper(this));
            }
        }

        public IEnumereStatistiqueTiersMapper EnumereStatistiqueTiersMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _enumereStatistiqueTiersMapper,
                        () => MappersFactory.GetNewEnumereStatistiqueTiersMapper(this));
            }
        }

        /// <summary>
        /// The mappers for écritures comptables and écritures analytiques are also separate. Each
        /// is built by its own MappersFactory method.
        /// </summary>
        public IEcritureComptableMapper EcritureComptableMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _ecritureComptableMapper,
                        () => MappersFactory.GetNewEcritureComptableMapper(this));
            }
        }

        public IEcritureAnalytiqueMapper EcritureAnalytiqueMapper
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _ecritureAnalytiqueMapper,
                        () => MappersFactory.GetNewEcritureAnalytiqueMapper(this));
            }
        }

        /// <summary>
        /// The return type is written with its full namespace because none of this file's using
        /// directives import Veldevo.SageFramework.Common.ItemActors. The insertors are the only
        /// objects here built by ActorsFactory.
        /// </summary>
        public Veldevo.SageFramework.Common.ItemActors.IEcritureComptableInsertor EcritureComptableInsertor
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _ecritureComptableInsertor,
                        () => ActorsFactory.GetNewEcritureComptableInsertor(this));
            }
        }

        /// <summary>
        /// The analytique insertor follows the same pattern as the comptable insertor but uses its
        /// own field, _ecritureAnalytiqueInsertor.
        /// </summary>
        public Veldevo.SageFramework.Common.ItemActors.IEcritureAnalytiqueInsertor EcritureAnalytiqueInsertor
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _ecritureAnalytiqueInsertor,
                        () => ActorsFactory.GetNewEcritureAnalytiqueInsertor(this));
            }
        }

        /// <summary>
        /// The registre révision insertor also needs its full namespace for the same
        /// using-directive reason, and it is built by ActorsFactory.
        /// </summary>
        public Veldevo.SageFramework.Common.ItemActors.IRegistreRevisionInsertor RegistreRevisionInsertor
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _registreRevisionInsertor,
                        () => ActorsFactory.GetNewRegistreRevisionInsertor(this));
            }
        }

        /// <summary>
        /// The date and code journal checkers for écritures comptables come from CheckersFactory,
        /// each with its own field.
        /// </summary>
        public IDateEcritureComptableChecker DateEcritureComptableChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _dateEcritureComptableChecker,
                        () => CheckersFactory.GetNewDateEcritureComptableChecker(this));
            }
        }

        public ICodeJournalEcritureComptableChecker CodeJournalEcritureComptableChecker
        {
            get
            {
                return this.GetOrCreateIfNull(
                        ref _codeJournalEcritureComptableChecker,
                        () => CheckersFactory.GetNewCodeJournalEcritureComptableChecker(this));
            }
        }

        public IMontantDataEcritureComptableInitializer MontantDataEcritureComptableInitializer
        {
            get
            {
                // Unlike the article initializers, this initializer is requested from
                // CheckersFactory.GetNewMontantDataEcritureComptableInitializer, so changes to how
                // it is built belong in CheckersFactory.
                return this.GetOrCreateIfNull(
                        ref _montantDataEcritureComptableInitializer,
                        () => CheckersFactory.GetNewMontantDataEcritureComptableInitializer(this));
            }
        }

        public ICompteGeneralEcritureComptableChecker CompteGeneralEcritureComptableChecker
        {
            get
            {
                // The compte général checker is the last lazily built member. It follows the same
                // ref-field and CheckersFactory pattern as the checkers above.
                return this.GetOrCreateIfNull(
                        ref _compteGeneralEcritureComptableChecker, 
                        () => CheckersFactory.GetNewCompteGeneralEcritureComptableChecker(this));
            }
        }
        #endregion
    }
}
