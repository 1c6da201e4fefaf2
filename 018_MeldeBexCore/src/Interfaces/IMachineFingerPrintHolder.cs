/*
 * Abstraction for producing a string that identifies the current machine.
 */
namespace MeldeBex.Core.Interfaces
{
    public interface IMachineFingerPrintHolder
    {
        string GetFingerPrint();
    }
}
