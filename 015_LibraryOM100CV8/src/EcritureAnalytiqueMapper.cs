/*
 * Resolves analytic accounts from a plan title and a section number, then writes analytic lines
 * onto an Objets 100c entry. GetCompteA remembers each account it finds for the life of the
 * instance, so a section repeated across entries needs only one factory lookup.
 */
using System.Collections.Generic;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
	internal class EcritureAnalytiqueMapper
	{
		private readonly IBPAnalytiqueFactory3 _planAFactory;
		private readonly IBOCompteAFactory3 _compteAFactory;

		/// <summary>
		/// Holds the accounts already read, keyed by (plan title, section). A section that does not
		/// exist is never stored, so it is looked up again on every request.
		/// </summary>
		private Dictionary<(string, string), IBOCompteA3> _dicoComptesA;

		public EcritureAnalytiqueMapper(IBPAnalytiqueFactory3 planAFactory, IBOCompteAFactory3 compteAFactory)
		{
			_planAFactory = planAFactory;
			_compteAFactory = compteAFactory;

			_dicoComptesA = new Dictionary<(string, string), IBOCompteA3>();
		}

		public IBOCompteA3 GetCompteA(string intitulePlanAnalytique, string intituleSection)
		{
			IBOCompteA3 compteA;

			if (!_dicoComptesA.TryGetValue((intitulePlanAnalytique, intituleSection), out compteA))
			{
				var oPlanA = _planAFactory.ReadIntitule(intitulePlanAnalytique);

				// Returns null instead of throwing when the section is not in the plan.
				if (!_compteAFactory.ExistNumero(oPlanA, intituleSection))
					return null;

				compteA = _compteAFactory.ReadNumero(oPlanA, intituleSection);

				_dicoComptesA.Add((intitulePlanAnalytique, intituleSection), compteA);
			}

			return compteA;
		}

		#region public methods
		

		public void MapEcrituresAnalytiquesAndWrite(IBOEcritureA3 omEcAnalytique,
													EcritureAnalytique wsEcAnalytique,
													string intitulePlan)
		{
			// CompteA is set to null when the section is not found, and Write still runs
			// afterwards.
			omEcAnalytique.CompteA = GetCompteA(intitulePlan, wsEcAnalytique.Section);
			omEcAnalytique.EA_Montant = wsEcAnalytique.Montant.ToDouble();

			omEcAnalytique.Write();
		}
		#endregion
	}
}
