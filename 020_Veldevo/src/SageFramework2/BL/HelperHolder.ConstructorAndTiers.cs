/*
 * Gathers, behind one object built from an ISageManager, the helpers, checkers and mappers that
 * the tiers code works with. Each of them is obtained through GetOrCreateIfNull. Each accessor
 * passes its own backing field by reference and a lambda that asks the matching sub-factory of
 * GlobalFactory for a new instance. The lambda hands this holder to the factory, so the new object
 * can reach its sibling helpers and the shared manager values through it. Manager-level values
 * such as the creator, connection manager, application version and date values are forwarded from
 * Manager on each read, not stored here.
 */
using Veldevo.SageFramework.Bll.Interface;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;
using System;
using System.Collections.Generic;
using IExistenceChecker = SageFramework.Common.Interfaces.IExistenceChecker;

namespace SageFramework2.BL
{
    internal partial class HelperHolder : AbstractBaseSageManagerable
       , IHelperHolder, IDisposable
    {
        /// <summary>
        /// The manager goes to the base class, which exposes it as Manager; every forwarding
        /// property below reads through it.
        /// </summary>
        public HelperHolder(ISageManager sageManager) : base(sageManager)
        {
            // The list is created empty here, before any accessor in this class can run, so code
            // that adds to it or walks it never meets a null list.
            _disposableInstanciatedList = new List<IDisposable>();
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is visible only through an
        /// IHelperHolder reference. It maps the interface's VersionSage onto the VersionSage member
        /// this class already has.
        /// </summary>
        Veldevo.SageFramework.DataModel.VersionSage IHelperHolder.VersionSage => VersionSage;
        /// <summary>
        /// This is read from Manager on every access. A change to the manager's creator therefore
        /// shows up here without resetting the holder.
        /// </summary>
        public string Createur => Manager.Createur;
        /// <summary>
        /// This exposes the same object the base class holds, typed as ISageManager, for helpers
        /// that receive this holder and need the manager itself.
        /// </summary>
        public ISageManager SageManager => Manager;

        /// <summary>
        /// This forwards to the manager's connection manager on every read. All helpers created
        /// through this holder therefore share that one connection manager.
        /// </summary>
        public IConnectionManager ConnectionManager => Manager.ConnectionManager;
        /// <summary>
        /// Unlike the other members, this is a plain read and write over _omCallContext. Nothing in
        /// this class creates it, so its value is whatever a caller last assigned.
        /// </summary>
        public IOMCallContext OMCallContext { get { return _omCallContext; } set { _omCallContext = value; } }
        /// <summary>
        /// The cast requires Manager to also implement IGlobalFactoryHolder. If the manager does
        /// not, reading this property throws InvalidCastException rather than returning null.
        /// </summary>
        public IDateValuesHolder DateValuesHolder => ((IGlobalFactoryHolder)Manager).DateValuesHolder;

        #region Factory field
        /// <summary>
        /// These four properties each re-read the sub-factory from GlobalFactory on every call
        /// instead of caching it. A factory is only consulted inside the creation lambdas below.
        /// </summary>
        IHelpersFactory HelpersFactory { get { return GlobalFactory.Helpers; } }
        ICheckersFactory CheckersFactory { get { return GlobalFactory.Checkers; } }
        IMappersFactory MappersFactory { get { return GlobalFactory.Mappers; } }
        IActorsFactory ActorsFactory { get { return GlobalFactory.Actors; } }
        #endregion

        #region Version
        /// <summary>
        /// The application version comes straight from Manager, so it always matches the manager
        /// this holder was built with.
        /// </summary>
        public Version AppVersion => Manager.AppVersion; 
        #endregion Version

        #region Helpers
        /// <summary>
        /// Each property in this group passes a ref to its own field and a lambda for
        /// HelpersFactory. The factory call sits inside the lambda, so it runs only when
        /// GetOrCreateIfNull invokes the lambda, not when the property is merely read. To add a
        /// helper, declare a field and copy this line with its own factory method.
        /// </summary>
        public IDatabaseStructureHelper DatabaseStructureHelper { get { return this.GetOrCreateIfNull(ref _databaseStructureHelper, (() => { return HelpersFactory.GetNewDatabaseStructureHelper(this); })); } }
        public IDateHelper DateHelper { get { return this.GetOrCreateIfNull(ref _dateHelper, (() => { return HelpersFactory.GetNewDateHelper(this); })); } }
        public INumerotationTiersHelper NumerotationTiersHelper { get { return this.GetOrCreateIfNull(ref _numerotationTiersHelper, (() => { return HelpersFactory.GetNewNumerotationTiersHelper(this); })); } }
        public ICompteGeneralTiersHelper CompteGeneralTiersHelper { get { return this.GetOrCreateIfNull(ref _compteGeneralTiersHelper, (() => { return HelpersFactory.GetNewCompteGeneralTiersHelper(this); })); } }
        public IModeleReglementTiersHelper ModeleReglementTiersHelper { get { return this.GetOrCreateIfNull(ref _modeleReglementTiersHelper, (() => { return HelpersFactory.GetNewModeleReglementTiersHelper(this); })); } }
        /// <summary>
        /// Like its neighbours, this receives this holder from the factory. It can therefore call
        /// the other helpers exposed here, such as DateHelper or DatabaseStructureHelper.
        /// </summary>
        public IUtilitiesHelper UtilitiesHelper { get { return this.GetOrCreateIfNull(ref _utilitiesHelper, (() => { return HelpersFactory.GetNewUtilitiesHelper(this); })); } }
        public IAdresseLivraisonHelper AdresseLivraisonHelper { get { return this.GetOrCreateIfNull(ref _adresseLivraisonHelper, (() => { return HelpersFactory.GetNewAdresseLivraisonHelper(this); })); } }
        public IInfoLibreHelper InfoLibreHelper { get { return this.GetOrCreateIfNull(ref _infoLibreHelper, (() => { return HelpersFactory.GetNewInfoLibreHelper(this); })); } }
        public IParametreTiersHelper ParametreTiersHelper { get { return this.GetOrCreateIfNull(ref _parametreTiersHelper, (() => { return HelpersFactory.GetNewParametreTiersHelper(this); })); } }
        /// <summary>
        /// This is the last member of the helpers group. Its mapper counterpart,
        /// ParametrageGescomMapper, is a separate member with its own field, so the two are
        /// obtained independently.
        /// </summary>
        public IParametrageGescomHelper ParametrageGescomHelper { get { return this.GetOrCreateIfNull(ref _parametrageGescomHelper, (() => { return HelpersFactory.GetNewParametrageGescomHelper(this); })); } }
        #endregion Helpers  

        #region Checkers
        
        /// <summary>
        /// IExistenceChecker here is the type chosen by the using alias at the top of the file, the
        /// one from SageFramework.Common.Interfaces. A same-named interface from another imported
        /// namespace would otherwise be ambiguous.
        /// </summary>
        public IExistenceChecker ExistenceChecker { get { return this.GetOrCreateIfNull(ref _existenceChecker, (() => { return CheckersFactory.GetNewExistenceChecker(this); })); } }
        /// <summary>
        /// Every checker follows the same pattern as the helpers, but draws on CheckersFactory.
        /// Each checker has its own backing field, so two checkers never share an instance.
        /// </summary>
        public IAssuranceCreditTiersChecker AssuranceCreditTiersChecker { get { return this.GetOrCreateIfNull(ref _assuranceCreditTiersChecker, (() => { return CheckersFactory.GetNewAssuranceCreditTiersChecker(this); })); } }
        public IGuidUserChecker GuidUserChecker { get { return this.GetOrCreateIfNull(ref _guidUserChecker, (() => { return CheckersFactory.GetNewGuidUserChecker(this); })); } }
        public IIntituleTiersChecker IntituleTiersChecker { get { return this.GetOrCreateIfNull(ref _intituleTiersChecker, (() => { return CheckersFactory.GetNewIntituleTiersChecker(this); })); } }
        public ICompteCollectifTiersChecker CompteCollectifTiersChecker { get { return this.GetOrCreateIfNull(ref _compteCollectifTiersChecker, (() => { return CheckersFactory.GetNewCompteCollectifTiersChecker(this); })); } }
        /// <summary>
        /// The property name TiersPayeurChecker differs from its field _tiersPayeurTiersChecker and
        /// its interface ITiersPayeurTiersChecker. A rename must keep the field and the factory
        /// method GetNewTiersPayeurChecker paired with this property.
        /// </summary>
        public ITiersPayeurTiersChecker TiersPayeurChecker { get { return this.GetOrCreateIfNull(ref _tiersPayeurTiersChecker, (() => { return CheckersFactory.GetNewTiersPayeurChecker(this); })); } }
        /// <summary>
        /// The factory methods for this property and the next are named
        /// GetNewCategorieTarifaireChecker and GetNewCategorieComptableChecker, without "Tiers".
        /// Searching by the property name will not find them.
        /// </summary>
        public ICategorieTarifaireTiersChecker CategorieTarifaireTiersChecker { get { return this.GetOrCreateIfNull(ref _categorieTarifaireTiersChecker, (() => { return CheckersFactory.GetNewCategorieTarifaireChecker(this); })); } }
        public ICategorieComptableTiersChecker CategorieComptableTiersChecker { get { return this.GetOrCreateIfNull(ref _categorieComptableTiersChecker, (() => { return CheckersFactory.GetNewCategorieComptableChecker(this); })); } }
        public IModeExpeditionTiersChecker ModeExpeditionTiersChecker { get { return this.GetOrCreateIfNull(ref _modeExpeditionTiersChecker, (() => { return CheckersFactory.GetNewModeExpeditionTiersChecker(this); })); } }
        public IConditionLivraisonTiersChecker ConditionLivraisonTiersChecker { get { return this.GetOrCreateIfNull(ref _conditionLivraisonTiersChecker, (() => { return CheckersFactory.GetNewConditionLivraisonTiersChecker(this); })); } }
        public IModeleReglementTiersChecker ModeleReglementTiersChecker { get { return this.GetOrCreateIfNull(ref _modeleReglementTiersChecker, (() => { return CheckersFactory.GetNewModeleReglementTiersChecker(this); })); } }
        public IDepotTiersChecker DepotTiersChecker { get { return this.GetOrCreateIfNull(ref _depotTiersChecker, (() => { return CheckersFactory.GetNewDepotTiersChecker(this); })); } }
        public ICentraleAchatTiersChecker CentraleAchatTiersChecker { get { return this.GetOrCreateIfNull(ref _centraleAchatTiersChecker, (() => { return CheckersFactory.GetNewCentraleAchatTiersChecker(this); })); } }
        public IRepresentantTiersChecker RepresentantTiersChecker { get { return this.GetOrCreateIfNull(ref _representantTiersChecker, (() => { return CheckersFactory.GetNewRepresentantTiersChecker(this); })); } }
        public IRisqueTiersChecker RisqueTiersChecker { get { return this.GetOrCreateIfNull(ref _risqueTiersChecker, (() => { return CheckersFactory.GetNewRisqueTiersChecker(this); })); } }
        public IModeControleEncoursTiersChecker ModeControleEncoursTiersChecker { get { return this.GetOrCreateIfNull(ref _modeControleEncoursTiersChecker, (() => { return CheckersFactory.GetNewModeControleEncoursTiersChecker(this); })); } }
        public IPeriodiciteTiersChecker PeriodiciteTiersChecker { get { return this.GetOrCreateIfNull(ref _periodiciteTiersChecker, (() => { return CheckersFactory.GetNewPeriodiciteTiersChecker(this); })); } }
        /// <summary>
        /// The property AutorisationLivraisonPartielleChecker drops the "Tiers" that its interface
        /// name carries. Its field and factory method follow the property's shorter name.
        /// </summary>
        public IAutorisationLivraisonPartielleTiersChecker AutorisationLivraisonPartielleChecker { get { return this.GetOrCreateIfNull(ref _autorisationLivraisonPartielleChecker, (() => { return CheckersFactory.GetNewAutorisationLivraisonPartielleChecker(this); })); } }
        public IFactureParBonLivraisonTiersChecker FactureParBonLivraisonTiersChecker { get { return this.GetOrCreateIfNull(ref _factureParBonLivraisonTiersChecker, (() => { return CheckersFactory.GetNewFactureParBonLivraisonTiersChecker(this); })); } }
        public IPrioriteLivraisonTiersChecker PrioriteLivraisonTiersChecker { get { return this.GetOrCreateIfNull(ref _prioriteLivraisonTiersChecker, (() => { return CheckersFactory.GetNewPrioriteLivraisonTiersChecker(this); })); } }
        public IDelaiApproTiersChecker DelaiApproTiersChecker { get { return this.GetOrCreateIfNull(ref _delaiApproTiersChecker, (() => { return CheckersFactory.GetNewDelaiApproTiersChecker(this); })); } }
        public IDelaiTransportTiersChecker DelaiTransportTiersChecker { get { return this.GetOrCreateIfNull(ref _delaiTransportTiersChecker, (() => { return CheckersFactory.GetNewDelaiTransportTiersChecker(this); })); } }
        public INePasAppliquerPenaliteRetardTiersChecker NePasAppliquerPenaliteRetardTiersChecker { get { return this.GetOrCreateIfNull(ref _nePasAppliquerPenaliteRetardTiersChecker, (() => { return CheckersFactory.GetNewNePasAppliquerPenaliteRetardTiersChecker(this); })); } }
        public IDeviseTiersChecker DeviseTiersChecker { get { return this.GetOrCreateIfNull(ref _deviseTiersChecker, (() => { return CheckersFactory.GetNewDeviseTiersChecker(this); })); } }
        public IAbregeTiersChecker AbregeTiersChecker { get { return this.GetOrCreateIfNull(ref _abregeTiersChecker, (() => { return CheckersFactory.GetNewAbregeTiersChecker(this); })); } }
        public IStatistiqueTiersChecker StatistiqueTiersChecker { get { return this.GetOrCreateIfNull(ref _statistiqueTiersChecker, (() => { return CheckersFactory.GetNewStatistiqueTiersChecker(this); })); } }
        public IEstProspectTiersChecker EstProspectTiersChecker { get { return this.GetOrCreateIfNull(ref _estProspectTiersChecker, (() => { return CheckersFactory.GetNewEstProspectTiersChecker(this); })); } }
        public ISectionAnalytiqueTiersChecker SectionAnalytiqueTiersChecker { get { return this.GetOrCreateIfNull(ref _sectionAnalytiqueTiersChecker, (() => { return CheckersFactory.GetNewSectionAnalytiqueTiersChecker(this); })); } }
        public IInfoLibreChecker InfoLibreChecker { get { return this.GetOrCreateIfNull(ref _infoLibreChecker, (() => { return CheckersFactory.GetNewInfoLibreChecker(this); })); } }
        /// <summary>
        /// From here to the end of the group, the checkers carry "Adresse" in their names. They are
        /// built the same way and stored in fields separate from the similarly named tiers
        /// checkers, for example ModeExpeditionAdresseChecker versus ModeExpeditionTiersChecker.
        /// </summary>
        public IIntituleAdresseChecker IntituleAdresseChecker { get { return this.GetOrCreateIfNull(ref _intituleAdresseChecker, (() => { return CheckersFactory.GetNewIntituleAdresseChecker(this); })); } }
        public IModeExpeditionAdresseChecker ModeExpeditionAdresseChecker { get { return this.GetOrCreateIfNull(ref _modeExpeditionAdresseChecker, (() => { return CheckersFactory.GetNewModeExpeditionAdresseChecker(this); })); } }
        public IDelaiTransportLivraisonAdresseChecker DelaiTransportLivraisonAdresseChecker { get { return this.GetOrCreateIfNull(ref _delaiTransportLivraisonAdresseChecker, (() => { return CheckersFactory.GetNewDelaiTransportLivraisonAdresseChecker(this); })); } }
        public IConditionLivraisonAdresseChecker ConditionLivraisonAdresseChecker { get { return this.GetOrCreateIfNull(ref _conditionLivraisonAdresseChecker, (() => { return CheckersFactory.GetNewConditionLivraisonAdresseChecker(this); })); } }
        /// <summary>
        /// This is the last checker. To add a checker, declare its field and add a matching line
        /// here that uses a CheckersFactory method.
        /// </summary>
        public ITypeTiersAdresseChecker TypeTiersAdresseChecker { get { return this.GetOrCreateIfNull(ref _typeTiersAdresseChecker, (() => { return CheckersFactory.GetNewTypeTiersAdresseChecker(this); })); } }
        
        #endregion Checkers

        #region Mappers

        /// <summary>
        /// Mappers follow the same lazy pattern, using MappersFactory. Each receives this holder,
        /// so a mapper can reach any checker or helper above through it.
        /// </summary>
        public ITiersMapper TiersMapper { get { return this.GetOrCreateIfNull(ref _tiersMapper, (() => { return MappersFactory.GetNewTiersMapper(this); })); } }
        public IParametreTiersMapper ParametreTiersMapper { get { return this.GetOrCreateIfNull(ref _parametreTiersMapper, (() => { return MappersFactory.GetNewParametreTiersMapper(this); })); } }
        public IParametrageGescomMapper ParametrageGescomMapper { get { return this.GetOrCreateIfNull(ref _parametrageGescomMapper, (() => { return MappersFactory.GetNewParametrageGescomMapper(this); })); } }
        /// <summary>
        /// The property is spelled InfolibreMapper with a lowercase l, and so is its field, while
        /// the interface and factory method use InfoLibre. Callers must use the property's
        /// spelling.
        /// </summary>
        public IInfoLibreMapper InfolibreMapper { get { return this.GetOrCreateIfNull(ref _infolibreMapper, (() => { return MappersFactory.GetNewInfoLibreMapper(this); })); } }
        public INatureCompteGeneralMapper NatureCompteGeneralMapper { get { return this.GetOrCreateIfNull(ref _natureCompteGeneralMapper, (() => { return MappersFactory.GetNewNatureCompteGeneralMapper(this); })); } }
        public ICategorieComptableMapper CategorieComptableMapper { get { return this.GetOrCreateIfNull(ref _categorieComptableMapper, (() => { return MappersFactory.GetNewCategorieComptableMapper(this); })); } }
        public ICollaborateurMapper CollaborateurMapper { get { return this.GetOrCreateIfNull(ref _collaborateurMapper, (() => { return MappersFactory.GetNewCollaborateurMapper(this); })); } }
        public ICompteGeneralMapper CompteGeneralMapper { get { return this.GetOrCreateIfNull(ref _compteGeneralMapper, (() => { return MappersFactory.GetNewCompteGeneralMapper(this); })); } }
        public ICompteAnalytiqueMapper CompteAnalytiqueMapper { get { return this.GetOrCreateIfNull(ref _compteAnalytiqueMapper, (() => { return MappersFactory.GetNewCompteAnalytiqueMapper(this); })); } }
        public IModeExpeditionMapper ModeExpeditionMapper { get { return this.GetOrCreateIfNull(ref _modeExpeditionMapper, (() => { return MappersFactory.GetNewModeExpeditionMapper(this); })); } }
        /// <summary>
        /// The backing field here is _CategorieTarifaireMapper, starting with a capital C, unlike
        /// the other fields. Any code referring to it must use that exact spelling.
        /// </summary>
        public ICategorieTarifaireMapper CategorieTarifaireMapper { get { return this.GetOrCreateIfNull(ref _CategorieTarifaireMapper, (() => { return MappersFactory.GetNewCategorieTarifaireMapper(this); })); } }
        public IModeleReglementMapper ModeleReglementMapper { get { return this.GetOrCreateIfNull(ref _modeleReglementMapper, (() => { return MappersFactory.GetNewModeleReglementMapper(this); })); } }
        public IStockMapper StockMapper { get { return this.GetOrCreateIfNull(ref _stockMapper, (() => { return MappersFactory.GetNewStockMapper(this); })); } }
        public IRisqueMapper RisqueMapper { get { return this.GetOrCreateIfNull(ref _risqueMapper, (() => { return MappersFactory.GetNewRisqueMapper(this); })); } }
        /// <summary>
        /// This is the last mapper. New mappers need a field and a MappersFactory method, added in
        /// the same way as the lines above.
        /// </summary>
        public IStatistiqueMapper StatistiqueMapper { get { return this.GetOrCreateIfNull(ref _statistiqueMapper, (() => { return MappersFactory.GetNewStatistiqueMapper(this); })); } }
       
        #endregion Mappers
    }
}
