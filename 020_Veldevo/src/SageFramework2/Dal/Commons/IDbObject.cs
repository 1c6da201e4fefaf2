/*
 * Describes an object that lists its fields, reports which were updated, can clear that record,
 * and can be initialized.
 */
using System.Collections.Generic;

namespace SageFramework2.Dal.Commons
{
    internal interface IDbObject
    {
        bool IsInitializing { get; set; }
        bool HasUpdates { get; }

        void Initialize();
        List<string> GetFields();
        List<string> GetUpdatedFields();
        void ClearUpdatedFields();
    }
}
