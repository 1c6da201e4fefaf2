/*
 * Inserts an analytical account into an analytical plan. It requires a section and a label,
 * resolves the plan by IdPlanAnalytique and refuses a section already present in that plan. It
 * then creates an IBOCompteA3, maps it using the plan, analysis and collaborator helpers, and
 * writes it with defaults. Free information fields are applied and stored in a second Write after
 * the record exists. If that step throws, the catch removes the new account before rethrowing.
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
    internal class CompteAnalytiqueInsertorOM : BaseActorOM, ICompteAnalytiqueInsertor
    {
        /// <summary>
        /// Account factory used for both the per-plan duplicate check and Create.
        /// </summary>
        private IBOCompteAFactory3 _compteAFactory = null;
        private IBPAnalytiqueFactory3 _planAnalytiqueFactory = null;

        public CompteAnalytiqueInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, estGescom: false)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _compteAFactory = AppCompta.FactoryCompteA;
            _planAnalytiqueFactory = AppCompta.FactoryAnalytique;
        }

        /// <summary>
        /// Insère un compte analytique.
        /// </summary>
        /// <param name="compteAnalytique">Le compte analytique à insérer.</param>
        public void InsertCompteAnalytique(CompteAnalytique compteAnalytique, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                bool hadError = false;
                IBOCompteA3 omCompteAnalytique = null;

                try
                {
                    if (compteAnalytique == null)
                    {
                        throw new ArgumentNullException(nameof(compteAnalytique));
                    }

                    if (string.IsNullOrEmpty(compteAnalytique.Section))
                    {
                        throw new Exception("Le champ 'CompteAnalytique.Section' est obligatoire !");
                    }

                    if (string.IsNullOrEmpty(compteAnalytique.Intitule))
                    {
                        throw new Exception("Le champ 'CompteAnalytique.Intitule' est obligatoire !");
                    }

                    // The plan must be resolved before the duplicate test, since ExistNumero is
                    // scoped to it. An unknown id stops here with a message naming that id.
                    var omPlanAnalytique = PlanAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique);

                    if (omPlanAnalytique == null)
                    {
                        throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");
                    }

                    // The section is upper-cased only for this check, so "ax01" is tested as
                    // "AX01". The error message still shows the text as given.
                    if (_compteAFactory.ExistNumero(omPlanAnalytique, compteAnalytique.Section.ToUpper()))
                    {
                        throw new Exception($"Le compte analytique '{compteAnalytique.Section}' existe déjà dans le plan '{compteAnalytique.IdPlanAnalytique}' !");
                    }

                    // Created only after every check has passed, so earlier failures leave
                    // omCompteAnalytique null and the catch removes nothing.
                    omCompteAnalytique = _compteAFactory.Create<IBOCompteA3>();

                    CompteAnalytiqueOMMapper.MapInsert(omCompteAnalytique, compteAnalytique, PlanAnalytiqueHelper, AnalyseHelper, CollaborateurHelper);

                    omCompteAnalytique.SetDefault();
                    omCompteAnalytique.WriteDefault();
                    // From here on the account is stored, so a failure while writing the free
                    // fields removes it.
                    hadError = true;

                    // Skipped for a null or empty list, which leaves a single write for the
                    // account.
                    if (compteAnalytique.InfosLibres != null && compteAnalytique.InfosLibres.Count > 0)
                    {
                        InfosLibresMapper.MapInfoLibresWsToOm(omCompteAnalytique.InfoLibre, compteAnalytique.InfosLibres);
                        // A second Write is needed because the free fields are mapped onto an
                        // object that WriteDefault has already stored.
                        omCompteAnalytique.Write();
                    }
                }
                catch (Exception)
                {
                    if (hadError == true && omCompteAnalytique != null)
                    {
                        omCompteAnalytique.Remove();
                    }
                    throw;
                }
            });
        }
    }
}
