/*
 * Reads and creates Statistique records through manager.CommonManager.StatistiqueManager, mapping
 * with StatistiqueMapper. Lookups are by index, by name, or as a full list. GetByNameV2 and
 * InsertV2 decode a JSON string and call the typed methods, and Statistiques and
 * StatistiqueIntitule are plain forwarding aliases.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using Statistique = VeltaTra.Model.DataContract.Statistique;

namespace VeltaTra.Core
{
	public class StatistiqueService : WSServiceBase, IStatistiqueService
	{
		/// <summary>
		/// Unlike the Risque lookup, the index is passed to the manager with no range check.
		/// </summary>
		public VeltaTra.Model.DataContract.Statistique GetByIndice(int indice)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return StatistiqueMapper.Instance.Map(manager.CommonManager.StatistiqueManager.GetByIndice(indice));
			});
		}

		public Statistique GetByName(string name)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(name, "name");

				return StatistiqueMapper.Instance.Map(manager.CommonManager.StatistiqueManager.GetByName(name));
			});
		}

		public Statistique GetByNameV2(String data)
		{
			return ExecuteFuncInTryCatch<Statistique>(() =>
			{
				var extractedData = JSonHelper.GetObject<string>(JSonHelper.GetJObjectFrom64(data, false), "name");
				return GetByName(extractedData);
			});
		}

		public List<Statistique> GetList()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				// Passes null criteria and orders and 0 for both paging values; the list takes no
				// filter or paging from callers.
				return StatistiqueMapper.Instance.Map(manager.CommonManager.StatistiqueManager.GetList(null, null, 0, 0));
			});
		}

		public Statistique Insert(Statistique statistique, Guid? guidCreateur = null)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				if (statistique == null)
					ExceptionHelper.Instance.ThrowArgumentException("statistique");

				var data = StatistiqueMapper.Instance.Map(statistique);
				manager.CommonManager.StatistiqueManager.Insert(data, guidCreateur);
				// The result is re-read by the mapped Intitule, so the caller gets whatever
				// GetByName finds for that name, not the mapped input; guidCreateur is used only
				// for the insert.
				return StatistiqueMapper.Instance.Map(manager.CommonManager.StatistiqueManager.GetByName(data.Intitule));
			});
		}

		public Statistique InsertV2(String data)
		{
			return ExecuteFuncInTryCatch<Statistique>(() =>
			{
				JObject parseData = JSonHelper.GetJObjectFrom64(data, false);
				var statistique = JSonHelper.GetObject<Statistique>(parseData, "statistique");
				var guid = JSonHelper.GetObject<Guid?>(parseData, "guidCreateur");
				return Insert(statistique, guid);
			});
		}

		public List<Statistique> Statistiques()
		{
			return GetList();
		}

		/// <summary>
		/// The intitule is used as the name for GetByName, so the same whitespace check applies.
		/// </summary>
		public Statistique StatistiqueIntitule(string intitule)
		{
			return GetByName(intitule);
		}
	}
}
