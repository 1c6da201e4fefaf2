/*
 * Tests the licence-request path in two stages. LicenceRequestValidator turns raw
 * LicenceRequestInput into a result that says whether a licence was asked for, whether the input
 * is valid, and which normalised request or error list it produced. LicenceRequestWriter then
 * places that request under a root folder and reports an outcome that depends on the request and
 * licence files already there.
 */
using System;
using System.IO;
using System.Linq;
using VeltaTra.Setup.Shared;
using Xunit;

namespace VeltaTra.Setup.Shared.Tests
{
    public class LicenceRequestTests
    {
        /// <summary>
        /// Formats a field as a command-line switch, so the error texts start with values such as
        /// "/LASTNAME" and "/EMAIL".
        /// </summary>
        private static string NameOf(LicenceRequestField field) => "/" + field.ToString().ToUpperInvariant();

        [Fact]
        public void Validate_normalises_options_and_defaults_the_partner()
        {
            // Options are trimmed, uppercased, de-duplicated and stripped of empties, so four
            // entries become two in first-seen order. The null second argument makes the partner
            // fall back to the default.
            var input = new LicenceRequestInput(new[] { " sagexp-premium ", "SAGEXP-PREMIUM", "", "sagexp-standard" },
                null, "C001", "Jeanne", "Martin", "jeanne.martin@example.com");

            var result = LicenceRequestValidator.Validate(input, NameOf);

            Assert.True(result.IsValid);
            Assert.Equal(new[] { "SAGEXP-PREMIUM", "SAGEXP-STANDARD" }, result.Request.Options);
            Assert.Equal(LicenceRequestInput.DefaultPartnerCode, result.Request.PartnerCode);
        }

        [Fact]
        public void Validate_reports_missing_fields_bad_email_and_bad_options()
        {
            // There is one failure per field: an option containing '!', a whitespace-only customer
            // code, a null last name and an email with nothing after '@'. Exactly four errors come
            // back, so the null partner is not an error.
            var input = new LicenceRequestInput(new[] { "PREMIUM!" }, null, " ", "Jeanne", null, "jeanne@");

            var result = LicenceRequestValidator.Validate(input, NameOf);

            // IsRequested stays true although validation fails, because licence arguments were
            // supplied.
            Assert.True(result.IsRequested);
            Assert.False(result.IsValid);
            Assert.Null(result.Request);
            Assert.Contains(result.Errors, e => e.StartsWith("/OPTIONS: 'PREMIUM!'"));
            Assert.Contains("/CUSTOMERCODE: required.", result.Errors);
            Assert.Contains("/LASTNAME: required.", result.Errors);
            Assert.Contains("/EMAIL: not a valid email address.", result.Errors);
            Assert.Equal(4, result.Errors.Count);
        }

        [Fact]
        public void Validate_without_any_licence_argument_requests_nothing()
        {
            // Nothing counts as requested when every argument is null or blank, and the
            // whitespace-only second argument counts as absent.
            var result = LicenceRequestValidator.Validate(new LicenceRequestInput(null, " ", null, null, null, null), NameOf);

            Assert.False(result.IsRequested);
            Assert.False(result.IsValid);
        }

        [Fact]
        public void Apply_writes_replaces_and_skips_when_licensed_or_waiting_for_activation()
        {
            // A unique temp folder keeps runs apart, and the finally block removes it.
            var root = Path.Combine(Path.GetTempPath(), "setup-shared-" + Guid.NewGuid().ToString("N"));
            try
            {
                var writer = new LicenceRequestWriter(new PhysicalFileSystem(), root, NameOf);
                var request = new LicenceRequest(new[] { "SAGEXP-PREMIUM" }, "ZALVOTRA-Group", "C001", "Jeanne", "Martin", "j@example.com");

                Assert.Equal(LicenceRequestOutcome.Written, writer.Apply(request));
                // A second Apply over an existing request file reports Replaced instead of
                // Written.
                Assert.Equal(LicenceRequestOutcome.Replaced, writer.Apply(request));

                // The licence manager marks the request as waiting for activation once it was sent.
                var waiting = File.ReadAllText(writer.RequestFilePath)
                    .Replace("<WaitingLicenseActivation>false<", "<WaitingLicenseActivation>true<");
                // Once the file is flagged as waiting, Apply must leave it untouched, and the next
                // assertion checks that the content is byte-for-byte unchanged.
                File.WriteAllText(writer.RequestFilePath, waiting);
                Assert.Equal(LicenceRequestOutcome.SkippedWaitingForActivation, writer.Apply(request));
                Assert.Equal(waiting, File.ReadAllText(writer.RequestFilePath));

                // The file is still flagged as waiting here, so the SkippedAlreadyLicensed outcome
                // shows that an existing licence file is checked before the waiting flag.
                File.WriteAllText(writer.LicenceFilePath, "<License/>");
                Assert.Equal(LicenceRequestOutcome.SkippedAlreadyLicensed, writer.Apply(request));
            }
            finally
            {
                if (Directory.Exists(root))
                    Directory.Delete(root, true);
            }
        }
    }
}
