/*
 * Exercises the Keygen managers against the real KeygenDatabase fixture, which xUnit builds once
 * and shares across all tests of the class. Some managers come from ManagerFactory with the static
 * connection; others are resolved from the fixture's container. The database persists between
 * tests and between runs. Every label, client code and user name is therefore made unique, so rows
 * left by earlier runs never match.
 */
using System;
using System.Linq;
using Keygen.Services;
using LightInject;
using Xunit;

namespace Keygen.Data.Tests
{
    public class ManagerTests : IClassFixture<KeygenDatabase>
    {
        private readonly KeygenDatabase db;

        public ManagerTests(KeygenDatabase db)
        {
            this.db = db;
        }

        /// <summary>
        /// Prefix, a dash and the first 12 hex digits of a fresh GUID in "N" form, for example
        /// "CLIENT-3f2a9c0b1d4e".
        /// </summary>
        private static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// Saves a product with a unique label and returns its id. This relies on Save writing the
        /// generated ProductId back into the object it was given.
        /// </summary>
        private static int NewProduct()
        {
            var product = new Product { Label = Unique("WS100") };
            ManagerFactory.GetProductManager(KeygenDatabase.Connection).Save(product);
            return product.ProductId;
        }

        [Fact]
        public void Account_saved_is_found_by_name()
        {
            var manager = ManagerFactory.GetAccountManager(KeygenDatabase.Connection);
            var label = Unique("Bijouterie Martin");
            manager.Save(new Account { Label = label, SageId = Unique("CT"), Language = Languages.French, CreatedBy = "test", CreatedDate = DateTimeOffset.Now });

            var found = manager.GetByName(label);

            Assert.NotNull(found);
            Assert.True(found.AccountId > 0);
            Assert.Equal(Languages.French, found.Language);
            // Find by label returns the id rather than the entity, so it is compared with
            // AccountId.
            Assert.Equal(found.AccountId, manager.Find(label));
        }

        [Fact]
        public void Licence_is_found_by_client_code_and_a_second_with_the_same_code_is_refused()
        {
            // Only a Label is set. AccountId is read back after Save and links the licences below
            // to this account.
            var account = new Account { Label = Unique("Account") };
            ManagerFactory.GetAccountManager(KeygenDatabase.Connection).Save(account);
            var productId = NewProduct();
            var manager = ManagerFactory.GetLicenseManager(KeygenDatabase.Connection);
            var code = Unique("CLIENT");
            // A local function, so each call builds a new License entity carrying the same client
            // code. The second Save then tests the uniqueness of the code, not the reuse of one
            // object.
            License NewLicense() => new License
            {
                AccountId = account.AccountId, ProductId = productId, Type = LicenseTypes.Standard, ActivationType = ActivationTypes.Web,
                UserName = "jdupont", ClientCode = code, ExpirationDate = new DateTime(2030, 1, 31), CreatedBy = "test", CreatedDate = DateTimeOffset.Now
            };

            manager.Save(NewLicense());
            var found = manager.Find(code);

            Assert.NotNull(found);
            Assert.Equal(LicenseTypes.Standard, found.Type);
            Assert.Equal(new DateTime(2030, 1, 31), found.ExpirationDate);
            // FindInfo joins in the account: its Account field holds the account's label, and its
            // LicenseId matches the entity found above.
            var info = manager.FindInfo(code);
            Assert.Equal(account.Label, info.Account);
            Assert.Equal(found.LicenseId, info.LicenseId);
            // A second licence with an existing client code is refused with
            // OperationCanceledException. GetList then still holds a single licence for the
            // account, so the refused save left no row.
            Assert.Throws<OperationCanceledException>(() => manager.Save(NewLicense()));
            Assert.Single(manager.GetList(account.AccountId));
        }

        [Fact]
        public void Licence_request_is_merged_with_the_open_one_for_the_same_product_and_user()
        {
            var productId = NewProduct();
            // Resolved from the fixture's container, where IDbContextScopeFactory is bound to the
            // test connection.
            var manager = db.Container.GetInstance<ILicenseRequestManager>();
            var user = Unique("user");
            var created = new DateTimeOffset(2026, 3, 1, 9, 30, 0, TimeSpan.FromHours(1));
            var first = new LicenseRequest { ProductId = productId, Type = LicenseTypes.Trial, UserName = user, AccountName = "Bijouterie Martin", CreatedBy = "web", CreatedDate = created };
            manager.Save(first);

            // Same product and user as the first request; the type, account name, creator and date
            // all differ.
            var second = new LicenseRequest { ProductId = productId, Type = LicenseTypes.Standard, UserName = user, AccountName = "Bijouterie Martin SA", CreatedBy = "web2", CreatedDate = DateTimeOffset.Now };
            manager.Save(second);

            // Merging reuses the open request: the second object receives the first one's id. The
            // stored row takes Type and AccountName from the second save but keeps CreatedBy and
            // CreatedDate from the first.
            Assert.Equal(first.LicenseRequestId, second.LicenseRequestId);
            var stored = manager.GetList().Where(r => r.UserName == user).ToList();
            var request = Assert.Single(stored);
            Assert.Equal(LicenseTypes.Standard, request.Type);
            Assert.Equal("Bijouterie Martin SA", request.AccountName);
            Assert.Equal("web", request.CreatedBy);
            Assert.Equal(created, request.CreatedDate);
        }

        [Fact]
        public void Tracking_saved_twice_for_one_machine_is_kept_once()
        {
            var productId = NewProduct();
            var manager = db.Container.GetInstance<ILicenseTrackingManager>();
            var code = Unique("CLIENT");
            // Both records share the client code, product and machine details; only the version
            // and the tracking time differ.
            LicenseTracking Track(string version, DateTime time) => new LicenseTracking
            {
                ProductId = productId, ClientCode = code, ProductVersion = version, HostName = "srv-sage.local",
                LocalIpAddresses = "192.168.1.20", PublicIp = "203.0.113.7", MachineName = "SRV-SAGE", UtcTrackingTime = time
            };

            manager.Save(Track("5.2.0", new DateTime(2026, 3, 1, 8, 0, 0)));
            manager.Save(Track("5.3.1", new DateTime(2026, 3, 2, 8, 0, 0)));

            // Exactly one row remains, and it holds the values of the later save (5.3.1, 2 March).
            var tracking = Assert.Single(manager.GetByClientCodeAndProductId(code, productId));
            Assert.Equal("5.3.1", tracking.ProductVersion);
            Assert.Equal(new DateTime(2026, 3, 2, 8, 0, 0), tracking.UtcTrackingTime);
        }
    }
}
