/*
 * Resolves items of a factory by their one-based position in a list chosen by the caller, and maps
 * an item back to its position. The list is fetched through the accessor on each call, and an item
 * whose label accessor returns a blank string counts as non-existent. The helper owns the factory
 * and releases its COM reference on Dispose.
 */
using Objets100cLibV8_05;
using System;
using System.Runtime.InteropServices;

namespace LibraryOM100CV8
{
    internal class GenericHelper<TFactory, TItem> : IDisposable where TItem : class
    {
        /// <summary>
        /// Not readonly because Dispose resets it.
        /// </summary>
        private TFactory _factory;
        private readonly Func<TFactory, IBICollection> _listAccessor;
        private readonly Func<TItem, string> _intituleAccessor;

        public GenericHelper(
            TFactory factory,
            Func<TFactory, IBICollection> listAccessor,
            Func<TItem, string> intituleAccessor)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            _factory = factory;
            _listAccessor = listAccessor ?? throw new ArgumentNullException(nameof(listAccessor));
            _intituleAccessor = intituleAccessor ?? throw new ArgumentNullException(nameof(intituleAccessor));
        }

        /// <summary>
        /// An id of 0 means none and yields null; negative ids and ids above the list's Count throw
        /// ArgumentException. For example, with Count 5, id 5 reads list[5] and id 6 throws.
        /// </summary>
        public TItem GetById(int id)
        {
            if (id == 0)
            {
                return null;
            }

            if (id < 0)
            {
                throw new ArgumentException("L'identifiant ne peut pas être négatif.");
            }

            var list = _listAccessor(_factory);

            if (id > list.Count)
            {
                throw new ArgumentException(string.Format("L'identifiant est supérieur à l'identifiant max ({0}).", list.Count));
            }

            var result = list[id] as TItem;
            // A slot whose item is not a TItem, or whose label is null, empty or whitespace,
            // throws as missing.
            if (result == null || string.IsNullOrWhiteSpace(_intituleAccessor(result)))
            {
                throw new ArgumentException(string.Format("L'élément suivant n'existe pas : '{0}'", id));
            }

            return result;
        }

        /// <summary>
        /// Returns the one-based position found by reference identity, or 0 for null or no match,
        /// since default for short is 0.
        /// </summary>
        public short GetIdByEntity(TItem item)
        {
            if (item == null)
            {
                return 0;
            }

            short index = 1;
            foreach (var current in _listAccessor(_factory))
            {
                if (item == current)
                {
                    return index;
                }
                index++;
            }

            return default;
        }

        /// <summary>
        /// A null or non-COM factory is skipped and release failures are swallowed; afterwards the
        /// field holds default.
        /// </summary>
        public void Dispose()
        {
            if (_factory != null && Marshal.IsComObject(_factory))
            {
                try
                {
                    Marshal.FinalReleaseComObject(_factory);
                }
                catch { /* Ignoré volontairement */ }
            }

            _factory = default;
        }
    }
}
