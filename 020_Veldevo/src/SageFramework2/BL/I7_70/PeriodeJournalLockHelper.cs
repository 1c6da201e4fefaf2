/*
 * Locks and later unlocks F_JMOUV rows for a set of (journal, month) keys. LockPeriodes finds each
 * row's cbMarq, calls the CB_LockRecord procedure and records the locked cbMarq with its key in
 * _cbMarqFJMouvLocked. UnlockPeriodesLocked calls CB_UnlockRecord for every recorded row and
 * forgets those that succeed. CompleteCleanProcess drops the repository and the record without
 * unlocking anything.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Common.Dtos;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class PeriodeJournalLockHelper : AbstractHelperHolderable, IPeriodeJournalLockHelper
    {
        private IGenericRepository _genericRepository;
        /// <summary>
        /// Holds only rows whose lock call succeeded, keyed by cbMarq, so unlocking never touches
        /// rows this instance did not lock.
        /// </summary>
        private Dictionary<int, JMouvKey> _cbMarqFJMouvLocked;

        public PeriodeJournalLockHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
            _genericRepository = GetNewGenericRepository();
            _cbMarqFJMouvLocked = new Dictionary<int, JMouvKey>();
        }

        public void LockPeriodes(HashSet<JMouvKey> jmouvKeyHashset)
        {
            if (jmouvKeyHashset == null) throw new ArgumentNullException(nameof(jmouvKeyHashset));

            // If one key fails, the keys locked before it stay locked and recorded until
            // UnlockPeriodesLocked runs.
            foreach (var jmouvKey in jmouvKeyHashset)
            {
                LockPeriode(jmouvKey);
            }
        }

        public void UnlockPeriodesLocked()
        {
            var cbMarqListUnlocked = new List<int>();
            foreach (var keyValuePair in _cbMarqFJMouvLocked)
            {
                if (Unlock(keyValuePair.Key))
                {
                    cbMarqListUnlocked.Add(keyValuePair.Key);
                }
            }
            // Removal waits until after the loop because changing a Dictionary while enumerating
            // it throws InvalidOperationException.
            cbMarqListUnlocked.ForEach(o => _cbMarqFJMouvLocked.Remove(o));

            // Rows that failed to unlock stay recorded, so a later call retries them. The message
            // lists them as ['code'-MM/yyyy].
            if (_cbMarqFJMouvLocked.Any())
            {
                var periodesNotUnlocked = string.Join(", ", _cbMarqFJMouvLocked.Values.Select(o => "['" + o.CodeJournal + "'-" + o.JmDate.ToString("MM/yyyy") + "]"));
                throw new ApplicationException("Les périodes de journaux suivantes n'ont pas pu être déverrouiller : " + periodesNotUnlocked + " !");
            }
        }

        private void LockPeriode(JMouvKey jMouvKey)
        {
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@jmDate", jMouvKey.JmDate));
                parameters.Add(new SqlParameter("@joNum", jMouvKey.CodeJournal));
                Int32 cbMarq = Convert.ToInt32(_genericRepository.ExecuteScalar("SELECT cbMarq FROM " + Context.SchemaPrefix + "F_JMOUV WHERE JM_Date = @jmDate AND JO_Num = @joNum", parameters));
                try
                {
                    // Any failure of the lock procedure is replaced by an ApplicationException
                    // naming the journal and month.
                    _genericRepository.ExecuteQuery(string.Format("exec {0}CB_LockRecord '{1}F_JMOUV',3,{2}", Context.SchemaPrefix, Context.SchemaPrefix, cbMarq));
                }
                catch (Exception)
                {
                    throw new ApplicationException("Impossibilité de verrouiller la période " + jMouvKey.JmDate.ToString("MM/yyyy") + " du Journal '" + jMouvKey.CodeJournal + "' !");
                }
                // Dictionary.Add throws if the same cbMarq is already recorded, for example when a
                // key is locked twice without unlocking in between.
                _cbMarqFJMouvLocked.Add(cbMarq, jMouvKey);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private bool Unlock(int cbMarq)
        {
            try
            {
                _genericRepository.ExecuteQuery(string.Format("exec {0}CB_UnlockRecord '{1}F_JMOUV',3,{2}", Context.SchemaPrefix, Context.SchemaPrefix, cbMarq));
                return true;
            }
            catch (Exception)
            {
                // Returning false rather than throwing lets UnlockPeriodesLocked try every row
                // before reporting.
                return false;
            }
        }

        protected override void CompleteCleanProcess()
        {
            _genericRepository = null!;
            _cbMarqFJMouvLocked?.Clear();
            _cbMarqFJMouvLocked = null!;
        }
    }
}
