/*
 * Reads MentionExonerationTaxe records by id or by criteria with ordering and paging, each call
 * opening and disposing its own HelperHolder around one mapper call.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System.Collections.Generic;

	internal class MentionExonerationTaxeManager : AbstractSageManagerable, IMentionExonerationTaxeManager
	{
		/// <summary>
		/// Passes the base constructor an array holding only TypeApplicationSage.Comptabilite,
		/// alongside the manager.
		/// </summary>
		public MentionExonerationTaxeManager(ISageManager manager) : base(manager, new[] { TypeApplicationSage.Comptabilite })
		{
		}

		public MentionExonerationTaxe GetById(int id)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.MentionExonerationTaxeMapper.GetById(id);
			}
		}

		public IList<MentionExonerationTaxe> GetList(Criteria criteria = null, List<Order> orders = null,
				int pageNumber = 0, int rowsPerPage = 0)
		{
			using (var helperHolder = new HelperHolder(Manager))
			{
				return helperHolder.MentionExonerationTaxeMapper.GetByCriteria(criteria, orders,
						pageNumber, rowsPerPage);
			}
		}
	}
}
