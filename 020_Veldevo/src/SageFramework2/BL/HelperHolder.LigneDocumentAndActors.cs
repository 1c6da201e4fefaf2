/*
 * Gives the helper holder lazily built checkers, mappers, helpers and actors, each exposed as a
 * read-only property. Every getter passes its backing field by reference, plus a lambda calling
 * one of CheckersFactory, MappersFactory, HelpersFactory or ActorsFactory, to GetOrCreateIfNull.
 * On the first read the factory receives this holder, and the result is stored in the field and
 * appended to _disposableInstanciatedList. Later reads return the stored object without calling
 * the factory again. The backing fields and that list are the only state the properties share;
 * each created object is both cached and tracked for disposal in the same step.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Interface.Helpers;
using Veldevo.SageFramework.Common.Interface.Helpers.Checkers;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.Common;
using System;

namespace SageFramework2.BL
{
    internal partial class HelperHolder : AbstractBaseSageManagerable, IHelperHolder
    {
        /// <summary>
        /// The first read creates the checker through CheckersFactory with this holder as argument
        /// and keeps it in _ligneDepotDepotChecker; repeated reads hand back that same object
        /// rather than a new one.
        /// </summary>
        public ILigneDepotDepotMandatoryFieldsAndExistenceChecker LigneDepotDepotChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneDepotDepotChecker, () => CheckersFactory.GetNewLigneDepotDepotMandatoryFieldsAndExistenceChecker(this));
            }
        }

        /// <summary>
        /// Same lazy pattern as LigneDepotDepotChecker, but cached in its own field, so the two
        /// checkers are created and registered for disposal independently of each other.
        /// </summary>
        public IDocumentDepotDepotLigneDepotDepotChecker DocumentDepotDepotLigneDepotDepotChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentDepotDepotLigneDepotDepotChecker, () => CheckersFactory.GetNewDocumentDepotDepotLigneDepotDepotChecker(this));
            }
        }

        /// <summary>
        /// Built by MappersFactory on first access; the mapper is then also registered in the
        /// disposable list, so its lifetime is tied to this holder.
        /// </summary>
        public IEmplacementMapper EmplacementMapper
        {
            get
            {
                return GetOrCreateIfNull(ref _emplacementMapper, () => MappersFactory.GetNewEmplacementMapper(this));
            }
        }
        
        /// <summary>
        /// Each of the two emplacement-related stock mappers here has a separate field, so reading
        /// one never causes the other to be created.
        /// </summary>
        public IStockArticleEmplacementMapper StockArticleEmplacementMapper
        {
            get
            {
                return GetOrCreateIfNull(ref _stockArticleEmplacementMapper, () => MappersFactory.GetNewStockArticleEmplacementMapper(this));
            }
        }

        public IStockArticleGammeEmplacementMapper StockArticleGammeEmplacementMapper
        {
            get
            {
                return GetOrCreateIfNull(ref _stockArticleGammeEmplacementMapper, () => MappersFactory.GetNewStockArticleGammeEmplacementMapper(this));
            }
        }

        /// <summary>
        /// Single-line getter with the same behaviour as the multi-line ones: create on first read
        /// via MappersFactory, then reuse.
        /// </summary>
        public IPreferencesMapper PreferencesMapper
        {
            get { return GetOrCreateIfNull(ref _preferencesMapper, () => MappersFactory.GetNewPreferencesMapper(this)); }
        }

        /// <summary>
        /// Comes from HelpersFactory rather than MappersFactory, so it is cached in
        /// _preferencesHelper, a different field from PreferencesMapper.
        /// </summary>
        public IPreferencesHelper PreferencesHelper
        {
            get { return GetOrCreateIfNull(ref _preferencesHelper, () => HelpersFactory.GetNewPreferencesHelper(this)); }
        }

        /// <summary>
        /// The factory lambda runs only while _stockArticleMapper is still null; once set,
        /// MappersFactory is not consulted again for this holder.
        /// </summary>
        public IStockArticleMapper StockArticleMapper
        {
            get
            {
                return GetOrCreateIfNull(ref _stockArticleMapper, () => MappersFactory.GetNewStockArticleMapper(this));
            }
        }

        public IStockArticleGammeMapper StockArticleGammeMapper
        {
            get
            {
                return GetOrCreateIfNull(ref _stockArticleGammeMapper, () => MappersFactory.GetNewStockArticleGammeMapper(this));
            }
        }

        /// <summary>
        /// Document checker, created by CheckersFactory on the first read of this property and
        /// reused afterwards.
        /// </summary>
        public IDocumentChecker DocumentChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentChecker, () => CheckersFactory.GetNewDocumentChecker(this));
            }
        }

        /// <summary>
        /// Backed by _documentInsertionExistenceChecker; a caller reading this property twice gets
        /// the identical instance both times.
        /// </summary>
        public IDocumentInsertionExistenceChecker DocumentInsertionExistenceChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentInsertionExistenceChecker, () => CheckersFactory.GetNewDocumentInsertionExistenceChecker(this));
            }
        }

        /// <summary>
        /// The factory call is deferred until this property is first read, so a holder that never
        /// checks line consistency never creates this checker.
        /// </summary>
        public ILignesDocumentConsistencyChecker LignesDocumentConsistencyChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _lignesDocumentConsistencyChecker, () => CheckersFactory.GetNewLignesDocumentConsistencyChecker(this));
            }
        }

        /// <summary>
        /// Created by CheckersFactory.GetNewDocumentAndLignesOMChecker with this holder passed in,
        /// then cached and tracked for disposal.
        /// </summary>
        public IDocumentAndLignesOMChecker DocumentAndLignesOMChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentAndLignesOMChecker, () => CheckersFactory.GetNewDocumentAndLignesOMChecker(this));
            }
        }

        /// <summary>
        /// Lot/serial mapper from MappersFactory, created on the first read and then served from
        /// _lotSerieMapper.
        /// </summary>
        public ILotSerieMapper LotSerieMapper
        {
            get { return GetOrCreateIfNull(ref _lotSerieMapper, () => MappersFactory.GetNewLotSerieMapper(this)); }
        }

        /// <summary>
        /// The lambda is split over two lines but behaves like the others: HelpersFactory is called
        /// once and the result is kept in _lotSerieStockEmplacementHelper.
        /// </summary>
        public ILotSerieStockEmplacementHelper LotSerieStockEmplacementHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _lotSerieStockEmplacementHelper,
                    () => HelpersFactory.GetNewLotSerieStockEmplacementHelper(this));
            }
        }

        /// <summary>
        /// Quantity checker for article lines; CheckersFactory builds it once per holder.
        /// </summary>
        public ILigneArticleQuantiteChecker LigneArticleQuantiteChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleQuantiteChecker,
                                         () => CheckersFactory.GetNewLigneArticleQuantiteChecker(this));
            }
        }

        /// <summary>
        /// Kept in _sensQuantiteLigneArticleChecker, separate from LigneArticleQuantiteChecker, so
        /// the two are independent instances.
        /// </summary>
        public ISensQuantiteLigneArticleChecker SensQuantiteLigneArticleChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _sensQuantiteLigneArticleChecker,
                                         () => CheckersFactory.GetNewSensQuantiteLigneArticleChecker(this));
            }
        }

        /// <summary>
        /// The backing field is _ligneDocumentCacherHelper, and the object is produced by
        /// HelpersFactory.GetNewLigneDocumentCacheHelper.
        /// </summary>
        public ILigneDocumentCacheHelper LigneDocumentCacheHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneDocumentCacherHelper,
                    () => HelpersFactory.GetNewLigneDocumentCacheHelper(this));
            }
        }
        
        /// <summary>
        /// Rounding helper produced by HelpersFactory and reused for the life of the holder.
        /// </summary>
        public IArrondiHelper ArrondiHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _arrondiHelper,
                    () => HelpersFactory.GetNewArrondiHelper(this));
            }
        }
        /// <summary>
        /// Although typed as a checker, this instance is obtained from HelpersFactory, not
        /// CheckersFactory.
        /// </summary>
        public IDataLotSerieChecker DataLotSerieChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _dataLotSerieChecker,
                    () => HelpersFactory.GetNewDataLotSerieChecker(this));
            }
        }

        /// <summary>
        /// Created on demand by CheckersFactory.GetNewLigneDocumentInsertOrUpdateChecker and cached
        /// in _ligneDocumentInsertOrUpdateChecker.
        /// </summary>
        public ILigneDocumentInsertOrUpdateChecker LigneDocumentInsertOrUpdateChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneDocumentInsertOrUpdateChecker,
                    ()=>
                    CheckersFactory.GetNewLigneDocumentInsertOrUpdateChecker(this));
            }
        }

        /// <summary>
        /// Packaging checker for article lines, lazily built and added to the disposable list on
        /// creation.
        /// </summary>
        public ILigneArticleConditionnementChecker LigneArticleConditionnementChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleConditionnementChecker,()=>
                    CheckersFactory.GetNewLigneArticleConditionnementChecker(this));
            }
        }

        /// <summary>
        /// Stock checker for article lines; only the first read pays the construction cost.
        /// </summary>
        public ILigneArticleStockChecker LigneArticleStockChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleStockChecker, () =>
                    CheckersFactory.GetNewLigneArticleStockChecker(this));
            }
        }

        /// <summary>
        /// Stored in _ligneArticleInsertOrUpdateChecker, a field distinct from the one behind
        /// LigneDocumentInsertOrUpdateChecker.
        /// </summary>
        public ILigneArticleInsertOrUpdateChecker LigneArticleInsertOrUpdateChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleInsertOrUpdateChecker,() =>
                    CheckersFactory.GetNewLigneArticleInsertOrUpdateChecker(this));
            }
        }

        /// <summary>
        /// The value is cached in _ligneArticleNomenclatureHelper and built by
        /// HelpersFactory.GetNewLigneArticleNomenclatureHelper, while the property is exposed as
        /// ILigneDocumentNomenclatureHelper.
        /// </summary>
        public ILigneDocumentNomenclatureHelper LigneDocumentNomenclatureHelper
        {
            
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleNomenclatureHelper,()=>
                    HelpersFactory.GetNewLigneArticleNomenclatureHelper(this));
            }
        }


        /// <summary>
        /// Sales and purchase document status checkers use separate fields, so each is created only
        /// when its own property is read.
        /// </summary>
        public IDocumentVenteStatutChecker DocumentVenteStatutChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentVenteStatutChecker,()=>
                    CheckersFactory.GetNewDocumentVenteStatutChecker(this));
                
            }
        }

        public IDocumentAchatStatutChecker DocumentAchatStatutChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _documentAchatStatutChecker, () =>
                    CheckersFactory.GetNewDocumentAchatStatutChecker(this));
            }
        }

        /// <summary>
        /// Currency checker for article lines, from CheckersFactory on first access.
        /// </summary>
        public ILigneArticleDeviseChecker LigneArticleDeviseChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _ligneArticleDeviseChecker, () =>
                    CheckersFactory.GetNewLigneArticleDeviseChecker(this));
            }
        }

        /// <summary>
        /// The factory call wraps across lines, but `this` is still the single argument passed to
        /// the factory.
        /// </summary>
        public ISaisieDeviseCompteGeneralEcritureComptableChecker SaisieDeviseCompteGeneralEcritureComptableChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _saisieDeviseCompteGeneralEcritureComptableChecker,
                                         () =>
                                         CheckersFactory.GetNewSaisieDeviseCompteGeneralEcritureComptableChecker(
                                             this));
            }
        }


        /// <summary>
        /// Quantity counterpart to the currency checker above, cached in its own field.
        /// </summary>
        public ISaisieQuantiteCompteGeneralEcritureComptableChecker SaisieQuantiteCompteGeneralEcritureComptableChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _saisieQuantiteCompteGeneralEcritureComptableChecker,
                                         () =>
                                         CheckersFactory.GetNewSaisieQuantiteCompteGeneralEcritureComptableChecker(
                                             this));
            }
        }
        
        /// <summary>
        /// Actors come from ActorsFactory; the insertor and the deletor for tiers are two separate
        /// cached objects.
        /// </summary>
        public ITiersInsertor TiersInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _tiersInsertor,() =>
                    ActorsFactory.GetNewTiersInsertor(this));
            }
        }

        public ITiersDeletor TiersDeletor
        {
            get
            {
                return GetOrCreateIfNull(ref _tiersDeletor,() =>
                    ActorsFactory.GetNewTiersDeletor(this));
            }
        }

        /// <summary>
        /// The general-account insertor and the free-info updator below each get their own
        /// ActorsFactory call and field.
        /// </summary>
        public ICompteGeneralInsertor CompteGeneralInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _compteGeneralInsertor,() =>
                    ActorsFactory.GetNewCompteGeneralInsertor(this));
            }
        }

        public ICompteGeneralInfoLibresUpdator CompteGeneralInfoLibresUpdator
        {
            get
            {
                return GetOrCreateIfNull(ref _compteGeneralInfoLibresUpdator,() =>
                    ActorsFactory.GetNewCompteGeneralInfoLibresUpdator(this));
            }
        }

        /// <summary>
        /// The text-limit helpers for general accounts, collaborators, banks and analytic accounts
        /// are each built by HelpersFactory and cached separately.
        /// </summary>
        public ICompteGeneralTextLimitHelper CompteGeneralTextLimitHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _compteGeneralTextLimitHelper, ()=>
                    HelpersFactory.GetNewCompteGeneralTextLimitHelper(this));
            }
        }

        public ICollaborateurTextLimitHelper CollaborateurTextLimitHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _collaborateurTextLimitHelper, ()=>
                    HelpersFactory.GetNewCollaborateurTextLimitHelper(this));
            }
        }

        public IBanqueTextLimitHelper BanqueTextLimitHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _banqueTextLimitHelper, ()=>
                    HelpersFactory.GetNewBanqueTextLimitHelper(this));
            }
        }

        public ICompteAnalytiqueTextLimitHelper CompteAnalytiqueTextLimitHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _compteAnalytiqueTextLimitHelper,()=>
                    HelpersFactory.GetNewCompteAnalytiqueTextLimitHelper(this));
            }
        }

        /// <summary>
        /// Delivery-address limit helper, created once through
        /// HelpersFactory.GetNewAdresseLivraisonLimitHelper.
        /// </summary>
        public IAdresseLivraisonLimitHelper AdresseLivraisonLimitHelper
        {
            get
            {
                return GetOrCreateIfNull(ref _adresseLivraisonLimitHelper,()=>
                    HelpersFactory.GetNewAdresseLivraisonLimitHelper(this));
            }
        }

        /// <summary>
        /// The collaborator insert, update and delete actors are three independent lazily created
        /// instances.
        /// </summary>
        public ICollaborateurInsertor CollaborateurInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _collaborateurInsertor, () =>
                    ActorsFactory.GetNewCollaborateurInsertor(this));
            }
        }

        public ICollaborateurUpdator CollaborateurUpdator
        {
            get
            {
                return GetOrCreateIfNull(ref _collaborateurUpdator,
                    () => ActorsFactory.GetNewCollaborateurUpdator(this));
            }
        }

        public ICollaborateurDeletor CollaborateurDeletor
        {
            get
            {
                return GetOrCreateIfNull(ref _collaborateurDeletor,
                    () => ActorsFactory.GetNewCollaborateurDeletor(this));
            }
        }

        /// <summary>
        /// Analytic-account insertor and updator, both from ActorsFactory, each in its own field.
        /// </summary>
        public ICompteAnalytiqueInsertor CompteAnalytiqueInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _compteAnalytiqueInsertor,
                    () => ActorsFactory.GetNewCompteAnalytiqueInsertor(this));
            }
        }

        public ICompteAnalytiqueUpdator CompteAnalytiqueUpdator
        {
            get
            {
                return GetOrCreateIfNull(ref _compteAnalytiqueUpdator,
                    () => ActorsFactory.GetNewCompteAnalytiqueUpdator(this));
            }
        }

        /// <summary>
        /// The bank insert, update and delete actors follow the same create-once pattern, each with
        /// its own field.
        /// </summary>
        public IBanqueInsertor BanqueInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _banqueInsertor,
                    () => ActorsFactory.GetNewBanqueInsertor(this));
            }
        }

        /// <summary>
        /// Contact insertor for tiers, built by ActorsFactory on first read.
        /// </summary>
        public IContactTiersInsertor ContactTiersInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _contactTiersInsertor,
                    () => ActorsFactory.GetNewContactTiersInsertor(this));
            }
        }

        /// <summary>
        /// The property is typed IAdresseInsertor, and its value is produced by
        /// ActorsFactory.GetNewAdresseLivraisonInsertor.
        /// </summary>
        public IAdresseInsertor AdresseInsertor
        {
            get
            {
                return GetOrCreateIfNull(ref _adresseInsertor,
                    () => ActorsFactory.GetNewAdresseLivraisonInsertor(this));
            }
        }

        public IBanqueUpdator BanqueUpdator
        {
            get
            {
                return GetOrCreateIfNull(ref _banqueUpdator,
                    () => ActorsFactory.GetNewBanqueUpdator(this));
            }
        }

        public IBanqueDeletor BanqueDeletor
        {
            get
            {
                return GetOrCreateIfNull(ref _banqueDeletor,
                    () => ActorsFactory.GetNewBanqueDeletor(this));
            }
        }

        /// <summary>
        /// Obtained from HelpersFactory despite the checker name, then cached in
        /// _montantEcritureAnalytiqueChecker.
        /// </summary>
        public IMontantEcritureAnalytiqueChecker MontantEcritureAnalytiqueChecker
        {
            get
            {
                return GetOrCreateIfNull(ref _montantEcritureAnalytiqueChecker,
                    () => HelpersFactory.GetNewMontantEcritureAnalytiqueChecker(this));
            }
        }

        /// <summary>
        /// Shared by every property in this file. `ref` lets it write the newly created object
        /// straight into the caller's backing field, and the IDisposable constraint lets the result
        /// go into the disposable list.
        /// </summary>
        private T GetOrCreateIfNull<T>(ref T t, Func<T> creationFunc) where T : IDisposable
        {
            // Only a null field triggers creation, so an object that is already cached is returned
            // unchanged and the factory is never called twice for it.
            if (t == null)
            {
                t = creationFunc.Invoke();
                // Registration happens only on the creation path, so each created object is added
                // once. If the factory returns null, that null is added and the field stays null,
                // so the next read calls the factory again.
                _disposableInstanciatedList.Add(t);
            }
            // Returns either the object just created or the one cached earlier; the caller cannot
            // tell which.
            return t;
        }
    }
}
