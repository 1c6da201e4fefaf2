/*
 * Public, disposable data access for ContactTiers: lookup by tiers number and contact id, filtered
 * and paged lists, per-tiers lists, counts, insert and update.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IContactTiersMapper : IDisposable
{
    ContactTiers GetContactTiers(string numeroTiers, int idContact);

    IList<ContactTiers> GetList(
      Criteria criteria = null,
      List<Order> orders = null,
      int pageNumber = 0,
      int rowsPerPage = 0);

    /// <summary>
    /// Despite the Check prefix, this returns a ContactTiers found from a tiers number plus a
    /// contact's name and first name, not a bool.
    /// </summary>
    ContactTiers CheckContactTiers(
      string numeroTiers,
      string contactName,
      string contactFirstName);

    IList<ContactTiers> GetListByTiers(
      string numeroTiers,
      List<Order> orders = null);

    int GetCount(Criteria criteria = null);

    ContactTiers InsertAndRead(
      ContactTiers contact,
      Guid? guidCreateur,
      bool useSageProcess = true);

    void Update(ContactTiers contact);
}
