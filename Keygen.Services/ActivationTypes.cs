namespace Keygen.Services
{
    /// <summary>
    /// How a licence was activated. Starts at 1, so an unparsed value is none of them.
    /// </summary>
    public enum ActivationTypes
    {
        Client = 1,
        Web = 2,
        Manual = 3
    }
}
