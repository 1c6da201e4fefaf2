/*
 * Validates a list of payment conditions by rejecting more than one balance (Equilibre) line and
 * any duplicate NbJour/IdReglement pair, then deciding whether a balance line is required. A
 * balance line is required unless the caller allows it to be missing and every other line is of
 * type Montant with values summing to exactly 100. In that case any balance line present is
 * removed from the caller's list, so the method may change its argument. Failures are reported as
 * ArgumentException.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class ConditionReglementChecker : AbstractHelperHolderable, IConditionReglementChecker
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

            // Groups on the anonymous pair, so two lines with NbJour 30 and the same IdReglement
            // form one group of two and fail, while NbJour 30 and 60 with the same IdReglement
            // pass.
            if (listConditionReglement.GroupBy(g => new { g.NbJour, g.IdReglement }, (key, g) => new { key = key, items = g.ToList() }).Any(o => o.items.Count() > 1))
            {
                throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");
            }

            bool ligneEquilibreObligatoire = false;

            if (ligneEquilibreManquanteAutorisee == true)
            {
                List<ConditionReglement> autresLignes = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();

                // True when no non-balance line has a type other than Montant, which also holds
                // for an empty set; then the total is 0, not 100, and a balance line stays
                // required.
                if (autresLignes.Any(x => x.TypeRepartition != TypeRepartitionReglement.Montant) == false)
                {
                    // S'il n"y a que des lignes forfaitaires, il faut vérifier qu'elles totalisent bien 100%

                    var total = autresLignes.Sum(w => w.ValeurRepartition);
                    // Example: Montant lines of 60 and 40 total 100, so the balance line is
                    // redundant; 60 and 30 total 90 and fall to the else branch.
                    if (total == 100)
                    {
                        // Si jamais on trouve une ligne d'équilibre, on la supprime, on n'a pas besoin d'elle.
                        var equilibre = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);
                        if (equilibre != null)
                        {
                            listConditionReglement.Remove(equilibre);
                        }
                    }
                    else
                    {
                        ligneEquilibreObligatoire = true;
                    }
                }
                else
                {
                    ligneEquilibreObligatoire = true;
                }
            }
            else
            {
                ligneEquilibreObligatoire = true;
            }

            if (ligneEquilibreObligatoire)
            {
                // Il faut toujours au moins une ligne avec une répartition d'équilibrage.
                if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
                {
                    throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
                }
            }
        }
    }
}
