/*
 * Validates the raw licence arguments into a LicenceRequest, collecting one message per problem
 * instead of stopping at the first. Options pass through LicenceOptions.Normalize, and the text
 * fields are trimmed, with blank ones turned into null. If nothing at all was supplied, the result
 * is marked not requested and carries no errors. Otherwise each field is checked, and a request is
 * built only when the error list ends up empty. Every message starts with the caller's label for
 * the field from nameOf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// Turns the licence arguments into a <see cref="LicenceRequest"/>, or into the
    /// user-facing error for each argument.
    ///
    /// A partial set of licence arguments is reported rather than silently ignored,
    /// together with whatever else was wrong.
    /// </summary>
    public static class LicenceRequestValidator
    {
        /// <summary>Longest value accepted for any field.</summary>
        public const int MaxLength = 254;

        public static LicenceRequestValidation Validate(
            LicenceRequestInput input,
            Func<LicenceRequestField, string> nameOf)
        {
            if (input == null) throw new ArgumentNullException("input");
            if (nameOf == null) throw new ArgumentNullException("nameOf");

            IReadOnlyList<string> invalidOptions;
            // Normalize separates well-formed names from rejected entries, so a rejected entry
            // still counts as supplied input in the checks below.
            var options = LicenceOptions.Normalize(input.Options, out invalidOptions);
            var partner = Clean(input.PartnerCode);
            var customer = Clean(input.CustomerCode);
            var first = Clean(input.FirstName);
            var last = Clean(input.LastName);
            var email = Clean(input.Email);

            // Whitespace-only values are already null here, so "  " in every field still means
            // nothing was requested.
            if (options.Count == 0 && invalidOptions.Count == 0
                && new[] { partner, customer, first, last, email }.All(string.IsNullOrEmpty))
            {
                // No licensing information at all: silent recording is not used.
                return new LicenceRequestValidation(false, new string[0], null);
            }

            var errors = new List<string>();
            var optionsProperty = nameOf(LicenceRequestField.Options);

            foreach (var option in invalidOptions)
            {
                errors.Add(optionsProperty + ": '" + option +
                    "' is not a licence option name, expected letters, digits and hyphens such as "
                    + LicenceOptions.Examples + ".");
            }

            // The required message appears only when no option entry was given at all, since
            // rejected entries already have their own messages. The length limit applies to the
            // comma-joined text: options of 130 and 124 characters join to 255 and fail.
            if (options.Count == 0 && invalidOptions.Count == 0)
            {
                errors.Add(optionsProperty + ": required, at least one licence option such as " +
                    LicenceOptions.Examples + ".");
            }
            else if (LicenceOptions.Join(options).Length > MaxLength)
            {
                errors.Add(optionsProperty + ": longer than " + MaxLength + " characters.");
            }

            // A blank partner code takes DefaultPartnerCode unchecked, while a supplied one only
            // gets the length and control-character checks, because this field is optional.
            if (string.IsNullOrEmpty(partner))
            {
                partner = LicenceRequestInput.DefaultPartnerCode;
            }
            else
            {
                CheckText(errors, nameOf(LicenceRequestField.PartnerCode), partner);
            }
            Require(errors, nameOf(LicenceRequestField.CustomerCode), customer);
            Require(errors, nameOf(LicenceRequestField.FirstName), first);
            Require(errors, nameOf(LicenceRequestField.LastName), last);

            var mailProperty = nameOf(LicenceRequestField.Email);
            // The email pattern is tried only when Require passed, so an empty, overlong or
            // control-containing address gets exactly one message.
            if (Require(errors, mailProperty, email) && !EmailPattern.IsMatch(email))
            {
                errors.Add(mailProperty + ": not a valid email address.");
            }

            var request = errors.Count == 0
                ? new LicenceRequest(options, partner, customer, first, last, email)
                : null;
            return new LicenceRequestValidation(true, errors, request);
        }

        private static string Clean(string value)
        {
            // Whitespace-only values become null, so Require reports them as required instead of
            // checking their text.
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        private static bool Require(List<string> errors, string property, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                errors.Add(property + ": required.");
                return false;
            }
            return CheckText(errors, property, value);
        }

        /// <summary>
        /// Returns false on the first failure, so each field adds at most one message;
        /// char.IsControl catches tabs and CR/LF, which would otherwise split a Notes line.
        /// </summary>
        private static bool CheckText(List<string> errors, string property, string value)
        {
            if (value.Length > MaxLength)
            {
                errors.Add(property + ": longer than " + MaxLength + " characters.");
                return false;
            }
            if (value.Any(char.IsControl))
            {
                errors.Add(property + ": contains a control character such as a line break.");
                return false;
            }
            return true;
        }

        private static readonly Regex EmailPattern = new Regex(
            @"^[\w\.-]+@(?:[\w-]+\.)+[a-zA-Z0-9-]{2,24}$",
            RegexOptions.CultureInvariant);
    }
}
