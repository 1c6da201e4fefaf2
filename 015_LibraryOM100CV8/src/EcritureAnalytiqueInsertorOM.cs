/*
 * Inserts analytic entries against existing accounting entries through the Sage object model. The
 * holder's checker validates the list first, then the writes run inside an OpenExecuteClose call.
 * Each new line is created from its parent entry's analytic factory, mapped from the incoming data
 * and written. If any step fails, lines already written in this call are removed before the
 * exception is rethrown.
 */
using System;
using System.Collections.Generic;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Comparers;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Classes;
using SageFramework.Common.Interfaces;

namespace LibraryOM100CV8
{
    internal class EcritureAnalytiqueInsertorOM : BaseActorOM, IEcritureAnalytiqueInsertor
    {
        private EcritureAnalytiqueMapper _ecritureAnalytiqueMapper;

        /// <summary>
        /// Both factories read AppCompta from the active context, so they can only be used while
        /// OpenExecuteClose is running.
        /// </summary>
        private IBOCompteAFactory3 _compteAFactory => AppCompta.FactoryCompteA;
        private IBPAnalytiqueFactory3 _planAFactory => AppCompta.FactoryAnalytique;

        public EcritureAnalytiqueInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters)
        {
        }

        public void InsertAnalytiques(List<EcritureAnalytique> ecritureAnalytiqueList, Guid? guidCreateur)
        {
            // Null is rejected before validation. An empty list still opens a connection and
            // writes nothing.
            if (ecritureAnalytiqueList == null) throw new ArgumentNullException("ecritureAnalytiqueList");

            HelperHolder.EcrituresAnalytiquesOMChecker.Check(ecritureAnalytiqueList);

            OpenExecuteClose(() => { InsertPrivate(ecritureAnalytiqueList); });
        }

        private void InsertPrivate(List<EcritureAnalytique> ecAnalytiques)
        {
            // The factories are read from the active context, so the mapper is built here,
            // while the connection for this call is open.
            _ecritureAnalytiqueMapper = new EcritureAnalytiqueMapper(_planAFactory, _compteAFactory);
            var newEcrituresAnalytiques = new List<IBOEcritureA3>();
            try
            {
                foreach (var ecAnalytique in ecAnalytiques)
                {
                    // The parent entry is read by its number, and its own analytic factory creates
                    // the new line, which ties the line to that entry.
                    var ecriture = EcritureFactory.ReadNumero(ecAnalytique.IdEcriture);
                    var omEcAnalytique = OMExtension.Create<IBOEcritureA3>((IBITypeObjectFactory)ecriture.FactoryEcritureA);
                    MapEcritureAnalytiqueFromWsToOm(omEcAnalytique, ecAnalytique);
                    omEcAnalytique.Write();
                    // A line is tracked only after Write succeeds, so the removal below targets
                    // persisted lines only.
                    newEcrituresAnalytiques.Add(omEcAnalytique);
                }
            }
            catch (Exception)
            {
                newEcrituresAnalytiques.ForEach((IBOEcritureA3 ec) => { ec.Remove(); });
                throw;
            }

        }

        private void MapEcritureAnalytiqueFromWsToOm(IBOEcritureA3 omEcAnalytique, EcritureAnalytique wsEcAnalytique)
        {
            // The plan index from the incoming entry is turned into that plan's title, which the
            // mapper receives as indicePlan.
            var indicePlan = HelperHolder.PlanAnalytiqueMapper.GetByIndice(wsEcAnalytique.IdPlanAnalytique).Intitule;
            _ecritureAnalytiqueMapper.MapEcrituresAnalytiquesAndWrite(omEcAnalytique, wsEcAnalytique, indicePlan);
        }
    }
}
