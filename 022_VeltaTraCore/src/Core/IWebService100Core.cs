/*
 * Declares a start/stop contract whose blocking wait accepts an optional cancellation token.
 */
namespace VeltaTra.Core.Core
{
    public interface IWebService100Core
    {
        void Start();
        void Stop();
        void WaitForStop(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
    }
}
