/*
 * Internal copy of the certain/uncertain quotation values, also 0 and 1.
 */
namespace Veldevo.SageFramework.DataModel.Dto.Gecomaes
{
    internal enum CotationType
    {
        Certain = 0,
        Incertain = 1
    }
}
