using System;
using Keygen.Data.Properties;

namespace Keygen.Data
{
    /// <summary>The exception that is thrown when concurrency error occurs.</summary>
    public class ConcurrencyException : Exception
    {
        /// <summary>
        /// Read on every call so the message follows the culture set on Resources at that moment.
        /// </summary>
        public static string ErrorMessage => Resources.Error_Concurrency;

        /// <summary>Initialise une nouvelle instance de la classe <see cref="ConcurrencyException" />.</summary>
        /// <param name="message">Le message d'erreur.</param>
        public ConcurrencyException(string message = null) : base(message ?? ErrorMessage)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ConcurrencyException" />.
        /// </summary>
        /// <param name="message">The error message that explains the reason for the exception.</param>
        /// <param name="e">The exception that is the cause of the current exception.</param>
        public ConcurrencyException(string message, Exception e) : base(message ?? ErrorMessage, e)
        {
        }

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ConcurrencyException" />.
        /// </summary>
        /// <param name="e">The exception that is the cause of the current exception.</param>
        public ConcurrencyException(Exception e) : this(ErrorMessage, e)
        {
        }
    }
}
