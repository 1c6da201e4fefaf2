/*
 * Drives the licence-request view model through its commands only. NewForm builds it with two
 * licence types, the options "PREMIUM" and " ", seller-name entry enabled and an optional default
 * seller. Error reads the single validation message of one property, or null. The tests cover the
 * message for each empty required field, the e-mail format, and the options and names carried into
 * DataRequestLicense on Send.
 */
using System.Collections.Generic;
using System.Linq;
using MeldeBex.Core.Classes;
using MeldeBex.Core.Wrappers;
using MeldeBex.WPF.ViewModel;
using Keygen.Services;
using Xunit;

namespace MeldeBex.WPF.Tests
{
    /// <summary>
    /// The licence-request form (LicenseRequestDataView's view model): Send validates the fields and
    /// accepts the request only without errors.
    /// </summary>
    public class LicenseRequestDataViewModelTests
    {
        /// <summary>
        /// With no defaultSellerName the seller field starts empty, which is why the empty-form
        /// test expects the seller-name error.
        /// </summary>
        private static LicenseRequestDataViewModel NewForm(DataRequestLicense data, string defaultSellerName = null)
        {
            var licenseTypes = new List<ILicenseTypeWrapper> { new LicenceTypeWrapper(LicenseTypes.Standard), new LicenceTypeWrapper(LicenseTypes.Trial) };
            // The blank " " option shows up as "" in SelectableOptions, as the complete-form test
            // asserts.
            return new LicenseRequestDataViewModel(data, @"DOMAINE\admin", new[] { "PREMIUM", " " }, licenseTypes,
                                                   isWindowsApps: true, isODBCConnectable: false, canDefineSellerName: true, defaultSellerName: defaultSellerName);
        }

        private static string Error(LicenseRequestDataViewModel form, string propertyName)
        {
            // Single requires at most one message per property. A property without errors gives
            // null through the null-conditional.
            return form.GetErrors(propertyName)?.Cast<string>().Single();
        }

        [Fact]
        public void Send_EmptyForm_EveryRequiredFieldHasItsMessageAndTheRequestIsNotValidated()
        {
            // (LicenseTypes)0 leaves no licence type selected, which triggers the licence-type
            // message.
            var form = NewForm(new DataRequestLicense { Type = (LicenseTypes)0 });

            form.SendCommand.Execute(null);

            Assert.True(form.HasErrors);
            Assert.False(form.DataValidated);
            Assert.Equal("Veuillez saisir un nom de compte client!", Error(form, nameof(form.ClientName)));
            Assert.Equal("Veuillez saisir un prénom d'utilisateur!", Error(form, nameof(form.UserFirstName)));
            Assert.Equal("Veuillez saisir un nom d'utilisateur!", Error(form, nameof(form.UserLastName)));
            Assert.Equal("Veuillez saisir un email!", Error(form, nameof(form.Email)));
            Assert.Equal("Veuillez sélectionner un type de licence!", Error(form, nameof(form.SelectedLicenseTypeViewModel)));
            Assert.Equal("Veuillez saisir un nom de vendeur!", Error(form, nameof(form.SellerName)));
        }

        [Theory]
        [InlineData("jean.dupont@example.com", true)]
        [InlineData("jean-dupont@sub.example.lu", true)]
        [InlineData("jean.dupont@example", false)]
        [InlineData("jean dupont@example.com", false)]
        public void Send_EmailMustBeAnAddress(string email, bool valid)
        {
            // Every required field and the seller are filled, so the e-mail alone decides
            // DataValidated and the Email error.
            var form = NewForm(new DataRequestLicense { Type = LicenseTypes.Standard }, "Vendeur");
            form.ClientName = "Client";
            form.UserFirstName = "Jean";
            form.UserLastName = "Dupont";
            form.Email = email;

            form.SendCommand.Execute(null);

            Assert.Equal(valid, form.DataValidated);
            Assert.Equal(valid ? null : "L'adresse mail est incorrecte!", Error(form, nameof(form.Email)));
        }

        [Fact]
        public void Send_CompleteForm_IsValidatedAndCarriesTheChosenOptionsIntoTheRequest()
        {
            var data = new DataRequestLicense { Type = LicenseTypes.Trial };
            var form = NewForm(data, "Vendeur");
            form.ClientName = "Client";
            form.UserFirstName = "Jean";
            form.UserLastName = "Dupont";
            form.Email = "jean.dupont@example.com";
            form.SelectedOption = "PREMIUM";
            // AddOption adds the option in SelectedOption to the request's choices. Send then
            // copies them, the seller and the client name into the DataRequestLicense given to the
            // form.
            form.AddOption.Execute(null);

            form.SendCommand.Execute(null);

            Assert.False(form.HasErrors);
            Assert.True(form.DataValidated);
            Assert.Equal(new[] { "", "PREMIUM" }, form.SelectableOptions);
            Assert.Equal(new[] { "PREMIUM" }, data.SelectedOptions);
            Assert.Equal("Vendeur", data.SellerName);
            Assert.Equal("Client", data.AccountName);
        }

        [Fact]
        public void Send_AfterRemovingEveryOption_ClearsTheOptionsOfTheRequest()
        {
            var data = new DataRequestLicense { Type = LicenseTypes.Trial, SelectedOptions = new List<string> { "PREMIUM" } };
            var form = NewForm(data, "Vendeur");
            // DeleteOption takes the option to remove as its command parameter.
            form.DeleteOption.Execute("PREMIUM");

            form.SendCommand.Execute(null);

            // The list in the request data ends empty, so Send writes back the form's option list
            // even when nothing is left in it.
            Assert.Empty(data.SelectedOptions);
        }
    }
}
