/*
 * The settable members (product, key, id generator, root folder) must be set before Initialize.
 * Initialize fills the read-only user, client code and paths, which the load and save calls then
 * use.
 */
using Standard.Licensing;

namespace Keygen.Services
{
    /// <summary>
    /// Reads, checks and stores the local licence of one product.
    /// </summary>
    public interface ILicenseService
    {
        string ProductName { get; set; }
        string ProductKey { get; set; }
        ILicenceUserIdGenerator LicenceUserIdGenerator { get; set; }
        IRootFolderDefiner RootFolderDefiner { get; set; }

        string UserName { get; }
        string ClientCode { get; }
        string LicenseFolder { get; }
        string LicenseFilePath { get; }

        void Initialize();
        License LoadLocal();
        License Load(string licenseText, bool verify);
        void Save(License license);
    }
}
