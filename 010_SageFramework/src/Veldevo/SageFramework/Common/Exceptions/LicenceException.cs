using MeldeBex.Core.Enums;
using System;

namespace Veldevo.SageFramework.Common.Exceptions
{
    /// <summary>
    /// The licence check did not pass; <see cref="LicenceResultState"/> tells why.
    /// </summary>
    public class LicenceException : Exception
    {
        public LicenceException(string message, LicenceResultState licenceResultState)
            : base(message)
        {
            LicenceResultState = licenceResultState;
        }

        public LicenceResultState LicenceResultState { get; private set; }
    }
}
