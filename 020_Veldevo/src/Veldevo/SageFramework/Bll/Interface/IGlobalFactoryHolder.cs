using SageFramework.Common.Interfaces;
using SageFramework2.Common;

namespace Veldevo.SageFramework.Bll.Interface
{
    /// <summary>
    /// A manager that carries the factories and date values its helpers share.
    /// </summary>
    internal interface IGlobalFactoryHolder
    {
        IGlobalFactory GlobalFactory { get; }
        IDateValuesHolder DateValuesHolder { get; }
    }
}
