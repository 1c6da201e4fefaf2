/*
 * Assigns one payment method to a set of accounting entries inside an OpenExecuteClose session.
 * The ids are de-duplicated and each entry is read. The journal periods of all entries are checked
 * before any entry is changed. Entries are then switched to the new payment method and written; if
 * anything fails, the old values are written back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Objets100cLibV8_05;

using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;

namespace LibraryOM100CV8
{
    /// <summary>
    /// <inheritdoc cref="IModeReglementUpdator"/>
    /// </summary>
    internal class ModeReglementUpdator : BaseActorOM, IModeReglementUpdator
    {
        public ModeReglementUpdator(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, false)
        {
        }

        public bool UpdateModeReglement(List<int> idEcritures, int idReglement)
        {
            // Distinct drops repeated ids, e.g. [4, 4, 9] becomes [4, 9], so no entry is read or
            // written twice.
            OpenExecuteClose(() => UpdateModeReglementPrivate(idEcritures.Distinct().ToList(), idReglement));
            return true;
        }

        private void UpdateModeReglementPrivate(List<int> idEcritures, int idReglement)
        {
            List<IBOEcriture3> omEcritures = new List<IBOEcriture3>();
            foreach (var idEcriture in idEcritures)
            {
                var omEcriture = EcritureFactory.ReadNumero(idEcriture);
                omEcritures.Add(omEcriture);
            }

            // Each entry gives a journal-number-and-date key, and the hash set keeps one key per
            // pair before the in-use check runs over them.
            var journalAndDates = omEcritures.Select((omEc => new JMouvKey(omEc.Journal.JO_Num, omEc.Date))).ToHashSet();
            HelperHolder.UtilitiesHelper.ThrowExceptionIfAnyPeriodeJournalIsInUse(journalAndDates);

            UpdateModeReglement(omEcritures, idReglement);
        }

        private void UpdateModeReglement(List<IBOEcriture3> omEcritures, int idReglement)
        {
            if (omEcritures == null || omEcritures.Count == 0)
            {
                return;
            }

            var ancienReglementEcriture = new Dictionary<IBOEcriture3, IBPReglement3>();
            var ecritureNonMaj = new List<IBOEcriture3>();
            try
            {
                var newMgtReglement = ReglementHelper.GetReglementById(idReglement);

                foreach (var omEcriture in omEcritures)
                {
                    // Entries that already hold the target method are left out. The old value is
                    // recorded before the assignment, so the catch block can restore it even if
                    // the assignment itself throws.
                    if (omEcriture.Reglement != newMgtReglement)
                    {
                        ancienReglementEcriture[omEcriture] = omEcriture.Reglement;
                        omEcriture.Reglement = newMgtReglement;
                        ecritureNonMaj.Add(omEcriture);
                    }
                }

                ecritureNonMaj.ForEach(ec => ec.Write());
            }
            catch (Exception)
            {
                foreach (var kvp in ancienReglementEcriture)
                {
                    IBOEcriture3 omEcriture = kvp.Key;
                    omEcriture.Reglement = kvp.Value;
                    omEcriture.Write();
                }

                throw;
            }
        }
    }
}
