/*
 * Receivable-assignment state of an accounting entry, stored as 0 to 5.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum CessionCreanceEcriture
    {
        NonCedee = 0,
        Emise = 1,
        Acceptee = 2,
        Refusee = 3,
        Comptabilisee = 4,
        Cession = 5
    }
}
