/*
 * Base for actors that call the Sage object model through a per-call connection context stored on
 * the helper holder. Every protected helper property reads its value from that context, so these
 * properties yield null outside an action run by OpenExecuteClose. OpenExecuteClose either joins a
 * context already on the holder, for nested calls, or creates one. It then runs the action inside
 * the context's own open/close wrapper and clears the holder afterwards. Subclasses override the
 * initialization hook to build objects that need the live context; the hook runs before each
 * action.
 */
using Veldevo.SageFramework.Common.Extensions;
using System;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Comparers;
using System.Text;
using Veldevo.SageFramework.Common.Exceptions;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace LibraryOM100CV8
{
    internal abstract class BaseActorOM
    {
        private readonly OMConnectionParameters _omConnectionParameters;
        /// <summary>
        /// Passed unchanged to each connection context that OpenExecuteClose creates.
        /// </summary>
        private readonly bool _estGescom;

        public BaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters, bool estGescom = false)
        {
            HelperHolder = helperHolder ?? throw new ArgumentNullException("helperHolder");
            _omConnectionParameters = omConnectionParameters ?? throw new ArgumentNullException("omConnectionParameters");
            _estGescom = estGescom;
        }

        /// <summary>
        /// Null when no context is active or when the holder carries a context of another type;
        /// every property below then yields null through the null-conditional access.
        /// </summary>
        private Dtos.OMConnexionContext ActiveContext => HelperHolder.OMCallContext as Dtos.OMConnexionContext;

        //Proprietes
        protected IHelperHolder HelperHolder { get; private set; }
        protected BSCIALApplication100c AppGescom => ActiveContext?.AppGescom;
        protected BSCPTAApplication100c AppCompta => ActiveContext?.AppCompta;
        protected IPredicateBuilder PredicateBuilder => ActiveContext?.PredicateBuilder;
        protected DepotEmplacementHelper DepotEmplacementHelper => ActiveContext?.DepotEmplacementHelper;
        protected DepotHelper DepotHelper => ActiveContext?.DepotHelper;
        protected ModeleReglementHelper ModeleReglementHelper => ActiveContext?.ModeleReglementHelper;
        protected ClientLivraisonHelper ClientLivraisonHelper => ActiveContext?.ClientLivraisonHelper;
        protected RegistreRevisionMapper RegistreRevisionMapper => ActiveContext?.RegistreRevisionMapper;
        protected ReglementHelper ReglementHelper => ActiveContext?.ReglementHelper;
        protected CollaborateurHelper CollaborateurHelper => ActiveContext?.CollaborateurHelper;
        protected InfosLibresMapper InfosLibresMapper => ActiveContext?.InfosLibresMapper;
        protected GenericHelper<IBPDeviseFactory2, IBPDevise2> DeviseHelper => ActiveContext?.DeviseHelper;
        protected GenericHelper<IBPPeriodiciteFactory, IBPPeriodicite> PeriodiciteHelper => ActiveContext?.PeriodiciteHelper;
        protected GenericHelper<IBPCodeRisqueFactory, IBPCodeRisque> CodeRisqueHelper => ActiveContext?.CodeRisqueHelper;
        protected GenericHelper<IBPCategorieTarifFactory, IBPCategorieTarif> CategorieComptaTarifHelper => ActiveContext?.CategorieComptaTarifHelper;
        protected GenericHelper<IBPAnalytiqueFactory3, IBPAnalytique3> PlanAnalytiqueHelper => ActiveContext?.PlanAnalytiqueHelper;
        protected GenericHelper<IBPCategorieComptaAchatFactory, IBICategorieCompta> CategorieComptaAchatHelper => ActiveContext?.CategorieComptaAchatHelper;
        protected GenericHelper<IBPCategorieComptaVenteFactory, IBICategorieCompta> CategorieComptaVenteHelper => ActiveContext?.CategorieComptaVenteHelper;
        protected GenericHelper<IBPExpeditionFactory3, IBPExpedition3> ModeExpeditionHelper => ActiveContext?.ModeExpeditionHelper;
        protected GenericHelper<IBPAnalyseFactory, IBPAnalyse> AnalyseHelper => ActiveContext?.AnalyseHelper;
        protected IBOEcritureFactory3 EcritureFactory => ActiveContext?.AppCompta?.FactoryEcriture;
        protected OMConnectionParameters ConnectionParametersData => _omConnectionParameters;
        public RollbackManager RollbackManager => ActiveContext?.RollbackManager;

        //Methodes
        public void SetAppGescomAndInitHelpers()
        {
            // Runs only the initialization hook and opens no connection, so the hook sees whatever
            // context is currently on the holder.
            InitializeCustomHelpersMappersAndFactories();
        }

        protected void OpenExecuteClose(Action action)
        {
            var existingContext = HelperHolder.OMCallContext;
            // A context already present means this call is nested inside another OpenExecuteClose.
            // It is reused rather than reopened, and clearing it is left to the outer call.
            if (existingContext != null)
            {
                // A context of a different type would make ActiveContext null and every helper
                // property with it, so the mismatch is rejected before anything runs.
                if (!(existingContext is Dtos.OMConnexionContext))
                {
                    throw new InvalidOperationException(
                        "Croisement de versions OM détecté : le contexte actif est '" +
                        existingContext.GetType().FullName +
                        "' mais cette instance attend '" +
                        typeof(Dtos.OMConnexionContext).FullName +
                        "'. Vérifiez que le HelperHolder est associé à la bonne version Sage.");
                }
                // The hook runs again for the nested call so that objects built by this instance
                // bind to the shared context.
                InitializeCustomHelpersMappersAndFactories();
                action?.Invoke();
                return;
            }

            try
            {
                // The context is stored on the holder before its wrapper runs, so ActiveContext
                // resolves inside the action.
                HelperHolder.OMCallContext = new Dtos.OMConnexionContext(_omConnectionParameters, _estGescom);
                ActiveContext.OpenExecuteClose(() =>
                {
                    InitializeCustomHelpersMappersAndFactories();
                    action?.Invoke();
                });
            }
            finally
            {
                // Cleared even when opening or the action throws, so a later call on the same
                // holder creates a fresh context instead of joining a stale one.
                HelperHolder.OMCallContext = null;
            }
        }

        /// <summary>
        /// Collects the text of each non-null failure, one line per entry; a null collection gives
        /// an empty builder.
        /// </summary>
        protected StringBuilder RecupSbErrors(IFailInfoCol errors)
        {
            var sbErrors = new StringBuilder();

            if (errors != null)
            {
                foreach (IFailInfo error in errors)
                {
                    if (error != null) sbErrors.AppendLine(error.Text);
                }
            }

            return sbErrors;
        }

        /// <summary>
        /// Empty by default. Override it to build helpers, mappers or factories that need the open
        /// connection.
        /// </summary>
        protected virtual void InitializeCustomHelpersMappersAndFactories()
        {

        }


        public void Dispose()
        {

        }
    }
}
