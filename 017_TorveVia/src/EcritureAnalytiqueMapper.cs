/*
 * Writes analytic entry lines, resolving each analytic account from a plan title and a section
 * number. GetCompteA caches found accounts per instance, keyed by the pair, so a repeated section
 * reaches the factories only once. MapEcrituresAnalytiquesAndWrite uses GetCompteA, sets the
 * amount and writes the line.
 */
using System.Collections.Generic;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace TorveVia
{
    internal class EcritureAnalytiqueMapper
    {
        private readonly IBPAnalytiqueFactory3 _planAFactory;
        private readonly IBOCompteAFactory3 _compteAFactory;
        //                        Plan A | Num A ,OM
        private Dictionary<(string, string), IBOCompteA3> _dicoComptesA;

        public EcritureAnalytiqueMapper(IBPAnalytiqueFactory3 planAFactory, IBOCompteAFactory3 compteAFactory)
        {
            _planAFactory = planAFactory;
            _compteAFactory = compteAFactory;
            // The cache starts empty and lives as long as this mapper instance.
            _dicoComptesA = new Dictionary<(string, string), IBOCompteA3>();
        }

        public IBOCompteA3? GetCompteA(string intitulePlanAnalytique, string intituleSection)
        {
            IBOCompteA3? compteA = null;
            // On a miss, the plan is read by title and the account is read only if ExistNumero
            // confirms it. An unknown section returns null without being cached, so it is looked
            // up again on the next call.
            if (!_dicoComptesA.TryGetValue((intitulePlanAnalytique, intituleSection), out compteA))
            {
                IBPAnalytique3 planAComptesA = _planAFactory.ReadIntitule(intitulePlanAnalytique);
                if (!_compteAFactory.ExistNumero(planAComptesA, intituleSection))
                {
                    return null;
                }
                compteA = _compteAFactory.ReadNumero(planAComptesA, intituleSection);
                _dicoComptesA.Add((intitulePlanAnalytique, intituleSection), compteA);
            }
            return compteA;
        }

        public void MapEcrituresAnalytiquesAndWrite(IBOEcritureA3 omEcAnalytique, Veldevo.SageFramework.DataModel.EcritureAnalytique wsEcAnalytique, string intitulePlan)
        {
            // CompteA is set to null when the section does not exist in the plan, and the entry is
            // still written.
            omEcAnalytique.CompteA = GetCompteA(intitulePlan, wsEcAnalytique.Section);
            omEcAnalytique.EA_Montant = wsEcAnalytique.Montant.ToDouble();
            omEcAnalytique.Write();
        }
    }
}
