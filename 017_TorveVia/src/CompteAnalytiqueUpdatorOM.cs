/*
 * Updates an existing analytic account from a data-model object: it validates the input, resolves
 * the analytic plan through PlanAnalytiqueHelper, confirms the section exists in that plan, reads
 * the stored account, applies the allowed changes through CompteAnalytiqueOMMapper and the
 * free-info mapper, then writes it back. The factories are set in
 * InitializeCustomHelpersMappersAndFactories and used only inside the delegate given to
 * OpenExecuteClose.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using System;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class CompteAnalytiqueUpdatorOM : BaseActorOM, ICompteAnalytiqueUpdator
    {
        private IBOCompteAFactory3 _compteAFactory;
        private IBPAnalytiqueFactory3 _planAnalytiqueFactory;

        public CompteAnalytiqueUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        /// <summary>
        /// Takes both factories from AppCompta; the fields stay null until this override has run.
        /// </summary>
        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            this._compteAFactory = AppCompta.FactoryCompteA;
            this._planAnalytiqueFactory = AppCompta.FactoryAnalytique;
        }

        public void UpdateCompteAnalytique(Veldevo.SageFramework.DataModel.CompteAnalytique compteAnalytique)
        {
            // All validation happens inside the delegate, so a null or blank input is reported
            // only when OpenExecuteClose invokes it.
            this.OpenExecuteClose(() =>
            {
                if (compteAnalytique == null)
                {
                    throw new ArgumentNullException(nameof(compteAnalytique));
                }

                if (string.IsNullOrWhiteSpace(compteAnalytique.Section))
                {
                    throw new ArgumentException("Aucune section de compte analytique fournie !");
                }

                // Récupérer le plan analytique
                var planAnalytique = this.PlanAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique);
                if (planAnalytique == null)
                {
                    throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");
                }

                // Vérifier que le compte analytique existe
                if (!this._compteAFactory.ExistNumero(planAnalytique, compteAnalytique.Section))
                {
                    throw new Exception($"Le compte analytique '{compteAnalytique.Section}' n'existe pas dans le plan '{compteAnalytique.IdPlanAnalytique}' !");
                }

                // Lire le compte existant
                var compteAOM = this._compteAFactory.ReadNumero(planAnalytique, compteAnalytique.Section);

                // Mapper les modifications autorisées
                CompteAnalytiqueOMMapper.MapUpdate(compteAOM, compteAnalytique, 
                    this.PlanAnalytiqueHelper, this.AnalyseHelper, this.CollaborateurHelper);

                // Mettre à jour les informations libres si présentes
                if (compteAnalytique.InfosLibres != null && compteAnalytique.InfosLibres.Count > 0)
                {
                    this.InfosLibresMapper.MapInfoLibresWsToOm(compteAOM.InfoLibre, compteAnalytique.InfosLibres);
                }

                // Sauvegarder les modifications
                compteAOM.Write();
            });
        }
    }
}
