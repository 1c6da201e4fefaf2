/*
 * Contract for database objects exposing their field names, the subset marked as updated, and an
 * initialising flag.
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
