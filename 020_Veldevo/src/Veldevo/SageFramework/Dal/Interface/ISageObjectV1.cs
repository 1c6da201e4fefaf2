/*
 * Internal contract shared by the stored objects: a cbMarq integer, an IsInitializing flag, field
 * and updated-field name lists, and members to add, remove, read and write InfoLibre values.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <summary>
    /// Défintit les propriétés & comportements communs aux objets Sage.
    /// </summary>
    /// <exclude />
    internal interface ISageObjectV1
    {
        int cbMarq { get; set; }
        bool IsInitializing { get; set; }
        /// <summary>
        /// HasUpdates is get-only; among the members shown, only ClearUpdatedFields changes the
        /// updated-field state directly.
        /// </summary>
        bool HasUpdates { get; }
        void Initialize();
        List<string> GetFields();
        List<string> GetUpdatedFields();
        List<InfoLibre> GetInfoLibres();
        void AddInfoLibre(InfoLibre sageField);
        bool RemoveInfoLibre(string fieldName);
        object GetInfoLibreValue(string fieldName);
        void SetInfoLibreValue(string fieldName, object value);
        void ClearUpdatedFields();
    }
}
