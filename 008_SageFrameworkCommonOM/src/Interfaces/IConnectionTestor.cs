/*
 * Contract for attempting a connection with the given parameters and reporting success or failure
 * as a boolean.
 */
using SageFramework.Common.OM.Classes;

namespace SageFramework.Common.OM.Interfaces
{
    interface IConnectionTestor
    {
        bool TryToConnect(OMConnectionParameters omConnectionParameters);
    }
}
