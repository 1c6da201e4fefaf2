/*
 * Shared base for the OM actors. Each actor exposes its helpers, mappers, factories and rollback
 * manager as read-only views of the OMConnexionContext stored on the shared HelperHolder, so they
 * resolve to null when no context is set. OpenExecuteClose either joins a context already set by
 * an outer actor or creates one, runs the action inside it and clears it afterwards. In both cases
 * the subclass hook InitializeCustomHelpersMappersAndFactories runs just before the action, so the
 * fields captured there match the live context.
 */
using TorveVia.Dtos;
using Objets100cLib;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using System.Text;

namespace TorveVia
{
    internal abstract class BaseActorOM
    {
        private readonly OMConnectionParameters _omConnectionParameters;
        /// <summary>
        /// This flag is passed to the OMConnexionContext constructor only when this instance
        /// creates the context; it is not used when joining an existing one.
        /// </summary>
        private readonly bool _estGescom;

        public BaseActorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters, bool estGescom = false)
        {
            // Both dependencies are required: null throws ArgumentNullException at construction
            // rather than at the first call.
            HelperHolder = helperHolder ?? throw new ArgumentNullException(nameof(helperHolder));
            _omConnectionParameters = omConnectionParameters ?? throw new ArgumentNullException(nameof(omConnectionParameters));
            _estGescom = estGescom;
        }

        // =========================================================================
        // PROPRIÉTÉS COMMUNES (Récupérées dynamiquement via le contexte COM actif)
        // =========================================================================

        private OMConnexionContext ActiveContext => HelperHolder.OMCallContext as OMConnexionContext;
        /// <summary>
        /// Shared with other actors. Its OMCallContext slot is how nested actors find and join the
        /// current connection.
        /// </summary>
        protected IHelperHolder HelperHolder { get; private set; }

        /// <summary>
        /// Each property is read again from the active context on every access, so values should
        /// not be kept across calls; they are null whenever no context is set.
        /// </summary>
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
        protected GenericHelper<IBPServiceContactFactory, IBPServiceContact> ServiceContactHelper => ActiveContext?.ServiceContactHelper;
        protected GenericHelper<IBPContactFactory, IBPContact> TypeContactHelper => ActiveContext?.TypeContactHelper;

        /// <summary>
        /// The null-conditional chain makes this null when there is no context or no AppCompta.
        /// </summary>
        protected IBOEcritureFactory3 EcritureFactory => ActiveContext?.AppCompta?.FactoryEcriture;

        /// <summary>
        /// These parameters are used only for creating a new context; a joined context keeps the
        /// parameters it was created with.
        /// </summary>
        protected OMConnectionParameters ConnectionParametersData => _omConnectionParameters;

        // =========================================================================
        // GESTION DE L'ÉTAT ET ROLLBACK
        // =========================================================================
        public RollbackManager RollbackManager => ActiveContext?.RollbackManager;

        // =========================================================================
        // MÉTHODES DE CONFIGURATION ET EXÉCUTION DES CYCLES COM
        // =========================================================================

        public void SetAppGescomAndInitHelpers()
        {
            // Runs the hook directly without opening a context, so the objects it reads come from
            // whichever context is current at that moment.
            InitializeCustomHelpersMappersAndFactories();
        }

        protected void OpenExecuteClose(Action action)
        {
            // A non-null context means an outer actor is already inside OpenExecuteClose on the
            // same HelperHolder.
            IOMCallContext currentContext = HelperHolder.OMCallContext;

            if (currentContext != null)
            {
                // A context of another type is refused outright. Otherwise ActiveContext, which
                // uses an as-cast, would be null and every property would resolve to null.
                if (!(currentContext is OMConnexionContext))
                {
                    throw new InvalidOperationException($"Croisement de versions OM détecté : le contexte actif est '{currentContext.GetType().FullName}' mais cette instance attend '{typeof(OMConnexionContext).FullName}'. Vérifiez que le HelperHolder est associé à la bonne version Sage.");
                }

                // The hook runs again so this actor's own fields point at the shared context. The
                // action then runs directly, without opening or closing anything, which is left to
                // the outer call.
                InitializeCustomHelpersMappersAndFactories();
                action?.Invoke();
            }
            else
            {
                try
                {
                    // The context is stored before the action runs, so nested actors called from
                    // the action see it and join it instead of creating a second one.
                    HelperHolder.OMCallContext = new OMConnexionContext(_omConnectionParameters, _estGescom);

                    // Opening, running and closing are handed to the context itself. The hook is
                    // called inside the handed-over action, so it reads its factories from the
                    // context just stored.
                    ActiveContext.OpenExecuteClose(() =>
                    {
                        InitializeCustomHelpersMappersAndFactories();
                        action?.Invoke();
                    });
                }
                finally
                {
                    // Cleared in finally, even when the action throws, so the next call on this
                    // HelperHolder creates a new context instead of joining a finished one.
                    HelperHolder.OMCallContext = null;
                }
            }
        }

        /// <summary>
        /// Appends the Text of each non-null failure item on its own line; a null collection gives
        /// an empty builder.
        /// </summary>
        protected StringBuilder RecupSbErrors(IFailInfoCol errors)
        {
            StringBuilder sbErrorMessage = new StringBuilder();
            if (errors != null)
            {
                foreach (IFailInfo item in errors)
                {
                    if (item != null)
                    {
                        sbErrorMessage.AppendLine(item.Text);
                    }
                }
            }
            return sbErrorMessage;
        }

        /// <summary>
        /// Empty by default. Subclasses override it to capture factories and build helpers from
        /// AppGescom or AppCompta, and it can run several times on the same instance.
        /// </summary>
        protected virtual void InitializeCustomHelpersMappersAndFactories() { }

        public void Dispose() { }
    }
}
