/*
 * Looks up items of a collection reached through a factory by their 1-based position, finds the
 * position of a given item, and releases the factory when disposed. The constructor stores the
 * factory with two accessors. One fetches the collection anew on each call. The other reads an
 * item's label, which GetById uses to reject blank entries.
 */
using System;
using System.Runtime.InteropServices;
using Objets100cLib;

namespace TorveVia
{
    internal class GenericHelper<TFactory, TItem> : IDisposable where TItem : class
    {
        private TFactory _factory;
        private readonly Func<TFactory, IBICollection> _listAccessor;
        private readonly Func<TItem, string> _intituleAccessor;

        // --- Méthodes publiques ---

        public GenericHelper(
            TFactory factory,
            Func<TFactory, IBICollection> listAccessor,
            Func<TItem, string> intituleAccessor)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));

            _factory = factory;
            _listAccessor = listAccessor ?? throw new ArgumentNullException(nameof(listAccessor));
            _intituleAccessor = intituleAccessor ?? throw new ArgumentNullException(nameof(intituleAccessor));

        }

        public TItem GetById(int id)
        {
            // Zero stands for no item and yields null rather than an error.
            if (id == 0)
                return null;

            if (id < 0)
                throw new ArgumentException("L'identifiant ne peut pas être négatif.");

            IBICollection collection = _listAccessor(_factory);

            if (id > collection.Count)
                throw new ArgumentException(string.Format("L'identifiant est supérieur à l'identifiant max ({0}).", collection.Count));

            // Valid ids run from 1 to Count, so the collection is indexed from 1. With a Count of
            // 5, id 5 is the last item and id 6 throws above.
            TItem item = collection[id] as TItem;

            if (item == null || (string.IsNullOrWhiteSpace(_intituleAccessor(item))))
                throw new ArgumentException(string.Format("L'élément suivant n'existe pas : '{0}'", id));

            return item;

        }

        public short GetIdByEntity(TItem item)
        {
            if (item == null)
            {
                return 0;
            }

            short i = 1;

            // Positions count from 1 to match GetById, and items are compared by reference. A
            // result of 0 means the item was null or not found.
            foreach (TItem item2 in _listAccessor(_factory))
            {
                if (item == item2)
                {
                    return i;
                }
                i += 1;
            }
            return 0;
        }

        public void Dispose() // Implementation du IDisposable
        {
            if (_factory != null && Marshal.IsComObject(_factory))
            {
                try
                {
                    Marshal.FinalReleaseComObject(_factory);
                }
                catch
                {
                    // Ignorer les erreurs
                }
            }

            _factory = default(TFactory);
        }
    }
}
