/*
 * Tracks which properties of a data object have changed since it was loaded or last saved. The
 * constructor sets IsInitializing while the subclass's Initialize runs. During that time, every
 * name reported through OnPropertyChanged is registered in Fields with the flag false. Once it
 * ends, each reported assignment sets its flag to true. HasUpdates and GetUpdatedFields read those
 * flags, and ClearUpdatedFields sets them back to false after a write.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;

namespace SageFramework2.Dal.Commons
{
    [Serializable]
    internal abstract class DbObject : IDbObject
    {
        public DbObject()
        {
            Fields = new Dictionary<string, bool>();
            IsInitializing = true;
            Initialize();
            IsInitializing = false;
        }

        public bool IsInitializing { get; set; }

        //Use to know when an attribut was modified
        protected Dictionary<string, bool> Fields;

        public bool HasUpdates => Fields.ContainsValue(true);

        public List<string> GetFields()
        {
            return Fields.Keys.ToList();
        }

        public List<string> GetUpdatedFields()
        {
            return Fields.Where(f => f.Value == true).Select(f => f.Key).ToList();
        }

        public void ClearUpdatedFields()
        {
            var updatedFields = Fields.Where(f => f.Value == true).Select(f => f.Key).ToList();
            foreach (var updatedField in updatedFields)
            {
                Fields[updatedField] = false;
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // While initializing, a name is registered once with false, and a repeated report is
            // ignored. Afterwards the name must already be registered, or the indexer below throws
            // KeyNotFoundException.
            if (IsInitializing && !Fields.ContainsKey(propertyName))
            {
                Fields.Add(propertyName, false);
            }
            else if (!IsInitializing)
            {
                if (Fields[propertyName] == false)
                    Fields[propertyName] = true;
            }

        }

        public abstract void Initialize();


    }

}
