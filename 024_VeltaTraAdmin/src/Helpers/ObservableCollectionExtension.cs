using System;
using System.Collections.ObjectModel;

namespace VeltaTra.Admin.Helpers
{
    public static class ObservableCollectionExtension
    {
        /// <summary>
        /// Inserts the item before the first element the comparison puts after it (at the end when
        /// none), so a sorted collection stays sorted.
        /// </summary>
        public static void InsertSorted<T>(this ObservableCollection<T> collection, T item, Comparison<T> comparison)
        {
            int index = 0;
            while (index < collection.Count && comparison(collection[index], item) <= 0)
                index++;

            collection.Insert(index, item);
        }
    }
}
