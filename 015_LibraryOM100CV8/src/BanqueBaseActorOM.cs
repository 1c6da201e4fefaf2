/*
 * Base class for the bank insert, update and delete actors. It passes estGescom false to
 * BaseActorOM, and its override of InitializeCustomHelpersMappersAndFactories takes the bank
 * factory from AppCompta and builds a BanqueHelper from that factory and the PredicateBuilder.
 * Subclasses reach both through protected properties.
 */
using LibraryOM100CV8;
using Objets100cLibV8_05;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    internal abstract class BanqueBaseActorOM : BaseActorOM
    {
        /// <summary>
        /// Le Factory d'objets IBOBanque.
        /// </summary>
        protected IBOBanqueFactory BanqueFactory { get; private set; }

        /// <summary>
        /// Le Helper pour la classe IBOBanque.
        /// </summary>
        protected BanqueHelper BanqueHelper => _banqueHelper;
        /// <summary>
        /// Stays null until InitializeCustomHelpersMappersAndFactories runs, so BanqueHelper must
        /// not be read before then.
        /// </summary>
        private BanqueHelper _banqueHelper = null;

        protected BanqueBaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, estGescom: false)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            BanqueFactory = AppCompta.FactoryBanque;
            // Built after BanqueFactory is assigned, because the helper receives the factory as an
            // argument.
            _banqueHelper = new BanqueHelper(BanqueFactory, PredicateBuilder);
        }
    }
}
