using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Bll.Interface
{
    /// <summary>
    /// A connection manager that hands out the database context of its manager.
    /// </summary>
    internal interface IContextManager
    {
        ISageContext GetContext();
    }
}
