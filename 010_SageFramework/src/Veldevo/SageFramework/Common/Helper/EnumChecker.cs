/*
 * Validates enum values against the members their type actually declares and builds French error
 * messages listing every allowed value. The public overloads differ only in the wording placed
 * before the name and in skipping null nullable values; all end in one private Check that throws
 * ArgumentException. ExecuteCheckIsValidValueActions runs a batch of such checks and gathers every
 * failure, so the caller sees all bad values at once rather than only the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Common.Helper
{
    internal static class EnumChecker
    {
        /// <summary>
        /// A null value counts as valid and is not checked.
        /// </summary>
        internal static void CheckIsValidPropertyValue<T>(T? enumValue, string enumPropertyName) where T : struct, IConvertible
        {
            if (enumValue.HasValue)
            {
                Check(enumValue.Value, enumPropertyName, "de la propriété");
            }
        }

        internal static void CheckIsValidPropertyValue<T>(T enumValue, string enumPropertyName) where T : struct, IConvertible
        {
            Check(enumValue, enumPropertyName, "de la propriété");
        }

        /// <summary>
        /// Puts the enum type's name in the message where the other overloads use a property or
        /// parameter name.
        /// </summary>
        internal static void CheckIsValidEnumValue<T>(T? enumValue) where T : struct, IConvertible
        {
            if (enumValue.HasValue)
            {
                Check(enumValue.Value, typeof(T).Name, "de type");
            }
        }

        internal static void CheckIsValidParameterValue<T>(T? enumValue, string enumPropertyName) where T : struct, IConvertible
        {
            if (enumValue.HasValue)
            {
                Check(enumValue.Value, enumPropertyName, "du paramètre");
            }
        }

        internal static void CheckIsValidParameterValue<T>(T enumValue, string enumPropertyName) where T : struct, IConvertible
        {
            Check(enumValue, enumPropertyName, "du paramètre");
        }

        internal static void ExecuteCheckIsValidValueActions(this IEnumerable<Action> actionCollection)
        {
            if (actionCollection == null)
            {
                return;
            }

            var errorMessageCollection = new List<string>();

            // Every action runs even after an earlier failure; any exception, not only
            // ArgumentException, contributes its message, and null actions are skipped.
            foreach (var action in actionCollection)
            {
                if (action == null)
                {
                    continue;
                }

                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    errorMessageCollection.Add(ex.Message);
                }
            }

            if (errorMessageCollection.Count > 0)
            {
                // Messages are joined one per line into a single ArgumentException; with no
                // failures the method returns normally.
                throw new ArgumentException(String.Join(Environment.NewLine, errorMessageCollection));
            }
        }

        private static void Check<T>(T enumValue, string enumPropertyName, string typeObjectString) where T : struct, IConvertible
        {
            // Enum.IsDefined only accepts values equal to a declared member, so a combination of
            // flag values that is not itself declared is rejected.
            if (!Enum.IsDefined(typeof(T), enumValue))
            {
                var errorMessageCollection = new List<string>();
                errorMessageCollection.Add(string.Format("La valeur {0} {1} {2} est incorrecte !",
                    enumValue, typeObjectString, enumPropertyName));

                var enumValueDescriptionList = new List<string>();
                foreach (var value in Enum.GetValues(typeof(T)))
                {
                    // Each allowed value is listed as its integer followed by its name, and the
                    // pairs are later joined with commas.
                    enumValueDescriptionList.Add(string.Format("{0} - {1}", Convert.ToInt32(value), Enum.GetName(typeof(T), value)));
                }

                var enumValueDescriptionListLine = string.Join(", ", enumValueDescriptionList);
                errorMessageCollection.Add("Les valeurs autorisées sont " + enumValueDescriptionListLine + ".");

                throw new ArgumentException(String.Join(Environment.NewLine, errorMessageCollection));
            }
        }
    }
}
