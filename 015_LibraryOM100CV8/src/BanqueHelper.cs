/*
 * Looks up one bank record by its BQ_No number through GenericQueryHelper, which filters the bank
 * factory with an equality predicate and requires exactly one match.
 */
using Objets100cLibV8_05;

namespace LibraryOM100CV8
{
    internal class BanqueHelper
    {
        private readonly IBOBanqueFactory _banqueFactory;
        private readonly GenericQueryHelper<IBOBanque> _genericQueryHelper;

        public BanqueHelper(
            IBOBanqueFactory banqueFactory,
            IPredicateBuilder predicateBuilder)
        {
            _banqueFactory = banqueFactory;
            _genericQueryHelper = new GenericQueryHelper<IBOBanque>(predicateBuilder);
        }

        public IBOBanque GetById(int id)
        {
            // Throws when no record, or more than one record, has this BQ_No.
            return _genericQueryHelper.GetById(_banqueFactory, "BQ_No", id);
        }
    }
}
