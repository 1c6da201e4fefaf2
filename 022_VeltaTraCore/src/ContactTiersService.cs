/*
 * Exposes contacts attached to a tiers number as service operations. Each one calls
 * manager.CommonManager.ContactTiersManager through a base-class wrapper that supplies the
 * manager, and converts between contract and framework types with ContactTiersMapper and
 * CommonMapper. Most operations come in pairs: a typed method does the work, and a V2 method takes
 * one string, decodes it with JSonHelper.GetJObjectFrom64, reads named fields and calls the typed
 * method. Short-named methods such as ContactTiersList and ContactsTiers only forward to the typed
 * ones. Insert and Update return a fresh read from the manager, not the mapped input.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework;
using Veldevo.SageFramework.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Mappers;
using VeltaTra.Core.Services;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;

namespace VeltaTra.Core
{
	public class ContactTiersService : WSServiceBase, IContactTiersService
	{
		public ContactTiers GetContactTiers(string numeroTiers, int idContact)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				// The tiers number is checked inside the lambda, so the check runs under the same
				// wrapper as the manager call; idContact is passed on with no range check.
				EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");

				return ContactTiersMapper.Instance.Map(manager.CommonManager.ContactTiersManager.GetContactTiers(numeroTiers, idContact));
			});
		}

		/// <summary>
		/// Takes the contact id as text: "15" parses to 15, while "abc" or a value beyond Int32
		/// range fails TryParse and is reported to the helper under the name "id".
		/// </summary>
		public ContactTiers ContactTiersList(string numclient, string id)
		{
			return ExecuteFuncInTryCatch<ContactTiers>(() =>
			{
				int idContact = 0;
				if (!Int32.TryParse(id, out idContact))
					ExceptionHelper.Instance.ThrowArgumentException("id");

				return GetContactTiers(numclient, idContact);
			});
		}

		/// <summary>
		/// Criteria and orders are mapped to framework types by CommonMapper before the query;
		/// pageNumber and rowsPerPage pass through unchanged, and ContactsTiers relies on the null
		/// and 0 defaults.
		/// </summary>
		public List<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				// ToList materialises the manager's result, so the mapper receives a concrete
				// list.
				List<Veldevo.SageFramework.DataModel.ContactTiers> contacts = manager.CommonManager.ContactTiersManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage)
																									.ToList();

				return ContactTiersMapper.Instance.Map(contacts);
			});
		}

		public List<ContactTiers> GetListV2(String data)
		{
			return ExecuteFuncInTryCatch<List<ContactTiers>>(() =>
			{
				// Passes true as the second argument, as GetCountV2 does, whereas the
				// single-record V2 methods pass false.
				JObject parseData = JSonHelper.GetJObjectFrom64(data, true);
				// The keys read here, criteria, orders, pageNumber and rowsPerPage, mirror
				// GetList's parameters one for one.
				var criteria = JSonHelper.GetObject<Criteria>(parseData, "criteria");
				var orders = JSonHelper.GetObject<List<Order>>(parseData, "orders");
				var pageNumber = JSonHelper.GetObject<int>(parseData, "pageNumber");
				var rowsPerPage = JSonHelper.GetObject<int>(parseData, "rowsPerPage");

				return GetList(criteria, orders, pageNumber, rowsPerPage);
			});
		}


		/// <summary>
		/// Looks a contact up by tiers number, last name and first name, with no argument check
		/// here, unlike GetContactTiers; Insert uses the same manager lookup to read a new contact
		/// back.
		/// </summary>
		public ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				var contact = manager.CommonManager.ContactTiersManager.CheckContactTiers(numeroTiers, contactName, contactFirstName);

				return ContactTiersMapper.Instance.Map(contact);
			});
		}

		public ContactTiers CheckContactTiersV2(String data)
		{
			return ExecuteFuncInTryCatch<ContactTiers>(() =>
			{
				var parseData = JSonHelper.GetJObjectFrom64(data, false);
				string numeroTiers = JSonHelper.GetObject<string>(parseData, "numeroTiers");
				string contactName = JSonHelper.GetObject<string>(parseData, "contactName");
				string contactFirstName = JSonHelper.GetObject<string>(parseData, "contactFirstName");
				return CheckContactTiers(numeroTiers, contactName, contactFirstName);
			});
		}

		public List<ContactTiers> ContactsTiers(int pageNumber = 0, int rowsPerPage = 0)
		{
			return GetList(null, null, pageNumber, rowsPerPage);
		}

		/// <summary>
		/// Lists contacts for one tiers number; orders is mapped through CommonMapper and is left
		/// null by ContactTiersByTiers.
		/// </summary>
		public List<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");
				return ContactTiersMapper.Instance.Map(manager.CommonManager.ContactTiersManager.GetListByTiers(numeroTiers, CommonMapper.Instance.Map(orders))
															.ToList());
			});
		}

		public List<ContactTiers> GetListByTiersV2(String data)
		{
			return ExecuteFuncInTryCatch<List<ContactTiers>>(() =>
			{
				JObject parseData = JSonHelper.GetJObjectFrom64(data, false);
				string numeroTiers = JSonHelper.GetObject<string>(parseData, "numeroTiers");
				List<Order> orders = JSonHelper.GetObject<List<Order>>(parseData, "orders");
				return GetListByTiers(numeroTiers, orders);
			});
		}

		public List<ContactTiers> ContactTiersByTiers(string numclient)
		{
			return GetListByTiers(numclient);
		}


		/// <summary>
		/// Counts through the manager with criteria mapped the same way as in GetList; no paging
		/// values are involved.
		/// </summary>
		public int GetCount(Criteria criteria = null)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				return manager.CommonManager.ContactTiersManager.GetCount(CommonMapper.Instance.Map(criteria));
			});
		}

		public int GetCountV2(String data)
		{
			return ExecuteFuncInTryCatch<int>(() =>
			{
				var criteria = JSonHelper.GetObject<Criteria>(JSonHelper.GetJObjectFrom64(data, true), "criteria");
				return GetCount(criteria);
			});
		}

		/// <summary>
		/// guidCreateur goes only to the manager's insert call and is not used in the read-back.
		/// </summary>
		public ContactTiers Insert(ContactTiers contact, Guid? guidCreateur = null)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				if (contact == null)
					ExceptionHelper.Instance.ThrowArgumentException("contact");

				var data = ContactTiersMapper.Instance.Map(contact);
				manager.CommonManager.ContactTiersManager.Insert(data, guidCreateur);
				// The read-back combines the mapped tiers number and last name with the first name
				// taken from the original contract, and whatever this lookup returns is what the
				// caller receives.
				data = manager.CommonManager.ContactTiersManager.CheckContactTiers(data.NumeroTiers, data.Nom, contact.Prenom);
				return ContactTiersMapper.Instance.Map(data);
			});
		}

		public ContactTiers InsertV2(String data)
		{
			return ExecuteFuncInTryCatch<ContactTiers>(() =>
			{
				JObject parseData= JSonHelper.GetJObjectFrom64(data, false);
				var contact = JSonHelper.GetObject<ContactTiers>(parseData, "contact");
				// Reads the two values Insert takes, under the keys contact and guidCreateur.
				var guid = JSonHelper.GetObject<Guid?>(parseData, "guidCreateur");
				return Insert(contact, guid);
			});
		}

		public ContactTiers Update(ContactTiers contact)
		{
			return ExecuteWithSageManagerInTryCatch(manager =>
			{
				if (contact == null)
					ExceptionHelper.Instance.ThrowArgumentException("contact");

				var data = ContactTiersMapper.Instance.Map(contact);
				manager.CommonManager.ContactTiersManager.Update(data);
				// After the update, the record is re-read by its tiers number and Id, so the
				// caller gets the stored state rather than its own input.
				return ContactTiersMapper.Instance.Map(manager.CommonManager.ContactTiersManager.GetContactTiers(data.NumeroTiers, data.Id));
			});
		}

		public ContactTiers UpdateV2(String data)
		{
			return ExecuteFuncInTryCatch<ContactTiers>(() =>
			{
				var contact = JSonHelper.GetObject<ContactTiers>(JSonHelper.GetJObjectFrom64(data, false), "contact");
				return Update(contact);
			});
		}


		public bool Delete(string numeroTiers, int idContact)
		{
			ExecuteActionWithSageManagerInTryCatch(manager =>
			{
				EnsureNotNullOrWhiteSpace(numeroTiers, "numeroTiers");

				manager.CommonManager.ContactTiersManager.Delete(numeroTiers, idContact);
			});
			// true is returned once the wrapper call returns; the value comes from nothing the
			// manager's Delete yields.
			return true;
		}

		public bool DeleteV2(String data)
		{
			return ExecuteFuncInTryCatch<bool>(() =>
			{
				JObject parseData = JSonHelper.GetJObjectFrom64(data, false);
				var numeroTiers = JSonHelper.GetObject<string>(parseData, "numeroTiers");
				// idContact is read as an int and passed on without a range check; Delete
				// validates only numeroTiers.
				var idContact = JSonHelper.GetObject<int>(parseData, "idContact");
				return Delete(numeroTiers, idContact);
			});
		}
	}
}
