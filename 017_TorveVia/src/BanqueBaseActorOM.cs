/*
 * Base class for the bank actors, which opens its connection with the flag set to false. On each
 * hook run it captures AppCompta's bank factory and wraps it, together with the current predicate
 * builder, in a BanqueHelper for subclasses.
 */
using Objets100cLib;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;

namespace TorveVia
{
    internal abstract class BanqueBaseActorOM : BaseActorOM
    {
        protected IBOBanqueFactory BanqueFactory { get; private set; }

        private BanqueHelper _banqueHelper;
        protected BanqueHelper BanqueHelper => _banqueHelper;

        protected BanqueBaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, false) { }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            // Both come from the active context, so they are refreshed on every call, which
            // OpenExecuteClose does before running the action.
            BanqueFactory = AppCompta.FactoryBanque;
            _banqueHelper = new BanqueHelper(BanqueFactory, PredicateBuilder);
        }
    }
}
