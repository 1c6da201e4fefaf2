/*
 * Exposes the document-related mappers, checkers, helpers and actors of HelperHolder as read-only
 * properties. Every getter follows one shape: it hands GetOrCreateIfNull a reference to a backing
 * field together with a lambda that calls a factory method with this holder. MappersFactory builds
 * mappers, CheckersFactory builds checkers, HelpersFactory builds helpers, and ActorsFactory
 * builds the transformator, insertors and deletors. Each object a factory builds receives the same
 * holder instance as its argument. The backing fields are the only state the getters touch, and
 * none of the properties has a setter.
 */
#region Using Directives




using TorveVia;

using SageFramework;
using SageFramework.Common;
using SageFramework.Common.Interfaces;


using SageFramework2.Common;

using Veldevo.SageFramework.Common.ItemActors;

#endregion

#pragma warning disable CS0169 // Le champ 'membre' n'est jamais utilisé

namespace SageFramework2.BL
{
    internal partial class HelperHolder : AbstractBaseSageManagerable, IHelperHolder, System.IDisposable
    {
        #region Properties

        /// <summary>
        /// Mapper for the sales numbering series. The purchase and internal series mappers that
        /// follow sit in separate fields, so each kind of document has its own mapper property.
        /// </summary>
        public ISoucheVenteMapper SoucheVenteMapper
        {
            get
            {
                // Wrapping the factory call in a lambda means it cannot run before
                // GetOrCreateIfNull is entered. Passing _soucheVenteMapper by ref gives that
                // method the field itself rather than a copy of its value, so anything it stores
                // there is what later reads of the field see.
                return this.GetOrCreateIfNull(ref _soucheVenteMapper, () => MappersFactory.GetNewSoucheVenteMapper(this));
            }
        }

        public ISoucheAchatMapper SoucheAchatMapper
        {
            get
            {
                // Same shape as the sales mapper, but the purchase mapper lives in
                // _soucheAchatMapper.
                return this.GetOrCreateIfNull(ref _soucheAchatMapper, () => MappersFactory.GetNewSoucheAchatMapper(this));
            }
        }

        public ISoucheInterneMapper SoucheInterneMapper
        {
            get
            {
                // The internal-document series mapper comes from its own factory method and field.
                return this.GetOrCreateIfNull(ref _soucheInterneMapper, () => MappersFactory.GetNewSoucheInterneMapper(this));
            }
        }

        /// <summary>
        /// This is the first of the checkers. From here most members are built through
        /// CheckersFactory instead of MappersFactory, but the shape stays the same: a field passed
        /// by ref and a lambda that gives this holder to the factory.
        /// </summary>
        public INumeroDocumentChecker NumeroDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _numeroDocumentChecker, () => CheckersFactory.GetNewNumeroDocumentChecker(this));
            }
        }

        /// <summary>
        /// The date checker is separate from the number checkers above and below. Each gets its own
        /// field, so building one does not assign the others.
        /// </summary>
        public IDocumentDateChecker DocumentDateChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentDateChecker, () => CheckersFactory.GetNewDocumentDateChecker(this));
            }
        }

        /// <summary>
        /// The length check on the document number is a separate object from NumeroDocumentChecker,
        /// each with its own interface, factory method and field.
        /// </summary>
        public INumeroDocumentLengthChecker NumeroDocumentLengthChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _numeroDocumentLengthChecker, () => CheckersFactory.GetNewNumeroDocumentLengthChecker(this));
            }
        }

        public IConditionLivraisonDocumentChecker ConditionLivraisonDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _conditionLivraisonDocumentChecker, () => CheckersFactory.GetNewConditionLivraisonDocumentChecker(this));
            }
        }

        /// <summary>
        /// This is the sales-document checker. Purchase, stock and internal counterparts appear
        /// further down, each built by a distinct CheckersFactory method.
        /// </summary>
        public IDocumentVenteChecker DocumentVenteChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentVenteChecker, () => CheckersFactory.GetNewDocumentVenteChecker(this));
            }
        }

        /// <summary>
        /// The Collaborateur checkers that follow cover document, sales manager, seller, insert,
        /// update, profile and name-uniqueness checks. Each is a separate property with its own
        /// field, so reading one never writes another's field.
        /// </summary>
        public ICollaborateurDocumentChecker CollaborateurDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _collaborateurDocumentChecker, () => CheckersFactory.GetNewCollaborateurDocumentChecker(this));
            }
        }

        public IChefVenteChecker ChefVenteChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _chefVenteChecker, () => CheckersFactory.GetNewChefVenteChecker(this));
            }
        }

        public ICollaborateurEstVendeurChecker CollaborateurEstVendeurChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _collaborateurEstVendeurChecker, () => CheckersFactory.GetNewCollaborateurEstVendeurChecker(this));
            }
        }

        public ICollaborateurInsertChecker CollaborateurInsertChecker
        {
            get
            {
                // Insert and update checks for collaborators are distinct objects, so code that
                // validates a new record and code that validates a change can hold different
                // checkers.
                return this.GetOrCreateIfNull(ref _collaborateurInsertChecker, () => CheckersFactory.GetNewCollaborateurInsertChecker(this));
            }
        }

        public ICollaborateurUpdateChecker CollaborateurUpdateChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _collaborateurUpdateChecker, () => CheckersFactory.GetNewCollaborateurUpdateChecker(this));
            }
        }

        public ICollaborateurProfilChecker CollaborateurProfilChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _collaborateurProfilChecker, () => CheckersFactory.GetNewCollaborateurProfilChecker(this));
            }
        }

        public ICollaborateurUniciteNomPrenomChecker CollaborateurUniciteNomPrenomChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _collaborateurUniciteNomPrenomChecker, () => CheckersFactory.GetNewCollaborateurUniciteNomPrenomChecker(this));
            }
        }

        /// <summary>
        /// The bank checkers come in three parts: insert, update and BIC code. Each is obtained
        /// independently through CheckersFactory.
        /// </summary>
        public IBanqueInsertChecker BanqueInsertChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _banqueInsertChecker, () => CheckersFactory.GetNewBanqueInsertChecker(this));
            }
        }

        public IBanqueUpdateChecker BanqueUpdateChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _banqueUpdateChecker, () => CheckersFactory.GetNewBanqueUpdateChecker(this));
            }
        }

        public IBanqueCodeBicChecker BanqueCodeBicChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _banqueCodeBicChecker, () => CheckersFactory.GetNewBanqueCodeBicChecker(this));
            }
        }

        /// <summary>
        /// The shipping-cost check is a checker built by CheckersFactory. The
        /// DocumentFraisPortHelper further down is a different object, built by HelpersFactory with
        /// its own field.
        /// </summary>
        public IFraisPortDocumentChecker FraisPortDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _fraisPortDocumentChecker, () => CheckersFactory.GetNewFraisPortDocumentChecker(this));
            }
        }

        /// <summary>
        /// Mandatory-field checking for a whole document. The line-level checks for documents and
        /// articles appear near the end, under their own properties.
        /// </summary>
        public IMandatoryFieldsDocumentChecker MandatoryFieldsDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _mandatoryFieldsDocumentChecker, () => CheckersFactory.GetNewMandatoryFieldsDocumentChecker(this));
            }
        }

        public INumeroTiersDocumentChecker NumeroTiersDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _numeroTiersDocumentChecker, () => CheckersFactory.GetNewNumeroTiersDocumentChecker(this));
            }
        }

        /// <summary>
        /// This is the sales-specific version of NumeroTiersDocumentChecker. The two use different
        /// fields and factory methods, so each property may return a different object.
        /// </summary>
        public INumeroTiersDocumentVenteChecker NumeroTiersDocumentVenteChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _numeroTiersDocumentVenteChecker, () => CheckersFactory.GetNewNumeroTiersDocumentVenteChecker(this));
            }
        }

        /// <summary>
        /// The paying-party checker has a sales-specific counterpart,
        /// TiersPayeurDocumentVenteChecker, further down, stored in another field.
        /// </summary>
        public ITiersPayeurDocumentChecker TiersPayeurDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _tiersPayeurDocumentChecker, () => CheckersFactory.GetNewTiersPayeurDocumentChecker(this));
            }
        }

        public IModeleReglementChecker ModeleReglementChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _modeleReglementChecker, () => CheckersFactory.GetNewModeleReglementChecker(this));
            }
        }

        public IDepotChecker DepotChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _depotChecker, () => CheckersFactory.GetNewDepotChecker(this));
            }
        }

        public ICodeAffaireChecker CodeAffaireChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _codeAffaireChecker, () => CheckersFactory.GetNewCodeAffaireChecker(this));
            }
        }

        /// <summary>
        /// The purchase, stock and internal document checkers sit next to each other. Each is
        /// produced by its own CheckersFactory method.
        /// </summary>
        public IDocumentAchatChecker DocumentAchatChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentAchatChecker, () => CheckersFactory.GetNewDocumentAchatChecker(this));
            }
        }

        public IDocumentStockChecker DocumentStockChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentStockChecker, () => CheckersFactory.GetNewDocumentStockChecker(this));
            }
        }

        public IDocumentInterneChecker DocumentInterneChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentInterneChecker, () => CheckersFactory.GetNewDocumentInterneChecker(this));
            }
        }

        /// <summary>
        /// Although it sits among the checkers, this member is built by HelpersFactory, as its
        /// Helper interface says. When adding a member, choose the factory by the kind of object it
        /// is, not by where it sits in the list.
        /// </summary>
        public IDocumentTypeInterneLibelleHelper DocumentTypeInterneLibelleHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentTypeInterneLibelleHelper, () => HelpersFactory.GetNewDocumentTypeInterneLibelleHelper(this));
            }
        }

        public ITiersPayeurDocumentVenteChecker TiersPayeurDocumentVenteChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _tiersPayeurDocumentVenteChecker, () => CheckersFactory.GetNewTiersPayeurDocumentVenteChecker(this));
            }
        }

        public ICentraleAchatDocumentChecker CentraleAchatDocumentChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _centraleAchatDocumentChecker, () => CheckersFactory.GetNewCentraleAchatDocumentChecker(this));
            }
        }

        /// <summary>
        /// Built by CheckersFactory like its neighbours and stored in _spcChecker.
        /// </summary>
        public ISpcChecker SpcChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _spcChecker, () => CheckersFactory.GetNewSpcChecker(this));
            }
        }

        /// <summary>
        /// This is the header mapper. DocumentMapper and DocumentLineMapper further down are
        /// separate mapper properties with their own fields.
        /// </summary>
        public IEnteteDocumentMapper EnteteDocumentMapper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _enteteDocumentMapper, () => MappersFactory.GetNewEnteteDocumentMapper(this));
            }
        }

        public IDocumentTransformator DocumentTransformator
        {
            get
            {
                // DocumentTransformator is the first member here built by ActorsFactory. The
                // insertors and deletors near the end come from the same factory.
                return this.GetOrCreateIfNull(ref _documentTransformator, () => ActorsFactory.GetNewDocumentTransformator(this));
            }
        }

        public IGetDlNoByDlLigneAndDoPieceHelper GetDlNoByDlLigneAndDoPieceHelper
        {
            get
            {
                // Built by HelpersFactory and stored in _getDlNoByDlLigneAndDoPieceHelper.
                return this.GetOrCreateIfNull(ref _getDlNoByDlLigneAndDoPieceHelper, () => HelpersFactory.GetNewGetDlNoByDlLigneAndDoPieceHelper(this));
            }
        }

        /// <summary>
        /// The property name keeps the GetNew prefix of the factory method it calls, so callers
        /// read it as GetNewGetDLPieceAndOrigineTypeHelper. Its value is stored in
        /// _getNewGetDLPieceAndOrigineTypeHelper.
        /// </summary>
        public IGetDLPieceAndOrigineTypeHelper GetNewGetDLPieceAndOrigineTypeHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _getNewGetDLPieceAndOrigineTypeHelper, () => HelpersFactory.GetNewGetDLPieceAndOrigineTypeHelper(this));
            }
        }

        public ISqlOMHelper SqlOMHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _sqlOMHelper, () => HelpersFactory.GetNewSqlOMHelper(this));
            }
        }

        public ICodeIsoDeviseHelper CodeIsoDeviseHelper
        {
            get
            {
                // The backing field is named _codeIsoDeviseMapper, while the property and factory
                // method use Helper. Search for that field name when tracing where this instance
                // is stored.
                return this.GetOrCreateIfNull(ref _codeIsoDeviseMapper, () => HelpersFactory.GetNewCodeIsoDeviseHelper(this));
            }
        }

        public IEcritureLettrageElementsHelper EcritureLettrageElementsHelper
        {
            get
            {
                // The field name ends in s while the property name is singular. Use
                // _ecritureLettrageElementsHelpers as written when following this value.
                return this.GetOrCreateIfNull(ref _ecritureLettrageElementsHelpers, () => HelpersFactory.GetNewEcritureLettrageElementsHelper(this));
            }
        }

        public IConcreteDocumentInstanciationHelper ConcreteDocumentInstanciationHelper
        {
            get
            {
                // Built by HelpersFactory like the other helpers. Its field is
                // _concreteDocumentInstanciationHelper.
                return this.GetOrCreateIfNull(ref _concreteDocumentInstanciationHelper, () => HelpersFactory.GetNewConcreteDocumentInstanciationHelper(this));
            }
        }

        public IDocumentFraisPortHelper DocumentFraisPortHelper
        {
            get
            {
                // The shipping-cost, shipping-mode, payment-model and payment-condition helpers
                // that follow are four separate HelpersFactory products, each with its own field.
                return this.GetOrCreateIfNull(ref _documentFraisPortHelper, () => HelpersFactory.GetNewDocumentFraisPortHelper(this));
            }
        }

        public IDocumentExpeditionModeHelper DocumentExpeditionModeHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentExpeditionModeHelper, () => HelpersFactory.GetNewDocumentExpeditionModeHelper(this));
            }
        }

        public IDocumentModeleReglementHelper DocumentModeleReglementHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentModeleReglementHelper, () => HelpersFactory.GetNewDocumentModeleReglementHelper(this));
            }
        }

        public IDocumentConditionReglementHelper DocumentConditionReglementHelper
        {
            get
            {
                // DocumentConditionReglementHelper comes from HelpersFactory. The
                // DocumentConditionReglementMapper below is a different object from
                // MappersFactory, so the helper and the mapper are not the same instance.
                return this.GetOrCreateIfNull(ref _documentConditionReglementHelper, () => HelpersFactory.GetNewDocumentConditionReglementHelper(this));
            }
        }

        public IDocumentHelper DocumentHelper
        {
            get
            {
                // This is the general document helper. DocumentLigneHelper below is its line-level
                // counterpart, stored in a separate field.
                return this.GetOrCreateIfNull(ref _documentHelper, () => HelpersFactory.GetNewDocumentHelper(this));
            }
        }

        public IDocumentLigneHelper DocumentLigneHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentLigneHelper, () => HelpersFactory.GetNewDocumentLigneHelper(this));
            }
        }

        public IDocumentTypeLibelleHelper DocumentTypeLibelleHelper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentTypeLibelleHelper, () => HelpersFactory.GetNewDocumentTypeLibelleHelper(this));
            }
        }

        public IDocumentConditionReglementMapper DocumentConditionReglementMapper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentConditionReglementMapper, () => MappersFactory.GetNewDocumentConditionReglementMapper(this));
            }
        }

        public IDocumentMapper DocumentMapper
        {
            get
            {
                // DocumentMapper and DocumentLineMapper are obtained separately, so mapping a
                // header and mapping its lines go through two different properties.
                return this.GetOrCreateIfNull(ref _documentMapper, () => MappersFactory.GetNewDocumentMapper(this));
            }
        }

        public IDocumentLineMapper DocumentLineMapper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentLineMapper, () => MappersFactory.GetNewDocumentLineMapper(this));
            }
        }

        public IMotifPertesDevisMapper MotifPertesDevisMapper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _motifPertesDevisMapper, () => MappersFactory.GetNewMotifPertesDevisMapper(this));
            }
        }

        public IDocumentInterneInfoMapper DocumentInterneInfoMapper
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentInterneInfoMapper, () => MappersFactory.GetNewDocumentInterneInfoMapper(this));
            }
        }

        public IDocumentInsertor DocumentInsertor
        {
            get
            {
                // DocumentInsertor and DocumentLineInsertor are distinct actors. The same split
                // applies to the two deletors below.
                return this.GetOrCreateIfNull(ref _documentInsertor, () => ActorsFactory.GetNewDocumentInsertor(this));
            }
        }

        public IDocumentLineInsertor DocumentLineInsertor
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentLineInsertor, () => ActorsFactory.GetNewDocumentLineInsertor(this));
            }
        }

        public IDocumentDeletor DocumentDeletor
        {
            get
            {
                // The deleting actors come from ActorsFactory like the insertors. Each has its own
                // field, so creating the document deletor leaves the line deletor's field
                // unassigned.
                return this.GetOrCreateIfNull(ref _documentDeletor, () => ActorsFactory.GetNewDocumentDeletor(this));
            }
        }

        public IDocumentLineDeletor DocumentLineDeletor
        {
            get
            {
                return this.GetOrCreateIfNull(ref _documentLineDeletor, () => ActorsFactory.GetNewDocumentLineDeletor(this));
            }
        }

        public ILigneDocumentMandatoryFieldsAndExistenceChecker LigneDocumentMandatoryFieldsAndExistenceChecker
        {
            get
            {
                // The value is stored in _ligneDocumentChecker, a shorter name than the
                // property's. The article variant below likewise uses _ligneArticleChecker.
                return this.GetOrCreateIfNull(ref _ligneDocumentChecker, () => CheckersFactory.GetNewLigneDocumentMandatoryFieldsAndExistenceChecker(this));
            }
        }

        public ILigneArticleMandatoryFieldsAndExistenceChecker LigneArticleMandatoryFieldsAndExistenceChecker
        {
            get
            {
                return this.GetOrCreateIfNull(ref _ligneArticleChecker, () => CheckersFactory.GetNewLigneArticleMandatoryFieldsAndExistenceChecker(this));
            }
        }

        public ILigneOMChecker LigneOMChecker
        {
            get
            {
                // A new member follows the same shape: pass its own field by ref and a factory
                // lambda that receives this. Passing another property's field would make the two
                // properties share the same storage.
                return this.GetOrCreateIfNull(ref _ligneOMChecker, () => CheckersFactory.GetNewLigneOMChecker(this));
            }
        }

        #endregion
    }
}
#pragma warning restore CS0169 // Le champ 'membre' n'est jamais utilisé
