/*
 * Changes the payment method of existing general entries, refusing when any of their journal
 * periods is in use. Ids are deduplicated and the entries are read, then their journal number and
 * date keys are checked by UtilitiesHelper. Only entries whose method differs are updated and
 * written. If a write fails, the previous methods are restored and written back before the
 * exception is rethrown.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.OM;
using SageFramework.Common.OM.Classes;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;

namespace TorveVia
{
    internal class ModeReglementUpdator : BaseActorOM, IModeReglementUpdator
    {
        public ModeReglementUpdator(IHelperHolder helperHolder, OMConnectionParameters oMConnectionParameters) : base(helperHolder, oMConnectionParameters, false) { }

        public bool UpdateModeReglement(List<int> idEcritures, int idReglement)
        {
            OpenExecuteClose(() => UpdateModeReglementPrivate(idEcritures.Distinct().ToList(), idReglement));
            // Returns true whenever no exception escapes; failures are reported only by throwing.
            return true;
        }

        private void UpdateModeReglementPrivate(List<int> idEcritures, int idReglement)
        {
            var omEcritures = new List<IBOEcriture3>();
            foreach (var idEcriture in idEcritures)
            {
                var omEcriture = EcritureFactory.ReadNumero(idEcriture);
                omEcritures.Add(omEcriture);
            }

            // ToHashSet keeps one key per journal number and date pair, so the period check sees
            // each pair once.
            var journaux = omEcritures.Select(omEc => new JMouvKey(omEc.Journal.JO_Num, omEc.Date)).ToHashSet();
            HelperHolder.UtilitiesHelper.ThrowExceptionIfAnyPeriodeJournalIsInUse(journaux);

            UpdateModeReglement(omEcritures, idReglement);
        }

        private void UpdateModeReglement(List<IBOEcriture3> omEcritures, int idReglement)
        {
            if (omEcritures == null || omEcritures.Count == 0)
            {
                return;
            }
            // Holds the previous method of each changed entry so the catch block can put it back.
            var ecModifiees = new Dictionary<IBOEcriture3, IBPReglement3>();
            var lC = new List<IBOEcriture3>();
            try
            {
                IBPReglement3 omReglement = ReglementHelper.GetReglementById(idReglement);
                foreach (var ec in omEcritures)
                {
                    // Entries already on the target method are left untouched and not written.
                    if (ec.Reglement != omReglement)
                    {
                        ecModifiees[ec] = ec.Reglement;
                        ec.Reglement = omReglement;
                        lC.Add(ec);
                    }
                }
                lC.ForEach(ec => ec.Write());
            }
            catch (Exception)
            {
                //RAZ
                foreach (var kv in ecModifiees)
                {
                    var ec = kv.Key;
                    ec.Reglement = kv.Value;
                    ec.Write();
                }
                throw;
            }
        }
    }
}
