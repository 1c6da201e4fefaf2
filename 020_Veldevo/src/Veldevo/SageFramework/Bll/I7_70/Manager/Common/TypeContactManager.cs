/*
 * Reads contact types from P_CONTACT rows and turns them into TypeContact objects holding the
 * index and label. Each method opens a new repository over the shared Context. Rows with an empty
 * C_Intitule count as absent: lookups return null for them and GetList skips them.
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
	internal class TypeContactManager : AbstractSageManagerable, ITypeContactManager
	{
		public TypeContactManager(ISageManager manager) : base(manager)
		{
		}

		/// <summary>
		/// Indices below 1 return null without a query, and a matching row with an empty label also
		/// yields null.
		/// </summary>
		public TypeContact GetByIndice(Int16 indice)
		{
			if(indice < 1)
			{
				return null;
			}
			P_CONTACTRepository repo = new P_CONTACTRepository(Context);
			P_CONTACT o = repo.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
			if(o == null)
			{
				return null;
			}
			else
			{
				if(!string.IsNullOrEmpty(o.C_Intitule))
				{
					return new TypeContact() { Id = o.cbIndice.GetValueOrDefault(), Intitule = o.C_Intitule };
				}
				return null;
			}
		}

		/// <summary>
		/// Matches C_Intitule with a Like comparison and keeps only the first result, so several
		/// matches give whichever row the repository returns first.
		/// </summary>
		public TypeContact GetByName(string name)
		{
			if(string.IsNullOrEmpty(name))
			{
				return null;
			}
			P_CONTACTRepository repo = new P_CONTACTRepository(Context);
			P_CONTACT o = repo.GetByCriteria(new CriteriaComparison("C_Intitule", ComparisonOperator.Like, name)).FirstOrDefault();
			if(o == null)
			{
				return null;
			}
			else
			{
				if(!string.IsNullOrEmpty(o.C_Intitule))
				{
					return new TypeContact() { Id = o.cbIndice.GetValueOrDefault(), Intitule = o.C_Intitule };
				}
				return null;
			}
		}

		public IList<TypeContact> GetList()
		{
			List<TypeContact> data = new List<TypeContact>();
			P_CONTACTRepository repo = new P_CONTACTRepository(Context);
			// Id falls back to 0 when cbIndice is null.
			repo.GetAll().ForEach(o =>
			{
				if(!string.IsNullOrEmpty(o.C_Intitule))
				{
					TypeContact item = new TypeContact();
					item.Id = o.cbIndice.GetValueOrDefault();
					item.Intitule = o.C_Intitule;
					data.Add(item);
				}
			});
			return data;
		}
	}
}
