/*
 * Reads the three souche families, SoucheAchat, SoucheInterne and SoucheVente, each by integer
 * indice, by name or as a full list, through the matching mapper on a HelperHolder. All nine
 * methods share one shape: open a holder from the inherited Manager in a using block, make one
 * mapper call and return its result as the holder is disposed, so nothing is cached between calls.
 * Names and indices go to the mapper unchecked, unlike the guards in PlanAnalytiqueManager.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System.Collections.Generic;

	internal class SoucheManager : AbstractSageManagerable, ISoucheManager
	{
		public SoucheManager(ISageManager manager) : base(manager)
		{
		}

		public SoucheAchat GetSoucheAchatByIndice(int id)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheAchatMapper.GetByIndice(id);
			}
		}

		public SoucheAchat GetSoucheAchatByName(string nomSouche)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheAchatMapper.GetByName(nomSouche);
			}
		}

		public IList<SoucheAchat> GetSoucheAchatList()
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheAchatMapper.GetList();
			}
		}

		public SoucheInterne GetSoucheInterneByIndice(int id)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheInterneMapper.GetByIndice(id);
			}
		}

		public SoucheInterne GetSoucheInterneByName(string nomSouche)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheInterneMapper.GetByName(nomSouche);
			}
		}

		public IList<SoucheInterne> GetSoucheInterneList()
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheInterneMapper.GetList();
			}
		}

		/// <summary>
		/// The Vente methods mirror the Achat and Interne ones, differing only in using
		/// SoucheVenteMapper.
		/// </summary>
		public SoucheVente GetSoucheVenteByIndice(int id)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheVenteMapper.GetByIndice(id);
			}
		}

		public SoucheVente GetSoucheVenteByName(string nomSouche)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheVenteMapper.GetByName(nomSouche);
			}
		}

		public IList<SoucheVente> GetSoucheVenteList()
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.SoucheVenteMapper.GetList();
			}
		}
	}
}
