/*
 * Guards features against non-default schemas: Check throws a plain Exception when the configured
 * SchemaName is not blank and, once trimmed, differs from "dbo" ignoring case, using the caller's
 * message or the default one.
 */
using System;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class SpcChecker : AbstractHelperHolderable, ISpcChecker
    {
        public SpcChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void Check(string message = null)
        {
            var schemaName = HelperHolder.Config.SchemaName;
            // Examples: null, "" or " DBO " pass; "sage1" throws.
            if (string.IsNullOrWhiteSpace(schemaName) == false && schemaName.Trim().Equals("dbo", StringComparison.OrdinalIgnoreCase) == false)
            {
                throw new Exception(message ?? GetDefaultMessage());
            }
        }

        private static string GetDefaultMessage()
        {
            return "Cette fonctionnalité n'est pas disponible en SPC !";
        }
    }
}
