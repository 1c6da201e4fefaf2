/*
 * Inserts revision-register records for the accounting application. Null items are dropped, and if
 * nothing remains the method returns before the creator guid is checked or the database is
 * touched. Otherwise the guid is checked against the accounting application type first. Then, in
 * one transaction, the insertion checker validates the collection and the mapper inserts each
 * remaining record with the checked guid.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.Dal.Commons;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.ItemActors
{
    internal class RegistreRevisionInsertor : AbstractHelperHolderable, IRegistreRevisionInsertor
    {
        /// <summary>
        /// These are the application types given to the guid checker; only the accounting one is
        /// listed.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> TypeApplicationSages = new[] { TypeApplicationSage.Comptabilite };

        public RegistreRevisionInsertor(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Insert(IEnumerable<RegistreRevision> registreRevisionCollection, Guid? guidCreateur)
        {
            if (registreRevisionCollection == null)
            {
                throw new ArgumentNullException(nameof(registreRevisionCollection));
            }

            var registreRevisionCollectionWithoutNullItem = registreRevisionCollection.Where(o => o != null);
            if (!registreRevisionCollectionWithoutNullItem.Any())
            {
                return;
            }

            // The guid is checked once, before the transaction opens, and the result is shared by
            // every insert.
            Guid? guidCreateurChecked = HelperHolder.GuidUserChecker.CheckUserGuid(guidCreateur, TypeApplicationSages);

            var registreRevisionInsertionChecker = HelperHolder.RegistreRevisionInsertionChecker;
            var registreRevisionMapper = HelperHolder.RegistreRevisionMapper;
            ExecuteInTransaction(() =>
            {
                registreRevisionInsertionChecker.Check(registreRevisionCollection);
                // The filter is lazy; ToList materialises it inside the transaction, so each
                // non-null record is inserted once, in input order.
                registreRevisionCollectionWithoutNullItem.ToList().ForEach(o =>
                {
                    // The returned cbMarq is discarded; only the insertion matters here.
                    registreRevisionMapper.InsertAndGetCbMarq(o, guidCreateurChecked);
                });
            });
        }
    }
}
