/*
 * Letters a set of accounting entries, marking them as matched under one shared letter. The entry
 * overload drops nulls and forwards the ids. The id overload runs everything inside
 * ExecuteInTransaction. There, the letter-info checker resolves the entries with their common
 * general account, third party and period, and the lettrage reader supplies the next letter for
 * that account. Each entry is then flagged, given the letter and written back through the mapper.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class LettrageEcritureHelper
        : AbstractHelperHolderable, ILettrageEcritureHelper, IDisposable
    {
        public LettrageEcritureHelper(IHelperHolder helperHolder)
            : base (helperHolder)
        {
             
        }

        public void Lettre(IEnumerable<Ecriture> ecritureList)
        {
            if (ecritureList == null) 
            {
                throw new ArgumentNullException(nameof(ecritureList));
            }
            // The projection is lazy, so the ids are read only when the checker enumerates them
            // inside the transaction.
            Lettre(ecritureList
                .Where(o => o != null)
                .Select(o => o.Id));
        }

        public void Lettre(IEnumerable<int> idEcritureCollection)
        {
            if (idEcritureCollection == null)
            {
                throw new ArgumentNullException(nameof(idEcritureCollection));
            }
            ExecuteInTransaction(() => 
            {
                // The checker returns the general account, the third-party number, the period and
                // the entries, in that order, which the next four lines unpack.
                Tuple<string, string, Periode, IEnumerable<Ecriture>> infoLettrage = HelperHolder.EcritureInfoLettrageChecker.CheckTraitementInfoEcritureLettrage(idEcritureCollection);
                List<Ecriture> ecritureCollection = infoLettrage.Item4.ToList();
                string compteGeneral = infoLettrage.Item1;
                string numeroTiers = infoLettrage.Item2;
                Periode periode = infoLettrage.Item3;
                ILettrageReader lettrageReader = HelperHolder.LettrageReader;
                // The letter is computed once, before any update, so every entry in the set
                // receives the same letter.
                string nextLettre = lettrageReader.GetNextLettre(periode, compteGeneral, numeroTiers);
                IEcritureComptableMapper mapper = HelperHolder.EcritureComptableMapper;
                ecritureCollection.ForEach(ecriture => 
                {
                    ecriture.EstLettree = true;
                    ecriture.Lettre = nextLettre;
                    mapper.Update(ecriture);
                });
            });
        }

    }
}
