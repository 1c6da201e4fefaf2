namespace Veldevo.SageFramework.Interface.Helpers
{
    /// <summary>
    /// Reads the users of the accounting application (F_PROTECTIONCPTA).
    /// </summary>
    public interface IUserComptaHelper : IUserNameReader
    {
    }
}
