/*
 * Reads service entries from P_SERVICECPTA rows and turns them into ServiceContact objects holding
 * the index, label and abbreviation. Each method opens a new repository over the shared Context.
 * Rows with an empty S_Intitule count as absent: lookups return null for them and GetList skips
 * them.
 */
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.DataModel;
namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
	internal class ServiceContactManager : AbstractSageManagerable, IServiceContactManager
	{
		public ServiceContactManager(ISageManager manager) : base(manager)
		{
		}

		/// <summary>
		/// Indices below 1 return null without a query, and a matching row with an empty label also
		/// yields null.
		/// </summary>
		public ServiceContact GetByIndice(Int16 indice)
		{
			if(indice < 1)
			{
				return null;
			}
			P_SERVICECPTARepository repo = new P_SERVICECPTARepository(Context);
			P_SERVICECPTA o = repo.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
			if(o == null)
			{
				return null;
			}
			else
			{
				if(!string.IsNullOrEmpty(o.S_Intitule))
				{
					return new ServiceContact() { Id = o.cbIndice.GetValueOrDefault(), Intitule = o.S_Intitule, Abrege = o.S_Abrege };
				}
				return null;
			}
		}

		/// <summary>
		/// Matches S_Intitule with a Like comparison and keeps only the first result, so several
		/// matches give whichever row the repository returns first.
		/// </summary>
		public ServiceContact GetByName(string name)
		{
			if(string.IsNullOrEmpty(name))
			{
				return null;
			}
			P_SERVICECPTARepository repo = new P_SERVICECPTARepository(Context);
			P_SERVICECPTA o = repo.GetByCriteria(new CriteriaComparison("S_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
			if(o == null)
			{
				return null;
			}
			else
			{
				if(!string.IsNullOrEmpty(o.S_Intitule))
				{
					return new ServiceContact() { Id = o.cbIndice.GetValueOrDefault(), Intitule = o.S_Intitule, Abrege = o.S_Abrege };
				}
				return null;
			}
		}

		public IList<ServiceContact> GetList()
		{
			List<ServiceContact> data = new List<ServiceContact>();
			P_SERVICECPTARepository repo = new P_SERVICECPTARepository(Context);
			// Id falls back to 0 when cbIndice is null.
			repo.GetAll().ForEach(o =>
			{
				if(!string.IsNullOrEmpty(o.S_Intitule))
				{
					ServiceContact item = new ServiceContact();
					item.Id = o.cbIndice.GetValueOrDefault();
					item.Intitule = o.S_Intitule;
					item.Abrege = o.S_Abrege;
					data.Add(item);
				}
			});
			return data;
		}
	}
}
