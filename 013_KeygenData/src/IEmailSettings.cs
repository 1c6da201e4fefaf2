/*
 * Declares read-only e-mail settings that an implementing type must supply; this interface neither
 * sets nor checks them.
 */
namespace Keygen.Data
{
    /// <summary>
    /// E-mail settings interface.
    /// </summary>
    public interface IEmailSettings
    {
        string EmailServer { get; }
        int EmailPort { get; }
        string EmailUser { get; }
        string EmailPassword { get; }
        bool EmailUseSsl { get; }
        string EmailSender { get; }
    }
}
