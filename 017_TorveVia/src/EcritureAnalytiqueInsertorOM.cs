/*
 * Creates analytic entries attached to existing general ledger entries through the accounting
 * object model. InsertAnalytiques rejects a null list, runs the analytic checker, then runs
 * InsertPrivate inside OpenExecuteClose. For each item, InsertPrivate reads the parent entry by
 * IdEcriture and creates the analytic entry from that parent's own factory. It maps the entry
 * using the plan title that HelperHolder resolves, then writes it. The factories and the mapper
 * are set up in InitializeCustomHelpersMappersAndFactories.
 */
using System;
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class EcritureAnalytiqueInsertorOM : BaseActorOM, IEcritureAnalytiqueInsertor
    {
        private IBOCompteAFactory3 _compteAFactory;
        private IBPAnalytiqueFactory3 _planAFactory;
        private EcritureAnalytiqueMapper _ecritureAnalytiqueMapper;

        public EcritureAnalytiqueInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false) { }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _compteAFactory = AppCompta.FactoryCompteA;
            _planAFactory = AppCompta.FactoryAnalytique;
            // The mapper gets the same plan and analytic account factories stored above, so it
            // resolves plans and accounts from the same opened accounting object.
            _ecritureAnalytiqueMapper = new EcritureAnalytiqueMapper(_planAFactory, _compteAFactory);
        }

        public void InsertAnalytiques(List<EcritureAnalytique> ecritureAnalytiqueList, Guid? guidCreateur)
        {
            if (ecritureAnalytiqueList == null) { throw new ArgumentNullException(nameof(ecritureAnalytiqueList)); }
            HelperHolder.EcrituresAnalytiquesOMChecker.Check(ecritureAnalytiqueList);
            OpenExecuteClose(() => InsertPrivate(ecritureAnalytiqueList));
        }

        private void InsertPrivate(List<EcritureAnalytique> ecAnalytiques)
        {
            // Keeps every analytic entry already written so the catch block can remove them if a
            // later item fails.
            var omEcInserted = new List<IBOEcritureA3>();
            try
            {
                foreach (var ecAnalytique in ecAnalytiques)
                {
                    // On recupere d'abord l'ecriture comptable correspondante pour creer l'ecriture analytique par la suite
                    var ecritureComptableParent = EcritureFactory.ReadNumero(ecAnalytique.IdEcriture);
                    var omEcAnalytique = ecritureComptableParent.FactoryEcritureA.Create<IBOEcritureA3>();
                    MapEcritureAnalytiqueFromWsToOm(omEcAnalytique, ecAnalytique);
                    omEcAnalytique.Write();
                    omEcInserted.Add(omEcAnalytique);
                }
            }
            catch (Exception)
            {
                // Removes the earlier entries in insertion order, then rethrows the original
                // exception unchanged, so entries written before the failing one do not stay
                // behind unless a Remove call itself throws.
                omEcInserted.ForEach(ec => ec.Remove());
                throw;
            }
        }

        private void MapEcritureAnalytiqueFromWsToOm(IBOEcritureA3 omEcAnalytique, EcritureAnalytique wsEcAnalytique)
        {
            var wsPlanAnalytique = HelperHolder.PlanAnalytiqueMapper.GetByIndice(wsEcAnalytique.IdPlanAnalytique);
            string omIntitulePlan = wsPlanAnalytique.Intitule;
            _ecritureAnalytiqueMapper.MapEcrituresAnalytiquesAndWrite(omEcAnalytique, wsEcAnalytique, omIntitulePlan);
        }
    }
}
