/*
 * Updates an analytical account identified by its plan and section. It checks the input, resolves
 * the plan, confirms the section exists in it and reads the account with ReadNumero. It then maps
 * the new values and any free information fields onto the account and stores everything in a
 * single Write. No record is created here, and there is no removal step on failure.
 */
using LibraryOM100CV8;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal class CompteAnalytiqueUpdatorOM : BaseActorOM, ICompteAnalytiqueUpdator
    {
        private IBOCompteAFactory3 _compteAFactory = null;

        public CompteAnalytiqueUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, estGescom: false)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _compteAFactory = AppCompta.FactoryCompteA;
        }

        /// <summary>
        /// Met à jour un compte analytique.
        /// </summary>
        /// <param name="compteAnalytique">Le compte analytique à mettre à jour.</param>
        public void UpdateCompteAnalytique(CompteAnalytique compteAnalytique)
        {
            OpenExecuteClose(() =>
            {
                if (compteAnalytique == null)
                {
                    throw new ArgumentNullException(nameof(compteAnalytique));
                }

                // A section made only of whitespace, such as "  ", is rejected here as an
                // ArgumentException before any lookup.
                if (string.IsNullOrWhiteSpace(compteAnalytique.Section))
                {
                    throw new ArgumentException("Aucune section de compte analytique fournie !");
                }

                var omPlanAnalytique = PlanAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique);

                if (omPlanAnalytique == null)
                {
                    throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");
                }

                // The section is passed as given, without upper-casing. Because this check comes
                // first, ReadNumero is reached only for a section found in the plan.
                if (!_compteAFactory.ExistNumero(omPlanAnalytique, compteAnalytique.Section))
                {
                    throw new Exception($"Le compte analytique '{compteAnalytique.Section}' n'existe pas dans le plan '{compteAnalytique.IdPlanAnalytique}' !");
                }

                var omCompteAnalytiqueToUpdate = _compteAFactory.ReadNumero(omPlanAnalytique, compteAnalytique.Section);

                // Mapping only changes the loaded object; nothing is stored until the Write at the
                // end.
                CompteAnalytiqueOMMapper.MapUpdate(omCompteAnalytiqueToUpdate, compteAnalytique, PlanAnalytiqueHelper,
                    AnalyseHelper, CollaborateurHelper);

                // Free fields are mapped only when the list has entries; a null or empty list
                // leaves them untouched by this step.
                if (compteAnalytique.InfosLibres != null &&
                    compteAnalytique.InfosLibres.Count > 0)
                {
                    InfosLibresMapper.MapInfoLibresWsToOm(omCompteAnalytiqueToUpdate.InfoLibre, compteAnalytique.InfosLibres);
                }

                // One Write stores both the mapped fields and the free fields, whereas the insert
                // path writes twice.
                omCompteAnalytiqueToUpdate.Write();
            });
        }
    }
}
