using Keygen.Data.Properties;
using System;

namespace Keygen.Data
{
    /// <summary>Exception levée lorsque la connexion avec le serveur ou la base de données est invalide.</summary>
    /// <seealso cref="Exception" />
    public class InvalidConnectionException : Exception
    {
        /// <summary>
        ///     Défini le code d'erreur de l'exception.
        /// </summary>
        public const int ErrorCode = unchecked((int)0x80131904);

        /// <summary>
        /// Read on every call, so the message follows the current Resources culture.
        /// </summary>
        public static string ErrorMessage => Resources.Error_InvalidConnection ;

        /// <summary>
        ///     Initialise une nouvelle instance de la classe
        ///     <see cref="InvalidConnectionException" />.
        /// </summary>
        public InvalidConnectionException(string message = null) : base(message ?? ErrorMessage)
        {
            // The HResult matches the one used by SqlException, so callers checking HResult treat
            // both the same way.
            HResult = ErrorCode;
        }

        /// <summary>
        ///     Initialise une nouvelle instance de la classe
        ///     <see cref="InvalidConnectionException" />.
        /// </summary>
        public InvalidConnectionException(string message, Exception e) : base(message ?? ErrorMessage, e)
        {
            HResult = ErrorCode;
        }

        /// <summary>
        ///     Initialise une nouvelle instance de la classe
        ///     <see cref="InvalidConnectionException" />.
        /// </summary>
        public InvalidConnectionException(Exception e) : base(ErrorMessage, e)
        {
            HResult = ErrorCode;
        }
    }
}
