/*
 * Internal root factory exposing the helper, checker, mapper and actor factories as four get-only
 * properties; unlike the other contracts here, it is not IDisposable.
 */
namespace SageFramework.Common.Interfaces
{
    internal interface IGlobalFactory
    {
        IHelpersFactory Helpers { get; }
        ICheckersFactory Checkers { get; }
        IMappersFactory Mappers { get; }
        IActorsFactory Actors { get; }
    }
}
