/*
 * Action on a credit-risk account: deliver, watch, or block.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum ActionRisque
    {
        ALivrer = 0,
        ASurveiller = 1,
        ABloquer = 2
    }
}
