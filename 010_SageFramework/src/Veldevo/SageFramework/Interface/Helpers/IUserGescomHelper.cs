namespace Veldevo.SageFramework.Interface.Helpers
{
    /// <summary>
    /// Reads the users of the commercial management application (F_PROTECTIONCIAL).
    /// </summary>
    public interface IUserGescomHelper : IUserNameReader
    {
    }
}
