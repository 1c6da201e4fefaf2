/*
 * Groups the mapper, helper, checker and actor factories behind one object; each is built once in
 * the constructor from the same ISageManager and callers can only read it.
 */
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;

namespace Veldevo.SageFramework.Bll.Common
{
    internal class GlobalFactory : IGlobalFactory
    {
        /// <summary>
        /// All four factories receive the same manager instance, so they share whatever state it
        /// holds.
        /// </summary>
        public GlobalFactory(ISageManager manager)
        {
            Mappers = new MappersFactory(manager);
            Helpers = new HelpersFactory(manager);
            Checkers = new CheckersFactory(manager);
            Actors = new ActorsFactory(manager);
        }

        public IMappersFactory Mappers { get; private set; }

        public IHelpersFactory Helpers { get; private set; }

        public ICheckersFactory Checkers { get; private set; }

        public IActorsFactory Actors { get; private set; }
    }
}
