/*
 * Exposes the accounting-entry checkers, length limitors, readers, mappers, helpers and actors as
 * properties of the shared HelperHolder. Every getter follows the same path: it hands its backing
 * field by reference and a factory lambda to GetOrCreateIfNull, and the factory receives the
 * holder itself through this. Creation comes from one of four factories: CheckersFactory,
 * HelpersFactory, MappersFactory or ActorsFactory. Because each component is given the holder, a
 * checker or helper built here can be handed sibling components through the same instance instead
 * of being wired to them one by one.
 */
#region Using Directives

using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM;
using SageFramework.Common;
using System;
using SageFramework2.Common;

#endregion

// ReSharper disable once CheckNamespace
namespace SageFramework2.BL
{
	// ReSharper disable once InconsistentNaming
	internal partial class HelperHolder: AbstractBaseSageManagerable, IHelperHolder, IDisposable
	// ReSharper restore InconsistentNaming
	{
        // ReSharper disable once InconsistentNaming
        public ICodeTaxeEcritureComptableChecker CodeTaxeEcritureComptableChecker
        {
            // The backing field goes by ref so GetOrCreateIfNull can assign it, and the factory
            // call sits inside a lambda so it runs only when GetOrCreateIfNull invokes it, not on
            // every read of the property.
            get { return GetOrCreateIfNull(ref _codeTaxeEcritureComptableChecker, () => CheckersFactory.GetNewCodeTaxeEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionInsertionChecker RegistreRevisionInsertionChecker
        {
            // The insertion checker for the revision register comes from CheckersFactory and is
            // stored in its own field, separate from the presence checker below, which has a
            // longer name.
            get { return GetOrCreateIfNull(ref _registreRevisionInsertionChecker, () => CheckersFactory.GetNewRegistreRevisionInsertionChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPresenceRegistreRevisionOnEcritureComptableInsertionChecker
            PresenceRegistreRevisionOnEcritureComptableInsertionChecker
        {
            // The getter is split over several lines only because of the long type and factory
            // names; it works like the one-line getters.
            get
            {
                // This follows the same pattern as the other getters: the field passed by ref here
                // must be the one that belongs to this property, or two properties would share or
                // overwrite one instance.
                return GetOrCreateIfNull(ref _presenceRegistreRevisionOnEcritureComptableInsertionChecker,
                                         () => CheckersFactory.
                                             GetNewPresenceRegistreRevisionOnEcritureComptableInsertionChecker(this));
            }
        }

        // ReSharper disable once InconsistentNaming
        public IIdReglementEcritureComptableChecker IdReglementEcritureComptableChecker
        {
            // The payment-id checker for an entry is built by CheckersFactory with the holder
            // passed in.
            get { return GetOrCreateIfNull(ref _idReglementEcritureComptableChecker, () => CheckersFactory.GetNewIdReglementEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroTiersEcritureComptableChecker NumeroTiersEcritureComptableChecker
        {
            // The third-party number checker for an entry is created through CheckersFactory and
            // kept in its own field.
            get { return GetOrCreateIfNull(ref _numeroTiersEcritureComptableChecker, () => CheckersFactory.GetNewNumeroTiersEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPeriodeJournalHelper PeriodeJournalHelper
        {
            // The period and journal helper comes from HelpersFactory, not CheckersFactory, and is
            // kept apart from the mapper and lock helper below, which have separate fields.
            get { return GetOrCreateIfNull(ref _periodeJournalHelper, () => HelpersFactory.GetNewPeriodeJournalHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPeriodeJournalMapper PeriodeJournalMapper
        {
            // The period and journal mapper is created by MappersFactory.
            get { return GetOrCreateIfNull(ref _periodeJournalMapper, () => MappersFactory.GetNewPeriodeJournalMapper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPeriodeJournalLockHelper PeriodeJournalLockHelper
        {
            // The lock helper for a period and journal has its own backing field, separate from
            // PeriodeJournalHelper.
            get { return GetOrCreateIfNull(ref _periodeJournalLockHelper, () => HelpersFactory.GetNewPeriodeJournalLockHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroPieceComptableHelper NumeroPieceComptableHelper
        {
            // The helper for the accounting piece number comes from HelpersFactory;
            // LastPieceReader below is a separate object with its own field.
            get { return GetOrCreateIfNull(ref _numeroPieceComptableHelper, () => HelpersFactory.GetNewNumeroPieceComptableHelper(this)); }
        }
        
        // ReSharper disable once InconsistentNaming
        public ILastPieceReader LastPieceReader
        {
            // The reader for the last piece is built by HelpersFactory.
            get { return GetOrCreateIfNull(ref _lastPieceReader, () => HelpersFactory.GetNewLastPieceReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroClotureReader NumeroClotureReader
        {
            // The backing field is _numeroClotureHelper, while the factory method is
            // GetNewNumeroClotureReader; any change to this property must keep that field passed
            // here.
            get { return GetOrCreateIfNull(ref _numeroClotureHelper, () => HelpersFactory.GetNewNumeroClotureReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRefreshSageDisplayHelper RefreshSageDisplayHelper
        {
            // The display refresh helper is created by HelpersFactory and stored like the others.
            get { return GetOrCreateIfNull(ref _refreshSageDisplayHelper, () => HelpersFactory.GetNewRefreshSageDisplayHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcNoByCbMarqReader EcNoByCbMarqReader
        {
            // The reader that maps a cbMarq to an EC_No is created by HelpersFactory.
            get { return GetOrCreateIfNull(ref _ecNoByCbMarqReader, () => HelpersFactory.GetNewEcNoByCbMarqReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IVentilationAnalytiqueObligatoireChecker VentilationAnalytiqueObligatoireChecker
        {
            // The checker for mandatory analytic distribution is built by CheckersFactory and
            // stored in its own field.
            get { return GetOrCreateIfNull(ref _ventilationAnalytiqueObligatoireChecker, () => CheckersFactory.GetNewVentilationAnalytiqueObligatoireChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPairPlanSectionAnalytiqueChecker PairPlanSectionAnalytiqueChecker
        {
            // The checker for a plan and section pair is separate from PlanAnalytiqueChecker
            // below; each has its own field.
            get { return GetOrCreateIfNull(ref _pairPlanSectionAnalytiqueChecker, () => CheckersFactory.GetNewPairPlanSectionAnalytiqueChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPlanAnalytiqueChecker PlanAnalytiqueChecker
        {
            // The checker for the analytic plan alone comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _planAnalytiqueChecker, () => CheckersFactory.GetNewPlanAnalytiqueChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IJournauxAutorisantAnalytiqueChecker JournauxAutorisantAnalytiqueChecker
        {
            // The checker for journals that allow analytic entries is created through
            // CheckersFactory.
            get { return GetOrCreateIfNull(ref _journauxAutorisantAnalytiqueChecker, () => CheckersFactory.GetNewJournauxAutorisantAnalytiqueChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ICompteGeneralAutorisantAnalytiqueChecker CompteGeneralAutorisantAnalytiqueChecker
        {
            // The checker for general accounts that allow analytic entries is built by
            // CheckersFactory.
            get { return GetOrCreateIfNull(ref _compteGeneralAutorisantAnalytiqueChecker, () => CheckersFactory.GetNewCompteGeneralAutorisantAnalytiqueChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcritureLightDataReader EcritureLightDataReader
        {
            // The light-data reader for entries comes from HelpersFactory, not from a checker
            // factory.
            get { return GetOrCreateIfNull(ref _ecritureLightDataReader, () => HelpersFactory.GetNewEcritureLightDataReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcheanceDataEcritureComptableChecker EcheanceDataEcritureComptableChecker
        {
            // The checker for due-date data on an entry is created by CheckersFactory.
            get { return GetOrCreateIfNull(ref _echeanceDataEcritureComptableChecker, () => CheckersFactory.GetNewEcheanceDataEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcritureInfoLettrageChecker EcritureInfoLettrageChecker
        {
            // The checker for an entry's lettrage information comes from CheckersFactory; the
            // actor that performs lettrage is EcritureLettrator further down.
            get { return GetOrCreateIfNull(ref _ecritureInfoLettrageChecker, () => CheckersFactory.GetNewEcritureInfoLettrageChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEquilibrePieceComptableChecker EquilibrePieceComptableChecker
        {
            // The balance checker for an accounting piece is built by CheckersFactory with the
            // holder passed in.
            get { return GetOrCreateIfNull(ref _equilibrePieceComptableChecker, () => CheckersFactory.GetNewEquilibrePieceComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ICompteTiersRequisEcritureComptableChecker CompteTiersRequisEcritureComptableChecker
        {
            // The checker for a required third-party account is created by CheckersFactory.
            get { return GetOrCreateIfNull(ref _compteTiersRequisEcritureComptableChecker, () => CheckersFactory.GetNewCompteTiersRequisEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IExerciceComptableValideChecker ExerciceComptableValideChecker
        {
            // The checker for a valid fiscal year comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _exerciceComptableValideChecker, () => CheckersFactory.GetNewExerciceComptableValideChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IPeriodeJournalClotureeChecker PeriodeJournalClotureeChecker
        {
            // The checker for a closed period or journal is separate from PeriodeJournalHelper and
            // PeriodeJournalLockHelper.
            get { return GetOrCreateIfNull(ref _periodeJournalClotureeChecker, () => CheckersFactory.GetNewPeriodeJournalClotureeChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IDateSaisieEcritureComptableChecker DateSaisieEcritureComptableChecker
        {
            // The entry-date checker is built by CheckersFactory; the due-date checker below has
            // its own field.
            get { return GetOrCreateIfNull(ref _dateSaisieEcritureComptableChecker, () => CheckersFactory.GetNewDateSaisieEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IDateEcheanceEcritureComptableChecker DateEcheanceEcritureComptableChecker
        {
            // The due-date checker for an entry comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _dateEcheanceEcritureComptableChecker, () => CheckersFactory.GetNewDateEcheanceEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ICompteGeneralEcritureComptableLenghtLimitor CompteGeneralEcritureComptableLenghtLimitor
        {
            // The Lenght spelling appears in the type, the field and the factory method, so a
            // rename has to change all three together. The general-account limitor is created by
            // CheckersFactory.
            get { return GetOrCreateIfNull(ref _compteGeneralEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewCompteGeneralEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroTiersEcritureComptableLenghtLimitor NumeroTiersEcritureComptableLenghtLimitor
        {
            // The third-party number length limitor is separate from
            // NumeroTiersEcritureComptableChecker, with its own field and factory method.
            get { return GetOrCreateIfNull(ref _numeroTiersEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewNumeroTiersEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ICodeTaxeEcritureComptableLenghtLimitor CodeTaxeEcritureComptableLenghtLimitor
        {
            // The tax code length limitor comes from CheckersFactory and is separate from
            // CodeTaxeEcritureComptableChecker at the top of this file.
            get { return GetOrCreateIfNull(ref _codeTaxeEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewCodeTaxeEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IIntituleEcritureComptableLenghtLimitor IntituleEcritureComptableLenghtLimitor
        {
            // The label length limitor for an entry is built by CheckersFactory.
            get { return GetOrCreateIfNull(ref _intituleEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewIntituleEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IReferenceEcritureComptableLenghtLimitor ReferenceEcritureComptableLenghtLimitor
        {
            // The reference length limitor is created by CheckersFactory.
            get { return GetOrCreateIfNull(ref _referenceEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewReferenceEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroFactureEcritureComptableLenghtLimitor NumeroFactureEcritureComptableLenghtLimitor
        {
            // The invoice-number length limitor comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _numeroFactureEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewNumeroFactureEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INumeroPieceEcritureComptableLenghtLimitor NumeroPieceEcritureComptableLenghtLimitor
        {
            // The piece-number length limitor is separate from NumeroPieceComptableHelper, which
            // comes from HelpersFactory.
            get { return GetOrCreateIfNull(ref _numeroPieceEcritureComptableLenghtLimitor, () => CheckersFactory.GetNewNumeroPieceEcritureComptableLenghtLimitor(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ITiersValidityEcritureComptableChecker TiersValidityEcritureComptableChecker
        {
            // The third-party validity checker for an entry is created by CheckersFactory.
            get { return GetOrCreateIfNull(ref _tiersValidityEcritureComptableChecker, () => CheckersFactory.GetNewTiersValidityEcritureComptableChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionMapper RegistreRevisionMapper
        {
            // The revision register mapper comes from MappersFactory.
            get { return GetOrCreateIfNull(ref _registreRevisionMapper, () => MappersFactory.GetNewRegistreRevisionMapper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IExerciceDossierMapper ExerciceDossierMapper
        {
            // The mapper for a file's fiscal year is built by MappersFactory.
            get { return GetOrCreateIfNull(ref _exerciceDossierMapper, () => MappersFactory.GetNewExerciceDossierMapper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionDeletor RegistreRevisionDeletor
        {
            // The revision register deletor comes from ActorsFactory, the factory used for
            // components that carry out an operation rather than check or read.
            get { return GetOrCreateIfNull(ref _registreRevisionDeletor, () => ActorsFactory.GetNewRegistreRevisionDeletor(this)); }
        } 

        // ReSharper disable once InconsistentNaming
        public SageFramework.Common.Interfaces.ILettrageEcritureHelper LettrageEcritureHelper
        {
            // The type is written with its full SageFramework.Common.Interfaces namespace, which
            // fixes which ILettrageEcritureHelper the property returns among the imported
            // namespaces.
            get { return GetOrCreateIfNull(ref _lettrageEcritureHelper, () => HelpersFactory.GetNewLettrageEcritureHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ILettrageReader LettrageReader
        {
            // The lettrage reader comes from MappersFactory, not HelpersFactory, even though its
            // name ends in Reader.
            get { return GetOrCreateIfNull(ref _lettrageReader, () => MappersFactory.GetNewLettrageReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INextEcheanceReglementHelper NextEcheanceReglementHelper
        {
            // The helper for the next payment due date is created by HelpersFactory.
            get { return GetOrCreateIfNull(ref _nextEcheanceReglementHelper, () => HelpersFactory.GetNewNextEcheanceReglementHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IReglementTiersHelper ReglementTiersHelper
        {
            // The third-party payment helper comes from HelpersFactory.
            get { return GetOrCreateIfNull(ref _reglementTiersHelper, () => HelpersFactory.GetNewReglementTiersHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public INatureCompteGeneralHelper NatureCompteGeneralHelper
        {
            // The helper for a general account's nature is built by HelpersFactory.
            get { return GetOrCreateIfNull(ref _natureCompteGeneralHelper, () => HelpersFactory.GetNewNatureCompteGeneralHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcrituresComptablesOMChecker EcrituresComptablesOMChecker
        {
            // The checker for the accounting-entry object model comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _ecrituresComptablesOMChecker, () => CheckersFactory.GetNewEcrituresComptablesOMChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ICommonEncoderPropertyChecker CommonEncoderPropertyChecker
        {
            // The checker for common encoder properties is created by CheckersFactory.
            get { return GetOrCreateIfNull(ref _commonEncoderPropertyChecker, () => CheckersFactory.GetNewCommonEncoderPropertyChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcrituresAnalytiquesOMChecker EcrituresAnalytiquesOMChecker
        {
            // The checker for the analytic-entry object model is separate from
            // EcrituresComptablesOMChecker, with its own field.
            get { return GetOrCreateIfNull(ref _ecrituresAnalytiquesOMChecker, () => CheckersFactory.GetNewEcrituresAnalytiquesOMChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcritureCollectionPostInsertReader EcritureCollectionPostInsertReader
        {
            // The reader used after a collection of entries is inserted comes from HelpersFactory.
            get { return GetOrCreateIfNull(ref _ecritureCollectionPostInsertReader, () => HelpersFactory.GetNewEcritureCollectionPostInsertReader(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionDateDebutChecker RegistreRevisionDateDebutChecker
        {
            // The date checkers for a revision register's start and end dates are built by
            // HelpersFactory, although their names end in Checker.
            get { return GetOrCreateIfNull(ref _registreRevisionDateDebutChecker, () => HelpersFactory.GetNewRegistreRevisionDateDebutChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionDateFinChecker RegistreRevisionDateFinChecker
        {
            // The end-date checker has its own field, separate from the start-date checker above.
            get { return GetOrCreateIfNull(ref _registreRevisionDateFinChecker, () => HelpersFactory.GetNewRegistreRevisionDateFinChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IRegistreRevisionLienEcritureChecker RegistreRevisionLienEcritureChecker
        {
            // The checker for the link between a register and an entry comes from CheckersFactory.
            get { return GetOrCreateIfNull(ref _registreRevisionLienEcritureChecker, () => CheckersFactory.GetNewRegistreRevisionLienEcritureChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IModeReglementUpdator ModeReglementUpdator
        {
            // The payment-mode updator is an actor from ActorsFactory.
            get { return GetOrCreateIfNull(ref _modeReglementUpdator, () => ActorsFactory.GetNewModeReglementUpdator(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IEcritureLettrator EcritureLettrator
        {
            // The actor that performs lettrage on entries comes from ActorsFactory.
            get { return GetOrCreateIfNull(ref _ecritureLettrator, () => ActorsFactory.GetNewEcritureLettrator(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ISaisieModeReglementActivatedChecker CGEcheanceActivatedChecker
        {
            // The property is exposed under the name CGEcheanceActivatedChecker but typed as
            // ISaisieModeReglementActivatedChecker; callers see only the interface.
            get { return GetOrCreateIfNull(ref _cgEcheanceActivatedChecker, () => CheckersFactory.GetNewCGEcheanceActivatedChecker(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IDeviseDossierHelper DeviseDossierHelper
        {
            // The helper for a file's currency is created by HelpersFactory.
            get { return GetOrCreateIfNull(ref _deviseDossierHelper, () => HelpersFactory.GetNewDeviseDossierHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public IApplyAccountingCurrencyIfMatchHelper ApplyAccountingCurrencyIfMatchHelper
        {
            // The helper that applies the accounting currency on a match is built by
            // HelpersFactory.
            get { return GetOrCreateIfNull(ref _applyAccountingCurrencyIfMatchHelper, () => HelpersFactory.GetNewApplyAccountingCurrencyIfMatchHelper(this)); }
        }

        // ReSharper disable once InconsistentNaming
        public ITypeNatureCompteToTypeTiersConvertor TypeNatureCompteToTypeTiersConvertor
        {
            // The convertor from an account nature type to a third-party type comes from
            // HelpersFactory, like the other helpers in this file.
            get { return GetOrCreateIfNull(ref _typeNatureCompteToTypeTiersConvertor, () => HelpersFactory.GetNewTypeNatureCompteToTypeTiersConvertor(this)); }
        }
    }
}
