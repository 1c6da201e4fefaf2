/*
 * Releases the objects a HelperHolder has built up. CompleteCleanProcess overrides the
 * AbstractBaseSageManagerable member and first calls Dispose on every non-null entry of
 * _disposableInstanciatedList. It then hands each named helper, mapper, checker, reader,
 * initializer, insertor, updator and deletor field to DisposeAndSetToNull by reference. There is
 * no branching beyond null checks, so the order of the statements is the order of teardown. The
 * only shared state is the instance fields of this partial class. No exception is caught, so one
 * failing call stops every call after it.
 */
using SageFramework2.Common;

namespace SageFramework2.BL
{
    internal partial class HelperHolder : AbstractBaseSageManagerable,

        SageFramework.Common.Interfaces.IHelperHolder
    {
        /// <summary>
        /// Each field is passed with ref, so DisposeAndSetToNull can assign to the field itself
        /// rather than to a copy of its reference. That is what lets a single call both release the
        /// object and change what the field holds afterwards. Because of ref, every argument here
        /// must be an assignable field or local; a property would not compile in this position. A
        /// disposable member of HelperHolder reaches DisposeAndSetToNull through this method only
        /// if it has its own line below.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            // Indexes the list rather than enumerating it, and reads Count again before each pass,
            // so the loop bound follows any change made to the list while it runs. The ?. operator
            // skips null entries: a list holding [a, null, b] calls Dispose on a and b only. An
            // empty list runs zero passes and goes straight to the named fields.
            for (var i = 0; i < _disposableInstanciatedList.Count; i++)
                _disposableInstanciatedList[i]?.Dispose();

            // All list entries are disposed before the first named field is touched. The named
            // fields then follow strictly in statement order, one call each. If any call throws,
            // every field below it keeps its current value and is not passed to
            // DisposeAndSetToNull.
            DisposeAndSetToNull(ref _tiersDeletor);
            DisposeAndSetToNull(ref _databaseStructureHelper);
            DisposeAndSetToNull(ref _numerotationTiersHelper);
            DisposeAndSetToNull(ref _tiersMapper);
            DisposeAndSetToNull(ref _parametreTiersMapper);
            DisposeAndSetToNull(ref _compteGeneralTiersHelper);
            DisposeAndSetToNull(ref _utilitiesHelper);
            DisposeAndSetToNull(ref _existenceChecker);
            DisposeAndSetToNull(ref _adresseLivraisonHelper);
            DisposeAndSetToNull(ref _compteGeneralMapper);

            // Blank lines only group related fields for reading and have no effect on behaviour.
            // Moving a line between groups changes just its position in the teardown sequence, and
            // so which fields are already released if a later call throws.
            DisposeAndSetToNull(ref _assuranceCreditTiersChecker);
            DisposeAndSetToNull(ref _intituleTiersChecker);
            DisposeAndSetToNull(ref _compteCollectifTiersChecker);
            DisposeAndSetToNull(ref _tiersPayeurTiersChecker);
            DisposeAndSetToNull(ref _categorieTarifaireTiersChecker);
            DisposeAndSetToNull(ref _categorieComptableTiersChecker);
            DisposeAndSetToNull(ref _modeExpeditionTiersChecker);
            DisposeAndSetToNull(ref _conditionLivraisonTiersChecker);
            DisposeAndSetToNull(ref _modeleReglementTiersChecker);
            DisposeAndSetToNull(ref _depotTiersChecker);
            DisposeAndSetToNull(ref _centraleAchatTiersChecker);
            DisposeAndSetToNull(ref _representantTiersChecker);
            DisposeAndSetToNull(ref _risqueTiersChecker);
            DisposeAndSetToNull(ref _modeControleEncoursTiersChecker);
            DisposeAndSetToNull(ref _periodiciteTiersChecker);
            DisposeAndSetToNull(ref _autorisationLivraisonPartielleChecker);
            DisposeAndSetToNull(ref _factureParBonLivraisonTiersChecker);
            DisposeAndSetToNull(ref _prioriteLivraisonTiersChecker);
            DisposeAndSetToNull(ref _delaiApproTiersChecker);
            DisposeAndSetToNull(ref _delaiTransportTiersChecker);
            DisposeAndSetToNull(ref _nePasAppliquerPenaliteRetardTiersChecker);
            DisposeAndSetToNull(ref _deviseTiersChecker);
            DisposeAndSetToNull(ref _abregeTiersChecker);
            DisposeAndSetToNull(ref _statistiqueTiersChecker);
            DisposeAndSetToNull(ref _estProspectTiersChecker);
            DisposeAndSetToNull(ref _parametreTiersHelper);
            DisposeAndSetToNull(ref _parametrageGescomHelper);

            // Same pattern for the fields named after sections analytiques, infos libres and the
            // user GUID. Each takes one by-ref call whose outcome for the field is decided by
            // DisposeAndSetToNull.
            DisposeAndSetToNull(ref _sectionAnalytiqueTiersChecker);
            DisposeAndSetToNull(ref _infoLibreChecker);
            DisposeAndSetToNull(ref _infoLibreHelper);
            DisposeAndSetToNull(ref _guidUserChecker);
            DisposeAndSetToNull(ref _infolibreMapper);

            DisposeAndSetToNull(ref _natureCompteGeneralMapper);
            DisposeAndSetToNull(ref _categorieComptableMapper);
            DisposeAndSetToNull(ref _collaborateurMapper);

            // Address-related insertor, checkers and mappers come after all the tiers checkers
            // above. Any of these is released only if every earlier call in the method returned
            // normally.
            DisposeAndSetToNull(ref _adresseInsertor);
            DisposeAndSetToNull(ref _intituleAdresseChecker);
            DisposeAndSetToNull(ref _modeExpeditionAdresseChecker);
            DisposeAndSetToNull(ref _conditionLivraisonAdresseChecker);
            DisposeAndSetToNull(ref _typeTiersAdresseChecker);
            DisposeAndSetToNull(ref _modeExpeditionMapper);
            DisposeAndSetToNull(ref _compteGeneralTiersMapper);
            DisposeAndSetToNull(ref _modeleReglementTiersMapper);
            DisposeAndSetToNull(ref _adresseLivraisonMapper);

            DisposeAndSetToNull(ref _calendrierTiersChecker);
            DisposeAndSetToNull(ref _calendrierMapper);

            DisposeAndSetToNull(ref _exerciceDossierMapper);
            DisposeAndSetToNull(ref _deviseDossierHelper);
            DisposeAndSetToNull(ref _applyAccountingCurrencyIfMatchHelper);

            DisposeAndSetToNull(ref _contactTiersChecker);
            DisposeAndSetToNull(ref _contactTiersMapper);

            DisposeAndSetToNull(ref _taxeMapper);
            DisposeAndSetToNull(ref _mentionExonerationTaxeMapper);

            // _peppolHelper stands alone in its group but is handled exactly like its neighbours.
            // Its field is passed by reference, so afterwards it holds whatever
            // DisposeAndSetToNull leaves in it.
            DisposeAndSetToNull(ref _peppolHelper);

            DisposeAndSetToNull(ref _sectionCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _planAnalytiqueCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _abregeCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _niveauAnalyseCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _niveauAnalyseMapper);
            DisposeAndSetToNull(ref _raccourciCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _intituleCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _nbSautCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _estEnSommeilCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _genererReportANouveauCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _datesCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _typeCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _domaineCompteAnalytiqueChecker);
            DisposeAndSetToNull(ref _collaborateurCompteAnalytiqueChecker);

            // Article-related readers and mappers follow the compte analytique checkers. Those
            // checkers have therefore already been passed to DisposeAndSetToNull when these calls
            // run.
            DisposeAndSetToNull(ref _enumGammeReader);
            DisposeAndSetToNull(ref _gammeMapper);
            DisposeAndSetToNull(ref _gammeArticleMapper);
            DisposeAndSetToNull(ref _criteriaMapper);
            DisposeAndSetToNull(ref _combinaisonArticleReader);
            DisposeAndSetToNull(ref _articleMapper);
            // _articleStatistique lacks the role suffix carried by the surrounding names but goes
            // through the same call. The only requirement the ref argument imposes is an
            // assignable field whose type the helper accepts.
            DisposeAndSetToNull(ref _articleStatistique);
            DisposeAndSetToNull(ref _uniteVenteMapper);
            DisposeAndSetToNull(ref _catalogueMapper);
            DisposeAndSetToNull(ref _statistiqueArticleReader);
            DisposeAndSetToNull(ref _articleFournisseurMapper);
            DisposeAndSetToNull(ref _nomenclatureArticleMapper);

            DisposeAndSetToNull(ref _conditionnementHelper);
            DisposeAndSetToNull(ref _gammeArticleParametersChecker);
            DisposeAndSetToNull(ref _conditionnementArticleMapper);
            DisposeAndSetToNull(ref _familleDataReader);
            DisposeAndSetToNull(ref _enumGammeMapper);
            DisposeAndSetToNull(ref _arteNumRefMapper);
            DisposeAndSetToNull(ref _enumereConditionnementReader);
            DisposeAndSetToNull(ref _insertConditionnementArticleHelper);
            DisposeAndSetToNull(ref _insertGammesArticleHelper);
            DisposeAndSetToNull(ref _articleReferenceChecker);
            DisposeAndSetToNull(ref _articleExistenceFamilleChecker);
            DisposeAndSetToNull(ref _articleGammesChecker);
            DisposeAndSetToNull(ref _articleConditionnementChecker);
            DisposeAndSetToNull(ref _compatibiliteVenteAuDebitChecker);
            DisposeAndSetToNull(ref _articleEnumsValidityChecker);
            // The run of article initializers is released one after another in declaration-like
            // order. A throw from any of them stops the rest of this run and every group further
            // down.
            DisposeAndSetToNull(ref _articleCatalogueInitializer);
            DisposeAndSetToNull(ref _articleCodeFiscalInitializer);
            DisposeAndSetToNull(ref _articleCodeBarresInitializer);
            DisposeAndSetToNull(ref _articleCoefficientInitializer);
            DisposeAndSetToNull(ref _articlePoidsBrutInitializer);
            DisposeAndSetToNull(ref _articlePoidsNetInitializer);
            DisposeAndSetToNull(ref _articleCoutStandardInitializer);
            DisposeAndSetToNull(ref _articleDelaiLivraisonInitializer);
            DisposeAndSetToNull(ref _articleDelaiFabricationInitializer);
            DisposeAndSetToNull(ref _articleDelaiSecuriteInitializer);
            DisposeAndSetToNull(ref _articleCodeEDIInitializer);
            DisposeAndSetToNull(ref _articleGarantieInitializer);
            DisposeAndSetToNull(ref _articleLanguesInitializer);
            DisposeAndSetToNull(ref _articleNbColisInitializer);
            DisposeAndSetToNull(ref _articlePaysInitializer);
            DisposeAndSetToNull(ref _articlePhotoInitializer);
            DisposeAndSetToNull(ref _articlePrevisionInitializer);
            DisposeAndSetToNull(ref _articlePrixInitializer);
            DisposeAndSetToNull(ref _articleQuantitesInitializer);
            DisposeAndSetToNull(ref _articleSubstitutInitializer);
            DisposeAndSetToNull(ref _articleUniteVenteInitializer);
            DisposeAndSetToNull(ref _articleNomenclatureChecker);
            DisposeAndSetToNull(ref _articleMandatoryFieldChecker);
            DisposeAndSetToNull(ref _articleUpdateChecker);
            DisposeAndSetToNull(ref _trackingHelper);
            DisposeAndSetToNull(ref _articleTrackingHelper);
            DisposeAndSetToNull(ref _suiviStockArticleChecker);

            // Fields whose names refer to facture électronique, EDI and pays are handled after all
            // article helpers. They use the same single by-ref call.
            DisposeAndSetToNull(ref _factureElectroniqueAssujettissementTVATiersChecker);
            DisposeAndSetToNull(ref _factureElectroniqueAutreIdentifiantTiersChecker);
            DisposeAndSetToNull(ref _factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker);
            DisposeAndSetToNull(ref _codeEDITiersChecker);
            DisposeAndSetToNull(ref _paysMapper);

            DisposeAndSetToNull(ref _tarifClientHelper);

            DisposeAndSetToNull(ref _intituleStatistiquesMapper);

            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueMapper);
            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueValeurChecker);
            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueTypeRoutageChecker);
            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueIntituleChecker);
            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueIndexChecker);
            DisposeAndSetToNull(ref _routageReceptionFactureElectroniqueNumeroTiersChecker);
            DisposeAndSetToNull(ref _statistiqueTiersMapper);
            DisposeAndSetToNull(ref _enumereStatistiqueTiersMapper);

            // Écriture comptable and analytique mappers start the accounting part of the sequence.
            // The checkers, readers and helpers for écritures, journals and périodes come right
            // after.
            DisposeAndSetToNull(ref _ecritureComptableMapper);
            DisposeAndSetToNull(ref _ecritureAnalytiqueMapper);

            DisposeAndSetToNull(ref _dateEcritureComptableChecker);
            DisposeAndSetToNull(ref _userCacheHelper);
            DisposeAndSetToNull(ref _userComptaMapper);
            DisposeAndSetToNull(ref _userGescomMapper);
            DisposeAndSetToNull(ref _codeJournalEcritureComptableChecker);
            DisposeAndSetToNull(ref _montantDataEcritureComptableInitializer);
            DisposeAndSetToNull(ref _compteGeneralEcritureComptableChecker);
            DisposeAndSetToNull(ref _codeTaxeEcritureComptableChecker);
            DisposeAndSetToNull(ref _idReglementEcritureComptableChecker);
            DisposeAndSetToNull(ref _numeroTiersEcritureComptableChecker);
            DisposeAndSetToNull(ref _periodeJournalHelper);
            DisposeAndSetToNull(ref _periodeJournalMapper);
            DisposeAndSetToNull(ref _periodeJournalLockHelper);
            DisposeAndSetToNull(ref _numeroPieceComptableHelper);
            DisposeAndSetToNull(ref _lastPieceReader);
            DisposeAndSetToNull(ref _numeroClotureHelper);
            DisposeAndSetToNull(ref _refreshSageDisplayHelper);
            DisposeAndSetToNull(ref _ecNoByCbMarqReader);

            DisposeAndSetToNull(ref _ventilationAnalytiqueObligatoireChecker);
            DisposeAndSetToNull(ref _pairPlanSectionAnalytiqueChecker);
            DisposeAndSetToNull(ref _planAnalytiqueChecker);
            DisposeAndSetToNull(ref _journauxAutorisantAnalytiqueChecker);
            DisposeAndSetToNull(ref _compteGeneralAutorisantAnalytiqueChecker);
            DisposeAndSetToNull(ref _ecritureLightDataReader);
            DisposeAndSetToNull(ref _echeanceDataEcritureComptableChecker);
            DisposeAndSetToNull(ref _equilibrePieceComptableChecker);
            DisposeAndSetToNull(ref _compteTiersRequisEcritureComptableChecker);
            DisposeAndSetToNull(ref _exerciceComptableValideChecker);
            DisposeAndSetToNull(ref _periodeJournalClotureeChecker);
            DisposeAndSetToNull(ref _dateSaisieEcritureComptableChecker);
            DisposeAndSetToNull(ref _dateEcheanceEcritureComptableChecker);
            DisposeAndSetToNull(ref _dateHelper);
            // The LenghtLimitor fields are written exactly as they are named in the class. A ref
            // argument binds to the field by that name, so renaming the field means renaming it on
            // these lines too.
            DisposeAndSetToNull(ref _compteGeneralEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _numeroTiersEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _codeTaxeEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _intituleEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _referenceEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _numeroFactureEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _numeroPieceEcritureComptableLenghtLimitor);
            DisposeAndSetToNull(ref _tiersValidityEcritureComptableChecker);

            // Registre révision insertor, checkers and deletor are grouped with
            // _ecritureAnalytiqueInsertor. All of them are released before the lettrage and
            // règlement helpers below.
            DisposeAndSetToNull(ref _ecritureAnalytiqueInsertor);
            DisposeAndSetToNull(ref _registreRevisionInsertor);
            DisposeAndSetToNull(ref _registreRevisionInsertionChecker);
            DisposeAndSetToNull(ref _registreRevisionDeletor);
            DisposeAndSetToNull(ref _presenceRegistreRevisionOnEcritureComptableInsertionChecker);

            DisposeAndSetToNull(ref _lettrageEcritureHelper);
            DisposeAndSetToNull(ref _ecritureInfoLettrageChecker);
            DisposeAndSetToNull(ref _lettrageReader);
            DisposeAndSetToNull(ref _nextEcheanceReglementHelper);
            DisposeAndSetToNull(ref _reglementTiersHelper);
            DisposeAndSetToNull(ref _ecrituresComptablesOMChecker);
            DisposeAndSetToNull(ref _commonEncoderPropertyChecker);
            DisposeAndSetToNull(ref _ecrituresAnalytiquesOMChecker);
            DisposeAndSetToNull(ref _ecritureCollectionPostInsertReader);

            DisposeAndSetToNull(ref _registreRevisionDateDebutChecker);
            DisposeAndSetToNull(ref _registreRevisionDateFinChecker);
            DisposeAndSetToNull(ref _registreRevisionLienEcritureChecker);

            DisposeAndSetToNull(ref _articleUpdateChecker);
            DisposeAndSetToNull(ref _cgEcheanceActivatedChecker);
            DisposeAndSetToNull(ref _natureCompteGeneralHelper);
            DisposeAndSetToNull(ref _typeNatureCompteToTypeTiersConvertor);
            DisposeAndSetToNull(ref _soucheVenteMapper);
            DisposeAndSetToNull(ref _soucheAchatMapper);
            DisposeAndSetToNull(ref _soucheInterneMapper);

            // Document-level checkers start here; the document helpers, mappers, insertors and
            // deletors follow in the next blocks. Everything in this block runs after the whole
            // accounting part above.
            DisposeAndSetToNull(ref _numeroDocumentChecker);
            DisposeAndSetToNull(ref _documentDateChecker);
            DisposeAndSetToNull(ref _numeroDocumentLengthChecker);
            DisposeAndSetToNull(ref _conditionLivraisonDocumentChecker);
            DisposeAndSetToNull(ref _documentVenteChecker);
            DisposeAndSetToNull(ref _collaborateurDocumentChecker);
            DisposeAndSetToNull(ref _fraisPortDocumentChecker);
            DisposeAndSetToNull(ref _mandatoryFieldsDocumentChecker);
            DisposeAndSetToNull(ref _numeroTiersDocumentChecker);
            DisposeAndSetToNull(ref _numeroTiersDocumentVenteChecker);
            DisposeAndSetToNull(ref _tiersPayeurDocumentChecker);
            DisposeAndSetToNull(ref _modeleReglementChecker);
            DisposeAndSetToNull(ref _depotChecker);
            DisposeAndSetToNull(ref _codeAffaireChecker);
            DisposeAndSetToNull(ref _documentAchatChecker);
            DisposeAndSetToNull(ref _documentStockChecker);
            DisposeAndSetToNull(ref _documentInterneChecker);
            DisposeAndSetToNull(ref _documentTypeInterneLibelleHelper);
            DisposeAndSetToNull(ref _tiersPayeurDocumentVenteChecker);
            DisposeAndSetToNull(ref _centraleAchatDocumentChecker);
            DisposeAndSetToNull(ref _spcChecker);
            DisposeAndSetToNull(ref _codeIsoDeviseMapper);

            DisposeAndSetToNull(ref _ecritureLettrageElementsHelpers);
            DisposeAndSetToNull(ref _concreteDocumentInstanciationHelper);
            DisposeAndSetToNull(ref _documentFraisPortHelper);
            DisposeAndSetToNull(ref _documentExpeditionModeHelper);
            DisposeAndSetToNull(ref _documentModeleReglementHelper);
            DisposeAndSetToNull(ref _documentConditionReglementHelper);
            DisposeAndSetToNull(ref _documentHelper);
            DisposeAndSetToNull(ref _documentLigneHelper);
            DisposeAndSetToNull(ref _documentTypeLibelleHelper);

            DisposeAndSetToNull(ref _documentConditionReglementMapper);
            DisposeAndSetToNull(ref _documentMapper);
            DisposeAndSetToNull(ref _documentLineMapper);
            DisposeAndSetToNull(ref _motifPertesDevisMapper);
            DisposeAndSetToNull(ref _documentInterneInfoMapper);

            // Document and line insertors and deletors are released after the document mappers and
            // helpers above.
            DisposeAndSetToNull(ref _documentInsertor);
            DisposeAndSetToNull(ref _documentLineInsertor);
            DisposeAndSetToNull(ref _documentDeletor);

            DisposeAndSetToNull(ref _documentLineDeletor);
            DisposeAndSetToNull(ref _ligneDocumentChecker);
            DisposeAndSetToNull(ref _ligneArticleChecker);
            DisposeAndSetToNull(ref _ligneOMChecker);
            DisposeAndSetToNull(ref _ligneDepotDepotChecker);
            DisposeAndSetToNull(ref _documentDepotDepotLigneDepotDepotChecker);

            DisposeAndSetToNull(ref _emplacementMapper);
            DisposeAndSetToNull(ref _stockArticleGammeEmplacementMapper);
            DisposeAndSetToNull(ref _preferencesMapper);
            DisposeAndSetToNull(ref _preferencesHelper);

            DisposeAndSetToNull(ref _enteteDocumentMapper);
            DisposeAndSetToNull(ref _stockArticleMapper);

            DisposeAndSetToNull(ref _documentChecker);
            DisposeAndSetToNull(ref _documentInsertionExistenceChecker);
            DisposeAndSetToNull(ref _lignesDocumentConsistencyChecker);
            DisposeAndSetToNull(ref _documentAndLignesOMChecker);
            DisposeAndSetToNull(ref _lotSerieMapper);
            DisposeAndSetToNull(ref _lotSerieStockEmplacementHelper);
            DisposeAndSetToNull(ref _documentTransformator);

            DisposeAndSetToNull(ref _getDlNoByDlLigneAndDoPieceHelper);
            DisposeAndSetToNull(ref _getNewGetDLPieceAndOrigineTypeHelper);

            // Ligne-level checkers and helpers, including _sqlOMHelper and _arrondiHelper, are
            // handled late in the sequence. Any failure in the document blocks above means these
            // fields are never passed to DisposeAndSetToNull.
            DisposeAndSetToNull(ref _sqlOMHelper);
            DisposeAndSetToNull(ref _ligneArticleQuantiteChecker);
            DisposeAndSetToNull(ref _sensQuantiteLigneArticleChecker);
            DisposeAndSetToNull(ref _ligneDocumentCacherHelper);
            DisposeAndSetToNull(ref _arrondiHelper);
            DisposeAndSetToNull(ref _dataLotSerieChecker);

            DisposeAndSetToNull(ref _ligneDocumentInsertOrUpdateChecker);
            DisposeAndSetToNull(ref _ligneArticleConditionnementChecker);
            DisposeAndSetToNull(ref _ligneArticleStockChecker);
            DisposeAndSetToNull(ref _ligneArticleInsertOrUpdateChecker);
            DisposeAndSetToNull(ref _ligneArticleNomenclatureHelper);
            DisposeAndSetToNull(ref _documentVenteStatutChecker);
            DisposeAndSetToNull(ref _documentAchatStatutChecker);
            DisposeAndSetToNull(ref _ligneArticleDeviseChecker);
            DisposeAndSetToNull(ref _saisieDeviseCompteGeneralEcritureComptableChecker);
            
            // Insertors, updators, deletors and text-limit helpers for tiers, comptes généraux,
            // collaborateurs and banques close the sequence. They run after every document and
            // ligne field has been handled.
            DisposeAndSetToNull(ref _tiersInsertor);
            DisposeAndSetToNull(ref _modeReglementUpdator);
            DisposeAndSetToNull(ref _ecritureLettrator);
            DisposeAndSetToNull(ref _compteGeneralInsertor);
            DisposeAndSetToNull(ref _compteGeneralInfoLibresUpdator);
            DisposeAndSetToNull(ref _compteGeneralTextLimitHelper);
            DisposeAndSetToNull(ref _collaborateurTextLimitHelper);
            DisposeAndSetToNull(ref _banqueTextLimitHelper);
            DisposeAndSetToNull(ref _compteAnalytiqueTextLimitHelper);
            DisposeAndSetToNull(ref _collaborateurInsertor);
            DisposeAndSetToNull(ref _collaborateurUpdator);
            DisposeAndSetToNull(ref _collaborateurDeletor);
            DisposeAndSetToNull(ref _banqueInsertor);
            DisposeAndSetToNull(ref _contactTiersInsertor);
            DisposeAndSetToNull(ref _banqueUpdator);
            DisposeAndSetToNull(ref _banqueDeletor);
            DisposeAndSetToNull(ref _banqueInsertChecker);
            DisposeAndSetToNull(ref _banqueUpdateChecker);
            DisposeAndSetToNull(ref _banqueCodeBicChecker);
            DisposeAndSetToNull(ref _saisieQuantiteCompteGeneralEcritureComptableChecker);
            // Last call of the method. It runs only if every Dispose and DisposeAndSetToNull call
            // before it has returned without throwing.
            DisposeAndSetToNull(ref _montantEcritureAnalytiqueChecker);

        }
    }
}
