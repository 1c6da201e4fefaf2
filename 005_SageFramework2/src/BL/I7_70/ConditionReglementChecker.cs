/*
 * Validates a list of payment-condition lines before use and may edit it. It rejects a list with
 * more than one 'Equilibre' line, or with two lines that share the same NbJour and IdReglement
 * pair. It then requires an 'Equilibre' line to exist. The only exception is when the caller
 * allows a missing one and every other line is a percentage, with the percentages adding up to
 * exactly 100. In that case any 'Equilibre' line is removed from the caller's own list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    class ConditionReglementChecker : AbstractHelperHolderable, IConditionReglementChecker
    {
        public ConditionReglementChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckValidity(List<ConditionReglement> listConditionReglement, bool ligneEquilibreManquanteAutorisee = false)
        {
            if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
            {
                throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");
            }

            // The anonymous-type key compares NbJour and IdReglement by value, so two lines such
            // as (30, 5) and (30, 5) form one group of two and throw. The pair (30, 5) with (30,
            // 6) does not throw.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }, (key, g) => new { items = g.ToList() }).Any(o => o.items.Count() > 1))
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }
            // Set whenever the list cannot do without an 'Equilibre' line, and checked once at the
            // end.
            bool verifEquilibre = false;
            if (ligneEquilibreManquanteAutorisee)
            {
                List<ConditionReglement> conditionReglementsNoEquilibre = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();
                // Si toutes les autres lignes sont en pourcentage et totalisent 100%, on enlève la ligne d'équilibre.
                if (!conditionReglementsNoEquilibre.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage))
                {
                    decimal total = conditionReglementsNoEquilibre.Sum(w => w.ValeurRepartition);
                    // The comparison is exact on decimal. Lines of 30 and 70 pass. Lines of 30 and
                    // 60 (total 90) set verifEquilibre.
                    if (total == 100)
                    {

                        ConditionReglement equilibre = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);
                        if (equilibre != null)
                        {
                            // This changes the list passed in, not a copy. The earlier count check
                            // ensures at most one line matches.
                            listConditionReglement.Remove(equilibre);
                        }
                    }
                    else
                    {
                        verifEquilibre = true;
                    }

                }
                else
                {
                    verifEquilibre = true;
                }

            }
            else
            {
                verifEquilibre = true;
            }
            if (verifEquilibre)
            {
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }
    }
}
