/*
 * Reads Risque records through manager.CommonManager.RisqueManager and maps them with
 * RisqueMapper, either one by index or all as a list. RisqueIndice and Risques are forwarding
 * entry points for GetByIndice and GetList.
 */
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
	public class RisqueService : WSServiceBase, IRisqueService
	{
		public VeltaTra.Model.DataContract.Risque GetByIndice(short indice)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				// Indices below 1, including 0 and negatives, are rejected before the manager is
				// called.
				if (indice < 1)
					ExceptionHelper.Instance.ThrowArgumentException("indice");

				return RisqueMapper.Instance.Map(manager.CommonManager.RisqueManager.GetByIndice(indice));
			});
		}

		/// <summary>
		/// Parses text to a short: "3" gives 3, while "abc" or "40000", which is above Int16's
		/// 32767, fails and is reported as an invalid "indice". A parsed "0" still meets
		/// GetByIndice's own check.
		/// </summary>
		public VeltaTra.Model.DataContract.Risque RisqueIndice(string indice)
		{
			return ExecuteFuncInTryCatch<Risque>(() =>
			{
				short sIndice = 0;
				if (!Int16.TryParse(indice, out sIndice))
				{
					ExceptionHelper.Instance.ThrowInvalidArgumentException(new List<string>() { "indice" });
				}
				return GetByIndice(sIndice);
			});
		}

		public List<Risque> GetList()
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return RisqueMapper.Instance.Map(manager.CommonManager.RisqueManager.GetList());
			});
		}

		public List<Risque> Risques()
		{
			return GetList();
		}
	}
}
