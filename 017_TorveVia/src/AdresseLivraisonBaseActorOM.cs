/*
 * Base class for the delivery-address actors. It opens its connection with the flag set to true.
 * Each time the hook runs, it builds a delivery-condition helper over AppGescom's ListForward
 * collection, keyed by C_Intitule, which subclasses read through ConditionLivraisonHelper.
 */
using TorveVia.Dtos;
using Objets100cLib;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;

namespace TorveVia
{
    internal abstract class AdresseLivraisonBaseActorOM : BaseActorOM
    {
        private GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison> _conditionLivraisonHelper;

        protected GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison> ConditionLivraisonHelper => _conditionLivraisonHelper;

        protected AdresseLivraisonBaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, true)
        {
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            // This is rebuilt on every hook run, so it always points at the factory of the context
            // that is open at that moment.
            _conditionLivraisonHelper = new GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison>(AppGescom.FactoryConditionLivraison, f => f.ListForward, r => r.C_Intitule);
        }
    }
}
