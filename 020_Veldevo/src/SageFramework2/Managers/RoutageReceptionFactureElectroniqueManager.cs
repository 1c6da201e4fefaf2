/*
 * Lists, inserts, replaces, updates and deletes RoutageReceptionFactureElectronique records, by
 * criteria or per numeroTiers. Every operation runs as a lambda through the inherited
 * ExecuteOnHelperHolder. Each write first tests the mapper's CanInsert flag; when it is false the
 * write skips its argument checks and does nothing, returning an empty list, or null for Update.
 * Writes go to inserter, deleter and updater objects created fresh per call on the same holder,
 * and both per-tiers insert paths share one private method that differs only in whether existing
 * records are deleted first.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SageFramework.Common.Interfaces;
    using BL.Interfaces;
    using BL.ItemActors;

	internal class RoutageReceptionFactureElectroniqueManager : AbstractSageManagerable, IRoutageReceptionFactureElectroniqueManager
	{
		public RoutageReceptionFactureElectroniqueManager(ISageManager manager) : base(manager)
		{
		}

		public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListe(Criteria criteria = null,
				List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			return ExecuteOnHelperHolder(helperHolder => helperHolder.RoutageReceptionFactureElectroniqueMapper.GetByCriteria(criteria, orders,
				pageNumber, rowsPerPage));
		}

		public List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListeDuTiers(string numeroTiers)
		{
			return ExecuteOnHelperHolder(helperHolder => helperHolder.RoutageReceptionFactureElectroniqueMapper.GetByNumeroTiers(numeroTiers));
		}

		public IEnumerable<RoutageReceptionFactureElectronique> Insert(string numeroTiers,
				IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, 
				Guid? guidCreateur = null)
		{
			// Adds records for the tiers without removing those already stored; validation happens
			// in the shared private method.
			return InsertRoutageReceptionDuTiersPrivate(numeroTiers, routageReceptionFactureElectroniqueCollection, guidCreateur,
					replace: false);
		}

		public IEnumerable<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionDuTiers(string numeroTiers,
				IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection, 
				Guid? guidCreateur = null)
		{
			// Same as the per-tiers Insert, except that every existing record of that tiers is
			// deleted before the new ones are added.
			return InsertRoutageReceptionDuTiersPrivate(numeroTiers, routageReceptionFactureElectroniqueCollection, guidCreateur, replace: true);
		}

		public IEnumerable<RoutageReceptionFactureElectronique> Insert(
					IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection,
					Guid? guidCreateur = null)
		{
			// Returned, still empty, only when CanInsert is false; on success the inserter's own
			// result is returned instead.
			var resultList = new List<RoutageReceptionFactureElectronique>();
			return ExecuteOnHelperHolder(helperHolder =>
			{
				// CanInsert is tested before the null check, so a null collection passes silently
				// when inserting is not allowed.
				if (!helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
				{
					return resultList;
				}

				if (routageReceptionFactureElectroniqueCollection == null)
				{
					throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection));
				}

				// The creator Guid is replaced by what CheckGuidCreateur returns, so the inserter
				// receives that value rather than necessarily the caller's.
				guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);
				var routageReceptionFactureElectroniqueInsertor = GetNewRoutageReceptionFactureElectroniqueInsertor(helperHolder);
				return routageReceptionFactureElectroniqueInsertor.Insert(routageReceptionFactureElectroniqueCollection, guidCreateur);
			});
		}

		public IEnumerable<RoutageReceptionFactureElectronique> Update(IEnumerable<RoutageReceptionFactureElectronique> 
				routageReceptionFactureElectroniqueCollection)
		{
			return ExecuteOnHelperHolder(helperHolder =>
			{
				var routageReceptionFactureElectroniqueMapper = helperHolder.RoutageReceptionFactureElectroniqueMapper;
				// Stays null when CanInsert is false, so callers then receive null rather than an
				// empty collection.
				IEnumerable<RoutageReceptionFactureElectronique> resultCol = null;

				if (routageReceptionFactureElectroniqueMapper.CanInsert)
				{
					if (routageReceptionFactureElectroniqueCollection == null)
					{
						throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection));
					}

					var routageReceptionFactureElectroniqueUpdator = GetNewRoutageReceptionFactureElectroniqueUpdator(helperHolder);
					resultCol = routageReceptionFactureElectroniqueUpdator.Update(routageReceptionFactureElectroniqueCollection);
				}

				return resultCol;
			});
		}

		public void Delete(IEnumerable<int> identifiantCollection)
		{
			ExecuteOnHelperHolder(helperHolder =>
			{
				// When CanInsert is false the call returns without checking its argument or
				// deleting anything.
				if (helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
				{
					// Null throws ArgumentNullException and an empty collection, such as new
					// int[0], throws ArgumentException, both before any deleter is created.
					if (identifiantCollection == null)
					{
						throw new ArgumentNullException(nameof(identifiantCollection));
					}
					else if (!identifiantCollection.Any())
					{
						throw new ArgumentException("La liste des IdentifiantUnique à supprimer est vide !");
					}

					var routageReceptionFactureElectroniqueDeletor = GetNewRoutageReceptionFactureElectroniqueDeletor(helperHolder);
					routageReceptionFactureElectroniqueDeletor.DeleteCollectionOfCbMarq(identifiantCollection);
				}
			});
		}

		/// <summary>
		/// Order matters here: numeroTiers and the collection are validated, the creator Guid
		/// resolved and the tiers checked before any deletion, so a failure in those steps throws
		/// before existing records are removed in replace mode.
		/// </summary>
		private IEnumerable<RoutageReceptionFactureElectronique> InsertRoutageReceptionDuTiersPrivate(string numeroTiers,
				IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection,
				Guid? guidCreateur, bool replace)
		{
			return ExecuteOnHelperHolder(helperHolder =>
			{
				if (helperHolder.RoutageReceptionFactureElectroniqueMapper.CanInsert)
				{
					// Whitespace-only numbers such as "  " are rejected like null ones, both with
					// ArgumentNullException.
					if (string.IsNullOrWhiteSpace(numeroTiers))
					{
						throw new ArgumentNullException(nameof(numeroTiers), "Un numéro de tiers est requis !");
					}

					if (routageReceptionFactureElectroniqueCollection == null)
					{
						throw new ArgumentNullException(nameof(routageReceptionFactureElectroniqueCollection), 
								"Une collection de routages est requise !");
					}

					guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

					helperHolder.RoutageReceptionFactureElectroniqueNumeroTiersChecker.CheckValidTiers(numeroTiers);

					if (replace)
					{
						// The delete and the following insert are separate calls on separate actor
						// objects built from the same holder.
						GetNewRoutageReceptionFactureElectroniqueDeletor(helperHolder).DeleteRoutageReceptionFactureElectroniqueOfNumTiers(numeroTiers);
					}

					return GetNewRoutageReceptionFactureElectroniqueInsertor(helperHolder).Insert(numeroTiers, routageReceptionFactureElectroniqueCollection,
							guidCreateur);
				}

				// Reached only when CanInsert is false: an empty list, not null as Update gives.
				return new List<RoutageReceptionFactureElectronique>();
			});
		}

		/// <summary>
		/// Each of these factories returns a new actor bound to the given holder, so no actor is
		/// shared between calls.
		/// </summary>
		private IRoutageReceptionFactureElectroniqueInsertor GetNewRoutageReceptionFactureElectroniqueInsertor(IHelperHolder helperHolder)
		{
			return new RoutageReceptionFactureElectroniqueInsertor(helperHolder);
		}

		private IRoutageReceptionFactureElectroniqueDeletor GetNewRoutageReceptionFactureElectroniqueDeletor(IHelperHolder helperHolder)
		{
			return new RoutageReceptionFactureElectroniqueDeletor(helperHolder);
		}

		private IRoutageReceptionFactureElectroniqueUpdator GetNewRoutageReceptionFactureElectroniqueUpdator(IHelperHolder helperHolder)
		{
			return new RoutageReceptionFactureElectroniqueUpdator(helperHolder);
		}
	}
}
