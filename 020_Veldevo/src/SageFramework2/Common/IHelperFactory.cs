/*
 * Declares the factory through which the rest of the assembly obtains its helper, mapper and
 * checker objects, so callers depend only on the returned interfaces and never name concrete
 * classes. Five creators take no argument; every other one takes an IHelperHolder. Four return
 * types can be obtained either way: IUserCacheHelper, IUserComptaHelper, IUserGescomHelper and
 * IGuidUserChecker. Because it is an interface, every implementation must provide every creator
 * listed here.
 */
using Veldevo.SageFramework.Interface.Helpers;
using SageFramework.Common.Interfaces;

namespace SageFramework2.Common
{
    /// <summary>
    /// Declared internal, so it is not part of the assembly's public surface, and its members can
    /// change without affecting outside consumers.
    /// </summary>
    internal interface IHelperFactory
    {
        /// <summary>
        /// These five creators need no IHelperHolder. Four of their return types also have a
        /// holder-taking creator further down, but ICalendrierHelper is offered only in this
        /// parameterless form.
        /// </summary>
        IUserCacheHelper GetNewUserCacheHelper();
        IUserGescomHelper GetNewUserGescomHelper();
        IUserComptaHelper GetNewUserComptaHelper();
        IGuidUserChecker GetNewGuidUserChecker();
        ICalendrierHelper GetNewCalendrierHelper();

        /// <summary>
        /// From here to the end, every creator takes an IHelperHolder. The signature does not
        /// prevent a caller from passing null.
        /// </summary>
        ITiersMapper GetNewTiersMapper(IHelperHolder helperHolder);
        IParametreTiersMapper GetNewParametreTiersMapper(IHelperHolder helperHolder);
        IDatabaseStructureHelper GetNewDatabaseStructureHelper(IHelperHolder helperHolder);
        IExistenceChecker GetNewExistenceChecker(IHelperHolder helperHolder);
        INumerotationTiersHelper GetNewNumerotationTiersHelper(IHelperHolder helperHolder);
        ICompteGeneralTiersHelper GetNewCompteGeneralTiersHelper(IHelperHolder helperHolder);
        IModeleReglementTiersMapper GetNewModeleReglementTiersMapper(IHelperHolder helperHolder);
        IUtilitiesHelper GetNewUtilitiesHelper(IHelperHolder helperHolder);
        IModeleReglementTiersHelper GetNewModeleReglementTiersHelper(IHelperHolder helperHolder);
        IAdresseLivraisonHelper GetNewAdresseLivraisonHelper(IHelperHolder helperHolder);
        ICompteGeneralMapper GetNewCompteGeneralMapper(IHelperHolder helperHolder);
        /// <summary>
        /// This and the many ...TiersChecker creators that follow each return a distinct checker
        /// interface. Adding another check means adding a method here and implementing it in every
        /// class that implements this factory, or that class no longer compiles.
        /// </summary>
        IAssuranceCreditTiersChecker GetNewAssuranceCreditTiersChecker(IHelperHolder helperHolder);
        IIntituleTiersChecker GetNewIntituleTiersChecker(IHelperHolder helperHolder);
        ICompteCollectifTiersChecker GetNewCompteCollectifTiersChecker(IHelperHolder helperHolder);
        ITiersPayeurTiersChecker GetNewTiersPayeurChecker(IHelperHolder helperHolder);
        ICategorieTarifaireTiersChecker GetNewCategorieTarifaireChecker(IHelperHolder helperHolder);
        ICategorieComptableTiersChecker GetNewCategorieComptableChecker(IHelperHolder helperHolder);
        IModeExpeditionTiersChecker GetNewModeExpeditionTiersChecker(IHelperHolder helperHolder);
        IConditionLivraisonTiersChecker GetNewConditionLivraisonTiersChecker(IHelperHolder helperHolder);
        IModeleReglementTiersChecker GetNewModeleReglementTiersChecker(IHelperHolder helperHolder);
        IDepotTiersChecker GetNewDepotTiersChecker(IHelperHolder helperHolder);
        ICentraleAchatTiersChecker GetNewCentraleAchatTiersChecker(IHelperHolder helperHolder);
        IRepresentantTiersChecker GetNewRepresentantTiersChecker(IHelperHolder helperHolder);
        IRisqueTiersChecker GetNewRisqueTiersChecker(IHelperHolder helperHolder);
        IModeControleEncoursTiersChecker GetNewModeControleEncoursTiersChecker(IHelperHolder helperHolder);
        IPeriodiciteTiersChecker GetNewPeriodiciteTiersChecker(IHelperHolder helperHolder);
        IAutorisationLivraisonPartielleTiersChecker GetNewAutorisationLivraisonPartielleChecker(IHelperHolder helperHolder);
        IFactureParBonLivraisonTiersChecker GetNewFactureParBonLivraisonTiersChecker(IHelperHolder helperHolder);
        IPrioriteLivraisonTiersChecker GetNewPrioriteLivraisonTiersChecker(IHelperHolder helperHolder);
        IDelaiApproTiersChecker GetNewDelaiApproTiersChecker(IHelperHolder helperHolder);
        IDelaiTransportTiersChecker GetNewDelaiTransportTiersChecker(IHelperHolder helperHolder);
        INePasAppliquerPenaliteRetardTiersChecker GetNewNePasAppliquerPenaliteRetardTiersChecker(IHelperHolder helperHolder);
        IDeviseTiersChecker GetNewDeviseTiersChecker(IHelperHolder helperHolder);
        IAbregeTiersChecker GetNewAbregeTiersChecker(IHelperHolder helperHolder);
        IStatistiqueTiersChecker GetNewStatistiqueTiersChecker(IHelperHolder helperHolder);
        IEstProspectTiersChecker GetNewEstProspectTiersChecker(IHelperHolder helperHolder);
        IParametreTiersHelper GetNewParametreTiersHelper(IHelperHolder helperHolder);
        IParametrageGescomHelper GetNewParametrageGescomHelper(IHelperHolder helperHolder);
        ISectionAnalytiqueTiersChecker GetNewSectionAnalytiqueTiersChecker(IHelperHolder helperHolder);
        IInfoLibreChecker GetNewInfoLibreChecker(IHelperHolder helperHolder);
        IParametrageGescomMapper GetNewParametrageGescomMapper(IHelperHolder helperHolder);
        IInfoLibreHelper GetNewInfoLibreHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Overload of the parameterless GetNewGuidUserChecker above, with the same return type. C#
        /// picks between the two by whether an IHelperHolder argument is supplied.
        /// </summary>
        IGuidUserChecker GetNewGuidUserChecker(IHelperHolder helperHolder);
        IInfoLibreMapper GetNewInfoLibreMapper(IHelperHolder helperHolder);
        INatureCompteGeneralMapper GetNewNatureCompteGeneralMapper(IHelperHolder helperHolder);
        ICategorieComptableMapper GetNewCategorieComptableMapper(IHelperHolder helperHolder);
        ICollaborateurMapper GetNewCollaborateurMapper(IHelperHolder helperHolder);
        /// <summary>
        /// The return type is written with its full namespace, so it resolves to the
        /// IAdresseInsertor in Veldevo.SageFramework.Common.ItemActors regardless of the using
        /// directives at the top.
        /// </summary>
        Veldevo.SageFramework.Common.ItemActors.IAdresseInsertor GetNewAdresseInsertor(IHelperHolder helperHolder);
        IIntituleAdresseChecker GetNewIntituleAdresseChecker(IHelperHolder helperHolder);
        IModeExpeditionAdresseChecker GetNewModeExpeditionAdresseChecker(IHelperHolder helperHolder);
        IConditionLivraisonAdresseChecker GetNewConditionLivraisonAdresseChecker(IHelperHolder helperHolder);
        ITypeTiersAdresseChecker GetNewTypeTiersAdresseChecker(IHelperHolder helperHolder);
        IModeExpeditionMapper GetNewModeExpeditionMapper(IHelperHolder helperHolder);
        ICompteGeneralTiersMapper GetNewCompteGeneralTiersMapper(IHelperHolder helperHolder);
        IAdresseLivraisonMapper GetNewAdresseLivraisonMapper(IHelperHolder helperHolder);
        ICalendrierTiersChecker GetNewCalendrierTiersChecker(IHelperHolder helperHolder);
        ICalendrierMapper GetNewCalendrierMapper(IHelperHolder helperHolder);
        /// <summary>
        /// Overload of the parameterless GetNewUserCacheHelper. Both forms return IUserCacheHelper.
        /// </summary>
        IUserCacheHelper GetNewUserCacheHelper(IHelperHolder helperHolder);
        /// <summary>
        /// Named ...Mapper but returns IUserComptaHelper, the same type as the parameterless
        /// GetNewUserComptaHelper. Because the names differ, these are two separate members rather
        /// than overloads, and each must be implemented.
        /// </summary>
        IUserComptaHelper GetNewUserComptaMapper(IHelperHolder helperHolder);
        /// <summary>
        /// Likewise returns IUserGescomHelper under a ...Mapper name, alongside the parameterless
        /// GetNewUserGescomHelper.
        /// </summary>
        IUserGescomHelper GetNewUserGescomMapper(IHelperHolder helperHolder);
    }
}
