/*
 * Severity level, minor to critical, stored as 0 to 2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum Criticite
    {
        Mineur = 0,
        Majeur = 1,
        Critique = 2
    }
}
