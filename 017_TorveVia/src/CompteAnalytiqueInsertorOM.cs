/*
 * Creates an analytic account within one OM call. The section and label are required, the target
 * plan is looked up by id, and the upper-cased section must not already exist in that plan. The
 * record is then created, mapped with the plan, analysis and collaborator helpers, given defaults
 * and written, and free-information fields are applied in a second write. A failure after the
 * first write removes the record before the exception is rethrown.
 */
using TorveVia.Dtos;
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using System.Collections.Generic;

namespace TorveVia
{
    /// <summary>
    /// Implémentation OM de l'interface ICompteAnalytiqueInsertor.
    /// </summary>
    internal class CompteAnalytiqueInsertorOM : BaseActorOM, ICompteAnalytiqueInsertor
    {
        private IBOCompteAFactory3 _compteAFactory;
        private IBPAnalytiqueFactory3 _planAnalytiqueFactory;

        public CompteAnalytiqueInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _compteAFactory = AppCompta.FactoryCompteA;
            _planAnalytiqueFactory = AppCompta.FactoryAnalytique;
        }

        public void InsertCompteAnalytique(CompteAnalytique compteAnalytique, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                bool insertSucceeded = false;
                IBOCompteA3 desComptesAnalytique = null;

                try
                {
                    if (compteAnalytique == null)
                        throw new ArgumentNullException(nameof(compteAnalytique));

                    // Only null or empty strings are refused here; a section made only of spaces
                    // passes this check.
                    if (string.IsNullOrEmpty(compteAnalytique.Section))
                        throw new Exception("Le champ 'CompteAnalytique.Section' est obligatoire !");

                    if (string.IsNullOrEmpty(compteAnalytique.Intitule))
                        throw new Exception("Le champ 'CompteAnalytique.Intitule' est obligatoire !");

                    // A plan id that resolves to nothing becomes an explicit error instead of a
                    // null being passed to ExistNumero.
                    var planAnalytique = PlanAnalytiqueHelper.GetById(compteAnalytique.IdPlanAnalytique)
                        ?? throw new Exception($"Le plan analytique '{compteAnalytique.IdPlanAnalytique}' n'existe pas !");

                    // The check uses the upper-cased section, so "abc" is refused when "ABC"
                    // already exists in the same plan.
                    if (_compteAFactory.ExistNumero(planAnalytique, compteAnalytique.Section.ToUpper()))
                        throw new Exception($"Le compte analytique '{compteAnalytique.Section}' existe déjà dans le plan '{compteAnalytique.IdPlanAnalytique}' !");

                    desComptesAnalytique = _compteAFactory.Create<IBOCompteA3>();
                    CompteAnalytiqueOMMapper.MapInsert(desComptesAnalytique, compteAnalytique, PlanAnalytiqueHelper, AnalyseHelper, CollaborateurHelper);
                    desComptesAnalytique.SetDefault();
                    desComptesAnalytique.WriteDefault();
                    // From here on the record exists, so any failure in the free-information step
                    // below makes the catch remove it.
                    insertSucceeded = true;

                    // Free-information fields need a separate Write after WriteDefault; a null or
                    // empty list skips that second write.
                    if (compteAnalytique.InfosLibres != null && compteAnalytique.InfosLibres.Count > 0)
                    {
                        this.InfosLibresMapper.MapInfoLibresWsToOm(desComptesAnalytique.InfoLibre, compteAnalytique.InfosLibres);
                        desComptesAnalytique.Write();
                    }
                }
                catch (Exception)
                {
                    // Failures before WriteDefault completes only rethrow, because insertSucceeded
                    // is still false.
                    if (insertSucceeded && desComptesAnalytique != null)
                        desComptesAnalytique.Remove();
                    throw;
                }
            });
        }

    }
}
