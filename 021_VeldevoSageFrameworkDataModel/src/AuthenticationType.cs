namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Database login mode; SqlServer uses UserName and Password from the config.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Windows <- Integrated
    public enum AuthenticationType
    {
        Windows = 0,
        SqlServer = 1
    }
}
