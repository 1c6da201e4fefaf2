/*
 * Looks up a bank record by its number through a generic query helper built from the supplied
 * predicate builder.
 */
using Objets100cLib;

namespace TorveVia
{
    internal class BanqueHelper
    {
        private readonly IBOBanqueFactory _banqueFactory;
        private readonly GenericQueryHelper<IBOBanque> _genericQueryHelper;

        public BanqueHelper(IBOBanqueFactory banqueFactory, IPredicateBuilder predicateBuilder)
        {
            _banqueFactory = banqueFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOBanque>(predicateBuilder);
        }

        public IBOBanque GetById(int id)
        {
            // BQ_No is the column the query matches on; a missing id behaves as
            // GenericQueryHelper.GetById decides.
            return _genericQueryHelper.GetById(_banqueFactory, "BQ_No", id);
        }
    }
}
