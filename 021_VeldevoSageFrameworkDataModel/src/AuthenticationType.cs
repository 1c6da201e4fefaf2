namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Database login mode; SqlServer uses UserName and Password from the config.
    /// </summary>
    public enum AuthenticationType
    {
        Windows = 0,
        SqlServer = 1
    }
}
